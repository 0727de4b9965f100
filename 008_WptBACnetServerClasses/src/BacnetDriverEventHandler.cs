/* BACnet Driver Event Handler- WPT
 * 
 * AO instance maps 
 * ID      DESC
 * 1      Current Occupied Setpoint in convectional mode
 * 2      Current UnOccupied Setpoint in convectional mode
 * 3      Occupied Cooling Setpoint above in matching-cool mode
 * 4      Occupied Heating Setpoint below in matching-heat mode
 * 5      UnOccupied Cooling Setpoint above in matching-cool mode
 * 6      UnOccupied Heating Setpoint below in matching-heat mode
 * 
 * Default setpoints
 * 72 degree F
 * 22 degree C
 */

using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using com.veldenor.bacnet;
using System.Threading;
using log4net;
using Microsoft.Win32;

namespace WptBACnetServerClasses
{
    /// <summary>
    /// Holds the single driver event handler: a background thread that pumps the BACnet message
    /// stack and saves driver state, plus nested callback classes that turn output-object writes
    /// into rows in WPT_NodeCurrentSetpoint. Callers reach it only through Instance, because the
    /// constructor is protected.
    /// </summary>
    class BACnetDriverEventHandler
    {
        /// <summary>
        /// Lazy holder for the handler. The first read of CreatorInstance builds the object, and
        /// later reads return that same stored reference.
        /// </summary>
        private sealed class BACnetDriverEventHandlerCreator
        {
            private static BACnetDriverEventHandler _instance;

            public static BACnetDriverEventHandler CreatorInstance
            {
                get
                {
                    if (_instance == null)
                    {
                        _instance = new BACnetDriverEventHandler();
                    }
                    return BACnetDriverEventHandlerCreator._instance;
                }
            }
        }

        /// <summary>
        /// The values 1 to 6 are the analog output instance numbers that OnWrite accepts.
        /// OCCUPIED_CONV and UNOCCUIPED_CONV also serve as the occupancy codes 1 and 2 written to
        /// the OccState column. Calling GetHashCode on these int-based enum values returns the
        /// underlying number, so OCCUPIED_CONV.GetHashCode().ToString() gives "1".
        /// </summary>
        private enum SETPOINTTYPE
        {
            OCCUPIED_CONV = 1,
            UNOCCUIPED_CONV,
            OCCUPIED_COOL_ABOVE,
            OCCUPIED_HEAT_BELOW,
            UNOCCUPIED_COOL_ABOVE,
            UNOCCUPIED_HEAT_BELOW
        }

        /// <summary>
        /// Fallback setpoints that GetCurrentSetpoint returns when a device read fails. The Celsius
        /// value is chosen when tempUnit is 0, otherwise the Fahrenheit one. Converted to
        /// Fahrenheit, 22 becomes 71.6, which rounds to 72 in the callers.
        /// </summary>
        private const string DEAFULT_SETPOINT_F = "72";
        private const string DEAFULT_SETPOINT_C = "22";

        /// <summary>
        /// Single access point to the handler. It delegates to the nested creator so the object is
        /// only built on first use.
        /// </summary>
        public static BACnetDriverEventHandler Instance
        {
            get
            {
                return BACnetDriverEventHandlerCreator.CreatorInstance;
            }
        }


        /// <summary>
        /// Static logger shared by the outer class and by InternalObjectMessage, which can use this
        /// private static member because it is nested. LogMessage declares its own logger instead.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(BACnetDriverEventHandler));
        /// <summary>
        /// Assigned by Start before the worker thread begins, so MessageThreadFunction never sees
        /// it unset while Start is the only entry point.
        /// </summary>
        private CBACnetMessageStack messageStack;
        private Thread m_MessageThread;
        /// <summary>
        /// Volatile, so the worker loop re-reads the flag on every pass and sees the false written
        /// by Stop on another thread.
        /// </summary>
        volatile private bool m_started;

        // Driver stack callbacks
        private UnconfirmedMessageIndication m_UnconfirmedMessageIndication;
        /// <summary>
        /// Callback factory objects created once in the constructor and held for the handler's
        /// lifetime.
        /// </summary>
        private LogMessage m_LogMessage;
        private InternalObjectMessage m_InternalObjectMessage;


        /// <summary>
        /// Protected, so instances come only through Instance. It only allocates the three callback
        /// factories and starts no thread; Start does that.
        /// </summary>
        protected BACnetDriverEventHandler()
        {
            m_UnconfirmedMessageIndication = new UnconfirmedMessageIndication();
            m_InternalObjectMessage = new InternalObjectMessage();
            m_LogMessage = new LogMessage();
        }

        /// <summary>
        /// The flag is set before the thread starts, so the loop condition is true on its first
        /// check. The stack reference is stored before the thread starts, so the thread reads it
        /// only after it has been set.
        /// </summary>
        public void Start(CBACnetMessageStack messageStack)
        {
            this.messageStack = messageStack;

            m_started = true;

            m_MessageThread = new Thread(new ThreadStart(MessageThreadFunction));
            m_MessageThread.Name = "BACnet Message Thread";
            m_MessageThread.Start();

        }

        /// <summary>
        /// Clearing the flag ends the loop after its current pass, at most one Save, one Run and a
        /// 10 ms sleep. Join then blocks the caller until that pass finishes. If Start was never
        /// called the thread field is null and nothing is joined. A failure while joining is logged
        /// and not rethrown.
        /// </summary>
        public void Stop()
        {
            m_started = false;

            try
            {
                if (m_MessageThread != null)
                {
                    m_MessageThread.Join();
                }
            }
            catch (Exception ex)
            {
                logger.Error("Error exiting WPT Server :- " + ex.Message);
            }
        }

