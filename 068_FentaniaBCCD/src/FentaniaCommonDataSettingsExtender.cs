/*
 * Exposes the common-data settings group as one read-only node.
 */
using DevExpress.ExpressApp.Model;
using Fentania.BC.Settings;

namespace Fentania.BC.CD
{
    public interface FentaniaCommonDataSettingsExtender
    {
        FentaniaCommonData FentaniaCommonData { get; }
    }
}
