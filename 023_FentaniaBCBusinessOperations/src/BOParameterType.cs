/*
 * Parameter direction values; Input and Output are aliases sharing In's and Out's values.
 */
namespace Fentania.BC.BusinessOperations {
	public enum BOParameterType { In, Out, Input = In, Output = Out }
}