        /// <summary>
        /// Worker loop: it calls messageStack.Run roughly every 10 ms and attempts
        /// BACnetDriver.Instance.Save once the 5 second window has passed. The timer resets only
        /// when Save returns true, so a failed save is retried on the next pass (about 10 ms later)
        /// rather than 5 s later.
        /// </summary>
        private void MessageThreadFunction()
        {
            // The timer starts at thread start, so the first save attempt happens no sooner than 5
            // seconds after Start. For example, a thread started at 10:00:00.000 first tries to
            // save just after 10:00:05.000.
            DateTime dtDate = DateTime.Now;

            while (m_started)
            {
                // Save dirty BACnet data files at 5 second intervals. 
                if (dtDate.AddMilliseconds(5000) < DateTime.Now)
                {
                    // Save new configuration
                    if (BACnetDriver.Instance.Save())
                    {
                        // Save timer
                        dtDate = DateTime.Now;
                    }

                }

                // Call BACnet driver stack to process message queue. 
                messageStack.Run();

                // Add a wait to avoid thread consuming all CPU
                Thread.Sleep(10);

            }
        }

        /// <summary>
        /// Forwards driver stack log messages to log4net by priority. Alarm and request messages
        /// are logged at Debug, not at a higher level. Any priority not listed in the switch is
        /// dropped without output.
        /// </summary>
        private class LogMessage : CLogMessageFactory
        {
            private static readonly ILog logger = LogManager.GetLogger(typeof(LogMessage));

            public override void OnLogMessage(CLogMessage message)
            {
                switch (message.GetPriority())
                {
                    case LOG_LEVEL.LOG_LEVEL_ALARM:
                        logger.Debug(message.GetMessage().GetString());
                        break;
                    case LOG_LEVEL.LOG_LEVEL_ERROR:
                        logger.Error(message.GetMessage().GetString());
                        break;
                    case LOG_LEVEL.LOG_LEVEL_INFO:
                        logger.Info(message.GetMessage().GetString());
                        break;
                    case LOG_LEVEL.LOG_LEVEL_REQUEST:
                        logger.Debug(message.GetMessage().GetString());
                        break;
                    case LOG_LEVEL.LOG_LEVEL_WARNING:
                        logger.Warn(message.GetMessage().GetString());
                        break;
                }
            }
        }

        /// <summary>
        /// Receives unconfirmed service indications from the stack. I-Am messages are accepted and
        /// ignored, returning 0.
        /// </summary>
        private class UnconfirmedMessageIndication : CUnconfirmedMessageIndicationFactory
        {
            public override int OnIam(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceIam service)
            {
                return 0;
            }
        }

        /// <summary>
        /// Receives object create, delete and write notifications from the driver. Writes to the
        /// setpoint analog outputs and to binary output 1 are translated into conditional inserts
        /// into WPT_NodeCurrentSetpoint for the node whose BACnetObjectID equals the device
        /// instance.
        /// </summary>
        public class InternalObjectMessage : CInternalObjectMessageFactory
        {

            public override void OnCreate(CBACnetObjectContainer ob)
            {
                // We could cast ob to the BACnet object type, based on its object identifier and, from there 
                // get access to the BACnet objects specific properties. 

                try
                {
                    // Ensure we re-save our local cached BACnet objects file (for restart) since the state of the gateway has changed.
                    BACnetDriver.Instance.SetSaveRequired();
                }
                catch (Exception ex)
                {
                    // Failures are logged, not rethrown, so a failed flag set does not stop the
                    // create notification from completing.
                    logger.Error("Error while trying to set save required flag :- " + ex.Message);
                }
            }

            /// <summary>
            /// Same handling as OnCreate: the deletion only marks the driver data as needing a
            /// save, and failures are logged.
            /// </summary>
            public override void OnDelete(CBACnetObjectContainer ob)
            {
                // We could cast ob to the BACnet object type, based on its object identifier and, from there 
                // get access to the BACnet objects specific properties. 

                try
                {
                    // Ensure we re-save our local cached BACnet objects file (for restart) since the state of the gateway has changed.
                    BACnetDriver.Instance.SetSaveRequired();
                }
                catch (Exception ex)
                {
                    logger.Error("Error while trying to set save required flag :- " + ex.Message);
                }
            }

