public partial class Default
{
    protected global::System.Web.UI.WebControls.Login Login1;
}
