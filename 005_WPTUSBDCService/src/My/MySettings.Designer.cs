using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace WPT_USBDCService.My
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        [DebuggerNonUserCode()]
        public MySettings()
        {
        }

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
