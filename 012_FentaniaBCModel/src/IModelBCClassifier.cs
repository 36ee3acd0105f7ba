/*
 * Model node that binds a classifier to a business class chosen from Application.BOModel and
 * derives its join settings from that class.
 */
#region Usings

using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using Fentania.BC.Model;

#endregion

namespace Fentania.BC.Model
{
    [ModelDisplayName("Классификатор")]
    [ModelPersistentName("Classifier")]
    [Custom("Caption", "Classifier")]
    [ImageName("Model_Classifier")]
    public interface IModelBCClassifier : IModelBCNode
    {
        /// <summary>
        /// Null until BOModelClass is set; after that, the CLR type of the chosen class.
        /// </summary>
        [ModelValueCalculator("BOModelClass==null?null:BOModelClass.TypeInfo.Type")]
        Type Type { get; }


        [Required]
        [DataSourceProperty("Application.BOModel")]
        IModelClass BOModelClass { get; set; }

        /// <summary>
        /// Defaults to the type's simple name, so a class of type Ns.Country gives Country. It
        /// stays null while no class is chosen.
        /// </summary>
        [ModelValueCalculator("this.Type==null?null:this.Type.Name")]
        string JoinTableName { get; set; }

        /// <summary>
        /// Defaults to the literal column name Name.
        /// </summary>
        [ModelValueCalculator("\"Name\"")]
        string JoinDisplayColumnName { get; set; }

        [Browsable(false)]
        IModelList<IModelMember> Members { get; }

    }
}
