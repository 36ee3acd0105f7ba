/*
 * Serves as the plugin's entry point. At startup it reads the host page's init parameters and
 * applies the optional cultures. It then builds one picker view chosen by infoType, sets up that
 * view's inner choice control from URL-escaped parameters, and calls Initialize before making the
 * view the root visual. When connection is missing, only a message is shown. When no debugger is
 * attached, unhandled exceptions are marked handled and then thrown again into the page's
 * JavaScript.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using Lanvafen.AgOlap.Controls;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Metadata;

namespace OlapControls {
	public partial class App : Application {

		public App() {
			this.Startup += this.Application_Startup;
			this.Exit += this.Application_Exit;
			this.UnhandledException += this.Application_UnhandledException;
			this.InitializeComponent();
		}

		private void Application_Startup( object sender, StartupEventArgs e ) {

			// Both cultures are optional and are set before any view is created, so every control
			// built below runs under them. A blank value keeps the thread's current culture.
			if ( e.InitParams.ContainsKey( "culture" ) && !string.IsNullOrWhiteSpace( e.InitParams[ "culture" ] ) ) {
				Thread.CurrentThread.CurrentCulture = new CultureInfo( e.InitParams[ "culture" ] );
			}
			if ( e.InitParams.ContainsKey( "uiCulture" ) && !string.IsNullOrWhiteSpace( e.InitParams[ "uiCulture" ] ) ) {
				Thread.CurrentThread.CurrentUICulture = new CultureInfo( e.InitParams[ "uiCulture" ] );
			}

			// connection is the only parameter checked up front. Without it, the root becomes a
			// centered message and no picker is built.
			if ( !e.InitParams.ContainsKey( "connection" ) || string.IsNullOrWhiteSpace( e.InitParams[ "connection" ] ) ) {
				this.RootVisual = new TextBlock() { Text = "Connection not defined", VerticalAlignment = VerticalAlignment.Center, HorizontalAlignment = HorizontalAlignment.Center };
				return;
			}

			// infoType is unescaped and matched to an OlapTerms name, ignoring case. Parameters
			// from here on are read with no presence check, so a missing key or an unknown name
			// throws into Application_UnhandledException.
			OlapTerms infoType = (OlapTerms)Enum.Parse( typeof( OlapTerms ), Uri.UnescapeDataString( e.InitParams[ "infoType" ] ), true );
			// Each deeper term needs one more name. Cube uses connection and dataSource.
			// Dimension, Measure and Kpi add cubeName, Hierarchy adds dimensionName, and Level
			// adds hierarchyName. Member uses cubeName, hierarchyName, subCubeName and
			// multiSelect.
			switch ( infoType ) {
				case OlapTerms.Cube:
					var cube = new Cube() {
						ControlId = Uri.UnescapeDataString( e.InitParams[ "controlId" ] ) 
					};
					cube.CubeChoiceControl1.Connection = Uri.UnescapeDataString( e.InitParams[ "connection" ] );
					cube.CubeChoiceControl1.URL = Uri.UnescapeDataString( e.InitParams[ "dataSource" ] );
					// Every branch calls Initialize only after all settings are assigned, so it
					// starts from the complete configuration.
					cube.CubeChoiceControl1.Initialize();
					this.RootVisual = cube;
					break;
				case OlapTerms.Dimension: {
					var dimension = new Dimension() {
						ControlId = Uri.UnescapeDataString( e.InitParams[ "controlId" ] ) 
					};
					dimension.DimensionChoiceCtrl1.Connection = Uri.UnescapeDataString( e.InitParams[ "connection" ] );
					dimension.DimensionChoiceCtrl1.URL = Uri.UnescapeDataString( e.InitParams[ "dataSource" ] );
					dimension.DimensionChoiceCtrl1.CubeName =  Uri.UnescapeDataString( e.InitParams[ "cubeName" ] ) ;
					dimension.DimensionChoiceCtrl1.Initialize();
					this.RootVisual = dimension;
					break;
				}
				case OlapTerms.Hierarchy: {
					var hierarchy = new Hierarchy() {
						ControlId = Uri.UnescapeDataString( e.InitParams[ "controlId" ] ) 
					};
					hierarchy.HierarchyChoiceCtrl1.Connection = Uri.UnescapeDataString( e.InitParams[ "connection" ] );
					hierarchy.HierarchyChoiceCtrl1.URL = Uri.UnescapeDataString( e.InitParams[ "dataSource" ] );
					hierarchy.HierarchyChoiceCtrl1.CubeName = Uri.UnescapeDataString( e.InitParams[ "cubeName" ] );
					hierarchy.HierarchyChoiceCtrl1.DimensionUniqueName = Uri.UnescapeDataString( e.InitParams[ "dimensionName" ] );
					hierarchy.HierarchyChoiceCtrl1.Initialize();
					this.RootVisual = hierarchy;
					break;
				}
				case OlapTerms.Level: {
					var level = new Level() {
						ControlId = Uri.UnescapeDataString( e.InitParams[ "controlId" ] ) 
					};
					level.LevelChoiceCtrl1.Connection = Uri.UnescapeDataString( e.InitParams[ "connection" ] );
					level.LevelChoiceCtrl1.URL = Uri.UnescapeDataString( e.InitParams[ "dataSource" ] );
					level.LevelChoiceCtrl1.CubeName = Uri.UnescapeDataString( e.InitParams[ "cubeName" ] );
					level.LevelChoiceCtrl1.DimensionUniqueName = Uri.UnescapeDataString( e.InitParams[ "dimensionName" ] );
					level.LevelChoiceCtrl1.HierarchyUniqueName = Uri.UnescapeDataString( e.InitParams[ "hierarchyName" ] );
					level.LevelChoiceCtrl1.Initialize();
					this.RootVisual = level;
					break;
				}
				case OlapTerms.Measure:
					var measure = new Measure() {
						ControlId = Uri.UnescapeDataString( e.InitParams[ "controlId" ] ) 
					};
					measure.MeasureChoiceCtrl1.Connection = Uri.UnescapeDataString( e.InitParams[ "connection" ] );
					measure.MeasureChoiceCtrl1.URL = Uri.UnescapeDataString( e.InitParams[ "dataSource" ] );
					measure.MeasureChoiceCtrl1.CubeName = Uri.UnescapeDataString( e.InitParams[ "cubeName" ] );
					measure.MeasureChoiceCtrl1.Initialize();
					this.RootVisual = measure;
					break;
				case OlapTerms.Kpi: {
					var kpi = new Kpi() {
						ControlId = Uri.UnescapeDataString( e.InitParams[ "controlId" ] ) 
					};
					kpi.KpiChoiceCtrl1.Connection = Uri.UnescapeDataString( e.InitParams[ "connection" ] );
					kpi.KpiChoiceCtrl1.URL = Uri.UnescapeDataString( e.InitParams[ "dataSource" ] );
					kpi.KpiChoiceCtrl1.CubeName = Uri.UnescapeDataString( e.InitParams[ "cubeName" ] );
					kpi.KpiChoiceCtrl1.Initialize();
					this.RootVisual = kpi;
					break;
				}
				case OlapTerms.Member: {
					var member = new Member() {
						ControlId = Uri.UnescapeDataString( e.InitParams[ "controlId" ] ) 
					};
					member.MemberChoiceControl.Connection = Uri.UnescapeDataString( e.InitParams[ "connection" ] );
					member.MemberChoiceControl.URL = Uri.UnescapeDataString( e.InitParams[ "dataSource" ] );
					member.MemberChoiceControl.CubeName = Uri.UnescapeDataString( e.InitParams[ "cubeName" ] );
					member.MemberChoiceControl.HierarchyUniqueName = Uri.UnescapeDataString( e.InitParams[ "hierarchyName" ] );
					member.MemberChoiceControl.SubCube = Uri.UnescapeDataString( e.InitParams[ "subCubeName" ] ); 
					// multiSelect must unescape to "true" or "false", in any case; any other value
					// makes bool.Parse throw.
					member.MemberChoiceControl.MultiSelect = bool.Parse( Uri.UnescapeDataString( e.InitParams[ "multiSelect" ] ) );
					member.MemberChoiceControl.Initialize();
					this.RootVisual = member;
					break;
				}
				default:
					// An infoType that parses but has no case above falls back to the Page view.
					this.RootVisual = new Page();
					break;
			}
		}

		private void Application_Exit( object sender, EventArgs e ) {
		}

		private void ReportErrorToDOM( ApplicationUnhandledExceptionEventArgs e ) {
			// Any failure while reporting is swallowed, so reporting never raises a second
			// unhandled exception.
			try {
				// Double quotes become single quotes and CRLF pairs become a literal backslash-n,
				// so the text fits inside the JavaScript string literal below. For example, Bad
				// "id" becomes Bad 'id'.
				string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
				errorMsg = errorMsg.Replace( '"', '\'' ).Replace( "\r\n", @"\n" );

				HtmlPage.Window.Eval( "throw new Error(\"Unhandled Error in Silverlight 2 Application " + errorMsg + "\");" );
			} catch ( Exception ) {
			}
		}

		private void Application_UnhandledException( object sender, ApplicationUnhandledExceptionEventArgs e ) {
			// With a debugger attached, the exception stays unhandled so the debugger breaks on
			// it. Otherwise, marking it handled keeps the plugin alive, and the report is queued
			// on the dispatcher so it runs on the UI thread, where the HTML bridge works.
			if ( !Debugger.IsAttached ) {
				e.Handled = true;
				Deployment.Current.Dispatcher.BeginInvoke( delegate { this.ReportErrorToDOM( e ); } );
			}
		}

	}
}
