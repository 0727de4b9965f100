using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WPT_USBDCService.My.Resources
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [HideModuleName()]
    [DebuggerNonUserCode()]
    [CompilerGenerated()]
    internal class Resources
    {
    }
}
