#pragma warning disable 1591

namespace ASP {
    #line 1 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    
    #line default
    #line hidden
    
    #line 3 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System.Configuration;
    
    #line default
    #line hidden
    
    #line 4 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System.Data;
    
    #line default
    #line hidden
    
    #line 5 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 6 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 8 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 10 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 11 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 12 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    
    #line default
    #line hidden
    
    #line 24 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
    using Microsoft.Practices.EnterpriseLibrary.Data;
    
    #line default
    #line hidden
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.HttpCompiler", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Admin : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        protected global::System.Web.UI.WebControls.Menu menuAdmin;
        
        protected global::System.Web.UI.WebControls.Label LabelStart;
        
        protected global::System.Web.UI.WebControls.TextBox txtStartDate;
        
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtenderStart;
        
        protected global::System.Web.UI.WebControls.DropDownList StartTime_DropDownList;
        
        protected global::System.Web.UI.WebControls.Label LabelEnd;
        
        protected global::System.Web.UI.WebControls.TextBox txtEndDate;
        
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtenderEnd;
        
        protected global::System.Web.UI.WebControls.DropDownList EndTime_DropDownList;
        
        protected global::System.Web.UI.WebControls.Button btnGetDiagnosticRawData;
        
        protected global::WPT_DisplayMessage objWPT_DisplayMessage;
        
        [System.Web.Profile.ProfileProviderAttribute("AspNetSqlProfileProvider")]
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 27 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
        protected void Page_Load(object sender, EventArgs e)
        {
            string ServerSoftwareVersion = System.Configuration.ConfigurationManager.AppSettings["ServerSoftwareVersion"].ToString();
            this.Title = "WPT Web Application - " + ServerSoftwareVersion + " - Administration";
            if (!this.Page.IsPostBack)
            {
                txtStartDate.Text = DateTime.Now.AddDays(-1).ToString().Split(' ')[0];
                txtEndDate.Text = DateTime.Now.ToString().Split(' ')[0];
                StartTime_DropDownList.Text = DateTime.Now.Hour + ":00 " + DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture);
                EndTime_DropDownList.Text = DateTime.Now.Hour + ":00 " + DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture);
                
                if (DateTime.Now.Hour == 12)
                {
                    StartTime_DropDownList.SelectedValue = DateTime.Now.Hour + ":00 " + DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture);
                    EndTime_DropDownList.SelectedValue = (DateTime.Now.Hour - 11) + ":00 " + DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture);
                }
                else if(DateTime.Now.Hour > 12)
                {
                    StartTime_DropDownList.SelectedValue = (DateTime.Now.Hour - 12) + ":00 " + DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture);
                    EndTime_DropDownList.SelectedValue = (DateTime.Now.Hour - 11) + ":00 " + DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture);
                    if (DateTime.Now.Hour == 23 && DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture) == "PM")
                    {
                        EndTime_DropDownList.SelectedValue = (DateTime.Now.Hour - 11) + ":00 " + "AM";
                    }
                }
                else if (DateTime.Now.Hour < 12)
                {
                    StartTime_DropDownList.SelectedValue = DateTime.Now.Hour + ":00 " + DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture);
                    EndTime_DropDownList.SelectedValue = (DateTime.Now.Hour + 1) + ":00 " + DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture);
                    if (DateTime.Now.Hour == 11 && DateTime.Now.ToString("tt", System.Globalization.CultureInfo.InvariantCulture) == "AM")
                    {
                        EndTime_DropDownList.SelectedValue = (DateTime.Now.Hour + 1) + ":00 " + "PM";
                    }
                }
            }
        }
        
        #line default
        #line hidden
        
        #line 61 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
        protected void btnGetDiagnosticRawData_Click(object sender, EventArgs e)
        {
            DateTime stDate;
            if (txtStartDate.Text != "")
            {
                DateTime.TryParse(txtStartDate.Text + " " + StartTime_DropDownList.Text, out stDate);
            }
            else
            {
                return;
            }

            DateTime edDate;
            if (txtEndDate.Text != "")
            {
                DateTime.TryParse(txtEndDate.Text + " " + EndTime_DropDownList.Text, out edDate);
            }
            else
            {
                return;
            }

            this.objWPT_DisplayMessage.Message = "";
            this.objWPT_DisplayMessage.Visible = false;
            GetDiagnosticRawData(stDate, edDate);       
        }
        
        #line default
        #line hidden
        
        #line 89 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
        private void GetDiagnosticRawData(DateTime stDate, DateTime edDate)
        {
            try
            {
                Database _database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand _database_command = _database.GetStoredProcCommand("[usp_GetDiagnosticRawData]");
                _database.AddInParameter(_database_command, "@p_StartDate", System.Data.DbType.DateTime, stDate);
                _database.AddInParameter(_database_command, "@p_EndDate", System.Data.DbType.DateTime, edDate);
                _database_command.CommandTimeout = 3600;
                DataSet _dataset = _database.ExecuteDataSet(_database_command);
                ExportData(_dataset);
            }
            catch (Exception x)
            {
                this.objWPT_DisplayMessage.Message = "Failed to get the data." + x.Message;
                this.objWPT_DisplayMessage.DisplayError();
                this.objWPT_DisplayMessage.Visible = true;
            }
        }
        
        #line default
        #line hidden
        
        #line 144 "C:\WPT\WPT_Web\ServerSoftware\admin.aspx"
        private void ExportData(DataSet ds)
        {
            HttpContext CurrContext = HttpContext.Current;
            CurrContext.Response.Clear();


            for (int i = 0; i < ds.Tables.Count; i++)
            {
                System.Data.DataTable dt = ds.Tables[i];
                int intColCount = dt.Columns.Count;
                if (intColCount > 1 && !dt.Columns[0].Caption.ToString().Contains("Column1"))
                {
                    for (int z = 0; z <= intColCount - 1; z++)
                    {
                        CurrContext.Response.Write(dt.Columns[z].Caption.ToString() + '\t');
                    }
                    CurrContext.Response.Write(Environment.NewLine);
                }

                foreach (DataRow curRow in dt.Rows)
                {
                    for (int a = 0; a <= intColCount - 1; a++)
                    {
                        CurrContext.Response.Write(curRow[a].ToString().Replace("&nbsp;", string.Empty) + '\t');
                    }
                    CurrContext.Response.Write(Environment.NewLine);
                }
            }
            CurrContext.Response.ContentType = "text/csv";
            CurrContext.Response.AppendHeader("Content-Disposition", "attachment; filename=WPT_Raw_Network_Data.xls");
            CurrContext.Response.Flush();
            CurrContext.Response.SuppressContent = true;
            CurrContext.ApplicationInstance.CompleteRequest();
        }
        
        #line default
        #line hidden
    }
}

#pragma warning restore 1591
