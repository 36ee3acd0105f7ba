/*
 * Shows a property whose value is a DynamicPropertiesObject as a nested detail view that the
 * object builds for itself. ReadValueCore compares the property value by reference and, when it
 * changes, flags the view for rebuilding and calls SetupDetailView. SetupDetailView builds the
 * view once per flag, lets CustomDetailView subscribers swap it, and then binds the current
 * property value to it. Later setup calls only rebind until the value changes again.
 * CustomDetailViewEventArgs carries the built view out to handlers and back.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.BC;
using DevExpress.ExpressApp.Web.Editors.ASPx;


namespace Fentania.BC.Web.Editors
{
    public class WebDynamicPropertyEditor : Fentania.Editors.Web.WebVerticalGridPropertyEditor
    {
        public event EventHandler<CustomDetailViewEventArgs> CustomDetailView;
        private bool _needChangeDetailView = true;

        public WebDynamicPropertyEditor(System.Type objectType, IModelMemberViewItem info) : base(objectType, info) { }

        protected override void SetupDetailView(object obj, Action<IModelDetailView> detailViewModelHandler = null)
        {
            var dynamicObject = obj as DynamicProperties.DynamicPropertiesObject;
            if (_needChangeDetailView)
            {
                if (dynamicObject == null)
                {
                    // A value that is not a DynamicPropertiesObject clears the view and keeps the
                    // flag set, so the next dynamic value builds a fresh view.
                    SetDetailView(null);
                    _needChangeDetailView = true;
                }
                else
                {
                    var newDetailView = dynamicObject.CreateDetailView(ObjectSpace, Application, false, GetModelHandler());
                    var eventArgs = new CustomDetailViewEventArgs(newDetailView);
                    if (CustomDetailView != null)
                    {
                        CustomDetailView(this, eventArgs);
                    }

                    // A handler may replace the view, or set it to null; the flag is cleared
                    // either way, so no rebuild happens until ReadValueCore sees a new value.
                    if (eventArgs.DetailView != newDetailView)
                    {
                        newDetailView = eventArgs.DetailView;
                    }

                    SetDetailView(newDetailView);
                    _needChangeDetailView = false;
                }
            }

            // This runs on every call, rebuilt or not, and binds PropertyValue rather than the obj
            // argument.
            if(DetailView != null) {
                DetailView.CurrentObject = PropertyValue;
            }
        }

        private object _currentpropertyValue;
        protected override void ReadValueCore()
        {
            // This is a reference comparison, so the same instance, or null following null,
            // returns before any rebuild.
            if (PropertyValue == _currentpropertyValue)
            {
                return;
            }

            _needChangeDetailView = true;
            // A non-dynamic value still sets the flag and is remembered, but the view is not set
            // up until SetupDetailView is called again.
            if (PropertyValue is DynamicProperties.DynamicPropertiesObject)
            {
                SetupDetailView(PropertyValue as DynamicProperties.DynamicPropertiesObject, null);
            }

            _currentpropertyValue = PropertyValue;
        }
    }

    public class CustomDetailViewEventArgs : EventArgs
    {
        public CustomDetailViewEventArgs(DevExpress.ExpressApp.DetailView detailView)
        {
            DetailView = detailView;
        }

        public DevExpress.ExpressApp.DetailView DetailView { get; set; }
    }

}
