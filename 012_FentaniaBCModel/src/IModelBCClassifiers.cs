/*
 * Folder node that holds classifier nodes and offers a lookup of the classifier for a given CLR
 * type.
 */
#region Usings

using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using System;

#endregion

namespace Fentania.BC.Model
{
    [ModelDefault("NodeCaption", "Classifiers")]
    [ImageName("Model_Classifier")]
    public interface IModelBCClassifiers : IModelBCFolderProperty<IModelBCClassifier>
    {
       IModelBCClassifier GetClassifier(Type type);
    }
}