            /// <summary>
            /// Reads the present value of binary output instance 1 on the given device. A nonzero
            /// result from Execute counts as occupied. Otherwise the text "0", "unoccupied" or
            /// "off", in any letter case, means unoccupied and any other text means occupied. For
            /// example, "Active" gives true and "OFF" gives false.
            /// </summary>
            bool IsOccupied(int deviceID)
            {
                bool occupied = true;
                CBACnetServiceReadProperty service = new CBACnetServiceReadProperty();
                int nRet = service.Execute(deviceID, BACnetObjectType.OBJECT_BINARY_OUTPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                if (nRet != 0)
                    return occupied;

                string strPropVal = service.GetPropertyValue().GetText();
                if (strPropVal.ToLower() == "0" || strPropVal.ToLower() == "unoccupied" || strPropVal.ToLower() == "off")
                    occupied = false;
                return occupied;

            }

            /// <summary>
            /// Reads the present value of analog output `type` on the device, in the unit
            /// configured in the registry rather than in Fahrenheit. If the read returns nonzero,
            /// the unit default is used instead: "22" when tempUnit is 0, otherwise "72". Callers
            /// round the result and convert it to Fahrenheit when tempUnit is 0.
            /// </summary>
            string GetCurrentSetpoint(int deviceID, int type, int tempUnit)
            {
                string strSetpoint = string.Empty;
                CBACnetServiceReadProperty service = new CBACnetServiceReadProperty();
                int nRet = service.Execute(deviceID, BACnetObjectType.OBJECT_ANALOG_OUTPUT, type, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                if (nRet != 0)
                {
                    if (tempUnit == 0)
                        strSetpoint = DEAFULT_SETPOINT_C;
                    else
                        strSetpoint = DEAFULT_SETPOINT_F;
                }
                else
                {

                    strSetpoint = service.GetPropertyValue().GetText();
                }

                return strSetpoint;
            }

            /// <summary>
            /// Converts a heat-below/cool-above pair into a midpoint setpoint and a span, using
            /// integer division. For example, lower 68 and upper 75 give SetpointTemperature 143/2
            /// = 71 and DeadbandSpan 7. The insert runs only if no identical StatusID 1200 row
            /// created by 'WPT BACnet' already exists, so repeating the same write adds no second
            /// row.
            /// </summary>
            string GetDeadbandInsertQuery(string strNodeID, string strNetworkID, int lowerSetpoint, int upperSetpoint, string strOccState)
            {
                return "If Not Exists (select NodeID from WPT_NodeCurrentSetPoint where StatusID = 1200 AND CreatedBy = 'WPT BACnet' AND NodeID = "
                                              + strNodeID + " AND NetworkID = " + strNetworkID + " AND SetPointTemperature = "
                                              + ((upperSetpoint + lowerSetpoint) / 2).ToString() + " AND DeadbandSpan = " + (upperSetpoint - lowerSetpoint).ToString() + " AND OccState = "
                                              + strOccState + " ) INSERT INTO WPT_NodeCurrentSetpoint (NodeID, NetworkID, SetpointTemperature, CreatedBy, DeadbandSpan, OccState) VALUES("
                                              + strNodeID + ", " + strNetworkID + ", " + ((upperSetpoint + lowerSetpoint) / 2).ToString()
                                              + ", 'WPT BACnet', " + (upperSetpoint - lowerSetpoint).ToString() + ", " + strOccState + ")";
            }

            //Update Insert statement to fix issue related to Lastcoolabove/lastheatbelow update
            // Ex:- 1-Heatbelow->68,2-CoolAbove->82, 3-A Node write for heatbelow->70 then HeatBelow->70 and Coolabove-> 82
            // 4-B Node Write for CoolAbove->78 then Heatbelow-> 70 and CoolAbove->78 because HeatBelow doesn't have any record column in cache,
            // step-4 right value should be Heatbelow->68 and coolabove-> 78
            Dictionary<int, int> LastCoolAboveMatching = new Dictionary<int, int>();
            /// <summary>
            /// Per-device caches, keyed by device instance, holding the last cool-above and
            /// heat-below values written through WriteSetpointAndOccState. A cached edge is used
            /// and then removed when the opposite edge is written for the same device, so only the
            /// next opposite write pairs with it; later ones fall back to the database rows.
            /// </summary>
            Dictionary<int, int> LastHeatBelowMatching = new Dictionary<int, int>();
            /// <summary>
            /// Handles a setpoint write by finding the node, checking its deadband mode and
            /// occupancy, and building one conditional insert. Unlike WriteSetpointOnly, OccState
            /// comes from the instance number (2, 5 and 6 give "2"), and the other deadband edge
            /// comes from the caches or from the latest stored rows instead of from the device.
            /// </summary>
            void WriteSetpointAndOccState(int instanceID, int currentBACnetObjectID, string strValue)
            {
                bool skipSetpointUpdate = false;
                string insertQuery = "";
                RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Cypress_WPT", false);
                // TemperatureUnit_F is parsed as an int, and 0 means the incoming value is
                // Celsius. For example, 22 becomes 22 * 1.8 + 32 = 71.6 before the range check.
                // The 55 to 85 bounds are inclusive, so 55 and 85 themselves are accepted.
                int tempUnit = int.Parse(key.GetValue("TemperatureUnit_F").ToString());
                key.Close();

                //conver temp to F
                if (tempUnit == 0)
                    strValue = ((float)(double.Parse(strValue) * 1.8 + 32)).ToString();

                //ignore this attempt because setpoint is outside of plot physical limits
                if (strValue == "" || double.Parse(strValue) < 55 || double.Parse(strValue) > 85)
                {
                    logger.Error("Setpoint is trying to set outside of physical limit (55-85) or blank, this attempt is ignored:- " + strValue);
                    return;
                }


                int heatBelow = 0;
                int coolAbove = 0;
                // Starts as "1" (occupied). The switch changes it to "2" for the three unoccupied
                // instances 2, 5 and 6; any other instance keeps "1".
                string ocState = SETPOINTTYPE.OCCUPIED_CONV.GetHashCode().ToString();

                switch (instanceID)
                {                   
                    case (int)SETPOINTTYPE.UNOCCUIPED_CONV:
                    case (int)SETPOINTTYPE.UNOCCUPIED_COOL_ABOVE:
                    case (int)SETPOINTTYPE.UNOCCUPIED_HEAT_BELOW:
                        ocState = SETPOINTTYPE.UNOCCUIPED_CONV.GetHashCode().ToString();
                        break;

                    default:
                        ocState = SETPOINTTYPE.OCCUPIED_CONV.GetHashCode().ToString();
                        break;
                }

                // Opened once per call and disconnected at the end. The early range-check return
                // happens before this line, so no connection is left open on that path.
                DatabaseHelper dbHelper = new DatabaseHelper();
                // Whether device is in Deadband mode
                bool bIsDeadband = false;
                string strNodeID = string.Empty;
                string strNetworkID = string.Empty;

                #region Retrieving current node information
                // Looks up the node for this device. If there is no row, strNodeID stays empty, no
                // branch below runs, and the final block logs that the device is not in WPT_Nodes.
                System.Data.Common.DbDataReader dataReader = dbHelper.GetRecordset("select ID, NetworkID, ISNULL(IsDeadband, 0) from WPT_Nodes b where BACnetObjectID = " + currentBACnetObjectID.ToString());

                if (dataReader.Read())
                {
                    // ISNULL in the query turns a NULL IsDeadband into 0, so Convert.ToBoolean
                    // gives false instead of failing on DBNull.
                    bIsDeadband = Convert.ToBoolean(dataReader[2]);
                    strNodeID = dataReader[0].ToString();
                    strNetworkID = dataReader[1].ToString();
                }
                dataReader.Close();
                #endregion
                if (!String.IsNullOrEmpty(strNodeID))
                {
                    bool bOccupied = IsOccupied(currentBACnetObjectID);
                    // Conventional instances apply only to nodes that are not in deadband mode.
                    // The write is used only when the instance matches the device's current
                    // occupancy: instance 1 while occupied, instance 2 while unoccupied. Otherwise
                    // it is skipped without logging.
                    if (instanceID == (int)SETPOINTTYPE.OCCUPIED_CONV || instanceID == (int)SETPOINTTYPE.UNOCCUIPED_CONV)
                    {
                        if (bIsDeadband)
                        {
                            skipSetpointUpdate = true;
                        }
                        else
                        {
                            if ((instanceID == (int)SETPOINTTYPE.OCCUPIED_CONV && bOccupied == true) || (instanceID == (int)SETPOINTTYPE.UNOCCUIPED_CONV && bOccupied == false))
                            {
                                // Ok to update device setpoint
                                insertQuery = "If Not Exists (select NodeID from WPT_NodeCurrentSetPoint where StatusID = 1200 AND CreatedBy = 'WPT BACnet' AND NodeID = "
                                              + strNodeID + " AND NetworkID = " + strNetworkID + " AND SetPointTemperature = " + strValue + " AND OccState = "
                                              + ocState + " ) INSERT INTO WPT_NodeCurrentSetpoint (NodeID, NetworkID, SetpointTemperature, CreatedBy, OccState) VALUES("
                                              + strNodeID + ", " + strNetworkID + ", " + strValue + ", 'WPT BACnet', " + ocState + ")";
                            }
                            else
                            {
                                skipSetpointUpdate = true;
                            }
                        }
                    }
                    else if (instanceID == (int)SETPOINTTYPE.OCCUPIED_COOL_ABOVE || instanceID == (int)SETPOINTTYPE.UNOCCUPIED_COOL_ABOVE)
                    {
                        // Cool-above and heat-below instances apply only to nodes in deadband
                        // mode. Non-deadband nodes skip the write without logging.
                        if (bIsDeadband == false)
                        {
                            skipSetpointUpdate = true;
                        }
                        else
                        {
                            if ((instanceID == (int)SETPOINTTYPE.OCCUPIED_COOL_ABOVE && bOccupied == true) || (instanceID == (int)SETPOINTTYPE.UNOCCUPIED_COOL_ABOVE && bOccupied == false))
                            {
                                // Math.Round on the parsed value uses round-half-to-even. For
                                // example, 72.5 becomes 72 and 73.5 becomes 74.
                                coolAbove = (int)(Math.Round(float.Parse(strValue)));
                                
                                if (LastCoolAboveMatching.Count > 0 && LastCoolAboveMatching.ContainsKey(currentBACnetObjectID))
                                    LastCoolAboveMatching[currentBACnetObjectID] = coolAbove;
                                else
                                    LastCoolAboveMatching.Add(currentBACnetObjectID, coolAbove);

                                // A heat-below value cached by an earlier write for this device is
                                // paired with this cool-above and then removed from the cache.
                                if (LastHeatBelowMatching.Count > 0 && LastHeatBelowMatching.ContainsKey(currentBACnetObjectID))
                                {
                                    heatBelow = LastHeatBelowMatching[currentBACnetObjectID];
                                    LastHeatBelowMatching.Remove(currentBACnetObjectID);
                                }
                                else
                                {
                                    dataReader = dbHelper.GetRecordset("select TOP 1 SetTemp, ISNULL(DeadbandSpan, 0) from WPT_FwdChannelData f where OrginatorID = " + strNodeID
                                                        + " AND NetworkID = " + strNetworkID + " AND ProcessStatusID IN (2400,2410) Order By ID DESC");
                                    if (dataReader.Read())
                                    {
                                        // Lower edge computed from a stored midpoint and span:
                                        // truncate((2 * SetTemp + span + 1) / 2) - span. With
                                        // SetTemp 72 and span 4: (144 + 4 + 1) / 2 = 74.5,
                                        // truncated to 74, minus 4 gives 70. With a span of 0 the
                                        // result is 72.
                                        heatBelow = (int)(Math.Truncate((2 * (float.Parse(dataReader[0].ToString())) + float.Parse(dataReader[1].ToString()) + 1) / 2) - int.Parse(dataReader[1].ToString()));
                                    }
                                    dataReader.Close();
                                    // Newest setpoint row with StatusID 1210 or 1200. When it
                                    // exists it takes priority over the forwarded-data value read
                                    // just before.
                                    dataReader = dbHelper.GetRecordset("select TOP 1 SetPointTemperature, ISNULL(DeadbandSpan, 0) from WPT_NodeCurrentSetPoint c where NodeID = " + strNodeID
                                                        + " AND NetworkID = " + strNetworkID + "  AND StatusID IN (1210,1200) Order by CreatedDate DESC");
                                    if (dataReader.Read())
                                    {
                                        heatBelow = (int)(Math.Truncate((2 * (float.Parse(dataReader[0].ToString())) + float.Parse(dataReader[1].ToString()) + 1) / 2) - int.Parse(dataReader[1].ToString()));
                                    }
                                    dataReader.Close();
                                }

                                // No insert is built when the edges are inverted, for example cool
                                // 66 against heat 70. That leaves insertQuery empty, and the final
                                // block logs a negative span at Debug level.
                                if (coolAbove >= heatBelow)
                                {
                                    insertQuery = GetDeadbandInsertQuery(strNodeID, strNetworkID, heatBelow, coolAbove, ocState);
                                }
                            }
                            else
                            {
                                skipSetpointUpdate = true;
                            }
                        }
                    }
                    else if (instanceID == (int)SETPOINTTYPE.OCCUPIED_HEAT_BELOW || instanceID == (int)SETPOINTTYPE.UNOCCUPIED_HEAT_BELOW)
                    {
                        if (bIsDeadband == false)
                        {
                            skipSetpointUpdate = true;
                        }
                        else
                        {
                            if ((instanceID == (int)SETPOINTTYPE.OCCUPIED_HEAT_BELOW && bOccupied == true) || (instanceID == (int)SETPOINTTYPE.UNOCCUPIED_HEAT_BELOW && bOccupied == false))
                            {
                                // Mirror of the cool-above branch: rounds the written lower edge,
                                // caches it for this device, and finds the upper edge from the
                                // cache or the stored rows.
                                heatBelow = (int)(Math.Round(float.Parse(strValue)));
                                if (LastHeatBelowMatching.Count > 0 && LastHeatBelowMatching.ContainsKey(currentBACnetObjectID))
                                    LastHeatBelowMatching[currentBACnetObjectID] = heatBelow;
                                else
                                    LastHeatBelowMatching.Add(currentBACnetObjectID, heatBelow);

                                // A cool-above value cached by an earlier write is consumed here,
                                // so it pairs with this heat-below only once.
                                if (LastCoolAboveMatching.Count > 0 && LastCoolAboveMatching.ContainsKey(currentBACnetObjectID))
                                {
                                    coolAbove = LastCoolAboveMatching[currentBACnetObjectID];
                                    LastCoolAboveMatching.Remove(currentBACnetObjectID);
                                } 
                                else
                                {
                                    dataReader = dbHelper.GetRecordset("select TOP 1 SetTemp, ISNULL(DeadbandSpan, 0) from WPT_FwdChannelData f where OrginatorID = " + strNodeID
                                                            + " AND NetworkID= " + strNetworkID + " AND ProcessStatusID IN (2400,2410) Order By ID DESC");
                                    if (dataReader.Read())
                                    {
                                        // The same formula without subtracting the span gives the
                                        // upper edge: SetTemp 72 with span 4 gives 74.
                                        coolAbove = (int)(Math.Truncate((2 * (float.Parse(dataReader[0].ToString())) + float.Parse(dataReader[1].ToString()) + 1) / 2));

                                    }
                                    dataReader.Close();
                                    dataReader = dbHelper.GetRecordset("select TOP 1 SetPointTemperature, ISNULL(DeadbandSpan, 0) from WPT_NodeCurrentSetPoint c where NodeID = " + strNodeID
                                                                        + " AND NetworkID= " + strNetworkID + "  AND StatusID IN (1210,1200) Order by CreatedDate DESC");
                                    if (dataReader.Read())
                                    {
                                        // Same upper-edge formula applied to the latest setpoint
                                        // row. For example, SetpointTemperature 70 with span 6
                                        // gives (140 + 6 + 1) / 2 = 73.5, truncated to 73.
                                        coolAbove = (int)(Math.Truncate((2 * (float.Parse(dataReader[0].ToString())) + float.Parse(dataReader[1].ToString()) + 1) / 2));
                                    }
                                    dataReader.Close();
                                }
                                // Same inverted-edge rule as the cool branch: heat 74 against cool
                                // 72 builds no query.
                                if (coolAbove >= heatBelow)
                                {
                                    insertQuery = GetDeadbandInsertQuery(strNodeID, strNetworkID, heatBelow, coolAbove, ocState);
                                }
                            }
                            else
                            {
                                skipSetpointUpdate = true;
                            }
                        }
                    }
                }

                // An empty query that was not marked as skipped means either an unknown node or an
                // unmatched instance (logged as an error), or a deadband node with inverted edges
                // (logged at Debug level).
                if (!skipSetpointUpdate)
                {
                    if (insertQuery.Length == 0)
                    {  
                        if (bIsDeadband)
                        {
                            logger.Debug("Negative Span for Device " + currentBACnetObjectID.ToString() + " upperSetpoint: " + coolAbove.ToString() + ", lowerSetpoint: " + heatBelow.ToString());

                        }
                        else
                        {
                            logger.Error("Unable to locate device " + currentBACnetObjectID.ToString() + " in WPT_Nodes table");
                        }
                    }
                    else
                    {
                        dbHelper.ExecuteQuery(insertQuery);
                    }
                }
                // Runs on every path that reaches the end of the method. An exception thrown
                // earlier leaves this line unrun.
                dbHelper.Disconnect();
            }

            /// <summary>
            /// The handler for analog output writes from OnWrite. After the same unit conversion,
            /// range check and node lookup, it takes the other deadband edge from the device's
            /// matching analog output via GetCurrentSetpoint. OccState comes from the device's
            /// current occupancy.
            /// </summary>
            void WriteSetpointOnly(int instanceID, int currentBACnetObjectID, string strValue)
            {
                bool skipSetpointUpdate = false;
                string insertQuery = "";
                RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Cypress_WPT", false);
                int tempUnit = int.Parse(key.GetValue("TemperatureUnit_F").ToString());
                key.Close();

                //conver temp to F
                if (tempUnit == 0)
                    strValue = ((float)(double.Parse(strValue) * 1.8 + 32)).ToString();

                //ignore this attempt because setpoint is outside of plot physical limits
                if (strValue == "" || double.Parse(strValue) < 55 || double.Parse(strValue) > 85)
                {
                    logger.Error("Setpoint is trying to set outside of physical limit (55-85) or blank, this attempt is ignored:- " + strValue);
                    return;
                }

                #region Retrieving current node information
                bool bIsDeadband = false;
                string strNodeID = string.Empty;
                string strNetworkID = string.Empty;
                int heatBelow = 0;
                int coolAbove = 0;

                DatabaseHelper dbHelper = new DatabaseHelper();
                System.Data.Common.DbDataReader dataReader = dbHelper.GetRecordset("select ID, NetworkID, ISNULL(IsDeadband, 0) from WPT_Nodes b where BACnetObjectID = " + currentBACnetObjectID.ToString());

                if (dataReader.Read())
                {
                    bIsDeadband = Convert.ToBoolean(dataReader[2]);
                    strNodeID = dataReader[0].ToString();
                    strNetworkID = dataReader[1].ToString();
                }
                dataReader.Close();
                #endregion
                if (strNodeID != string.Empty)
                {
                    bool bOccupied = IsOccupied(currentBACnetObjectID);
                    // Occupancy code from the binary output read: "1" occupied, "2" unoccupied.
                    // Writes are accepted only when the instance matches occupancy, so this also
                    // matches the instance's group.
                    string ocState = "1";

                    if (!bOccupied)
                        ocState = "2";

                    if (instanceID == (int)SETPOINTTYPE.OCCUPIED_CONV || instanceID == (int)SETPOINTTYPE.UNOCCUIPED_CONV)
                    {
                        // Conventional setpoints are stored as whole degrees. For example, 71.6
                        // (converted from 22 C) becomes "72" before the insert.
                        strValue = ((int)(Math.Round(float.Parse(strValue)))).ToString();
                        if (bIsDeadband)
                        {
                            skipSetpointUpdate = true;
                        }
                        else
                        {
                            if ((instanceID == (int)SETPOINTTYPE.OCCUPIED_CONV && bOccupied == true) || (instanceID == (int)SETPOINTTYPE.UNOCCUIPED_CONV && bOccupied == false))
                            {
                                // Ok to update device setpoint
                                insertQuery = "If Not Exists (select NodeID from WPT_NodeCurrentSetPoint where StatusID = 1200 AND CreatedBy = 'WPT BACnet' AND NodeID = "
                                              + strNodeID + " AND NetworkID = " + strNetworkID + " AND SetPointTemperature = " + strValue + " AND OccState = "
                                              + ocState + " ) INSERT INTO WPT_NodeCurrentSetpoint (NodeID, NetworkID, SetpointTemperature, CreatedBy, OccState) VALUES("
                                              + strNodeID + ", " + strNetworkID + ", " + strValue + ", 'WPT BACnet', " + ocState + ")";

                            }
                            else
                            {
                                skipSetpointUpdate = true;
                            }
                        }
                    }
                    else if (instanceID == (int)SETPOINTTYPE.OCCUPIED_COOL_ABOVE || instanceID == (int)SETPOINTTYPE.UNOCCUPIED_COOL_ABOVE)
                    {
                        if (bIsDeadband == false)
                        {
                            skipSetpointUpdate = true;
                        }
                        else
                        {
                            if ((instanceID == (int)SETPOINTTYPE.OCCUPIED_COOL_ABOVE && bOccupied == true) || (instanceID == (int)SETPOINTTYPE.UNOCCUPIED_COOL_ABOVE && bOccupied == false))
                            {
                                coolAbove = (int)(Math.Round(float.Parse(strValue)));
                                // The matching lower edge is read from analog output 4 or 6 of the
                                // same device in the configured unit and rounded before
                                // conversion. For example, 20.6 C rounds to 21, then 21 * 1.8 + 32
                                // = 69.8 rounds to 70.
                                if (instanceID == (int)SETPOINTTYPE.OCCUPIED_COOL_ABOVE)
                                    heatBelow = (int)Math.Round(double.Parse(GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.OCCUPIED_HEAT_BELOW, tempUnit)));
                                else
                                    heatBelow = (int)Math.Round(double.Parse(GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.UNOCCUPIED_HEAT_BELOW, tempUnit)));

                                if (tempUnit == 0)
                                    heatBelow = (int)Math.Round((heatBelow) * 1.8 + 32);

                                // The value read back is clamped into 55 to 85 instead of
                                // rejecting the write. Only the written value itself is
                                // range-checked at the start.
                                if (heatBelow > 85)
                                    heatBelow = 85;
                                if (heatBelow < 55)
                                    heatBelow = 55;

                                // A written cool-above below the device's heat-below builds no
                                // insert and leads to the negative-span Debug log.
                                if (coolAbove >= heatBelow)
                                {
                                    insertQuery = GetDeadbandInsertQuery(strNodeID, strNetworkID, heatBelow, coolAbove, ocState);
                                }
                            }
                            else
                            {
                                skipSetpointUpdate = true;
                            }
                        }
                    }
                    else if (instanceID == (int)SETPOINTTYPE.OCCUPIED_HEAT_BELOW || instanceID == (int)SETPOINTTYPE.UNOCCUPIED_HEAT_BELOW)
                    {
                        if (bIsDeadband == false)
                        {
                            skipSetpointUpdate = true;
                        }
                        else
                        {
                            if ((instanceID == (int)SETPOINTTYPE.OCCUPIED_HEAT_BELOW && bOccupied == true) || (instanceID == (int)SETPOINTTYPE.UNOCCUPIED_HEAT_BELOW && bOccupied == false))
                            {
                                heatBelow = (int)(Math.Round(float.Parse(strValue)));
                                // The upper edge is read from analog output 3 or 5, with the same
                                // rounding, conversion and clamping as the cool branch.
                                if (instanceID == (int)SETPOINTTYPE.OCCUPIED_HEAT_BELOW)
                                    coolAbove = (int)Math.Round(double.Parse(GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.OCCUPIED_COOL_ABOVE, tempUnit)));
                                else
                                    coolAbove = (int)Math.Round(double.Parse(GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.UNOCCUPIED_COOL_ABOVE, tempUnit)));

                                if (tempUnit == 0)
                                    coolAbove = (int)Math.Round((coolAbove) * 1.8 + 32);

                                if (coolAbove > 85)
                                    coolAbove = 85;
                                if (coolAbove < 55)
                                    coolAbove = 55;

                                // Equal edges are allowed. For example, 72 and 72 give setpoint 72
                                // with span 0.
                                if (coolAbove >= heatBelow)
                                {
                                    insertQuery = GetDeadbandInsertQuery(strNodeID, strNetworkID, heatBelow, coolAbove, ocState);
                                }
                            }
                            else
                            {
                                skipSetpointUpdate = true;
                            }
                        }
                    }
                }

