// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraEditors.Mask {
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    // An editor's input mask (kept; the plain text box does not enforce it).
    public class MaskProperties {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
