using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System;
using System.Globalization;
using System.ComponentModel;
namespace Fentania.Olap.Web.Controls
{
    /// <summary>
    /// Displays a Microsoft Silverlight player plug-in.
    /// </summary>
    [PersistChildren(false)]
    [ToolboxData("<{0}:Silverlight runat=\"server\" Width=\"100px\" Height=\"100px\"></{0}:Silverlight>")]
    [ToolboxBitmap(typeof(EmbeddedResourceFinder), "System.Web.Resources.Silverlight.bmp")]
    [ParseChildren(true)]
    [Designer("System.Web.UI.Design.SilverlightControls.SilverlightDesigner, System.Web.Silverlight, Version=3.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35")]
    
    public class Silverlight : System.Web.UI.WebControls.WebControl
    {
        /// <summary>
        /// Fallback returned by MinimumVersion when nothing is stored; its string form is cached
        /// once so the getter allocates nothing.
        /// </summary>
        private static readonly Version _defaultSilverlightVersion = new Version(1, 0);
        private static readonly string _defaultSilverlightVersionString = _defaultSilverlightVersion.ToString();

        /// <summary>
        /// Client-side error handler registered once per page under the key "onSilverlightError";
        /// rendered object tags point their onError param at this name unless OnPluginError is set,
        /// so renaming either side breaks the link. Image and media errors are ignored; all others are thrown as a script
        /// error.
        /// </summary>
        private const string _script =
@"function onSilverlightError(sender, args) {
			var appSource = """";
            if (sender != null && sender != 0) {
              appSource = sender.getHost().Source;
            }
            
            var errorType = args.ErrorType;
            var iErrorCode = args.ErrorCode;

            if (errorType == ""ImageError"" || errorType == ""MediaError"") {
              return;
            }

            var errMsg = ""Unhandled Error in Silverlight Application "" +  appSource + ""\n"" ;

            errMsg += ""Code: ""+ iErrorCode + ""    \n"";
            errMsg += ""Category: "" + errorType + ""       \n"";
            errMsg += ""Message: "" + args.ErrorMessage + ""     \n"";

            if (errorType == ""ParserError"") {
                errMsg += ""File: "" + args.xamlFile + ""     \n"";
                errMsg += ""Line: "" + args.lineNumber + ""     \n"";
                errMsg += ""Position: "" + args.charPosition + ""     \n"";
            }
            else if (errorType == ""RuntimeError"") {           
                if (args.lineNumber != 0) {
                    errMsg += ""Line: "" + args.lineNumber + ""     \n"";
                    errMsg += ""Position: "" +  args.charPosition + ""     \n"";
                }
                errMsg += ""MethodName: "" + args.methodName + ""     \n"";
            }

            throw new Error(errMsg);
        }";

        /// <summary>
        /// Set at most once outside design mode; the setter enforces this.
        /// </summary>
        private ITemplate _pluginNotInstalledTemplate;

        /// <summary>
        /// Initializes a new instance of the <see cref="Silverlight"/> class.
        /// </summary>
        public Silverlight()
            : base(HtmlTextWriterTag.Object)
        {
        }

        /// <summary>
        /// Instantiates the not-installed template into a plain container child. It is called from
        /// the template setter, so the content exists before rendering.
        /// </summary>
        private void CreateAlternateContent()
        {
            Control alternateContent = new Control();
            PluginNotInstalledTemplate.InstantiateIn(alternateContent);
            Controls.Add(alternateContent);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.PreRender"/> event.
        /// Before the event is raised, the client scripts of the control are registered.
        /// </summary>
        /// <param name="e">
        /// An <see cref="T:System.EventArgs"/>
        /// that contains event data.
        /// </param>
        protected override void OnPreRender(EventArgs e)
        {
            // Both registrations are keyed by type and name, so several controls on one page emit
            // each script only once. They must happen before base PreRender, while registration is
            // still accepted.
            Page.ClientScript.RegisterClientScriptResource(typeof(Silverlight), "Fentania.Olap.Web.Controls.RSilverlight.js");
            Page.ClientScript.RegisterClientScriptBlock(typeof(Silverlight), "onSilverlightError", _script, true);
            base.OnPreRender(e);
        }
        
        /// <summary>
        /// Renders the object tag.
        /// </summary>
        /// <param name="writer"> The <see cref="T:System.Web.UI.HtmlTextWriter"/> object that receives the server control content.</param>
        protected override void Render(HtmlTextWriter writer)
        {
            // Guarding here makes the failure name the parameter instead of surfacing as a null
            // reference later in the render.
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // The designer gets the plain WebControl output instead of the plug-in markup.
            if (this.DesignMode)
            {
                // dump out what we have so we can debug issues in the page model
                base.Render(writer);
                return;
            }
          
            // The host div id is fixed, so two of these controls on one page produce duplicate
            // ids.
            writer.AddAttribute("id", "silverlightControlHost");
            writer.RenderBeginTag("div");
            // The empty data URI with the plug-in MIME type is the standard way to make the
            // browser pick the plug-in without an initial download.
            writer.AddAttribute("data", "data:application/x-silverlight-2,");
            writer.AddAttribute("type", "application/x-silverlight-2");
            writer.AddAttribute("width", Width.ToString());
            writer.AddAttribute("height", Height.ToString());
            writer.RenderBeginTag("object");

            // Source and onError always come first; the optional params follow from
            // GetSilverlightParameters.
            RenderAddParam(writer, "source", ResolveClientUrl(Source));
            RenderAddParam(writer, "onError", String.IsNullOrEmpty(OnPluginError) ? "onSilverlightError" : OnPluginError);
            
            AddParametersToRender(writer, GetSilverlightParameters());

            // Markup inside the object tag is shown only by browsers that cannot start the
            // plug-in, so the fallback content must sit inside it, after the params.
            if (PluginNotInstalledTemplate != null)
            {
                RenderChildren(writer);
            }
            else
            {
                RenderDefaultTemplate(writer);
            }

            writer.RenderEndTag(); // end of object tag

            // Hidden zero-size iframe with a fixed id, emitted alongside the object inside the
            // host div.
            writer.AddAttribute("id", "_sl_historyFrame");
            writer.AddAttribute("style", "visibility:hidden;height:0px;width:0px;border:0px");
            writer.RenderBeginTag("iframe");
            writer.RenderEndTag(); // end of iframe tag

            writer.RenderEndTag();            
        }

        /// <summary>
        /// Writes the install link and image used as fallback content. The
        /// PluginNotInstalledTemplate content is not written here.
        /// </summary>
        private static void RenderDefaultTemplate(HtmlTextWriter writer)
        {

            // The final false stops the writer from encoding the URL again; the ampersand is
            // already written as an entity.
            writer.AddAttribute(HtmlTextWriterAttribute.Href, "http://go2.microsoft.com/fwlink/?LinkID=141884&amp;v=3.0.40624.0", false);
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.AddAttribute(HtmlTextWriterAttribute.Src, "http://go2.microsoft.com/fwlink/?LinkID=108181", false);
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, "Get Microsoft Silverlight", true);
            writer.AddStyleAttribute(HtmlTextWriterStyle.BorderWidth, "0");
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag(); // end of img tag
            writer.RenderEndTag(); // end of a tag
        }

        #region utility methods

        /// <summary>
        /// Entries with an empty key or value are skipped, so an override can suppress a param by
        /// mapping it to an empty string.
        /// </summary>
        internal void AddParametersToRender(HtmlTextWriter writer, IDictionary<string, string> parameters)
        {
            foreach (var param in parameters)
            {
                // for the internal Silverlight 2.0 support, users can define their own MinRuntimeVersion param
                // defined them in the GetSilverlightParameters
                if (!String.IsNullOrEmpty(param.Key) && !String.IsNullOrEmpty(param.Value))
                {
                    RenderAddParam(writer, param.Key, param.Value);
                }
            }
        }

        private void RenderAddParam(HtmlTextWriter writer, string name, string value)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, name);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, value);
            writer.RenderBeginTag("param");
            writer.RenderEndTag();
        }

        /// <summary>
        /// Gets a list of all parameters to pass to Silverlight in the inner object tags.
        /// </summary>
        /// <returns></returns>
        protected virtual IDictionary<string, string> GetSilverlightParameters()
        {
            // Keys are case-insensitive, so an override that adds a name differing only in case
            // from an existing one throws on Add.
            var results = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Always sent and independent of MinimumVersion, which this method does not read.
            results.Add("MinRuntimeVersion", "3.0.40624.0");
            // Each optional param is written only when it differs from the plug-in default,
            // keeping the tag minimal.
            if (!AutoUpgrade) results.Add("AutoUpgrade", "false");
            // ToArgb packs alpha first, so opaque red becomes "#FFFF0000".
            if (PluginBackground != System.Drawing.Color.Empty) results.Add("Background", "#" + PluginBackground.ToArgb().ToString("X8", CultureInfo.InvariantCulture));
            if (EnableFrameRateCounter) results.Add("EnableFrameRateCounter", "True");
            // SameDomain is the default and emits nothing; Enabled and Disabled map to True and
            // False.
            if (HtmlAccess != HtmlAccess.SameDomain) results.Add("EnableHtmlAccess", HtmlAccess == HtmlAccess.Enabled ? "True" : "False");
            if (EnableGPUAcceleration) results.Add("EnableGPUAcceleration", "True");
            if (EnableRedrawRegions) results.Add("EnableRedrawRegions", "True");
            if (EnableCacheVisualization) results.Add("EnableCacheVisualization", "True");
            if (!String.IsNullOrEmpty(InitParameters)) results.Add("InitParams", InitParameters);
            // Zero means no limit and is not written.
            if (MaxFrameRate != 0) results.Add("MaxFrameRate", MaxFrameRate.ToString(CultureInfo.InvariantCulture));
            if (Windowless) results.Add("Windowless", "True");
            if (!String.IsNullOrEmpty(OnPluginFullScreenChanged)) results.Add("onFullScreenChanged", OnPluginFullScreenChanged);
            if (!String.IsNullOrEmpty(OnPluginLoaded)) results.Add("onLoad", OnPluginLoaded);
            if (!String.IsNullOrEmpty(OnPluginResized)) results.Add("onResize", OnPluginResized);
            if (!String.IsNullOrEmpty(OnPluginSourceDownloadComplete)) results.Add("onSourceDownloadComplete", OnPluginSourceDownloadComplete);
            if (!String.IsNullOrEmpty(OnPluginSourceDownloadProgressChanged)) results.Add("onSourceDownloadProgressChanged", OnPluginSourceDownloadProgressChanged);
            if (!String.IsNullOrEmpty(SplashScreenSource)) results.Add("splashScreenSource", ResolveClientUrl(SplashScreenSource));
            return results;
        }
        #endregion

       
        #region Silvelright specific properties

        /// <summary>
        /// Gets or sets a value that enables automatic upgrade of the Silverlight plug-in.
        /// </summary>
        [Description("Silverlight_AutoUpgrade")]
        [Category("Behavior")]
        [DefaultValue(true)]
        [Browsable(true)]
        public virtual bool AutoUpgrade
        {
            // A missing entry reads as true, matching the DefaultValue attribute. The other
            // boolean properties read missing entries as false.
            get { return (ViewState["AutoUpgrade"] == null) || (bool)ViewState["AutoUpgrade"]; }
            set { ViewState["AutoUpgrade"] = value; }
        }

        /// <summary>
        /// Specifies the Silverlight JavaScript class that should be instantiated.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// The Silverlight JavaScript class to instantiate. The default is <c>Sys.UI.Silverlight.Control</c>.
        /// </returns>
        protected virtual string DefaultScriptType
        {
            get
            {
                return "Sys.UI.Silverlight.Control";
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the Silverlight plug-in highlights
        /// the parts of the content that are cached.
        /// </summary>
        [Category("Appearance")]
        [Description("Silverlight_EnableCacheVisualization")]
        [DefaultValue(false)]
        [Browsable(true)]
        public virtual bool EnableCacheVisualization
        {
            get { return (ViewState["EnableCacheVisualization"] != null) && (bool)ViewState["EnableCacheVisualization"]; }
            set { ViewState["EnableCacheVisualization"] = value; }
        }

        /// <summary>
        /// Indicates whether the Silverlight plug-in displays the frame rate counter as an overlay on the media content.
        /// Set the value to True to turn the frame rate counter on.
        /// </summary>
        [DefaultValue(false)]
        [Description("Silverlight_EnableFrameRateCounter")]
        [Browsable(true)]
        [Category("Appearance")]
        public virtual bool EnableFrameRateCounter
        {
            get { return (ViewState["EnableFrameRateCounter"] != null) && (bool)ViewState["EnableFrameRateCounter"]; }
            set { ViewState["EnableFrameRateCounter"] = value; }
        }

        /// <summary>
        /// Gets or sets a value that enables the Silverlight plug-in to opt-in to graphics processing unit (GPU) hardware acceleration.
        /// To opt in, set the value to True. By default, this value is set to False.
        /// </summary>
        [Description("Silverlight_EnableGPUAcceleration")]
        [Category("Behavior")]
        [DefaultValue(false)]
        [Browsable(true)]
        public virtual bool EnableGPUAcceleration
        {
            get { return (ViewState["EnableGPUAcceleration"] != null) && (bool)ViewState["EnableGPUAcceleration"]; }
            set { ViewState["EnableGPUAcceleration"] = value; }
        }
        
        /// <summary>
        /// Indicates whether the Silverlight plug-in rendering engine highlights the regions of the graphics surface that have been updated
        /// since the last rasterization. Set the value to True to turn this feature on.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Silverlight_EnableRedrawRegions")]
        public virtual bool EnableRedrawRegions
        {
            get { return (ViewState["EnableRedrawRegions"] != null) && (bool)ViewState["EnableRedrawRegions"]; }
            set { ViewState["EnableRedrawRegions"] = value; }
        }
        
        /// <summary>
        /// Gets or sets a value that indicates whether the Silverlight plug-in and application code 
        /// can access the Document Object Model (DOM) of the HTML page in which the plug-in is running.
        /// </summary>
        /// <remarks>
        /// To enable Silverlight applications to access the DOM of the hosting HTML page, set the 
        /// <see cref="HtmlAccess"/> to <see cref="Fentania.Olap.Web.Controls.HtmlAccess.SameDomain"/>.
        /// </remarks>
        [Category("Behavior")]
        [DefaultValue(HtmlAccess.SameDomain)]
        [Browsable(true)]
        [Description("Silverlight_HtmlAccess")]
        public virtual HtmlAccess HtmlAccess
        {
            get
            {
                object result = ViewState["HtmlAccess"];

                if (result != null)
                {
                    return (HtmlAccess)result;
                }

                return HtmlAccess.SameDomain;
            }
            set
            {
                // Range check assumes the enum runs from SameDomain to Disabled in that order.
                // Reordering its members changes which values are accepted.
                if ((value < HtmlAccess.SameDomain) || (value > HtmlAccess.Disabled))
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                ViewState["HtmlAccess"] = value;
            }
        }

        /// <summary>
        /// Gets or sets a list of initialization parameters to pass to the control when it loads.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("Silverlight_InitParameters")]
        [Browsable(true)]
        public virtual string InitParameters
        {
            get { return (string)(ViewState["InitParameters"] ?? String.Empty); }
            set { ViewState["InitParameters"] = value; }
        }
        
        /// <summary>
        /// Gets or sets the frame rate that the Silverlight plug-in renders.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(0)]
        [Description("Silverlight_MaxFrameRate")]
        [Browsable(true)]
        public virtual int MaxFrameRate
        {
            get
            {
                object result = ViewState["MaxFrameRate"];

                if (result != null)
                {
                    return (int)result;
                }

                return 0;
            }
            set
            {
                // Negative rates are rejected; zero is the "unset" value that
                // GetSilverlightParameters leaves out.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must be greater than or equal to 0.");
                }

                ViewState["MaxFrameRate"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum version of the Silverlight browser plug-in that is required for the application.
        /// </summary>
        /// <value>The minimum version.</value>
        [Category("Behavior")]
        [TypeConverter(typeof(VersionConverter))]
        [Description("Silverlight_MinimumVersion")]
        [DefaultValue("1.0")]
        [Browsable(true)]
        public virtual string MinimumVersion
        {
            get { return (string)(ViewState["MinimumVersion"] ?? _defaultSilverlightVersionString); }
            // Input is normalised through Version, so "2.0" and "2.0" round-trip unchanged while
            // malformed text throws here, not at render. Empty clears the entry back to the
            // default.
            set { ViewState["MinimumVersion"] = (string.IsNullOrEmpty(value)) ? null : new Version(value).ToString(); }
        }

        /// <summary>
        /// Gets or sets the event handler to invoke when the plug-in has an error.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("Silverlight_OnPluginError")]
        [Bindable(true)]
        public virtual string OnPluginError
        {
            get { return (string)(ViewState["OnPluginError"] ?? String.Empty); }
            set { ViewState["OnPluginError"] = value; }
        }

        /// <summary>
        /// Gets or sets the event handler to invoke when the plug-in has changed to or from full-screen mode.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("Silverlight_OnPluginFullScreenChanged")]
        [Bindable(true)]
        public virtual string OnPluginFullScreenChanged
        {
            get { return (string)(ViewState["OnPluginFullScreenChanged"] ?? String.Empty); }
            set { ViewState["OnPluginFullScreenChanged"] = value; }
        }

        /// <summary>
        /// Gets or sets the event handler to invoke when the plug-in has successfully loaded.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("Silverlight_OnPluginLoaded")]
        [Bindable(true)]
        public virtual string OnPluginLoaded
        {
            get { return (string)(ViewState["OnPluginLoaded"] ?? String.Empty); }
            set { ViewState["OnPluginLoaded"] = value; }
        }

        /// <summary>
        /// Gets or sets the event handler to invoke when the dimensions of the plug-in have changed.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("Silverlight_OnPluginResized")]
        [Bindable(true)]
        public virtual string OnPluginResized
        {
            get { return (string)(ViewState["OnPluginResized"] ?? String.Empty); }
            set { ViewState["OnPluginResized"] = value; }
        }

        /// <summary>
        /// Gets or sets the event handler to invoke when the plug-in has finished downloading the application.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("Silverlight_OnPluginSourceDownloadComplete")]
        [Bindable(true)]
        public virtual string OnPluginSourceDownloadComplete
        {
            get { return (string)(ViewState["OnPluginSourceDownloadComplete"] ?? String.Empty); }
            set { ViewState["OnPluginSourceDownloadComplete"] = value; }
        }

        /// <summary>
        /// Gets or sets the event handler to invoke when the plug-in is downloading the application.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("Silverlight_OnPluginSourceDownloadProgressChanged")]
        [Bindable(true)]
        public virtual string OnPluginSourceDownloadProgressChanged
        {
            get { return (string)(ViewState["OnPluginSourceDownloadProgressChanged"] ?? String.Empty); }
            set { ViewState["OnPluginSourceDownloadProgressChanged"] = value; }
        }

        /// <summary>
        /// Gets or sets the background color of the Silverlight plug-in player.
        /// </summary>
        [Themeable(true)]
        [Category("Appearance")]
        [Description("Silverlight_PluginBackground")]
        [DefaultValue(typeof(System.Drawing.Color), "")]
        [Browsable(true)]
        public System.Drawing.Color PluginBackground
        {
            get
            {
                object result = ViewState["PluginBackground"];

                if (result != null)
                {
                    return (System.Drawing.Color)result;
                }

                return System.Drawing.Color.Empty;
            }
            set { ViewState["PluginBackground"] = value; }
        }

        /// <summary>
        /// Sets a ITemplate to use for the UninstalledContent.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// The template to render.
        /// </returns>
        /// <exception cref="T:System.InvalidOperationException">
        /// The template has already been set.
        /// </exception>
        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        public ITemplate PluginNotInstalledTemplate
        {
            get { return _pluginNotInstalledTemplate; }
            set
            {
                // Outside design mode a second non-null assignment throws, because the first
                // already added child content that cannot be replaced.
                if (!DesignMode && _pluginNotInstalledTemplate != null)
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The PluginNotInstalledTemplate of Silverlight control with ID '{0}' cannot be changed after it has been instantiated.", this.ID));
                }

                _pluginNotInstalledTemplate = value;
                if (_pluginNotInstalledTemplate != null)
                {
                    CreateAlternateContent();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value that enables or disables scaling of Silverlight content.
        /// </summary>
        [Description("Silverlight_ScaleMode")]
        [Category("Appearance")]
        [DefaultValue(ScaleMode.None)]
        [Themeable(true)]
        [Bindable(true)]
        public virtual ScaleMode ScaleMode
        {
            get
            {
                object result = ViewState["ScaleMode"];

                if (result != null)
                {
                    return (ScaleMode)result;
                }

                return ScaleMode.None;
            }
            set
            {
                // Range check relies on None and Stretch being the lowest and highest enum
                // members.
                if ((value < ScaleMode.None) || (value > ScaleMode.Stretch))
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                ViewState["ScaleMode"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the Silverlight JavaScript class that should be instantiated when the control is loaded.
        /// </summary>
        /// <value>
        /// The default is an empty string("").
        /// </value>
        [Description("Silverlight_ScriptType")]
        [Category("Behavior")]
        [DefaultValue("")]
        [Browsable(true)]
        [Themeable(true)]
        public virtual string ScriptType
        {
            get { return (string)(ViewState["ScriptType"] ?? string.Empty); }
            set { ViewState["ScriptType"] = value; }
        }

        /// <summary>
        /// Gets or sets the location of the .xap file that the Silverlight plug-in loads.
        /// </summary>
        /// <value></value>
        /// <returns>The location of the .xap file that the Silverlight plug-in loads. The default is an empty string("").</returns>
        [Description("Silverlight_Source")]
        [Category("Appearance")]
        [Editor("System.Web.UI.Design.SilverlightControls.SourceEditor, System.Web.Silverlight, Version=3.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", typeof(System.Drawing.Design.UITypeEditor))]
        [UrlProperty("*.xaml;*.xap")]
        [DefaultValue("")]
        [Themeable(true)]
        [Bindable(true)]
        public virtual string Source
        {
            get { return (string)(ViewState["Source"] ?? string.Empty); }
            set { ViewState["Source"] = value; }
        }

        /// <summary>
        /// Gets or sets the location of a XAML file that contains the control that is displayed in the media element 
        /// while the Silverlight plug-in loads the XAP file. The valid location formats are the same as the <see cref="Source"/> property.
        /// </summary>
        [Category("Appearance")]
        [Editor("System.Web.UI.Design.SilverlightControls.SplashSourceEditor, System.Web.Silverlight, Version=3.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", typeof(System.Drawing.Design.UITypeEditor))]
        [UrlProperty("*.xaml")]
        [DefaultValue("")]
        [Description("Silverlight_SplashScreenSource")]
        [Bindable(true)]
        [Themeable(true)]
        public virtual string SplashScreenSource
        {
            get { return (string)(ViewState["SplashScreenSource"] ?? string.Empty); }
            set { ViewState["SplashScreenSource"] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Silverlight"/> control is windowless.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the control is windowless; otherwise, <c>false</c>.
        /// </value>
        [Category("Appearance")]
        [DefaultValue(false)]
        [Description("Silverlight_Windowless")]
        [Browsable(true)]
        [Themeable(true)]
        public virtual bool Windowless
        {
            get { return (ViewState["Windowless"] != null) && (bool)ViewState["Windowless"]; }
            set { ViewState["Windowless"] = value; }
        }
      

        #endregion
    }
}
