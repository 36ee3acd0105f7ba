/*
 * Enumerates six numeric property editor kinds, one each for byte, decimal, double, float, integer
 * and long values.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;
namespace Fentania.Editors.NumericEditors
{
    public enum NumericEditorsEnum
    {
        BytePropertyEditor,
        DecimalPropertyEditor,
        DoublePropertyEditor,
        FloatPropertyEditor,
        IntegerPropertyEditor,
        LongPropertyEditor
    }
}
