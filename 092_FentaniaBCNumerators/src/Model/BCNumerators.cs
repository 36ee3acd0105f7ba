/*
 * Extends the application model with a list of numerators and with links that tie a writable
 * string member to one of them. Each numerator setting that is left unset is calculated from the
 * matching Default property on its parent list, so one change there reaches every numerator that
 * does not override it. A link's ApplyOnCreate default is read from the application-level list
 * instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.BC.Model;
using DevExpress.ExpressApp;

namespace Fentania.BC.Numerators.Model {
    [ImageName("ModelEditor_Numerator")]
    public interface IModelNumerator : IModelNode {
        /// <summary>
        /// Stored in model files under the name "ID", and Caption falls back to this value when it
        /// is not set.
        /// </summary>
        [Category("Design"), Description("Required. Specifies the current numerator identifier.")]
        [ModelPersistentName("ID")]
        String Id { get; set; }
        [Localizable(true), ModelValueCalculator("this", "Id")]
        String Caption { get; set; }
        /// <summary>
        /// The cast requires the numerator's parent node to be an IModelNumerators list.
        /// </summary>
        [ModelValueCalculator("((IModelNumerators)this.Parent).DefaultTemplate")]
        String Template { get; set; }
        [ModelValueCalculator("((IModelNumerators)this.Parent).DefaultKeyTemplate")]
        String KeyTemplate { get; set; }
        [ModelValueCalculator("((IModelNumerators)this.Parent).DefaultStartValue")]
        int StartValue { get; set; }
        [ModelValueCalculator("((IModelNumerators)this.Parent).DefaultStep")]
        int Step { get; set; }
        [ModelValueCalculator("((IModelNumerators)this.Parent).DefaultUseDeletedNumbers")]
        Boolean UseDeletedNumbers { get; set; }
        [ModelValueCalculator("((IModelNumerators)this.Parent).DefaultThroughNumeration")]
        Boolean ThroughNumeration { get; set; }
    }

    [ImageName("ModelEditor_NumeratorLink")]
    public interface IModelNumeratorLink : IModelNode {
        /// <summary>
        /// Both lists are hidden from the model editor and only supply the choices named by
        /// DataSourceProperty below.
        /// </summary>
        [Browsable(false)]
        ICollection<IModelMember> StringWritableMembers { get; }
        [Browsable(false)]
        ICollection<IModelNumerator> AllNumerators { get; } 

        [DataSourceProperty("StringWritableMembers")]
        [ModelPersistentName("PropertyName"), Required]
        IModelMember Property { get; set; }
        [DataSourceProperty("AllNumerators")]
        [ModelPersistentName("NumeratorID"), Required]
        IModelNumerator Numerator { get; set; }
        /// <summary>
        /// The default is read from the application root through the Fentania node, not from the
        /// link's parent.
        /// </summary>
        [ModelValueCalculator("((IModelBCNumerators)((IModelApplicationFentania)Application).Fentania).Numerators.DefaultApplyOnCreate")]
        Boolean ApplyOnCreate { get; set; }
        
    }

    [ImageName("ModelEditor_Numerators")]
    public interface IModelNumerators : IModelNode, IModelList<IModelNumerator> {
        [DefaultValue("{0:<INDEX>}")]
        String DefaultTemplate { get; set; }
        [DefaultValue("")]
        String DefaultKeyTemplate { get; set; }
        /// <summary>
        /// A numerator that leaves StartValue and Step unset reads 1 and 1 from here, and changing
        /// DefaultStep to 5 gives every such numerator 5.
        /// </summary>
        [DefaultValue(1)]
        int DefaultStartValue { get; set; }
        [DefaultValue(1)]
        int DefaultStep { get; set; }
        [DefaultValue(false)]
        Boolean DefaultUseDeletedNumbers { get; set; }
        [DefaultValue(true)]
        Boolean DefaultThroughNumeration { get; set; }
        [DefaultValue(false)]
        Boolean DefaultApplyOnCreate { get; set; }
    }

    /// <summary>
    /// The ApplyOnCreate calculator casts the Fentania node to this type, so the cast fails unless
    /// that node carries this extension.
    /// </summary>
    public interface IModelBCNumerators : IModelFentaniaBC {
        IModelNumerators Numerators { get; }
    }
    public interface IModelClassNumeratorsNode : IModelClass {
        IModelClassNumerators Numerators { get; }
    }
}
