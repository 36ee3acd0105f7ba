using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Model;

namespace Fentania.Docflow.Model
{
    /// <summary>
    /// A temporary signature output value.
    /// </summary>
    [ModelPersistentName("SignatureValue")]
    [Description("Signature output value")]
    public interface IModelDocflowSignatureValue : IModelBCNode
    {
    }
}
