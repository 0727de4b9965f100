using System.ServiceProcess;

namespace WPT_USBDCService
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Service1 : ServiceBase
    {
        private System.ComponentModel.IContainer components;
    }
}
