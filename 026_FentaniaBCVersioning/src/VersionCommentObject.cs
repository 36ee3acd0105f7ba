/*
 * Domain component that pairs a version comment of up to 1000 characters with the versioned object
 * it refers to. The object is hidden from the UI, and the comment editor shows ten rows.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.DC;


namespace Fentania.BC.Versioning {
    [DomainComponent]
    public class VersionCommentObject {
        /// <summary>
        /// Shared size limit for the comment, read by the FieldSize attribute on Comment.
        /// </summary>
        public const int VersionCommentSize = 1000;

        [ModelDefault("RowCount", "10")]
        [FieldSize(VersionCommentObject.VersionCommentSize)]
        public string Comment { get; set;}

        [Browsable(false)]
        public IVersionSupport Object { get; set;}

        public VersionCommentObject() { }
    }
}
