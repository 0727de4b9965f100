using System;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Shows a message on the page; DisplayError shows it as an error.
/// </summary>
public class WPT_DisplayMessage : UserControl
{
    protected Label lblMessage;

    public string Message { get; set; }

    public void DisplayError()
    {
        lblMessage.Text = Message;
        lblMessage.ForeColor = System.Drawing.Color.Red;
    }
}
