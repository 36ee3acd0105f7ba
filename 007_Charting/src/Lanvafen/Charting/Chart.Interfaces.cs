/*
 * Contracts for a chart data source that raises an event on update, and for a settings panel that
 * commits edits.
 */
using System;

namespace Lanvafen.Charting
{
    public interface IChartDataProvider
    {
        string[] Labels { get; }
        string[] Labels2 { get; }
        Double[][] Data { get; }
        event EventHandler DataUpdated;
    }

    public interface IChartPropertiesControl
    {
        void SaveChanges();
    }
}
