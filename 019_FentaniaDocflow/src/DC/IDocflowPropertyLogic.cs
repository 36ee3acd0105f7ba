/*
 * Supplies the computed members of a docflow document property. Flags, caption and description
 * come from the property's model node, which Get_Model finds through the ModelId path under the
 * docflow root node; without a node, defaults apply. Get_Value chooses a strategy by model kind: a
 * collection is read from a document member by reflection, a binding reads one document member, a
 * calculated property evaluates an expression, and anything else reads the stored value. Set_Value
 * converts strings and integers to the declared type, writes bound members back to the document,
 * and then stores the value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using Fentania.Base;
using Fentania.BC;
using Fentania.BC.Model;
using Fentania.BC.ToDoList.DC;
using Fentania.BC.DC;
using Fentania.BC.DynamicProperties;
using Fentania.DC;
using Fentania.Docflow.Model;

namespace Fentania.Docflow.DC
{
	[DomainLogic(typeof(IDocflowProperty))]
    public class IDocflowPropertyLogic : DomainLogicBase<IDocflowProperty>
    {
        /// <summary>
        /// Filled by AfterConstruction from Project.Instance when that succeeds, and can also be
        /// replaced through ProjectInstance.
        /// </summary>
        private Project _projectInstance;

        public IDocflowPropertyLogic(IDocflowProperty instance) : base(instance) { }

        #region IDocflowTaskProperty Members

        /// <summary>
        /// The property object serves as its own property info.
        /// </summary>
        public IPropertyInfo Get_PropertyInfo()
        {
            return Instance;
        }

        public Type Get_PropertyType()
        {
            return Instance.ValueType;
        }

        /// <summary>
        /// Input, required and read-only are false when there is no model node, while visibility
        /// below defaults to true.
        /// </summary>
        public bool Get_IsInput()
        {
            return Instance.Model != null && Instance.Model.IsInput;
        }

        public bool Get_IsRequired()
        {
            return Instance.Model != null && Instance.Model.IsRequired;
        }

        public bool Get_IsReadOnly()
        {
            return Instance.Model != null && Instance.Model.ReadOnly;
        }

        public bool Get_IsVisible()
        {
            return Instance.Model == null || Instance.Model.Visible;
        }

        public string Get_Caption()
        {
            if (Instance.Model != null)
                return Instance.Model.Caption;
            else
                return Instance.Name;
        }

        /// <summary>
        /// The model description is an expression evaluated against the nearest context, which is
        /// the task if set, else the tasks group, else the document.
        /// </summary>
        public string Get_Description()
        {
            if (Instance.Model != null)
                return ModelExpressionCalculator.GetValue(Instance.Model.Description, (object)Instance.Task ?? (object)Instance.TasksGroup ?? Instance.Document).ToString();
            return null;
        }

        public IModelDocflowProperty Get_Model()
        {
            // The "as" cast yields null both when the path finds no node and when the node is not
            // a docflow property node.
            return ModelEditorHelper.FindNodeByPath(Instance.ModelId, (ModelNode)DocflowModelHelper.GetRootNode(Instance)) as IModelDocflowProperty;
        }

        public DynamicPropertiesObject Get_DynamicProperties()
        {
            // Only Name and Value are wired to the change handler, so edits to Description or
            // Caption in this set are not copied back to the instance.
            DynamicPropertyList properties = new DynamicPropertyList();
            var nameProperty = new DynamicProperty("Name", typeof(string), Instance.Name, true, null, CaptionHelper.GetMemberCaption(typeof(IDocflowProperty), "Name"));
            nameProperty.PropertyChanged += DynamicPropertyPropertyChanged;
            properties.Add(nameProperty);
            // Description is listed only when it differs from the caption, so the same text is not
            // shown twice.
            if (Instance.Description != Instance.Caption)
            {
                var descriptionProperty = new DynamicProperty("Description", typeof(string), Instance.Description, false, null, CaptionHelper.GetMemberCaption(typeof(IDocflowProperty), "Description"));
                properties.Add(descriptionProperty);
            }

            var captionProperty = new DynamicProperty("Caption", typeof(string), Instance.Caption, false, null, CaptionHelper.GetMemberCaption(typeof(IDocflowProperty), "Caption"));
            properties.Add(captionProperty);
            // Value is editable only for properties that are not calculated; a property without a
            // model node is treated as not calculated.
            var valueProperty = new DynamicProperty("Value", Instance.PropertyType, Instance.Value, !(Instance.Model != null && Instance.Model.IsCalculated), null, CaptionHelper.GetMemberCaption(typeof(IDocflowProperty), "Value"));
            valueProperty.PropertyChanged += DynamicPropertyPropertyChanged;
            properties.Add(valueProperty);

            return DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(properties, null);
        }

        /// <summary>
        /// Assigning Instance.Value goes through Set_Value, so edited values get the same type
        /// conversion and early exits as any other write.
        /// </summary>
        void DynamicPropertyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DynamicProperty property = (DynamicProperty)sender;
            switch (property.Name)
            {
                case "Name":
                    Instance.Name = property.Value.ToString();
                    break;
                case "Value":
                    Instance.Value = property.Value;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A binding property first copies its value from the document field. ValueType is then
        /// reset to string, and Set_Value later replaces it with the bound member's type.
        /// </summary>
        public void AfterConstruction()
        {
            if (Instance.Model is IModelDocflowBindingProperty)
            {
                Instance.Value = Get_Value();
            }

            Instance.ValueType = typeof(string);

            // Any exception from Project.Instance is swallowed, which leaves the cached project
            // null.
            try
            {
                if (_projectInstance == null)
                {
                    _projectInstance = Project.Instance;
                }
            }
            catch { }
        }

        public Project ProjectInstance
        {
            get { return _projectInstance; }
            set { _projectInstance = value; }
        }

        public IInstancePropertiesSupport Get_PropertyOwner()
        {
            return null;
        }

        public string Get_Term()
        {
            return Instance.PropertyType.FullName;
        }

        public string Get_Category()
        {
            return string.Empty;
        }

        /// <summary>
        /// The branches are checked in order, so a collection or binding node never reaches the
        /// IsCalculated test even if it is marked calculated.
        /// </summary>
        public object Get_Value()
        {
            try
            {
                if (Instance.Model != null)
                {
                    if (Instance.Model is IModelDocflowCollectionProperty)
                    {
                        IModelDocflowCollectionProperty propertyModel = (IModelDocflowCollectionProperty)Instance.Model;
                        string aggregatedObjectsMember = propertyModel.CollectionName;
                        string aggregatedField = propertyModel.FieldInCollection;

                        object owner = Instance.Document;

                        // Takes the first member with the configured name on the document's
                        // runtime type and reads it as an IList. A missing member or null document
                        // ends in the catch below, which returns null.
                        IList list = ((PropertyInfo)owner.GetType().GetMember(aggregatedObjectsMember).First()).GetValue(owner, null) as IList;
                        // With FieldInCollection set, each item is replaced by that member's
                        // value, so three items give three field values; without it, the items
                        // themselves are returned.
                        List<object> memberList = !string.IsNullOrEmpty(propertyModel.FieldInCollection) ? list.Cast<object>().Select(value => ((PropertyInfo)value.GetType().GetMember(aggregatedField).First()).GetValue(value, null)).ToList() : list.OfType<object>().ToList();

                        // The expression is applied to each element, so the result has one entry
                        // per element.
                        if (!string.IsNullOrEmpty(propertyModel.ValueExpression))
                            return memberList.Select(x => ModelExpressionCalculator.GetValue(propertyModel.ValueExpression, x)).ToList();
                        else
                            return memberList;
                    }
                    else if (Instance.Model is IModelDocflowBindingProperty)
                    {
                        string bindignField = ((IModelDocflowBindingProperty)Instance.Model).FieldName;

                        if (Instance.Document == null)
                            return null;

                        ITypeInfo documentTypeInfo = XafTypesInfo.Instance.FindTypeInfo(Instance.Document.GetType());
                        // Looks up the member by its exact name in the XAF type info; an unknown
                        // name gives null rather than an exception.
                        IMemberInfo propertyInfo = documentTypeInfo.Members.FirstOrDefault(x => x.Name == bindignField);
                        if (propertyInfo == null)
                            return null;

                        return propertyInfo.GetValue(Instance.Document);
                    }
                    else if (Instance.Model.IsCalculated)
                    {
                        object task = Instance.Task ?? (object)Instance.TasksGroup ?? Instance.Document;
                        return ModelExpressionCalculator.GetValue(Instance.Model.Value, task);
                    }
                }
                // Properties without a model node, and nodes of no special kind, fall back to the
                // stored value.
                return PersistentPropertyValueHelper.GetValue(Instance);
            }
            catch (Exception ex)
            {
                // Any failure is logged and the method returns null.
                Tracing.Tracer.LogError(ex);
            }
            return null;
        }

        public void Set_Value(object value)
        {
            // A null value is ignored, so this setter can never clear a stored value; calculated
            // properties and properties without a type are never written.
            if ((Instance.Model != null && Instance.Model.IsCalculated) || value == null || Instance.PropertyType == null)
                return;

            // A binding property writes the parsed value to the document field, then still goes on
            // to store the value below.
            IMemberInfo bindingMember = null;
            if (Instance.Model is IModelDocflowBindingProperty)
            {
                string bindignField = ((IModelDocflowBindingProperty)Instance.Model).FieldName;

                if (Instance.Document == null)
                    return;

                ITypeInfo documentTypeInfo = XafTypesInfo.Instance.FindTypeInfo(Instance.Document.GetType());
                IMemberInfo propertyInfo = documentTypeInfo.Members.FirstOrDefault(x => x.Name == bindignField);
                if (propertyInfo == null)
                    return;

                // ValueType follows the bound document member, which overrides the string default
                // from AfterConstruction.
                Instance.ValueType = propertyInfo.MemberType;
                bindingMember = propertyInfo;
            }

            ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(Instance.PropertyType);

            // A string aimed at a domain component type is treated as a key and replaced by the
            // object; if the lookup throws, nothing is stored.
            if (value is string && !Instance.PropertyType.IsAssignableFrom(typeof(string)) && typeInfo != null && typeInfo.IsDomainComponent)
            {
                try
                {
                    var key = this.ObjectSpace.GetObjectKey(Instance.PropertyType, value.ToString());
                    if (key != null)
                        value = this.ObjectSpace.GetObjectByKey(Instance.PropertyType, key);
                }
                catch (Exception ex) { Tracing.Tracer.LogError(ex); return; }
            }

            // Each TryParse uses the current culture. A failed parse leaves the string in place,
            // so "abc" for an int property is passed on as "abc", while "12.5" for a decimal
            // property becomes 12.5m.
            if (value is string)
            {
                if (Instance.PropertyType == typeof(DateTime) || Instance.PropertyType == typeof(DateTime?))
                {
                    DateTime time;
                    if (DateTime.TryParse(value.ToString(), out time))
                        value = time;
                }
                else if (Instance.PropertyType == typeof(decimal) || Instance.PropertyType == typeof(decimal?))
                {
                    decimal number;
                    if (decimal.TryParse(value.ToString(), out number))
                        value = number;
                }
                else if (Instance.PropertyType == typeof(double) || Instance.PropertyType == typeof(double?))
                {
                    double number;
                    if (double.TryParse(value.ToString(), out number))
                        value = number;
                }
                else if (Instance.PropertyType == typeof(float) || Instance.PropertyType == typeof(float?))
                {
                    float number;
                    if (float.TryParse(value.ToString(), out number))
                        value = number;
                }
                else if (Instance.PropertyType == typeof(int) || Instance.PropertyType == typeof(int?))
                {
                    int number;
                    if (int.TryParse(value.ToString(), out number))
                        value = number;
                }
                else if (Instance.PropertyType == typeof(bool) || Instance.PropertyType == typeof(bool?))
                {
                    bool trueOrFalse;
                    if (bool.TryParse(value.ToString(), out trueOrFalse))
                        value = trueOrFalse;
                }
            }
            // Widens an int to the declared decimal, double or float by way of its text. For
            // example, 42 for a double property becomes 42.0, while an int property keeps the int.
            if (value is int)
            {
                if (Instance.PropertyType == typeof(decimal) || Instance.PropertyType == typeof(decimal?))
                {
                    decimal number;
                    if (decimal.TryParse(value.ToString(), out number))
                        value = number;
                }
                else if (Instance.PropertyType == typeof(double) || Instance.PropertyType == typeof(double?))
                {
                    double number;
                    if (double.TryParse(value.ToString(), out number))
                        value = number;
                }
                else if (Instance.PropertyType == typeof(float) || Instance.PropertyType == typeof(float?))
                {
                    float number;
                    if (float.TryParse(value.ToString(), out number))
                        value = number;
                }
            }

            // The document field is written before the value is stored, so it is updated even if
            // storing fails.
            if (bindingMember != null)
                bindingMember.SetValue(Instance.Document, value);

            try
            {
                // Exceptions from storing are discarded without logging, unlike the key lookup
                // above.
                PersistentPropertyValueHelper.SetValue(Instance, value);
            }
            catch (Exception) { }
        }

        #endregion
    }
}
