/*
 * Decides which web control an editor shows: the stock control built by the editor, or a user
 * control template found through the application model. Every Create*Template call first builds
 * the stock control into _baseControl. With custom templates off, it returns that control with
 * width style. Otherwise it tries an explicit path from the item or list model, then the Options
 * resolver rules in Index order, formatting each path against the editor and checking it on disk.
 * Templates must implement ICustomTemplate, get the editor through Setup, and host the stock
 * control in DefaultControl. CurrentTemplatePath records the last path loaded.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Compilation;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Editors.Model;
using Fentania.Editors.Web.Model;

namespace Fentania.Editors.Web
{
    public class TemplateResolverHelper
    {
        /// <summary>
        /// This is the served editor. It is passed to template Setup and is the object whose
        /// members resolver paths are formatted against.
        /// </summary>
        private readonly object _editor;
        private readonly IModelCustomTemplateViewItem _iModelCustomTemplateMemberViewItem;
        private readonly IModelCustomTemplateListView _iModelCustomTemplateListView;
        private readonly IModelCardListEditor _iModelCardListEditor;
        private readonly IModelApplication _iModelApplication;
        /// <summary>
        /// The custom-template switch and the width bounds are read once at construction, so later
        /// model changes do not affect this instance.
        /// </summary>
        private readonly bool _useCustomTemplate;
        private readonly int _iModelEditorMinWidth;
        private readonly int _iModelEditorMaxWidth;
        private readonly Func<object> _createDefaultControlHandler;

        /// <summary>
        /// Each Create*Template call sets this before a template is built.
        /// InvokeCreateDefaultControl styles and returns it, and returns null when nothing has been
        /// built yet.
        /// </summary>
        private object _baseControl;

        /// <summary>
        /// Stays empty until a template loads. It is not reset when a later call falls back to the
        /// stock control.
        /// </summary>
        public string CurrentTemplatePath { get; protected set; }

        /// <summary>
        /// A null editor, null model or null factory raises ArgumentException with the argument's
        /// name.
        /// </summary>
        public TemplateResolverHelper(PropertyEditor propertyEditor, Func<object> createDefaultControlHandler)
        {
            if (propertyEditor == null)
            {
                throw new ArgumentException("propertyEditor");
            }
            _editor = propertyEditor;
            if (propertyEditor.Model == null)
            {
                throw new ArgumentException("propertyEditor.Model");
            }
            // Null when the item model has no custom-template paths, and only the resolver rules
            // are tried then.
            _iModelCustomTemplateMemberViewItem = propertyEditor.Model as IModelCustomTemplateViewItem;
            _iModelApplication = propertyEditor.Model.Application;
            _useCustomTemplate = propertyEditor.Model.CustomTemplateViewItem().UseCustomTemplate;
            _iModelEditorMinWidth = propertyEditor.Model.EditorBound().MinWidth;
            _iModelEditorMaxWidth = propertyEditor.Model.EditorBound().MaxWidth;
            if (createDefaultControlHandler == null)
            {
                throw new ArgumentException("createDefaultControlHandler");
            }
            _createDefaultControlHandler = createDefaultControlHandler;
            CurrentTemplatePath = string.Empty;
        }

        public TemplateResolverHelper(ListEditor listEditor, Func<object> createDefaultControlHandler)
        {
            if (listEditor == null)
            {
                throw new ArgumentException("listEditor");
            }
            _editor = listEditor;
            if (listEditor.Model == null)
            {
                throw new ArgumentException("propertyEditor.Model");
            }
            // Null when the list model has no explicit editor template path, so
            // CreateListEditorTemplateCore goes straight to the resolver rules.
            _iModelCustomTemplateListView = listEditor.Model as IModelCustomTemplateListView;
            _iModelApplication = listEditor.Model.Application;
            _useCustomTemplate = listEditor.Model.CustomTemplateListView().UseCustomTemplate;
            _iModelEditorMinWidth = listEditor.Model.EditorBound().MinWidth;
            _iModelEditorMaxWidth = listEditor.Model.EditorBound().MaxWidth;
            if (createDefaultControlHandler == null)
            {
                throw new ArgumentException("createDefaultControlHandler");
            }
            _createDefaultControlHandler = createDefaultControlHandler;
            CurrentTemplatePath = string.Empty;
        }

        /// <summary>
        /// This card-list constructor sets no default control factory and no width bounds. Only the
        /// card-list methods fit this instance, because Create*Template would invoke a null
        /// factory.
        /// </summary>
        public TemplateResolverHelper(ListEditor listEditor)
        {
            if (listEditor == null)
            {
                throw new ArgumentException("listEditor");
            }
            _editor = listEditor;
            if (listEditor.Model == null)
            {
                throw new ArgumentException("propertyEditor.Model");
            }
            _iModelCardListEditor = listEditor.Model as IModelCardListEditor;
            _iModelApplication = listEditor.Model.Application;
            _useCustomTemplate = listEditor.Model.CustomTemplateListView().UseCustomTemplate;
            CurrentTemplatePath = string.Empty;
        }

        private bool UseCustomTemplate()
        {
            return _useCustomTemplate;
        }

        /// <summary>
        /// The stock control is always built, even when a template replaces it, because
        /// CreateEditorTemplateByPath embeds it in the template's DefaultControl.
        /// </summary>
        public object CreatePropertyEditorTemplate()
        {
            _baseControl = _createDefaultControlHandler();
            if (UseCustomTemplate())
            {
                return CreatePropertyEditorTemplateCore();
            }
            return InvokeCreateDefaultControl();
        }

        /// <summary>
        /// Works the same way for list editors: build the stock control, then return a template or
        /// the styled stock control.
        /// </summary>
        public object CreateListEditorTemplate()
        {
            _baseControl = _createDefaultControlHandler();
            if (UseCustomTemplate())
            {
                return CreateListEditorTemplateCore();
            }
            return InvokeCreateDefaultControl();
        }

        /// <summary>
        /// Resolves a frame template from the Frame rules in Index order. Each path is formatted
        /// against the event args. An .aspx path is compiled as a Page, and an .ascx path is loaded
        /// into the current request page. The first loaded template is returned and must implement
        /// IFrameTemplate. Unlike the editor resolvers, a rule whose path does not resolve or has
        /// another extension moves on to the next rule. The method returns null when there are no
        /// options or no rule matches.
        /// </summary>
        public static IFrameTemplate CreateFrameTemplate(CreateCustomTemplateEventArgs arg)
        {
            IModelTemplateResolverOptions templateResolverOptions = arg.Application.Model.Options.TemplateResolverOptions();
            if (templateResolverOptions == null)
            {
                return null;
            }
            foreach (IModelResolver templateResolver in templateResolverOptions.CustomTemplates.Frame.OrderBy(a => a.Index))
            {
                if (!string.IsNullOrEmpty(templateResolver.TemplatePath))
                {
                    string modifiedTemplatePath = string.Empty;
                    try
                    {
                        // When the path names a member that the args lack, the exception is logged
                        // and the path stays empty, so this rule is skipped.
                        modifiedTemplatePath = ObjectFormatter.Format(templateResolver.TemplatePath, arg);
                    }
                    catch (MemberNotFoundException e)
                    {
                        DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText(e.Message);
                    }
                    if (!string.IsNullOrEmpty(modifiedTemplatePath))
                    {
                        string actualTemplatePath = GetActualTemplatePath(modifiedTemplatePath, GetDefaultFolderPath(arg.Application.Model));
                        if (!string.IsNullOrEmpty(actualTemplatePath))
                        {
                            object template = null;
                            // The extension is tested on the formatted path. A path with neither
                            // extension leaves template null and moves on to the next rule.
                            if (modifiedTemplatePath.EndsWith(".aspx"))
                                template = BuildManager.CreateInstanceFromVirtualPath(actualTemplatePath, typeof(Page));

                            if (modifiedTemplatePath.EndsWith(".ascx"))
                            {
                                // An .ascx path needs a page to load into, so a request without
                                // one fails here instead of skipping the rule.
                                if (WebWindow.CurrentRequestPage == null)
                                {
                                    throw new Exception(string.Format("Cannot load the '{0}' control because the CurrentRequestPage is null", actualTemplatePath));
                                }
                                template = WebWindow.CurrentRequestPage.LoadControl(actualTemplatePath);
                            }

                            if (template != null)
                            {
                                if (!(template is IFrameTemplate))
                                {
                                    throw new Exception(string.Format("The template must implement the interface {0}", typeof(IFrameTemplate).FullName));
                                }
                                return template as IFrameTemplate;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The template path is chosen by the editor's current mode. An editor without
        /// ISupportViewEditMode, an empty path for the mode, or a path that yields no template
        /// falls through to the resolver rules.
        /// </summary>
        private object CreatePropertyEditorTemplateCore()
        {
            object result = null;
            ISupportViewEditMode editor = _editor as ISupportViewEditMode;
            if (editor != null)
            {
                if (editor.ViewEditMode == ViewEditMode.View)
                {
                    result = CreateViewModeCustomTemplate();
                }

                if (editor.ViewEditMode == ViewEditMode.Edit)
                {
                    result = CreateEditModeCustomTemplate();
                }
            }
            return result ?? FindPropertyEditorTemplateByTemplateResolvers();
        }

        /// <summary>
        /// Uses the view-mode path only when it is set and loads. The path is recorded in
        /// CurrentTemplatePath on success.
        /// </summary>
        private object CreateViewModeCustomTemplate()
        {
            if (_iModelCustomTemplateMemberViewItem != null)
            {
                string templatePath = _iModelCustomTemplateMemberViewItem.TemplatePathViewMode;
                if (!string.IsNullOrEmpty(templatePath))
                {
                    object template = CreateEditorTemplateByPath(templatePath);
                    if (template != null)
                    {
                        CurrentTemplatePath = templatePath;
                        return template;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same as the view-mode case, but reads TemplatePathEditMode.
        /// </summary>
        private object CreateEditModeCustomTemplate()
        {
            if (_iModelCustomTemplateMemberViewItem != null)
            {
                string templatePath = _iModelCustomTemplateMemberViewItem.TemplatePathEditMode;
                if (!string.IsNullOrEmpty(templatePath))
                {
                    object template = CreateEditorTemplateByPath(templatePath);
                    if (template != null)
                    {
                        CurrentTemplatePath = templatePath;
                        return template;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// An explicit editor template path from the list model takes priority. Otherwise the
        /// ListEditor resolver rules decide.
        /// </summary>
        private object CreateListEditorTemplateCore()
        {
            if (_iModelCustomTemplateListView != null)
            {
                string templatePath = _iModelCustomTemplateListView.EditorTemplatePath;
                if (!string.IsNullOrEmpty(templatePath))
                {
                    object template = CreateEditorTemplateByPath(templatePath);
                    if (template != null)
                    {
                        CurrentTemplatePath = templatePath;
                        return template;
                    }
                }
            }
            return FindListEditorTemplateByTemplateResolvers();
        }

        /// <summary>
        /// The card list's explicit CardTemplatePath is used first, then the CardListEditor rules.
        /// Unlike editor templates, the control is not checked for ICustomTemplate and receives
        /// neither the editor nor a stock control. The result is null when no options exist.
        /// </summary>
        public Control CreateCardListEditorTemplateCore()
        {
            if (_iModelCardListEditor != null)
            {
                string templatePath = _iModelCardListEditor.CardTemplatePath;
                if (!string.IsNullOrEmpty(templatePath))
                {
                    Control template = CreateCardListEditorTemplateByPath(templatePath);
                    if (template != null)
                    {
                        return template;
                    }
                }
            }
            return FindCardListEditorTemplateByTemplateResolvers();
        }

        /// <summary>
        /// Goes through the ViewItem rules by ascending Index. The first rule whose formatted path
        /// exists on disk is loaded. When there are no options or no rule matches, the styled stock
        /// control is returned.
        /// </summary>
        private object FindPropertyEditorTemplateByTemplateResolvers()
        {
            IModelTemplateResolverOptions templateResolverOptions = _iModelApplication.Options.TemplateResolverOptions();
            if (templateResolverOptions == null)
            {
                return InvokeCreateDefaultControl();
            }
            foreach (IModelResolver templateResolver in templateResolverOptions.CustomTemplates.ViewItem.OrderBy(a => a.Index))
            {
                if (!string.IsNullOrEmpty(templateResolver.TemplatePath))
                {
                    string modifiedTemplatePath = string.Empty;
                    try
                    {
                        // The handler is attached to the static event only around this Format call
                        // and removed in finally, so it cannot answer for other formatting or keep
                        // this helper referenced.
                        DevExpress.Persistent.Base.ObjectFormatter.CustomGetValue += ObjectFormatter_CustomGetValue;
                        modifiedTemplatePath = DevExpress.Persistent.Base.ObjectFormatter.Format(templateResolver.TemplatePath, _editor);
                    }
                    catch (MemberNotFoundException e)
                    {
                        DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText(e.Message);
                    }
                    finally
                    {
                        DevExpress.Persistent.Base.ObjectFormatter.CustomGetValue -= ObjectFormatter_CustomGetValue;
                    }
                    // A failed format leaves the path empty. The mapped folders alone are not
                    // files, so File.Exists is false and the rule is skipped.
                    string actualTemplatePath = GetActualTemplatePath(modifiedTemplatePath, GetDefaultFolderPath(_iModelApplication));
                    if (!string.IsNullOrEmpty(actualTemplatePath))
                    {
                        // A rule whose file exists is final: if its control lacks ICustomTemplate,
                        // CreateEditorTemplateByPath throws and no later rule is tried.
                        return CreateEditorTemplateByPath(actualTemplatePath);
                    }
                }
            }
            return InvokeCreateDefaultControl();
        }

        /// <summary>
        /// Answers the member path "View&lt;GetType&gt;" with a view type name, so resolver paths
        /// can refer to it even before the editor has a View. It uses the live View's type. Without
        /// one, it maps the parent view model: list, detail or dashboard give ListView, DetailView
        /// or DashboardView. Example: an editor in a detail view model with no View yet yields
        /// "DetailView". Handled is set before any early return, so the path counts as handled even
        /// when no value is produced.
        /// </summary>
        private void ObjectFormatter_CustomGetValue(object sender, DevExpress.Persistent.Base.CustomGetValueEventArgs e)
        {
            if (e.MemberPath == "View<GetType>")
            {
                e.Handled = true;
                PropertyEditor propertyEditor = e.Object as PropertyEditor;
                if (propertyEditor == null)
                    return;

                Type viewType = null;
                if (propertyEditor.View != null)
                {
                    viewType = propertyEditor.View.GetType();
                }
                else
                {
                    if (propertyEditor.Model.ParentView is IModelListView)
                    {
                        viewType = typeof(ListView);
                    }
                    if (propertyEditor.Model.ParentView is IModelDetailView)
                    {
                        viewType = typeof(DetailView);
                    }
                    if (propertyEditor.Model.ParentView is IModelDashboardView)
                    {
                        viewType = typeof(DashboardView);
                    }
                }
                if (viewType == null)
                    return;

                e.Value = viewType.Name;
            }
        }

        /// <summary>
        /// The ListEditor rules work like the ViewItem rules, but without the View&lt;GetType&gt;
        /// handler, so only real members of the editor can be named in paths.
        /// </summary>
        private object FindListEditorTemplateByTemplateResolvers()
        {
            IModelTemplateResolverOptions templateResolverOptions = _iModelApplication.Options.TemplateResolverOptions();
            if (templateResolverOptions == null)
            {
                return InvokeCreateDefaultControl();
            }
            foreach (IModelResolver templateResolver in templateResolverOptions.CustomTemplates.ListEditor.OrderBy(a => a.Index))
            {
                if (!string.IsNullOrEmpty(templateResolver.TemplatePath))
                {
                    string modifiedTemplatePath = string.Empty;
                    try
                    {
                        modifiedTemplatePath = DevExpress.Persistent.Base.ObjectFormatter.Format(templateResolver.TemplatePath, _editor);
                    }
                    catch (MemberNotFoundException e)
                    {
                        DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText(e.Message);
                    }
                    string actualTemplatePath = GetActualTemplatePath(modifiedTemplatePath, GetDefaultFolderPath(_iModelApplication));
                    if (!string.IsNullOrEmpty(actualTemplatePath))
                    {
                        return CreateEditorTemplateByPath(actualTemplatePath);
                    }
                }
            }
            return InvokeCreateDefaultControl();
        }

        private Control FindCardListEditorTemplateByTemplateResolvers()
        {
            IModelTemplateResolverOptions templateResolverOptions = _iModelApplication.Options.TemplateResolverOptions();
            if (templateResolverOptions == null)
            {
                return null;
            }
            // Without options there is no template. The first non-empty rule
            // either loads its control or throws; it never falls through to a later rule.
            foreach (IModelResolver templateResolver in templateResolverOptions.CustomTemplates.CardListEditor.OrderBy(a => a.Index))
            {
                if (!string.IsNullOrEmpty(templateResolver.TemplatePath))
                {
                    string modifiedTemplatePath = string.Empty;
                    try
                    {
                        modifiedTemplatePath = DevExpress.Persistent.Base.ObjectFormatter.Format(templateResolver.TemplatePath, _editor);
                    }
                    catch (MemberNotFoundException e)
                    {
                        DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText(e.Message);
                    }
                    string actualTemplatePath = GetActualTemplatePath(modifiedTemplatePath, GetDefaultFolderPath(_iModelApplication));
                    if (string.IsNullOrEmpty(actualTemplatePath))
                    {
                        throw new Exception(@"Invalid path to template!
                                        Please check path specified in model in Options > CustomTemplates > CardListEditor > Resolver(CardListEditor) > TemplatePath");
                    }
                    if (!string.IsNullOrEmpty(actualTemplatePath))
                    {
                        return CreateCardListEditorTemplateByPath(actualTemplatePath);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Loads the control into the current request page, so WebWindow.CurrentRequestPage must
        /// not be null. The path is passed to LoadControl as given.
        /// </summary>
        public Control CreateCardListEditorTemplateByPath(string templatePath)
        {
            Control result = WebWindow.CurrentRequestPage.LoadControl(templatePath);            
            CurrentTemplatePath = templatePath;
            return result;
        }

        /// <summary>
        /// The loaded control must implement ICustomTemplate or an exception is thrown. Setup
        /// receives the editor before the stock control is added, and the path is recorded only
        /// after both steps succeed.
        /// </summary>
        public object CreateEditorTemplateByPath(string templatePath)
        {
            Control result = WebWindow.CurrentRequestPage.LoadControl(templatePath);
            ICustomTemplate template = result as ICustomTemplate;
            if (template == null)
            {
                throw new Exception(string.Format("The template must implement the interface {0}", typeof(ICustomTemplate).FullName));
            }
            template.Setup(_editor);
            if (template.DefaultControl != null)
            {
                // The styled stock control is nested inside the template's DefaultControl, which
                // is why _baseControl must already be built.
                template.DefaultControl.Controls.Add((Control)InvokeCreateDefaultControl());
            }
            CurrentTemplatePath = templatePath;
            return result;
        }

        /// <summary>
        /// Turns a resolver path into a virtual path for LoadControl. Example: with path
        /// "Editors/Spin.ascx" and folder "~/UITemplates/", if the site root plus the path exists,
        /// "Editors/Spin.ascx" is returned unchanged. Else, if the mapped folder plus the path
        /// exists, "~/UITemplates/Editors/Spin.ascx" is returned. Otherwise the result is empty.
        /// Parts are joined by plain concatenation with no separator added.
        /// </summary>
        private static string GetActualTemplatePath(string path, string defaultFolderPath)
        {
            string currentAspFolderPath = HttpContext.Current.Server.MapPath("~");
            string uiTemplatesFolderPath = HttpContext.Current.Server.MapPath(defaultFolderPath);

            string path1 = path;
            string path2 = defaultFolderPath + path;

            string templatePath = currentAspFolderPath + path1;
            try
            {
                if (!File.Exists(templatePath))
                {
                    templatePath = uiTemplatesFolderPath + path1;
                    if (File.Exists(templatePath))
                    {
                        return path2;
                    }
                }
                else
                {
                    return path1;
                }
            }
            catch (PathTooLongException exc)
            {
                DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText(exc.Message);
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Without resolver options, no templates folder is configured and the folder part is an
        /// empty string.
        /// </summary>
        private static string GetDefaultFolderPath(IModelApplication iModelApplication)
        {
            IModelTemplateResolverOptions templateResolverOptions = iModelApplication.Options.TemplateResolverOptions();
            if (templateResolverOptions == null)
            {
                return string.Empty;
            }
            return templateResolverOptions.CustomTemplates.TemplatesFolderPath;
        }

        /// <summary>
        /// Adds min-width and max-width style to the stock control and returns it. A control that
        /// does not implement IAttributeAccessor is returned unchanged.
        /// </summary>
        private object InvokeCreateDefaultControl()
        {
            IAttributeAccessor attributeAccessor = _baseControl as IAttributeAccessor;
            if (attributeAccessor == null)
            {
                return _baseControl;
            }

            int minWidth = _iModelEditorMinWidth;
            string minWidthValue;

            int maxWidth = _iModelEditorMaxWidth;
            string maxWidthValue;

            // A negative bound means "100%". Example: min -1 and max 300 give
            // "min-width:100%;max-width:300px".
            if (minWidth < 0)
            {
                minWidthValue = "100%";
            }
            else
            {
                minWidthValue = minWidth.ToString(CultureInfo.InvariantCulture) + "px";
            }

            if (maxWidth < 0)
            {
                maxWidthValue = "100%";
            }
            else if (minWidth > maxWidth)
            {
                maxWidthValue = minWidth.ToString(CultureInfo.InvariantCulture) + "px";
            }
            else
            {
                maxWidthValue = maxWidth.ToString(CultureInfo.InvariantCulture) + "px";
            }

            // InvariantCulture keeps the pixel numbers free of culture-specific digits or
            // separators.
            attributeAccessor.SetAttribute("style", string.Format("min-width:{0};max-width:{1}", minWidthValue, maxWidthValue));

            return _baseControl;
        }
    }
}
