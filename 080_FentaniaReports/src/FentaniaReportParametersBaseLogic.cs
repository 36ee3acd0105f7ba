/*
 * Domain logic behind FentaniaReportParametersBase. It stamps user and dates on construction and
 * save, maps the stored ReportId string to and from a report type, and builds the template actions
 * that the chosen DefaultTemplate's UI service offers. ReportId is the shared key: the report-type
 * getter caches a Type and its model node and drops both once ReportId no longer matches.
 * AvailableActions is rebuilt only when DefaultTemplate changes by reference.
 * TemplateActionSelectable wraps the stored TemplateAction flag in cached TemplateActionUIItem
 * objects.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using Fentania.DC;
using Fentania.Reports.Model;
using Fentania.Reports.UI;

namespace Fentania.Reports
{
    [DomainLogic(typeof(FentaniaReportParametersBase))]
    public class FentaniaReportParametersBaseLogic : DomainLogicBase<FentaniaReportParametersBase>
    {
        /// <summary>
        /// Model node found for the current ReportId; Get_ReportType clears it when the cached type
        /// no longer matches the id.
        /// </summary>
        private IModelFentaniaReport _model;
        private Type _reportType;
        /// <summary>
        /// The same list object is returned on every call and is cleared and refilled in place.
        /// </summary>
        private List<TemplateActionUIItem> _availableActions;
        /// <summary>
        /// Template that the list was last built for, compared by reference to detect a change.
        /// </summary>
        private FentaniaReportTemplateBase _actionsOfTemplate;

        private TemplateActionUIItem _templateActionUIItem;

        public FentaniaReportParametersBaseLogic(FentaniaReportParametersBase instance) : base(instance)
        {
        }

        /// <summary>
        /// ChangedUser is overwritten every time this runs. CreatedUser and DateCreated are set
        /// only while still empty, so values already present are kept.
        /// </summary>
        public void AfterConstruction()
        {
            Instance.ChangedUser = SecuritySystem.CurrentUserName;
            if (string.IsNullOrEmpty(Instance.CreatedUser))
            {
                Instance.CreatedUser = Instance.ChangedUser;
            }
            DateTime now = DateTime.Now;
            if (Instance.DateCreated == DateTime.MinValue)
            {
                Instance.DateCreated = now;
            }
            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(Instance.GetType());
            if (typeInfo != null)
            {
                // ReportId becomes null when no report node in the model uses this parameter type.
                Instance.ReportId = TypeFentaniaReport.TryGetReportIdByParameterType(typeInfo.Type);
            }
        }

        /// <summary>
        /// Refreshes only DateLastModified, with local time, on each save.
        /// </summary>
        public static void OnSaving(FentaniaReportParametersBase instance, IObjectSpace objectSpace)
        {
            instance.DateLastModified = DateTime.Now;
        }

        private IModelFentaniaReport Model
        {
            // A null lookup result is not cached, so an unknown ReportId is searched for again on
            // every access.
            get { return _model ?? (_model = TypeFentaniaReport.TryGetReportModel(Instance.ReportId)); }
        }

        public Type Get_ReportType()
        {
            // The cached type is reused only while its full name still equals ReportId. For
            // example, after Set_ReportType(A) and then ReportId set to B's full name, the cached
            // model is dropped and B's node type is returned, or null if no node has that id.
            if (_reportType != null && TypeFentaniaReport.GetId(_reportType) == Instance.ReportId)
            {
                return _reportType;
            }
            _model = null;
            _reportType = Model != null ? Model.Type : null;
            return _reportType;
        }

        public void Set_ReportType(Type value)
        {
            // Keeping the type avoids a model lookup on the next get. A null type stores an empty
            // string, not null.
            _reportType = value;
            Instance.ReportId = value != null ? TypeFentaniaReport.GetId(value) : string.Empty;
        }


        public void AfterChange_DefaultTemplate()
        {
            // Contains compares by Feature, so the current choice is kept if the new template
            // still offers the same feature. Otherwise the first offered action is picked, or null
            // when the list is empty.
            if (Instance.TemplateActionSelectable == null || !Instance.AvailableActions.Contains(Instance.TemplateActionSelectable))
            {
                Instance.TemplateActionSelectable = Instance.AvailableActions.FirstOrDefault();
            }
            else
            {
                // Assigning the same item again makes the setter rewrite TemplateAction from the
                // item's Feature.
                Instance.TemplateActionSelectable = Instance.TemplateActionSelectable;
            }
        }

        public IList<TemplateActionUIItem> Get_AvailableActions()
        {
            if (_availableActions == null)
            {
                _availableActions = new List<TemplateActionUIItem>();
            }
            // A different template object with equal content still triggers a rebuild, and a null
            // template rebuilds to an empty list.
            if (!ReferenceEquals(_actionsOfTemplate, Instance.DefaultTemplate))
            {
                _actionsOfTemplate = Instance.DefaultTemplate;
                UpdateAvailableActions(_availableActions);
            }
            return _availableActions;
        }
        
        public TemplateActionUIItem Get_TemplateActionSelectable()
        {
            // The item is replaced when TemplateAction no longer matches the cached item's
            // feature, for example after TemplateAction is set directly. Replacements come from
            // the shared static cache.
            if (_templateActionUIItem == null || _templateActionUIItem.Feature != Instance.TemplateAction)
            {
                _templateActionUIItem = TemplateActionUIItem.GetTemplateActionUIItem(Instance.TemplateAction);
            }
            return _templateActionUIItem;
        }

        public void Set_TemplateActionSelectable(TemplateActionUIItem item)
        {
            _templateActionUIItem = item;
            // A null item stores None.
            Instance.TemplateAction = item != null ? item.Feature : FentaniaReportUIServiceFeatures.None;
        }

        private void UpdateAvailableActions(ICollection<TemplateActionUIItem> availableActions)
        {
            availableActions.Clear();
            // Without a template the list stays empty.
            if (Instance.DefaultTemplate != null)
            {
                FentaniaReportUIServiceFeatures uiServiceFeatures = FentaniaReportUIServiceBase.GetUIServiceFeatures(Instance.DefaultTemplate);
                // Every enum value is tested, so None is added too, since HasFlag(0) is always
                // true. Aliases share a value, so each value is taken once.
                foreach (FentaniaReportUIServiceFeatures action in Enum.GetValues(typeof(FentaniaReportUIServiceFeatures)).Cast<FentaniaReportUIServiceFeatures>().Distinct())
                {
                    // A member is added only when all of its bits are present in the template's
                    // features. For example, Preview|SaveToFile adds None, Preview and SaveToFile.
                    if (uiServiceFeatures.HasFlag(action))
                    {
                        availableActions.Add(TemplateActionUIItem.GetTemplateActionUIItem(action));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Display wrapper for one UI service feature, shown by its enum caption. Instances are made
    /// only through GetTemplateActionUIItem, because the constructor is private.
    /// </summary>
    [DomainComponent]
    [XafDefaultProperty("Feature")]
    public class TemplateActionUIItem
    {
        /// <summary>
        /// Shared by all items to look up feature captions; it is created on the first Name access.
        /// </summary>
        private static EnumDescriptor _featuresEnumDescriptor;
        private static Dictionary<FentaniaReportUIServiceFeatures, TemplateActionUIItem> _actionUIItems;
        private static readonly object _actionUIItemsLock = new object();
        private string _name;
        
        /// <summary>
        /// Lazy static cache guarded by a lock; Equals compares by Feature, so items for the same
        /// feature always match.
        /// </summary>
        public static TemplateActionUIItem GetTemplateActionUIItem(FentaniaReportUIServiceFeatures feature)
        {
            lock (_actionUIItemsLock)
            {
                if (_actionUIItems == null)
                {
                    _actionUIItems = new Dictionary<FentaniaReportUIServiceFeatures, TemplateActionUIItem>();
                }
                TemplateActionUIItem result;
                if (!_actionUIItems.TryGetValue(feature, out result))
                {
                    result = new TemplateActionUIItem(feature);
                    _actionUIItems[feature] = result;
                }
                return result;
            }
        }
        
        [XafDisplayName("Template Action")]
        public FentaniaReportUIServiceFeatures Feature { get; private set; }
        
        private string Name
        {
            get
            {
                if (_name == null)
                {
                    if (_featuresEnumDescriptor == null)
                    {
                        _featuresEnumDescriptor = new EnumDescriptor(typeof(FentaniaReportUIServiceFeatures));
                    }
                    // The caption is computed once per item and then reused by ToString.
                    _name = _featuresEnumDescriptor.GetCaption(Feature);
                }
                return _name;
            }
        }

        private TemplateActionUIItem(FentaniaReportUIServiceFeatures feature)
        {
            Feature = feature;
        }
        
        public override bool Equals(object obj)
        {
            if (obj is TemplateActionUIItem)
            {
                return Feature == ((TemplateActionUIItem) obj).Feature;
            }
            // A boxed FentaniaReportUIServiceFeatures with the same value is also reported as
            // equal.
            return obj is FentaniaReportUIServiceFeatures && Feature == (FentaniaReportUIServiceFeatures) obj;
        }

        public override int GetHashCode()
        {
            // Hashes by Feature only, in line with Equals, so items behave consistently as
            // dictionary keys and in Contains.
            return Feature.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
