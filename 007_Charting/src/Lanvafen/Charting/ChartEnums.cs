/*
 * Chart kinds and legend positions, each member given an explicit integer value starting at zero.
 */
using System.Windows.Forms;

namespace Lanvafen.Charting
{
    public enum ChartTypes
    {
        BarChart = 0,
        PieChart = 1,
        LineChart = 2,
        Stacked = 3,
        Percentage = 4,
        Spline = 5,
        Polar = 6
    }

    public enum LegendLocationTypes
    {
        TopLeft = 0,
        TopRight = 1,
        Left = 2,
        Right = 3
    }
}
