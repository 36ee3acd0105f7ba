namespace Fentania.Arms {
    /// <summary>
    /// A window template that shows the caption of the arm in use; ArmController sets it when an
    /// item is chosen.
    /// </summary>
    public interface ISupportArms {
        void SetArmsCaption(string caption);
    }
}
