using System.Windows.Forms;
using DevExpress.ExpressApp.Win.Templates;

namespace Fentania.Arms.Win.Templates {
    /// <summary>
    /// The main window of the arms: the "Arms" container (the workplaces of ArmController's action)
    /// in the navigation's place, with the caption of the arm in use above it.
    /// </summary>
    public class ArmsMainForm : MainForm, ISupportArms {
        public ArmsMainForm() {
            ArmsCaptionLabel = new Label { Dock = DockStyle.Top, Name = "armsCaption", Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            ArmsContainer = new ArmItemsActionContainer { Dock = DockStyle.Fill, Name = "armItemsActionContainer" };
            Control navigationPanel = NavigationContainer.Parent;
            navigationPanel.Controls.Remove(NavigationContainer);
            navigationPanel.Controls.Add(ArmsContainer);
            navigationPanel.Controls.Add(ArmsCaptionLabel);
            AddContainer(ArmsContainer);
        }
        public ArmItemsActionContainer ArmsContainer { get; private set; }
        public Label ArmsCaptionLabel { get; private set; }
        public void SetArmsCaption(string caption) {
            ArmsCaptionLabel.Text = caption;
        }
    }
}
