// The module imports these namespaces; it uses no type of them.
namespace Fentania.BC.BusinessOperations.Dialog {
}
namespace Fentania.BC.BusinessOperations.Dialog.MessageBox {
}
