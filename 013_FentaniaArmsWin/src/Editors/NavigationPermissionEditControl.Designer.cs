using DevExpress.ExpressApp.Utils;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Fentania.Arms.Win.Editors;
namespace Fentania.Arms.Win.Editors {
	partial class NavigationPermissionEditControl {
		private IContainer components = null;
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationPermissionEditControl));
			this.NavigationItemsTreeList = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.IconsImageList = new System.Windows.Forms.ImageList(this.components);
			this.StateImageList = new System.Windows.Forms.ImageList(this.components);
			this.DefaultStateImageList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.NavigationItemsTreeList)).BeginInit();
			this.SuspendLayout();
			this.NavigationItemsTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
			this.NavigationItemsTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NavigationItemsTreeList.Location = new System.Drawing.Point(0, 0);
			this.NavigationItemsTreeList.Name = "NavigationItemsTreeList";
			this.NavigationItemsTreeList.OptionsBehavior.Editable = false;
			this.NavigationItemsTreeList.OptionsView.ShowColumns = false;
			this.NavigationItemsTreeList.OptionsView.ShowHorzLines = false;
			this.NavigationItemsTreeList.OptionsView.ShowIndicator = false;
			this.NavigationItemsTreeList.OptionsView.ShowVertLines = false;
			this.NavigationItemsTreeList.SelectImageList = this.IconsImageList;
			this.NavigationItemsTreeList.Size = new System.Drawing.Size(297, 361);
			this.NavigationItemsTreeList.StateImageList = this.StateImageList;
			this.NavigationItemsTreeList.TabIndex = 1;
			this.NavigationItemsTreeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NavigationItemsTreeList_KeyDown);
			this.NavigationItemsTreeList.StateImageClick += new DevExpress.XtraTreeList.NodeClickEventHandler(this.NavigationItemsTreeList_StateImageClick);
			this.NavigationItemsTreeList.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.NavigationItemsTreeList_GetStateImage);
			this.treeListColumn1.Caption = "treeListColumn1";
			this.treeListColumn1.FieldName = "treeListColumn1";
			this.treeListColumn1.MinWidth = 35;
			this.treeListColumn1.Name = "treeListColumn1";
			this.treeListColumn1.OptionsColumn.AllowEdit = false;
			this.treeListColumn1.Visible = true;
			this.treeListColumn1.VisibleIndex = 0;
			this.IconsImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.IconsImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.IconsImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.StateImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.StateImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.StateImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.DefaultStateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("DefaultStateImageList.ImageStream")));
			this.DefaultStateImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.DefaultStateImageList.Images.SetKeyName(0, "TreeNodeNotSelected.png");
			this.DefaultStateImageList.Images.SetKeyName(1, "TreeNodeSelected.png");
			this.DefaultStateImageList.Images.SetKeyName(2, "TreeNodeSelectedChildren.png");
			this.DefaultStateImageList.Images.SetKeyName(3, "TreeNodeНаsExcludedChildren.png");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NavigationItemsTreeList);
			this.Name = "NavigationPermissionEditControl";
			this.Size = new System.Drawing.Size(297, 361);
			((System.ComponentModel.ISupportInitialize)(this.NavigationItemsTreeList)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private TreeList NavigationItemsTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private ImageList IconsImageList;
		private ImageList StateImageList;
		private ImageList DefaultStateImageList;
	}
}
