/*
 * Login page that titles itself with the configured software version and checks credentials
 * against the database. A successful check fills session entries (user name, security level,
 * exception display flag, then the login name as UserID) and redirects to the node monitor page. A
 * failed check sets no session values and leaves the login control unauthenticated.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Data.SqlClient;

public partial class Default : System.Web.UI.Page 
{

    protected void Page_Load(object sender, EventArgs e)
    {
        
        string WebVersion = ConfigurationManager.AppSettings["ServerSoftwareVersion"].ToString();
        if (WebVersion.Length >= 7)
        {
            // Drops the last seven characters, so a 10-character value keeps only its first 3;
            // values shorter than seven characters are used whole.
            WebVersion = WebVersion.Substring(0, WebVersion.Length - 7);
        }
        Title = "WPT Web Application - " + WebVersion;
    
    }
    protected void Login1_Authenticate(object sender, AuthenticateEventArgs e)
    {
        bool authenticate = false;

        authenticate = SiteLevelCustomAuthenticationMethod(Login1.UserName, Login1.Password);

        e.Authenticated = authenticate;

        if (authenticate)
        {
            // Added after the user name and security level that were stored during the check.
            Session.Add("UserID", Login1.UserName);
            Response.Redirect("WPT_NodeMonitor.aspx");
        }
    }

    private bool SiteLevelCustomAuthenticationMethod(string UserId, String Password)
    {
        DBComponents cmg = new DBComponents();
        DataTable dt = cmg.VerifyLoginData(UserId, Password);
        // Any returned row counts as success, but only the first row's values go into the session.
        if (dt.Rows.Count > 0)
        {
            Session.Add("UserName", dt.Rows[0]["UserName"].ToString());
            Session.Add("SecurityLevel", dt.Rows[0]["UserType"].ToString());

            Session["ExceptionDisplayFlag"] = ConfigurationManager.AppSettings["ExceptionDisplayFlag"].ToString();
                
               
            return true;
        }
        else
        {

            return false;
        }

    }
    protected void Login1_Load(object sender, EventArgs e)
    { 
        // Find the textbox control by ID  
        Control uidLogin = Login1.FindControl("UserName");
        // Set focus to the textbox  
        uidLogin.Focus();
    }
}
