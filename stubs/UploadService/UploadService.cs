// Stand-in for the central upload server's web service (UploadServiceSoap, SOAP 1.1, namespace
// http://tempuri.org/), which the site's upload client calls. GetSiteID hands out a new site
// number each time; UploadDataVersion2 takes a site's tables and answers status 0, or an error
// status and message when the site number was never handed out or a table is missing.
// What it hands out and receives is written, one line each, to UploadService.txt next to the
// service; that file is also where the numbers handed out are kept.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;

namespace UploadServiceStandIn
{
    public class UploadInputClass
    {
        public int SiteID;
        public DataTable WPT_SiteSettings;
        public DataTable WPT_Nodes;
        public DataTable WPT_FwdChannelData;
        public DataTable WPT_BwdChannelData;
        public DataTable WPT_NodeCurrentSetPoint;
        public DataTable WPT_NodeMonitor;
        public DataTable WPT_FwdChannelRawdata;
        public DataTable WPT_Repeaters;
        public DataTable WPT_FCDNetworkStatus;
    }

    public class UploadOutputClass
    {
        public int Status;
        public string ErrorMessage;
    }

    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class UploadService : WebService
    {
        static readonly object FileLock = new object();

        static string FilePath
        {
            get { return Path.Combine(HttpRuntime.AppDomainAppPath, "UploadService.txt"); }
        }

        static string[] ReadLines()
        {
            return File.Exists(FilePath) ? File.ReadAllLines(FilePath) : new string[0];
        }

        [WebMethod]
        public int GetSiteID()
        {
            lock (FileLock)
            {
                int siteID = ReadLines().Count(line => line.StartsWith("GetSiteID ")) + 1;
                File.AppendAllText(FilePath, "GetSiteID " + siteID + Environment.NewLine);
                return siteID;
            }
        }

        [WebMethod]
        public UploadOutputClass UploadDataVersion2(UploadInputClass objUploadInputClass)
        {
            UploadOutputClass output = new UploadOutputClass();
            var tables = typeof(UploadInputClass).GetFields().Where(field => field.FieldType == typeof(DataTable))
                .Select(field => new { field.Name, Table = (DataTable)field.GetValue(objUploadInputClass) }).ToArray();
            lock (FileLock)
            {
                string line = "UploadDataVersion2 site " + objUploadInputClass.SiteID + ":";
                if (!ReadLines().Contains("GetSiteID " + objUploadInputClass.SiteID))
                {
                    output.Status = 1;
                    output.ErrorMessage = "Unknown site ID " + objUploadInputClass.SiteID;
                }
                else if (tables.Any(table => table.Table == null))
                {
                    output.Status = 2;
                    output.ErrorMessage = tables.First(table => table.Table == null).Name + " is missing";
                }
                else
                {
                    line += string.Join(",", tables.Select(table => " " + table.Name + " " + table.Table.Rows.Count));
                }
                if (output.Status != 0)
                {
                    line += " error " + output.Status + " " + output.ErrorMessage;
                }
                File.AppendAllText(FilePath, line + Environment.NewLine);
            }
            return output;
        }
    }
}
