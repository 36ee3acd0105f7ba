/*
 * Stores one conditional-appearance rule as an XPO object that implements
 * IAppearanceRuleProperties. Each rule keeps its target type, criteria, colours, font style,
 * priority, enabled state and visibility as data in the database. CriteriaObjectType is saved as a
 * type-name string and is also exposed as DeclaringType, which the CriteriaOptions on Criteria use
 * to decide which type's members the criteria text refers to. The enum settings are stored
 * directly, and string wrappers convert them through ToString and Enum.Parse. New rules get their
 * defaults in AfterConstruction, and RuleId joins the type caption with the key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Editors;
using Fentania.Utils;

namespace Fentania.CustomAppearances
{
    [ImageNameAttribute("CustomAppearanceRule")]
    public class CustomAppearanceRule : XPBaseObject, IAppearanceRuleProperties
    {
        public CustomAppearanceRule(Session session) : base(session)
        {

        }

        /// <summary>
        /// Read-only caption of CriteriaObjectType, looked up by full type name; it is null while
        /// no type is chosen, which also leaves the type part of RuleId empty.
        /// </summary>
        [ImmediatePostData()]
        public string CurrentTypeName
        {
            get
            {
                if (CriteriaObjectType != null)
                {
                    return CaptionHelper.GetClassCaption(CriteriaObjectType.FullName);
                }
                return null;
            }
        }

        #region Implementation of IAppearanceRuleProperties

        /// <summary>
        /// Integer key generated by XPO; it is hidden from the UI and forms the numeric part of
        /// RuleId.
        /// </summary>
        [Browsable(false)]
        [Key(AutoGenerate = true)]
        public int ID
        {
            get { return GetPropertyValue<int>("ID"); }
            set { SetPropertyValue<int>("ID", value); }
        }

        /// <summary>
        /// Persisted as a string through TypeToStringConverter, with a column size of
        /// FentaniaConstants.TypeNameFieldSize.
        /// </summary>
        [Browsable(false)]
        [Size(FentaniaConstants.TypeNameFieldSize)]
        [ValueConverter(typeof (TypeToStringConverter))]
        [Persistent]
        public Type CriteriaObjectType
        {
            get { return GetPropertyValue<Type>("CriteriaObjectType"); }
            set { SetPropertyValue<Type>("CriteriaObjectType", value); }
        }

        /// <summary>
        /// Criteria text passes through AppearanceCriteriaValueConverter on save and load, and its
        /// editor resolves member names against DeclaringType; it has unlimited size.
        /// </summary>
        [CriteriaOptions("DeclaringType")]
        [ValueConverter(typeof(AppearanceCriteriaValueConverter))]
        [Size(SizeAttribute.Unlimited)]
        [ImmediatePostData]
        public string Criteria
        {
            get { return GetPropertyValue<String>("Criteria"); }
            set { SetPropertyValue<String>("Criteria", value); }
        }
        [Browsable(false)]
        public string Method
        {
            get { return GetPropertyValue<String>("Method"); }
            set
            {
                SetPropertyValue<String>("Method", value);
            }
        }
        /// <summary>
        /// Returns CriteriaObjectType, so the criteria editor and the rule's target type always
        /// agree.
        /// </summary>
        [Browsable(false)]
        public Type DeclaringType
        {
            get
            {
                return CriteriaObjectType; 
            }
        }

        [TypeConverter(typeof(AppearanceItemTypeConverter))]
        [Browsable(false)]
        public AppearanceItemType ItemType
        {
            get { return GetPropertyValue<AppearanceItemType>("ItemType"); }
            set { SetPropertyValue<AppearanceItemType>("ItemType", value); }
        }
        /// <summary>
        /// String form of ItemType; the setter uses Enum.Parse, which is case-sensitive and throws
        /// on null or on a name that is not an AppearanceItemType member.
        /// </summary>
        [NonPersistent]
        [ObsoleteAttribute]
        [Browsable(false)]
        public string AppearanceItemType
        {
            get { return ItemType.ToString(); }
            set { ItemType = (AppearanceItemType)Enum.Parse(typeof(DevExpress.ExpressApp.ConditionalAppearance.AppearanceItemType), value); }
        }

        [TypeConverter(typeof(AppearanceContextTypeConverter))]
        public AppearanceContext AppearanceContext
        {
            get { return GetPropertyValue<AppearanceContext>("AppearanceContext"); }
            set { SetPropertyValue<AppearanceContext>("AppearanceContext", value); }
        }
        /// <summary>
        /// String form of AppearanceContext, with the same Enum.Parse behaviour as
        /// AppearanceItemType: a null or unknown name throws.
        /// </summary>
        [NonPersistent]
        [ObsoleteAttribute]
        [Browsable(false)]
        public string Context
        {
            get { return AppearanceContext.ToString(); }
            set
            {
                AppearanceContext = (AppearanceContext)Enum.Parse(typeof(DevExpress.ExpressApp.ConditionalAppearance.AppearanceContext), value);
            }
        }
        [Browsable(false)]
        public string TargetItems
        {
            get { return GetPropertyValue<String>("TargetItems"); }
            set { SetPropertyValue<String>("TargetItems", value); }
        }

        /// <summary>
        /// Nullable, so a rule can leave the font style unset.
        /// </summary>
        public FontStyle? FontStyle
        {
            get { return GetPropertyValue<FontStyle?>("FontStyle"); }
            set { SetPropertyValue<FontStyle?>("FontStyle", value); }
        }
        /// <summary>
        /// Colours are stored as integers through NullableColorToIntConverter; null stays unset.
        /// </summary>
        [ValueConverter(typeof(NullableColorToIntConverter))]
        public Color? FontColor
        {
            get { return GetPropertyValue<Color?>("FontColor"); }
            set { SetPropertyValue<Color?>("FontColor", value); }
        }

        [ValueConverter(typeof(NullableColorToIntConverter))]
        public Color? BackColor
        {
            get { return GetPropertyValue<Color?>("BackColor"); }
            set { SetPropertyValue<Color?>("BackColor", value); }
        }

        /// <summary>
        /// DisplayFormat "D" shows the priority as a plain integer.
        /// </summary>
        [DevExpress.Xpo.Custom("DisplayFormat", "D")]
        public int Priority
        {
            get { return GetPropertyValue<int>("Priority"); }
            set { SetPropertyValue<int>("Priority", value); }
        }


        [Browsable(false)]
        public bool? Enabled
        {
            get { return GetPropertyValue<bool?>("Enabled"); }
            set { SetPropertyValue<bool?>("Enabled", value); }
        }

        [Browsable(false)]
        public ViewItemVisibility? Visibility
        {
            get { return GetPropertyValue<ViewItemVisibility?>("Visibility"); }
            set { SetPropertyValue<ViewItemVisibility?>("Visibility", value); }
        }

        #endregion

        /// <summary>
        /// Example: caption Order and ID 7 give Order_7; with no type set, the null caption
        /// concatenates as empty and gives _7.
        /// </summary>
        [Browsable(false)]
        public string RuleId
        {
            get
            {
                return CurrentTypeName + "_" + ID;
            }
        }
        /// <summary>
        /// XPO calls this only for newly created objects, so loaded rules keep their stored values;
        /// a new rule starts enabled, targets every view item (*) at priority 1 in the Application
        /// context, and leaves visibility unset.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            Enabled = true;
            Visibility = null;
            ItemType = DevExpress.ExpressApp.ConditionalAppearance.AppearanceItemType.ViewItem;
            TargetItems = "*";
            Priority = 1;
            AppearanceContext = DevExpress.ExpressApp.ConditionalAppearance.AppearanceContext.Application;
           
        }
    }
}
