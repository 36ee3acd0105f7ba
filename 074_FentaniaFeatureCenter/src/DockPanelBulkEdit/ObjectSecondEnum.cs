/*
 * Three-member enum with implicit values 0 to 2; First is the default.
 */
namespace Fentania.FeatureCenter.DockPanelBulkEdit {
    public enum ObjectSecondEnum {
        First,
        Second,
        Third
    }
}
