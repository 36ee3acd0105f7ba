/*
 * Windows Forms module that requires FentaniaArmsModule, registers the navigation permission
 * property editor and supplies the main form template localizer.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Editors;
using Fentania.Arms.Win.Templates;
using Fentania.Arms.Win.Editors;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.Persistent.Base;

namespace Fentania.Arms.Win {
	[ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxBitmap(typeof(FentaniaArmsWinModule), "Bitmaps256.RXFArmsWindows.ico")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed partial class FentaniaArmsWinModule : ModuleBase {
		public FentaniaArmsWinModule() {
			InitializeComponent();
		}
		protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
			base.RegisterEditorDescriptors(editorDescriptors);
			// Registers NavigationPermissionPropertyEditor under the alias shown as the default
			// editor for NavigationAccessList properties, so such properties get the navigation
			// tree without further model setup.
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("NavigationPermissionPropertyEditor", typeof(NavigationAccessList), typeof(NavigationPermissionPropertyEditor), true)));
        }
        /// <summary>
        /// ArmsMainFormTemplateLocalizer is the only resource localizer type this module lists.
        /// </summary>
        public override ICollection<Type> GetXafResourceLocalizerTypes() {
			return new List<Type>(){ typeof(ArmsMainFormTemplateLocalizer) };
        }
	}
}
