namespace ASP
{
    /// <summary>
    /// The web application's class (Global.asax).
    /// </summary>
    public class global_asax : System.Web.HttpApplication
    {
    }
}
