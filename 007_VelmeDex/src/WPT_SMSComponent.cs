namespace WPT_SMSComponent
{
    /// <summary>
    /// The SMS component's interface. The messenger only creates it: its SMS go through the
    /// gateway's web service (SendWeb_SMS).
    /// </summary>
    public class SMSInterfaceClass
    {
    }

    /// <summary>
    /// The SMS component's site settings. The messenger only creates it; its settings come from
    /// the program's config file.
    /// </summary>
    public class SiteSettingsClass
    {
    }
}
