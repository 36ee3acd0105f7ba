/*
 * Declares two caption calculation choices: Default and FullMember.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;

namespace Fentania.Model
{
    public enum CaptionCalculator { Default, FullMember }
}
