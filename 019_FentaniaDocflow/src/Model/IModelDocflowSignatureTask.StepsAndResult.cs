/*
 * Adds to the abstract signature task the branching that follows a Yes or No answer and the place
 * where the answer is recorded. For each answer the task has a flag to cancel its tasks group and
 * a step, picked from AvailableSteps, to start. ResultingProperty names the document property,
 * chosen from AvailableProperties, that holds the signature result status.
 */
namespace Fentania.Docflow.Model {
    using System;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Xpo;
    using DevExpress.Persistent.Base;

    [ModelAbstractClass]
    [ModelPersistentName("Signature")]
    [ModelDisplayName("Signature")]
    [Description("Abstarct signature")]
    public partial interface IModelDocflowSignatureTask : IModelDocflowTask {
        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowProperty> AvailableProperties { get; }

        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowTasksGroupMember> AvailableSteps { get; }

        [Description("Cancel tasks group if Yes")]
        [Category("Steps")]
        Boolean CancelIfYes { get; set; }

        [Description("Cancel tasks group if No")]
        [Category("Steps")]
        Boolean CancelIfNo { get; set; }

        [Description("Start task if Yes")]
		[DataSourceProperty("AvailableSteps")]
        [Category("Steps")]
        IModelDocflowTasksGroupMember YesStep { get; set; }

        [DataSourceProperty("AvailableSteps")]
        [Category("Steps")]
        [Description("Start task if No")]
        IModelDocflowTasksGroupMember NoStep { get; set; }
        
        [Description("Property that will contains signature result status")]
        [Category("Specific signature properties")]
        [DataSourceProperty("AvailableProperties")]
        IModelDocflowProperty ResultingProperty { get; set; }

        [Category("Specific signature properties")]
        [ModelValueCalculator("true")]
        [Description("Gets a value indicating that resulting property value should use logic And opertor")]
        Boolean UseAndOperatorForPropertyValue { get; set; }

        [Category("Specific signature properties")]
        [Description("Gets a value indicating that current signature should be visible in document current state")]
        [ModelValueCalculator("true")]
        Boolean ShowInDocumentState { get; set; }
    }
}
