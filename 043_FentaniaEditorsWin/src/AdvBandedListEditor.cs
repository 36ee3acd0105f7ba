namespace Fentania.Editors.Win
{
    using System;

    /// <summary>
    /// Empty placeholder kept only to point callers at AdvancedBandedListEditor.
    /// </summary>
    [Obsolete("Use AdvancedBandedListEditor")]
    internal class AdvBandedListEditor {
       
    }
}
