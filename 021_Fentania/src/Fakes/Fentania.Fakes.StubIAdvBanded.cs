namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.IAdvBanded </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.IAdvBanded))]
    [System.Diagnostics.DebuggerDisplay("Stub of IAdvBanded")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubIAdvBanded : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.IAdvBanded>, global::Fentania.IAdvBanded
    {
    }
}
