// The module imports these namespaces; it uses no type of them.
namespace Fentania.Docflow.Base {
}
namespace Fentania.Docflow.BusinessObjects {
}
namespace Fentania.Docflow.Addin.Base {
}
