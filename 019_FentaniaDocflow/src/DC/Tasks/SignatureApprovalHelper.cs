/*
 * Non-persistent object that the approval-signature wizard shows and edits. The document and
 * signature cannot be edited in the UI. Title, Text, ToEliminate and AttachmentFile are copied
 * onto a note when a comment is saved.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace Fentania.Docflow.DC.Tasks {
    [NonPersistent]
    public class SignatureApprovalHelper {
        [ModelDefault("AllowEdit", "False")]
        public IDocflowSupport ApprovementDocument { get; set; }

        [ModelDefault("AllowEdit", "False")]
        public Signatures.IDocflowApprovalSignature Signature { get; set; }
        public string Title { get; set; }
        public bool ToEliminate { get; set; }

        /// <summary>
        /// Hidden from the UI. It is set after a note is committed and read on acceptance to
        /// require a comment after a No decision.
        /// </summary>
        [Browsable(false)]
        public bool CommentAdded { get; set; }

        [Browsable(false)]
        public bool SignatureChanged { get; set; }

        [FieldSize(FieldSizeAttribute.Unlimited)]
        [EditorAlias("HtmlPropertyEditor")]
        public string Text { get; set; }

        [Custom("Caption", "File attachment")]
        public FileData AttachmentFile { get; set; }
    }
}
