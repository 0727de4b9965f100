/*
 * Uploads one site's data to a central SOAP service, making up to three tries. uploadData resolves
 * the site ID from the local database, or asks the server for a new one. It then copies the tables
 * returned by GetDataForServerUpload into the request and sends it through UploadData. The fields
 * siteID and isNewSite carry state from uploadData into UploadData and DeleteSite. DeleteSite
 * removes the local site record only when this run created it.
 */
#region Using Directives
using System;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Data;
using WPT_WebServiceClient.WPTUploadService;
#endregion

namespace WPT_WebServiceClient
{
    public class UploaderWSClient
    {

        /// <summary>
        /// Shared by every method below; each call to CreateSite, DeleteSite and
        /// UpdateLastUploadedTime goes through this one instance.
        /// </summary>
        DBComponent objDBComponent = new DBComponent();
        Common objCommon = new Common();
        int siteID;
        /// <summary>
        /// Set only when the local database had no site and the server supplied an ID; it decides
        /// whether DeleteSite and UploadData touch the site record.
        /// </summary>
        bool isNewSite;

        public UploaderWSClient(string SiteID)
        {
            // Int32.Parse throws on null or non-numeric text, so a bad argument fails here.
            // Whatever is parsed is replaced in uploadData by the value from IsSiteExist.
            siteID = Int32.Parse(SiteID);
        }

        /// <summary>
        /// main code goes here
        /// </summary>
        public void ExecuteService()
        {
            // Catches any exception from uploadData, including one thrown by closing the client in
            // its finally block, so ExecuteService itself never throws.
            try
            {
                objCommon.InfoLog("Start Execution");
                uploadData();
                objCommon.InfoLog("Finished Execution");
            }
            catch (Exception ex)
            {
                objCommon.FatalLog("Error in Upload.", ex);
            }
        }

