using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

// Review the values of the assembly attributes

[assembly: AssemblyTitle("WPT_USBDCService")]
[assembly: AssemblyDescription("SVN-2591")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("WPT_USBDCService")]
[assembly: AssemblyCopyright("Copyright © Northwind Labs 2011")]
[assembly: AssemblyTrademark("")]

[assembly: ComVisible(false)]

//The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("4abc19be-f1a7-4385-a076-a5555137b3e9")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
