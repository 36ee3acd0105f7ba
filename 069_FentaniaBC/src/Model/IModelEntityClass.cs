/*
 * Describes a class model node with its own Views list and two links to other business classes.
 * The default list, lookup and detail views are picked from that Views list, and the caption is
 * taken from EntityClass unless it is overridden.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Model {
    public interface IModelEntityClass : IModelNode, IModelClass {
        #region Model node prototype
        IList<IModelView> Views { get; }

        [Category("Appearance")]
        [DataSourceProperty("Views")]
        [DataSourceCriteria("1=1")]
        IModelListView DefaultListView { get; set; }

        [Category("Appearance")]
        [DataSourceProperty("Views")]
        [DataSourceCriteria("1=1")]
        IModelListView DefaultLookupListView { get; set; }

        [Category("Appearance")]
        [DataSourceProperty("Views")]
        [DataSourceCriteria("1=1")]
        IModelDetailView DefaultDetailView { get; set; }


        [DataSourceProperty("Application.BOModel")]
        IModelClass EntityClass { get; set; }

        [DataSourceProperty("Application.BOModel")]
        IModelClass EntityRealClass { get; set; }

        /// <summary>
        /// The EntityClass != this check keeps a node that points to itself from reading its own
        /// Caption; otherwise the value is null.
        /// </summary>
        [ModelValueCalculator("EntityClass != null && EntityClass != this ? EntityClass.Caption : null")]
        [Localizable(true)]
        new string Caption { get; set; }
        #endregion
    }
}