                // Same outcome rules as WriteSetpointAndOccState. The connection is closed on
                // every path that reaches the end of the method.
                if (!skipSetpointUpdate)
                {
                    if (insertQuery.Length == 0)
                    {
                        if (bIsDeadband)
                        {
                            logger.Debug("Negative Span for Device " + currentBACnetObjectID.ToString() + " upperSetpoint: " + coolAbove.ToString() + ", lowerSetpoint: " + heatBelow.ToString());

                        }
                        else
                        {
                            logger.Error("Unable to locate device " + currentBACnetObjectID.ToString() + " in WPT_Nodes table");
                        }
                    }
                    else
                    {
                        dbHelper.ExecuteQuery(insertQuery);
                    }
                }
                dbHelper.Disconnect();
            }

            /// <summary>
            /// Re-issues the node's stored StatusID 1210 setpoint and deadband under a new
            /// occupancy state taken from strValue. If the stored OccState already equals the new
            /// state, nothing is inserted. Node lookup and the final logging follow the same
            /// pattern as the other write methods.
            /// </summary>
            void WriteOccStateWithSetpointFromDatabase(int instanceID, int currentBACnetObjectID, string strValue)
            {
                bool skipSetpointUpdate = false;
                string insertQuery = "";

                #region Retrieving current node information
                DatabaseHelper dbHelper = new DatabaseHelper();
                string strNodeID = string.Empty;
                string strNetworkID = string.Empty;
                // This lookup reads no IsDeadband column, because the stored deadband span is
                // copied as is.
                System.Data.Common.DbDataReader dataReader = dbHelper.GetRecordset("select ID, NetworkID from WPT_Nodes b where BACnetObjectID = " + currentBACnetObjectID.ToString());

                if (dataReader.Read())
                {
                    strNodeID = dataReader[0].ToString();
                    strNetworkID = dataReader[1].ToString();
                }
                dataReader.Close();
                #endregion
                string ocState = SETPOINTTYPE.OCCUPIED_CONV.GetHashCode().ToString();
                if (strNodeID != string.Empty)
                {

                    // The same text rule as IsOccupied, applied to the written value: "0",
                    // "unoccupied" or "off" in any case gives "2", and anything else keeps "1".
                    if (strValue.ToLower() == "0" || strValue.ToLower() == "unoccupied" || strValue.ToLower() == "off")
                        ocState = SETPOINTTYPE.UNOCCUIPED_CONV.GetHashCode().ToString();

                    string strSetpoint = string.Empty, strDeadband = string.Empty, strPrevState = string.Empty;
                    // Only the first returned row with StatusID 1210 is used. If there is none,
                    // the three strings stay empty.
                    dataReader = dbHelper.GetRecordset("select SetpointTemperature, DeadbandSpan, OccState from WPT_NodeCurrentSetPoint where StatusID = 1210 AND NodeID = "
                                       + strNodeID + " AND NetworkID = " + strNetworkID);

                    if (dataReader.Read())
                    {
                        strSetpoint = dataReader[0].ToString();
                        strDeadband = dataReader[1].ToString();
                        strPrevState = dataReader[2].ToString();
                    }
                    dataReader.Close();

                    // Occstate should be different
                    if (strPrevState == ocState)
                    {
                        // An unchanged occupancy is ignored without logging, so rewriting the same
                        // state adds no row.
                        skipSetpointUpdate = true;
                    }
                    else
                    {
                        // Insert current setpoint
                        insertQuery = "If Not Exists (select NodeID from WPT_NodeCurrentSetPoint where StatusID = 1200 AND CreatedBy = 'WPT BACnet' AND NodeID = "
                                              + strNodeID + " AND NetworkID = " + strNetworkID + " AND SetPointTemperature = "
                                              + strSetpoint + " AND DeadbandSpan = " + strDeadband + " AND OccState = "
                                              + ocState + " ) INSERT INTO WPT_NodeCurrentSetpoint (NodeID, NetworkID, SetpointTemperature, CreatedBy, DeadbandSpan, OccState) VALUES("
                                              + strNodeID + ", " + strNetworkID + ", " + strSetpoint + ", 'WPT BACnet', " + strDeadband + ", " + ocState + ")";

                    }
                }

                if (!skipSetpointUpdate)
                {
                    if (insertQuery.Length == 0)
                        logger.Error("Unable to locate device " + currentBACnetObjectID.ToString() + " in WPT_Nodes table");
                    else
                        dbHelper.ExecuteQuery(insertQuery);
                }
                dbHelper.Disconnect();
            }


