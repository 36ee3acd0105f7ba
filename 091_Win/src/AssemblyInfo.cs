using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using DevExpress.ExpressApp;


[assembly: CLSCompliant(true)]

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Fentania.Fentania WinForms")]
[assembly: AssemblyConfiguration("")]
[assembly: ComVisible(false)]
[assembly: Guid("e3c661f9-9dcc-4ce0-a961-af08e5488fce")]

[assembly: SecurityTransparent]
[assembly: AssemblyVersion(ProductInfo.AssemblyVersion)]
[assembly: SecurityPermission(SecurityAction.RequestMinimum, Execution = true)]
[assembly: AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]
