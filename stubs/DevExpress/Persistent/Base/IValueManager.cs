// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Base {
    public interface IValueManager<ValueType> {
        ValueType Value { get; set; }
        bool CanManageValue { get; }
        void Clear();
    }
}