            /// <summary>
            /// Handles a write to binary output 1 from OnWrite. It derives the new occupancy from
            /// the written text, then reads the matching setpoints from the device's analog outputs
            /// to build a setpoint and span for that state. Conventional nodes get a single
            /// setpoint with span 0, and deadband nodes get a midpoint and span.
            /// </summary>
            void WriteOccStateWithSetpointFromUser(int instanceID, int currentBACnetObjectID, string strValue, int writeProperty)
            {
                bool skipSetpointUpdate = false;
                string insertQuery = "";
                RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Cypress_WPT", false);
                int tempUnit = int.Parse(key.GetValue("TemperatureUnit_F").ToString());
                key.Close();

                #region Retrieving current node information
                DatabaseHelper dbHelper = new DatabaseHelper();
                bool bIsDeadband = false;
                string strNodeID = string.Empty;
                string strNetworkID = string.Empty;
                System.Data.Common.DbDataReader dataReader = dbHelper.GetRecordset("select ID, NetworkID, ISNULL(IsDeadband, 0) from WPT_Nodes b where BACnetObjectID = " + currentBACnetObjectID.ToString());

                if (dataReader.Read())
                {
                    strNodeID = dataReader[0].ToString();
                    strNetworkID = dataReader[1].ToString();
                    bIsDeadband = Convert.ToBoolean(dataReader[2]);
                }
                dataReader.Close();
                #endregion

                string ocState = "1";

                if (writeProperty == BACnetPropertyIdentifier.PROP_ALARM_VALUE.GetHashCode())
                    skipSetpointUpdate = true;

                if (strNodeID != string.Empty)
                {
                    if (strValue.ToLower() == "0" || strValue.ToLower() == "unoccupied" || strValue.ToLower() == "off")
                        ocState = "2";

                    // The deadband text stays "0" for conventional nodes and is replaced only in
                    // the deadband branch.
                    string strSetpoint = string.Empty, strDeadband = "0";
                    if (!bIsDeadband)
                    {
                        // The new state selects the source: analog output 1 when occupied, 2 when
                        // unoccupied.
                        if (ocState == "1")
                            strSetpoint = GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.OCCUPIED_CONV, tempUnit);
                        else
                            strSetpoint = GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.UNOCCUIPED_CONV, tempUnit);

                        if (tempUnit == 0)
                            strSetpoint = ((float)(double.Parse(strSetpoint) * 1.8 + 32)).ToString();

                        // A value read from the device is clamped, not rejected. For example, 88
                        // becomes "85" and 50 becomes "55".
                        if (double.Parse(strSetpoint) > 85)
                            strSetpoint = "85";

                        if (double.Parse(strSetpoint) < 55)
                            strSetpoint = "55";

                        // Rounds to a whole degree. For example, 71.6 becomes 72.
                        int nSetpoint = (int)(Math.Round(double.Parse(strSetpoint)));
                        strSetpoint = nSetpoint.ToString();
                    }
                    else
                    {
                        // The initial 72 values are overwritten by the two reads below, which
                        // return the unit defaults on failure.
                        int coolAbove = 72, heatBelow = 72;

                        if (ocState == "1")
                        {
                            coolAbove = (int)Math.Round(double.Parse(GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.OCCUPIED_COOL_ABOVE, tempUnit)));
                            heatBelow = (int)Math.Round(double.Parse(GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.OCCUPIED_HEAT_BELOW, tempUnit)));
                        }
                        else
                        {

                            coolAbove = (int)Math.Round(double.Parse(GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.UNOCCUPIED_COOL_ABOVE, tempUnit)));
                            heatBelow = (int)Math.Round(double.Parse(GetCurrentSetpoint(currentBACnetObjectID, (int)SETPOINTTYPE.UNOCCUPIED_HEAT_BELOW, tempUnit)));
                        }

                        if (tempUnit == 0)
                        {
                            coolAbove = (int)Math.Round((coolAbove) * 1.8 + 32);
                            heatBelow = (int)Math.Round((heatBelow) * 1.8 + 32);
                        }

                        if (coolAbove > 85) coolAbove = 85;
                        if (coolAbove < 55) coolAbove = 55;

                        if (heatBelow > 85) heatBelow = 85;
                        if (heatBelow < 55) heatBelow = 55;

                        int nSetpoint = 72, nSpan = 0;

                        // For example, cool 76 and heat 68 give setpoint 72 and span 8, while cool
                        // 75 and heat 70 give 145 / 2 = 72 and span 5. If the edges are inverted,
                        // cool 66 and heat 70 give setpoint 66 with span 0.
                        if (coolAbove >= heatBelow)
                        {
                            nSetpoint = (coolAbove + heatBelow) / 2;
                            nSpan = coolAbove - heatBelow;
                        }
                        else
                        {
                            nSetpoint = coolAbove;
                            nSpan = 0;
                        }

                        strSetpoint = nSetpoint.ToString();
                        strDeadband = nSpan.ToString();
                    }

                    // Insert current setpoint
                    insertQuery = "If Not Exists (select NodeID from WPT_NodeCurrentSetPoint where StatusID = 1200 AND CreatedBy = 'WPT BACnet' AND NodeID = "
                                          + strNodeID + " AND NetworkID = " + strNetworkID + " AND SetPointTemperature = "
                                          + strSetpoint + " AND DeadbandSpan = " + strDeadband + " AND OccState = "
                                          + ocState + " ) INSERT INTO WPT_NodeCurrentSetpoint (NodeID, NetworkID, SetpointTemperature, CreatedBy, DeadbandSpan, OccState) VALUES("
                                          + strNodeID + ", " + strNetworkID + ", " + strSetpoint + ", 'WPT BACnet', " + strDeadband + ", " + ocState + ")";


                }

                // The insert is also skipped when writeProperty equals the integer value of
                // PROP_ALARM_VALUE. When the node was not found, the query stays empty and an
                // error is logged.
                if (!skipSetpointUpdate)
                {
                    if (insertQuery.Length == 0)
                        logger.Error("Unable to locate device " + currentBACnetObjectID.ToString() + " in WPT_Nodes table");
                    else
                        dbHelper.ExecuteQuery(insertQuery);
                }
                dbHelper.Disconnect();
            }

            /// <summary>
            /// Every write first marks driver data for saving, then routes by object type.
            /// Present-value writes with a priority above 0 go to WriteSetpointOnly for analog
            /// outputs 1 to 6, and to WriteOccStateWithSetpointFromUser for binary output 1. The
            /// device instance is the key into WPT_Nodes. Any exception, such as a parse failure or
            /// a missing registry value, is logged here and not passed back to the stack.
            /// </summary>
            public override void OnWrite(CBACnetCOV cov)
            {
                try
                {
                    // Ensure we re-save our local cached BACnet objects file (for restart) since the state of the gateway has changed.
                    BACnetDriver.Instance.SetSaveRequired();

                    BACnetObjectType objectType = cov.GetObjectPropertyReference().GetObjectIdentifierObjectType();
                    int instance = cov.GetObjectPropertyReference().GetObjectIdentifierObjectInstance();
                    BACnetPropertyIdentifier prop = cov.GetObjectPropertyReference().GetPropertyIdentifier();
                    int nPriority = cov.GetWritePriority();
                    // Log
                    logger.Debug("Write Property Request - Device " + cov.GetObjectPropertyReference().GetDeviceIdentifierObjectInstance() + " Object Type " + objectType +
                                    " Instance " + instance + " Property " + prop + " Priority " + nPriority + " Value " + cov.GetValue().GetText());


                    if (objectType == BACnetObjectType.OBJECT_ANALOG_OUTPUT)
                    {
                        if (instance == (int)SETPOINTTYPE.OCCUPIED_CONV
                            || instance == (int)SETPOINTTYPE.UNOCCUIPED_CONV
                            || instance == (int)SETPOINTTYPE.OCCUPIED_COOL_ABOVE
                            || instance == (int)SETPOINTTYPE.OCCUPIED_HEAT_BELOW
                            || instance == (int)SETPOINTTYPE.UNOCCUPIED_COOL_ABOVE
                            || instance == (int)SETPOINTTYPE.UNOCCUPIED_HEAT_BELOW)
                        {
                            // Writes with priority 0 still mark data for saving but change no
                            // database rows. The write priority is also passed through to the
                            // binary-output handler.
                            if (prop == BACnetPropertyIdentifier.PROP_PRESENT_VALUE && nPriority > 0)
                            {
                                WriteSetpointOnly(instance, cov.GetObjectPropertyReference().GetDeviceIdentifierObjectInstance(), cov.GetValue().GetText());
                            }
                        }
                    }
                    // A separate if rather than an else-if. Because the two object types differ,
                    // at most one branch runs for a write.
                    if (objectType == BACnetObjectType.OBJECT_BINARY_OUTPUT)
                    {

                        if (instance == 1)
                        {
                            if (prop == BACnetPropertyIdentifier.PROP_PRESENT_VALUE && nPriority > 0)
                            {
                                WriteOccStateWithSetpointFromUser(instance, cov.GetObjectPropertyReference().GetDeviceIdentifierObjectInstance(), cov.GetValue().GetText(), nPriority);
                            }
                        }
                    }
                } 
                catch (Exception ex)
                {
                    logger.Error("Error while writing setpoint to WPT_Nodes table :- " + ex.Message);
                }

            }

        }

    }

}