        private void uploadData()
        {
            objCommon.DebugLog("Creating Web Service Instance");
            // The string names an endpoint configuration, which must exist in the application
            // config or the constructor throws before any try block.
            UploadServiceSoapClient objWSClient = 
                new UploadServiceSoapClient("UploadServiceSoap1");
            UploadInputClass objUploadInputClass = 
                new UploadInputClass();

            DataSet ds = new DataSet();
            objCommon.DebugLog("Created Web Service Instance");

            bool boolSuccessfulUpload = false;
            bool boolInputReady = false;

            // first attempt using web service
            try
            {
                objCommon.DebugLog("Calling GetDataForServerUpload..");
                siteID = objDBComponent.IsSiteExist();

                // Zero from IsSiteExist means no local site, so an ID is fetched from the server
                // and stored with CreateSite. Otherwise CreateSite is called with the existing ID
                // to refresh the settings.
                if (siteID == 0)
                {
                    objCommon.DebugLog("Gettings siteid from central server");
                    siteID = objWSClient.GetSiteID();
                    objCommon.DebugLog("Site ID:" + siteID.ToString());

                    objCommon.DebugLog("Creating site settings");
                    objDBComponent.CreateSite(siteID);
                    objCommon.DebugLog("Completed Creating site settings");

                    isNewSite = true;
                }
                else
                {
                    objCommon.DebugLog("Updating site settings");
                    objCommon.DebugLog("Site ID:" + siteID.ToString());
                    objDBComponent.CreateSite(siteID);
                    objCommon.DebugLog("Completed updating site settings");
                }
                objUploadInputClass.SiteID = siteID;
                // Each table named below must exist in the DataSet. A missing one throws here,
                // before the first upload, and no retry is then made.
                ds = objDBComponent.GetDataForServerUpload();
                objCommon.DebugLog("Got the data from database");
                objCommon.DebugLog("Tables Count:" + ds.Tables.Count.ToString());

                objCommon.DebugLog("WPT_SiteSettings Rows Count:" + ds.Tables["WPT_SiteSettings"].Rows.Count.ToString());
                objUploadInputClass.WPT_SiteSettings = ds.Tables["WPT_SiteSettings"];

                objCommon.DebugLog("WPT_Nodes Rows Count:" + ds.Tables["WPT_Nodes"].Rows.Count.ToString());
                objUploadInputClass.WPT_Nodes = ds.Tables["WPT_Nodes"];

                objCommon.DebugLog("WPT_FwdChannelData Rows Count:" + ds.Tables["WPT_FwdChannelData"].Rows.Count.ToString());
                objUploadInputClass.WPT_FwdChannelData = ds.Tables["WPT_FwdChannelData"];

                objCommon.DebugLog("WPT_BwdChannelData Rows Count:" + ds.Tables["WPT_BwdChannelData"].Rows.Count.ToString());
                objUploadInputClass.WPT_BwdChannelData = ds.Tables["WPT_BwdChannelData"];

                objCommon.DebugLog("WPT_NodeCurrentSetPoint Rows Count:" + ds.Tables["WPT_NodeCurrentSetPoint"].Rows.Count.ToString());
                objUploadInputClass.WPT_NodeCurrentSetPoint = ds.Tables["WPT_NodeCurrentSetPoint"];

                objCommon.DebugLog("tmpWPT_NodeMonitor Rows Count:" + ds.Tables["tmpWPT_NodeMonitor"].Rows.Count.ToString());
                // The source table is named tmpWPT_NodeMonitor, but it fills the WPT_NodeMonitor
                // property.
                objUploadInputClass.WPT_NodeMonitor = ds.Tables["tmpWPT_NodeMonitor"];

                objCommon.DebugLog("WPT_FwdChannelRawData Rows Count:" + ds.Tables["WPT_FwdChannelRawData"].Rows.Count.ToString());
                objUploadInputClass.WPT_FwdChannelRawdata = ds.Tables["WPT_FwdChannelRawData"];

                objCommon.DebugLog("WPT_Repeaters Rows Count:" + ds.Tables["WPT_Repeaters"].Rows.Count.ToString());
                objUploadInputClass.WPT_Repeaters = ds.Tables["WPT_Repeaters"];

                objCommon.DebugLog("WPT_FCDNetworkStatus Rows Count:" + ds.Tables["WPT_FCDNetworkStatus"].Rows.Count.ToString());
                objUploadInputClass.WPT_FCDNetworkStatus = ds.Tables["WPT_FCDNetworkStatus"];
                // Set only after every table is assigned. The retries below check it so that they
                // resend only a complete request.
                boolInputReady = true;


                // UploadData returns normally when the server reports a non-zero Status, so that
                // outcome counts as success here and is not retried.
                UploadData(objWSClient, objUploadInputClass, ds);
                boolSuccessfulUpload = true;



            }
            catch (Exception ex)
            {
                objCommon.DebugLog("Exeption Occured in Ist Attempt. " + ex.Message);
                objCommon.FatalLog("Exeption Occured in Ist Attempt.", ex);
                boolSuccessfulUpload = false;
                if (ex.Source == "mscorlib")
                {
                    ex = null;
                }
            }

            try
            {
                // Runs only when the first try threw after the input was fully built.
                if (!boolSuccessfulUpload && boolInputReady)
                {
                    objCommon.DebugLog("2nd Attempt");
                    boolSuccessfulUpload = false;
                    UploadData(objWSClient, objUploadInputClass, ds);
                    boolSuccessfulUpload = true;
                    objCommon.DebugLog("2nd Attempt Succeded.");
                }
            }
            catch (Exception ex)
            {
                objCommon.DebugLog("Exeption Occured in 2nd Attempt. " + ex.Message);
                objCommon.FatalLog("Exeption Occured in 2nd Attempt.", ex);
                boolSuccessfulUpload = false;
                if (ex.Source == "mscorlib")
                {
                    ex = null;
                }
            }


            try
            { 
                // Input never built means the failure came from site lookup, site creation or
                // table loading, so there is nothing to resend and only the new-site cleanup runs.
                if (!boolSuccessfulUpload && !boolInputReady)
                {
                    DeleteSite();
                }
                else if (!boolSuccessfulUpload)
                {
                    objCommon.DebugLog("3rd Attempt");
                    boolSuccessfulUpload = false;
                    UploadData(objWSClient, objUploadInputClass, ds);
                    boolSuccessfulUpload = true;
                    objCommon.DebugLog("3rd Attempt Succeded.");
                }
            }

            catch (Exception ex)
            {
                // A failure on the third try also reaches this handler and ends in DeleteSite.
                objCommon.FatalLog("Error in Connecting to Central server Web Service.", ex);
                DeleteSite();
            }
            finally
            {
                // Runs on every path, so the client is closed even after DeleteSite.
                objWSClient.Close();
            }


        }

        private void UploadData(UploadServiceSoapClient objWSClient, UploadInputClass objUploadInputClass, DataSet ds)
        {
            // A Status of 0 means the server accepted the data. Any other value carries an
            // ErrorMessage.
            UploadOutputClass objUploadOutputClass = objWSClient.UploadDataVersion2(objUploadInputClass);

            if (objUploadOutputClass.Status == 0)
            {
                // For a site created in this run, CreateSite is called again with the same ID
                // after the server accepts the upload.
                if (isNewSite)
                {
                    objDBComponent.CreateSite(siteID);
                }
                // Uses the first cell of the first row of LastUploadedDate. If that table has no
                // rows, this throws after the server has already accepted the data, and the caller
                // counts it as a failed try.
                objDBComponent.UpdateLastUploadedTime(ds.Tables["LastUploadedDate"].Rows[0][0].ToString());
                objCommon.DebugLog("Last Uploaded Time : " + ds.Tables["LastUploadedDate"].Rows[0][0].ToString());
                objCommon.InfoLog("Successfully Completed");
            }
            else
            {
                objCommon.InfoLog("Upload Failed");
                // Runs before the error message is logged, so a new site is removed even if
                // logging fails.
                DeleteSite();
                objCommon.ErrorLog(objUploadOutputClass.ErrorMessage);
            }
        }

        private void DeleteSite()
        {
            // A site that existed before this run is never deleted here, whatever the failure.
            if (isNewSite)
            {
                objDBComponent.DeleteSite();
                objCommon.InfoLog("Deleting the Site ID");
            }
        }

    }
}
