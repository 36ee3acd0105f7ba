// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // A progress bar that only shows that work goes on: it moves while Properties.Stopped is false.
    public class MarqueeProgressBarControl : BaseEdit {
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee };
        public MarqueeProgressBarControl() {
            Controls.Add(bar);
        }
        public override string EditorTypeName {
            get { return "MarqueeProgressBarControl"; }
        }
        public new RepositoryItemMarqueeProgressBar Properties {
            get { return (RepositoryItemMarqueeProgressBar)base.Properties; }
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemMarqueeProgressBar();
        }
        // Whether the bar moves now.
        public bool IsAnimating {
            get { return bar.MarqueeAnimationSpeed > 0; }
        }
        internal void UpdateAnimation() {
            // The speed is always 100 in this stub; DevExpress takes it from
            // Properties.MarqueeAnimationSpeed.
            bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : 100;
        }
    }
}
namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemMarqueeProgressBar : RepositoryItem {
        private bool stopped;
        public override string EditorTypeName {
            get { return "MarqueeProgressBarControl"; }
        }
        public bool Stopped {
            get { return stopped; }
            set {
                stopped = value;
                MarqueeProgressBarControl edit = OwnerEdit as MarqueeProgressBarControl;
                if (edit != null) edit.UpdateAnimation();
            }
        }
    }
}
