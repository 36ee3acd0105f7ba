/*
 * Represents a non-persistent node in a navigable tree list of business operations. Each node has
 * a caption, an image name and a data payload. Nodes link into a tree through Content, which
 * serves as ITreeNode.Children, and the Parent field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo;

namespace Fentania.BC.BusinessOperations.TreeList {
    [ModelDefault("Caption", "Business operations")]
    [ImageName("MenuBar_Actions")]
    [DefaultProperty("Name")]
    [NonPersistent]
    [NavigationItem]
    public class TreeListBusinessOperations : ITreeNode, ITreeNodeImageProvider {
        /// <summary>
        /// A new Guid is the key for each instance, so two nodes with the same name are still
        /// distinct.
        /// </summary>
        [Browsable(false)] [Key] public Guid Id;
        /// <summary>
        /// The constructor does not set Parent. Whoever adds a node to another node's Content must
        /// also set Parent, or ITreeNode.Parent reports null.
        /// </summary>
        [Browsable(false)] public TreeListBusinessOperations Parent;
        private BindingList<TreeListBusinessOperations> _content;

        public TreeListBusinessOperations(string name, string imageName, BusinessOperationItemData data) {
            Id = Guid.NewGuid();
            Name = name;
            ImageName = imageName;
            Data = data;
        }

        public string Name { get; private set; }

        [Browsable(false)]
        public BusinessOperationItemData Data { get; private set; }

        [Browsable(false)]
        public string ImageName { get; private set; }

        public BindingList<TreeListBusinessOperations> Content {
            // The children list is created on first access, so a leaf node gets an empty list
            // rather than null.
            get { return _content ?? (_content = new BindingList<TreeListBusinessOperations>()); }
        }

        #region ITreeNode Members

        IBindingList ITreeNode.Children {
            get { return Content; }
        }

        string ITreeNode.Name {
            get { return Name; }
        }

        ITreeNode ITreeNode.Parent {
            get { return Parent; }
        }

        #endregion

        #region ITreeNodeImageProvider Members

        /// <summary>
        /// The image is looked up by the node's ImageName through ImageLoader each time it is
        /// requested.
        /// </summary>
        Image ITreeNodeImageProvider.GetImage(out string imageName) {
            imageName = ImageName;
            return ImageLoader.Instance.GetImageInfo(imageName).Image;
        }

        #endregion
    }
}
