/*
 * Declares the application-model node for a BC term, whose properties are the attributes a user
 * can set in the model editor, grouped under Data, Layout, Appearance, Format and Behavior. It
 * joins the members of IModelBCNode and IModelToolTipOptions with editor-style settings for data
 * sources, lookups, masks, images, captions and edit behaviour.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Model
{
    public interface IModelBCTerm : IModelBCNode, IModelToolTipOptions
    {
        /// <summary>
        /// The converter lets the model hold this Type as text and turn it back into a Type; "new"
        /// hides a member named Type inherited from a base interface, so callers through this
        /// interface see this one.
        /// </summary>
        [TypeConverter(typeof(DevExpress.ExpressApp.Model.Core.StringToTypeConverterExtended))]
        new Type Type { get; set; }

        [Category("Data")]
        string DataSourceCriteriaProperty { get; set; }

        [Category("Data")]
        string DataSourceProperty { get; set; }

        [Category("Layout")]
        int MaxLength { get; set; }
        
        /// <summary>
        /// ModelBrowsable with VisibilityCalculatorBase decides whether the model editor shows this
        /// property; the Editor is named by an assembly-qualified string, so that assembly is
        /// loaded only when the editor is needed.
        /// </summary>
        [ModelBrowsable(typeof(DevExpress.ExpressApp.Model.Core.VisibilityCalculatorBase))]
        [Category("Appearance")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.1", typeof(System.Drawing.Design.UITypeEditor))]
        string ImageForFalse { get; set; }

        [ModelBrowsable(typeof(DevExpress.ExpressApp.Model.Core.VisibilityCalculatorBase))]
        [Category("Appearance")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.1", typeof(System.Drawing.Design.UITypeEditor))]
        string ImageForTrue { get; set; }

        /// <summary>
        /// Localizable values can hold a different text for each language of the model.
        /// </summary>
        [Category("Appearance")]
        [Localizable(true)]
        [ModelBrowsable(typeof(DevExpress.ExpressApp.Model.Core.VisibilityCalculatorBase))]
        string CaptionForFalse { get; set; }

        [Category("Appearance")]
        [Localizable(true)]
        [ModelBrowsable(typeof(DevExpress.ExpressApp.Model.Core.VisibilityCalculatorBase))]
        string CaptionForTrue { get; set; }

        [Category("Format")]
        [ModelBrowsable(typeof(DevExpress.ExpressApp.Model.Core.VisibilityCalculatorBase))]
        DevExpress.ExpressApp.Editors.EditMaskType EditMaskType { get; set; }

        [ModelBrowsable(typeof(DevExpress.ExpressApp.Model.Core.VisibilityCalculatorBase))]
        [Category("Data")]
        [Localizable(true)]
        string PredefinedValues { get; set; }

        /// <summary>
        /// The model reports Zoom when no ImageSizeMode has been set.
        /// </summary>
        [DefaultValue(DevExpress.Persistent.Base.ImageSizeMode.Zoom)]
        [ModelBrowsable(typeof(DevExpress.ExpressApp.Model.Core.VisibilityCalculatorBase))]
        [Category("Behavior")]
        DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode { get; set; }

        [Category("Layout")]
        [ModelBrowsable(typeof(DevExpress.ExpressApp.Model.Core.VisibilityCalculatorBase))]
        int RowCount { get; set; }

        /// <summary>
        /// Editing is allowed unless the model sets this to false.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(true)]
        bool AllowEdit { get; set; }

        [Category("Behavior")]
        bool ImmediatePostData { get; set; }

        [Category("Behavior")]
        bool IsPassword { get; set; }

        [Category("Behavior")]
        DevExpress.ExpressApp.Editors.LookupEditorMode LookupEditorMode { get; set; }

        [Category("Data")]
        string DataSourceCriteria { get; set; }

        [Category("Data")]
        string DataSourcePropertyIsNullCriteria { get; set; }

        /// <summary>
        /// Works with DataSourcePropertyIsNullCriteria to choose what the lookup offers when the
        /// DataSourceProperty value is null.
        /// </summary>
        [Category("Data")]
        DevExpress.Persistent.Base.DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode { get; set; }

        [Category("Data")]
        string LookupProperty { get; set; }

        [Category("Format")]
        string DisplayFormat { get; set; }

        [Category("Format")]
        string EditMask { get; set; }

        [Category("Appearance")]
        [Localizable(true)]
        string ToolTip { get; set; }
    }
}
