using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WPT_USBDCService.My
{
    internal sealed partial class MyApplication
    {
    }
}
