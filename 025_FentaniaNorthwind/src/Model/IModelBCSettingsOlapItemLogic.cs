/*
 * Shared base for OLAP settings nodes. It turns a node's stored string into an object of type T
 * and back, using an ObjectXmlValueConverter that each instance creates for itself.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap;

namespace Fentania.Northwind.Model
{
    public abstract class IModelBCSettingsOlapItemLogic<T, TNode> :
        IModelBCSettingsObjectItemLogic<T, TNode>
        where T : class
        where TNode : IModelBCSettingsObjectItem<T>
    {
        private readonly ObjectXmlValueConverter<T> _converter;

        protected IModelBCSettingsOlapItemLogic(TNode instance) : base(instance)
        {
            _converter = new ObjectXmlValueConverter<T>();
        }

        protected override T GetObjectFromString(string value)
        {
            // The cast throws InvalidCastException if the converter returns something that is not
            // a T.
            return (T)_converter.ConvertFromStorageType(value);
        }

        protected override string GetStringFromObject(T value)
        {
            // The as operator gives null when the converter returns anything other than a string.
            return _converter.ConvertToStorageType(value) as string;
        }
    }
}
