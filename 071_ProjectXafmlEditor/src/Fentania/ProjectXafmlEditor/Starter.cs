/*
 * Starts the project editor with the command-line arguments and shows any exception in a message
 * box.
 */
using System;
using Fentania.BC.Model.Win.ProjectEditor;

namespace Fentania.ProjectXafmlEditor {
	class Starter {
		[STAThread]
		static void Main(string[] args) {
			try {
                Fentania.BC.Model.Utils.AssemblyResolverHelper.Init();
				start(args);
			} catch (Exception e) {
				System.Windows.Forms.MessageBox.Show(e.ToString());
			}
		}
		/// <summary>
		/// Kept as a separate method so that editor types referenced here resolve only after the
		/// resolver is registered.
		/// </summary>
		static void start(string[] args) {
			ProjectEditorMainClass.Main(args);
		}
	}
}
