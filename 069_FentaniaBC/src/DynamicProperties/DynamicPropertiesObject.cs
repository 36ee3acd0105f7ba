/*
 * Wraps a set of dynamic properties in an object that XAF can show in a detail view. CreateObject
 * gets an instance from a shared helper, keyed by the property set. It then makes the object's
 * runtime type expose those properties through a type descriptor provider, refreshed XAF type info
 * and attributes copied onto members. All of that bookkeeping lives in static fields shared by
 * every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.Base;

namespace Fentania.BC.DynamicProperties
{
    [DomainComponent]
    [Browsable(false)]
    public class DynamicPropertiesObject: IDisposableExt
    {
        #region fields

        private static readonly DynamicPropertiesHelper _helper = new DynamicPropertiesHelper();
        /// <summary>
        /// Holds one descriptor provider per runtime type; this class never removes entries.
        /// </summary>
        private static readonly Dictionary<Type, DynamicPropertiesObjectProvider> descriptorProvider = new Dictionary<Type, DynamicPropertiesObjectProvider>();
        /// <summary>
        /// Members of runtime types whose attributes have already been attached.
        /// </summary>
        private static readonly HashSet<Tuple<Type, string>> attributedMembers = new HashSet<Tuple<Type, string>>();

        private bool _isDisposed;

        #endregion

        #region properties
        
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        public DynamicPropertyList DpoProperties { get; private set; }


        #endregion

        #region static methods

        public static T CreateObject<T>(DynamicPropertyList props, object key = null) where T : DynamicPropertiesObject, new()
        {
            return (T)CreateObject(typeof(T), props, key);
        }

        public static DynamicPropertiesObject CreateObject(Type type, DynamicPropertyList props, object key = null)
        {
            // With no key given, sets with the same property names and types share a key, whatever
            // their order or values.
            if (key == null)
            {
                key = CreateHashKey(props.Values.ToList());
            }

            var dpo = _helper.CreateObject(type, key);
            Type dataType = dpo.GetType();
            dpo.DpoProperties = props;

            if (!descriptorProvider.ContainsKey(dataType))
            {
                descriptorProvider[dataType] = new DynamicPropertiesObjectProvider(dataType);
                TypeDescriptor.AddProvider(descriptorProvider[dataType], dataType);
            }

            // Runs on every call, so the descriptor and XAF type info reflect the latest list
            // before members are looked up.
            descriptorProvider[dataType].RegisterParameters(props);
            XafTypesInfo.Instance.RefreshInfo(dataType);

            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(dataType);

            IMemberInfo memberInfo;   

            foreach (var prop in props.Values)
            {
                memberInfo = typeInfo.FindMember(prop.Name);
                // Attributes are attached only to existing members, and only the first time a type
                // and name pair appears; later lists with the same name add nothing.
                if (memberInfo != null && attributedMembers.Add(Tuple.Create(dataType, prop.Name)))
                    foreach (var attribute in prop.Attributes)
                        memberInfo.AddAttribute(attribute);
            }



            return dpo;
        }

        /// <summary>
        /// Each property becomes Name:TypeName, and the strings are sorted and joined by
        /// semicolons. For example, Title (String) and Age (Int32) give Age:Int32;Title:String.
        /// </summary>
        private static string CreateHashKey(List<IDynamicProperty> propertyList)
        {
            var list = new List<string>(propertyList.Count);

            for (int i = 0; i <= propertyList.Count - 1; i++)
            {
                list.Add(String.Format("{0}:{1}", propertyList[i].Name, propertyList[i].PropertyType.Name));
            }
            list.Sort();
            var all = list.ToArray();
            return string.Join(";", all);
        }

        #endregion

        #region public members

        /// <summary>
        /// Builds the view from a temporary model for this type, and modelHandler can adjust that
        /// model first. Every view item whose Id equals a property key takes that property's
        /// display name as its caption.
        /// </summary>
        public DetailView CreateDetailView(IObjectSpace objectSpace, XafApplication application, bool isRoot, Action<IModelDetailView> modelHandler = null)
        {
            var objectType = GetType();
            var model = TempDetailViewHelper.CreateTempDetailViewModel(application.Model, objectType);

            if (modelHandler != null) modelHandler(model);

            var result = new DetailView(model, objectSpace, this, application, isRoot);
            foreach (ViewItem item in result.GetItems<ViewItem>())
            {
                foreach(var property in DpoProperties)
                {
                    if(property.Key.Equals(item.Id))
                    {
                        item.Caption = property.Value.DisplayName;
                        var pEditor = item as PropertyEditor;
                        // Read-only properties are locked twice, through the editor's AllowEdit
                        // key and in its model node.
                        if (pEditor != null && !property.Value.AllowEdit)
                        {
                            pEditor.AllowEdit["DynamicAllowEdit"] = false;
                            pEditor.Model.AllowEdit = false;
                        }
                    }
                }
            }

            return result;
        }


        #endregion


        #region Implementation of IDisposable

        /// <summary>
        /// Disposes each disposable value unless it reports being disposed already, then empties
        /// the list. This requires DpoProperties to be set, which CreateObject does.
        /// </summary>
        public void Dispose()
        {
            foreach (var prop in DpoProperties.Values.OfType<IDisposable>().Where(prop => !(prop is IDisposableExt) || !(prop as IDisposableExt).IsDisposed))
            {
                prop.Dispose();
            }
            DpoProperties.Clear();
            _isDisposed = true;
        }

        bool IDisposableExt.IsDisposed { get { return _isDisposed; } }

        #endregion
    }




}
