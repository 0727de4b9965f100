/*
 * Runs a BACnet gateway that publishes each row of the WPT_Nodes table as a virtual BACnet device
 * on a virtual network behind a local IP port, and, when IsAduraPresense reports it, each
 * Adura_Lighting row as well. A caller drives Start through the START_STATE steps: wait for the
 * database, read the registry and XML profile into the per-object fields, build or restore the
 * stack's gateway device and ports, create virtual devices from the database, drop those no longer
 * in the database, copy in current values, then start the stack. After start, PollDatabase turns
 * rows still at status 2520 into one batch of property writes and marks them 2530, while Save and
 * Stop persist the stack's object store to bacnet_objects.dat. One instance, reached through
 * Instance, holds all configuration fields, the device ID lists and the save flag that these
 * phases share.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Net.NetworkInformation;

using Microsoft.Win32;
using log4net;
using log4net.Config;
using com.veldenor.bacnet;
using AMS.Profile;



namespace WptBACnetServerClasses
{
    /// <summary>
    /// All state lives on the single instance that BACnetDriverCreator builds, so the configuration
    /// read in the IDLE step is what every later step and PollDatabase see.
    /// </summary>
    class BACnetDriver
    {


        #region Member Data

        /// <summary>
        /// Fallback virtual network number, kept as text because GetLocalIPAddress returns a
        /// string. Wherever a number is needed it goes through Int32.Parse, for example as the
        /// default VirtualNetworkNumber in both profile reads of SetConfigFile.
        /// </summary>
        private const string DEFAULT_VIRTUAL_NETWORK_ID_STR = "10";
        /// <summary>
        /// A relative file name, so File.Exists resolves it against the process's current directory
        /// rather than the assembly folder used for m_objectsFileName. When the file exists it
        /// supplies VirtualNetworkNumber in SetConfigFile, and that value is then written into the
        /// current profile.
        /// </summary>
        private const string OLD_CONFIG_XML_FILENAME = "WptBacnetServerOLD.xml";

        /// <summary>
        /// Besides ordinary logging, the levels enabled on this logger decide in ExecuteStartDriver
        /// which log message types the BACnet stack is asked to report.
        /// </summary>
        static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(BACnetDriver));
        // BACnet Driver
        private CBACnetDriver _BACnetModule;
        /// <summary>
        /// Full path of the stack's serialized object store. ExecuteLoad deletes and deserializes
        /// it, Save and Stop serialize to it.
        /// </summary>
        private string m_objectsFileName;
        /// <summary>
        /// Temperature unit flag read from the registry by UpdateTempUnit. Zero selects Celsius:
        /// all setpoint and temperature objects get Celsius units, and every Fahrenheit value from
        /// the database is converted with (F - 32) / 1.8 before it reaches an object. Any other
        /// value keeps Fahrenheit and passes readings through unchanged, e.g. 72 stays 72 while
        /// under Celsius it becomes about 22.2.
        /// </summary>
        private int m_intTempUnitF;

        /// <summary>
        /// Milliseconds WaitForDatabase sleeps after a failed probe, so a caller looping on the
        /// WAITFORDB state polls about every three seconds.
        /// </summary>
        private const int DATABASE_WAIT_TIME = 3000;

        /// <summary>
        /// Resolution given to all six setpoint analog outputs. It is the profile default, and
        /// Start's IDLE step also forces it onto every setpoint field whatever the profile held.
        /// </summary>
        private const float SETPOINT_RESOLUTION = 1.0F;

        // Highest BACnet instance number
        private const int BACNET_MAX_INSTANCE = 4194303;

        // Proprietary property holding the manual setpoint flag
        private const BACnetPropertyIdentifier PROP_MANUAL_SETPOINT_FLAG = (BACnetPropertyIdentifier)1007;

        // Setpoint object attributes
        string setpointObjectName;
        /// <summary>
        /// These settings, with setpointObjectName above, describe analog output instance 1, the
        /// setpoint on non-deadband nodes. Object names are built as node name plus '_' plus this
        /// name, so node 'Room12' with the default gives 'Room12_Setpoint'.
        /// </summary>
        bool setpointAlarms;
        BACnetEngineeringUnits setpointUnits;
        int setpointMinPresValue;
        int setpointMaxPresValue;
        float setpointResolution;

        /// <summary>
        /// The _UN settings describe analog output instance 2, the unoccupied setpoint.
        /// LoadWptDevice creates it only on non-deadband nodes whose firmware version is 37 or
        /// more.
        /// </summary>
        string setpointObjectName_UN;
        bool setpointAlarms_UN;
        BACnetEngineeringUnits setpointUnits_UN;
        int setpointMinPresValue_UN;
        int setpointMaxPresValue_UN;
        float setpointResolution_UN;

        // Setpoints for CoolAbove (CA) and HeatBelow (HB) objects
        string setpointObjectName_CA;
        /// <summary>
        /// The _CA settings describe analog output instance 3 on deadband nodes, holding the
        /// cool-above value the SQL computes as Floor(SetTemp + DeadbandSpan / 2.0 + 0.51). With
        /// SetTemp 72 and span 4 that is Floor(74.51) = 74.
        /// </summary>
        bool setpointAlarms_CA;
        BACnetEngineeringUnits setpointUnits_CA;
        int setpointMinPresValue_CA;
        int setpointMaxPresValue_CA;
        float setpointResolution_CA;

        /// <summary>
        /// The _HB settings describe analog output instance 4 on deadband nodes, holding
        /// Floor(SetTemp - DeadbandSpan / 2.0 + 0.51). With SetTemp 72 and span 4 that is
        /// Floor(70.51) = 70, so the pair reads 70 and 74.
        /// </summary>
        string setpointObjectName_HB;
        bool setpointAlarms_HB;
        BACnetEngineeringUnits setpointUnits_HB;
        int setpointMinPresValue_HB;
        int setpointMaxPresValue_HB;
        float setpointResolution_HB;

        /// <summary>
        /// The _CA_UN settings describe analog output instance 5, the unoccupied cool-above
        /// setpoint of deadband nodes, which UpdatePresentvalues swaps with instance 3 when the
        /// occupancy state changes.
        /// </summary>
        string setpointObjectName_CA_UN;
        bool setpointAlarms_CA_UN;
        BACnetEngineeringUnits setpointUnits_CA_UN;
        int setpointMinPresValue_CA_UN;
        int setpointMaxPresValue_CA_UN;
        float setpointResolution_CA_UN;

        /// <summary>
        /// The _HB_UN settings describe analog output instance 6, the unoccupied heat-below
        /// setpoint of deadband nodes, paired with instance 4 in the same way.
        /// </summary>
        string setpointObjectName_HB_UN;
        bool setpointAlarms_HB_UN;
        BACnetEngineeringUnits setpointUnits_HB_UN;
        int setpointMinPresValue_HB_UN;
        int setpointMaxPresValue_HB_UN;
        float setpointResolution_HB_UN;

        // Temperature Object attributes
        string temperatureObjectName;
        /// <summary>
        /// Temperature settings, with temperatureObjectName above, map to analog input instance 1
        /// on every node device. Its present value is the ambient temperature, converted to Celsius
        /// without rounding when m_intTempUnitF is 0.
        /// </summary>
        bool tempAlarms;
        BACnetEngineeringUnits tempUnits;
        int tempMinPresValue;
        int tempMaxPresValue;
        float tempResolution;

        // Branch Pressure Object attributes
        string branchPressureObjectName;
        /// <summary>
        /// Branch pressure settings map to analog input instance 2. Start's IDLE step resets its
        /// range to 0..40 whatever the profile holds, and pressure values are written unconverted.
        /// </summary>
        bool branchPressureAlarms;
        BACnetEngineeringUnits branchPressureUnits;
        int branchPressureMinPresValue;
        int branchPressureMaxPresValue;
        float branchPressureResolution;

        // Battery Level Object attributes
        string batteryLevelObjectName;
        /// <summary>
        /// Battery level settings map to analog input instance 3. Unlike the other inputs its
        /// resolution is an int, read with an int default of 1.
        /// </summary>
        bool batteryLevelAlarms;
        BACnetEngineeringUnits batteryLevelUnits;
        int batteryLevelMinPresValue;
        int batteryLevelMaxPresValue;
        int batteryLevelResolution;

        // Occupancy Object attributes
        string occupancyOverrideObjectName;
        /// <summary>
        /// Occupancy override settings map to binary input instance 1, whose present value is
        /// BINARY_ACTIVE when the database OverrideFlag is true and BINARY_INACTIVE otherwise.
        /// </summary>
        bool occupancyOverrideAlarms;
        string occupancyOverrideActiveText;
        string occupancyOverrideInactiveText;

        // Occupied State Object attribute
        string occupancyStateObjectName;
        /// <summary>
        /// Occupancy state settings map to binary output instance 1. The active text goes with
        /// BINARY_ACTIVE, written for occupancy state 1 and for deadband nodes without a state; the
        /// inactive text goes with state 2.
        /// </summary>
        string occupancyStateActiveText;
        string occupancyStateInactiveText;

        // Notification Class Object attributes
        string noticationClassObjectName;
        /// <summary>
        /// Notification class instance 1 on each node device. The default recipient device -1 adds
        /// no recipient; the priority fills all three transition slots.
        /// </summary>
        int noticationClassRecipientDevice;
        int noticationClassPriority;

        // System parameters attributes
        int bbmdServer;
        /// <summary>
        /// reload holds the result of the stack's Deserialize call; ExecuteLoad treats non-zero as
        /// the signal to build the gateway device and both ports from scratch, then clears it.
        /// bbmdServer non-zero allows 20 BBMD foreign devices on the IP port. Both network numbers
        /// must lie in 0..65535, as ExecuteIdle checks.
        /// </summary>
        int reload;
        bool logNetworkTraffic;
        int localNetworkNumber;
        int virtualNetworkNumber;
        string localDeviceObjectName;
        string localDeviceDescription;
        string localDeviceLocation;
        string localDeviceModelName;
        string localDeviceApplicationSoftwareVersion;
        string serialNumber;
        string registrationCode;

        // Internal Attributes
        volatile bool saveFlag;
        /// <summary>
        /// saveFlag above and configFlag are volatile, so reads on another thread see the latest
        /// write. saveFlag is raised when default devices are created or the driver starts, and
        /// cleared by Save; configFlag limits SetConfigFile to a single run.
        /// </summary>
        volatile bool configFlag;
        /// <summary>
        /// BACnet device IDs of node devices recorded by the last LoadWptDevices call, without
        /// duplicates. PollDatabase joins them into the IN list of its query, so a node outside
        /// this list is not polled.
        /// </summary>
        private List<int> virtualDeviceList;
        /// <summary>
        /// Set by IsAduraPresense during SetConfigFile. When true, the lighting sections of the
        /// profile are read and written, and every database step also loads, validates, updates and
        /// polls Adura_Lighting rows.
        /// </summary>
        private bool m_IsAduraPresent;
        /// <summary>
        /// Offset added to Adura_Lighting IDs to form BACnet device IDs and subtracted to go back.
        /// IsAduraPresense sets it to 2200000 only when the highest WPT_Nodes BACnetObjectID is
        /// below 2180000; otherwise it keeps the int default 0. Example: lighting ID 15 becomes
        /// device 2200015, and 2200015 maps back to 15.
        /// </summary>
        private int m_MAX_WPTBACnetObjectIDGap;
        /// <summary>
        /// BACnet device IDs, offset included, of lighting devices from the last LoadAduraDevices
        /// call. PollDatabase subtracts the offset again to build its Adura_Lighting IN list.
        /// </summary>
        private List<int> virtualAduraDeviceList;

        // Lighting Wattage Object attributes
        string lightWattageObjectName;
        /// <summary>
        /// Lighting wattage settings map to analog input instance 1 of each lighting device, with
        /// intrinsic alarm limits, deadband, time delay and notify type. They are read only when
        /// m_IsAduraPresent is true; otherwise they keep their C# defaults.
        /// </summary>
        bool lightWattageAlarms;
        BACnetNotifyType lightWattageNotifyType;
        BACnetEngineeringUnits lightWattageUnits;
        int lightWattageMinPresValue;
        int lightWattageMaxPresValue;
        int lightWattageResolution;
        float lightWattageHiLimit;
        float lightWattageLoLimit;
        float lightWattageDeadband;
        int lightWattageTimeDelay;
        bool lightWattageHiLimitEnable;
        bool lightWattageLoLimitEnable;

        // Lighting Current Object attributes
        string lightCurrentObjectName;
        /// <summary>
        /// Lighting current settings map to analog input instance 2 of each lighting device, in
        /// milliamperes by default, with the same alarm settings as wattage.
        /// </summary>
        bool lightCurrentAlarms;
        BACnetNotifyType lightCurrentNotifyType;
        BACnetEngineeringUnits lightCurrentUnits;
        int lightCurrentMinPresValue;
        int lightCurrentMaxPresValue;
        int lightCurrentResolution;
        float lightCurrentHiLimit;
        float lightCurrentLoLimit;
        float lightCurrentDeadband;
        int lightCurrentTimeDelay;
        bool lightCurrentHiLimitEnable;
        bool lightCurrentLoLimitEnable;

        // Light Relay State Object attributes
        string lightRelayStateObjectName;
        /// <summary>
        /// Relay state settings map to analog input instance 3 of each lighting device; the relay
        /// state arrives as a float and is shown as an analog value with no units by default.
        /// </summary>
        bool lightRelayStateAlarms;
        BACnetNotifyType lightRelayStateNotifyType;
        BACnetEngineeringUnits lightRelayStateUnits;
        int lightRelayStateMinPresValue;
        int lightRelayStateMaxPresValue;
        int lightRelayStateResolution;
        float lightRelayStateHiLimit;
        float lightRelayStateLoLimit;
        float lightRelayStateDeadband;
        int lightRelayStateTimeDelay;
        bool lightRelayStateHiLimitEnable;
        bool lightRelayStateLoLimitEnable;

        // Light Status Object attributes
        string lightStatusObjectName;
        /// <summary>
        /// Light status settings map to analog input instance 4, whose present value is the
        /// database Status cast to float; Status 2 also gives every input of that device
        /// communication-failure reliability.
        /// </summary>
        bool lightStatusAlarms;
        BACnetNotifyType lightStatusNotifyType;
        BACnetEngineeringUnits lightStatusUnits;
        int lightStatusMinPresValue;
        int lightStatusMaxPresValue;
        int lightStatusResolution;
        float lightStatusHiLimit;
        float lightStatusLoLimit;
        float lightStatusDeadband;
        int lightStatusTimeDelay;
        bool lightStatusHiLimitEnable;
        bool lightStatusLoLimitEnable;

        #endregion Member Data


        #region Methods

        #region Main methods

        /// <summary>
        /// Protected so that construction goes through the nested BACnetDriverCreator. The stack
        /// object is created first because InitializeBACnetSettings configures it, and that
        /// configuration happens before any step of Start reads the profile or the object store.
        /// </summary>
        protected BACnetDriver()
        {
            // The stack object is owned by this instance for its whole life; Stop stops it but
            // does not replace it.
            _BACnetModule = new CBACnetDriver();
            // The object store sits beside the executing assembly, independent of the current
            // directory that OLD_CONFIG_XML_FILENAME depends on.
            m_objectsFileName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "bacnet_objects.dat";
            // Services, object types and property access levels are set once here; ExecuteLoad and
            // the device loaders later create objects that rely on these settings.
            InitializeBACnetSettings();
            // Clearing configFlag lets the first IDLE step of Start read and write the profile.
            configFlag = false;
        }


        /// <summary>
        /// Initialize the BACnet driver with the relevent settings
        /// This function must be called before reading/writing the config file
        /// </summary>
        private void InitializeBACnetSettings()
        {
            // Set supported services
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_ACKNOWLEDGE_ALARM, false);                        // AcknowledgeAlarm
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_CONFIRM_COV_NOTIFICATION, false);                // ConfirmCOVNotification
            // Event notifications are enabled in both confirmed and unconfirmed form, matching the
            // notification class objects and intrinsic alarm settings on the devices, while COV
            // subscription and its notifications stay off.
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_CONFIRM_EVENT_NOTIFICATION, true);               // ConfirmEventNotification
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_GET_ALARM_SUMMARY, false);                       // GetAlarmSummary
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_GET_ENROLLMENT_SUMMARY, false);                 // GetEnrollmentSummary
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_SUBSCRIBE_COV, false);                           // SubscribeCOV
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_ATOMIC_READ_FILE, false);                      // AtomicReadFile
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_ATOMIC_WRITE_FILE, false);                     // AtomicWriteFile
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_ADD_LIST_ELEMENT, false);                      // AddListElement
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_REMOVE_LIST_ELEMENT, false);                   // RemoveListElement
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_CREATE_OBJECT, false);                         // CreateObject
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_DELETE_OBJECT, false);                         // DeleteObject
            // The data services a client can use are ReadProperty, ReadPropertyMultiple and
            // WriteProperty; WritePropertyMultiple, CreateObject and DeleteObject are switched
            // off.
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_READ_PROPERTY, true);                            // ReadProperty
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_READ_PROPERTY_CONDITIONAL, false);             // ReadPropertyConditional
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_RPM, true);                                     // ReadPropertyMultiple
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_WRITE_PROPERTY, true);                        // WriteProperty
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_WRITE_PROPERTY_MULTIPLE, false);                 // WritePropertyMultiple
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_DEVICE_COMMUNICATION_CONTROL, false);           // DeviceCommunicationControl
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_CONFIRM_PRIVATE_TRANSFER, false);              // ConfirmPrivateTransfer
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_CONFIRM_TEXT_MESSAGE, false);                   // ConfirmTextMessage
            // ReinitializeDevice is enabled; further down, Who-Is/I-Am, Who-Has/I-Have and both
            // time synchronization services are enabled, and the text, VT, file and list services
            // stay off.
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_REINITIALIZE_DEVICE, true);                    // ReinitialzeDevice
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_VT_OPEN, false);                                 // VTOpen
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_VT_CLOSE, false);                                // VTClose
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_VT_DATA, false);                                 // VTData
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_AUTHENTICATE, false);                          // Authenticate
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_REQUEST_KEY, false);                           // RequestKey
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_I_AM, true);                                   // IAm
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_I_HAVE, true);                                 // IHave
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_UNCONFIRMED_COV_NOTIFICATION, false);          // UnconfirmedCOVNotification
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_UNCONFIRMED_EVENT_NOTIFICATION, true);         // UnconfirmedEventNotification
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_UNCONFIRMED_PRIVATE_TRANSFER, false);          // UnconfirmedPrivateTransfer
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_UNCONFIRMED_TEXT_MESSAGE, false);              // UnconfirmedTextMessage
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_TIME_SYNCHRONIZATION, true);                   // TimeSynchronization
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_WHO_HAS, true);                                 // WhoHas
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_WHO_IS, true);                                  // WhoIs
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_READ_RANGE, false);                             // ReadRange
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_UTC_TIME_SYNCHRONIZATION, true);               // UTCTimeSynchronization
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_LIFE_SAFETY_OPERATION, false);                  // LifeSafetyOperation
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_SUBSCRIBE_COV_PROPERTY, false);                  // SubcribeCOVProperty
            _BACnetModule.GetServicesParameters().SetServiceSupported(BACNET_SERVICE_SUPPORTED.SERVICE_SUPPORTED_GET_EVENT_INFORMATION, false);                  // GetEventInformation


            // Set supported object types
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, true);
            // The enabled types are the ones this class creates: analog and binary inputs and
            // outputs on node and lighting devices, the device object, and the notification class
            // on node devices.
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, true);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, true);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, true);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_DEVICE, true);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_NOTIFICATION_CLASS, true);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_ACCESS_DOOR, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_ACCUMULATOR, false);
            // Analog Value and Binary Value are off, so setpoints and occupancy state are exposed
            // as outputs, whose priority arrays AddSetpoint and AddOccupancyState clear.
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_ANALOG_VALUE, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_AVERAGING, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_BINARY_VALUE, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_CALENDAR, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_COMMAND, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_EVENT_ENROLLMENT, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_EVENT_LOG, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_FILE, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_GROUP, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_LIFE_SAFETY_POINT, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_LIFE_SAFETY_ZONE, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_LOAD_CONTROL, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_LOOP, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_MULTISTATE_INPUT, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_MULTISTATE_OUTPUT, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_MULTISTATE_VALUE, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_PROGRAM, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_PULSE_CONVERTER, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_SCHEDULE, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_STRUCTURED_VIEW, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_TREND_LOG, false);
            _BACnetModule.GetServicesParameters().SetObjectTypeSupported(BACnetObjectType.OBJECT_TYPE_TREND_LOG_MULTIPLE, false);

            // Set analog input object properties access level
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_DEVICE_TYPE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            // Access levels go through the static CInternalPropertiesFacade and are keyed by
            // object type, so they apply alike to inputs of node devices and of lighting devices.
            // On analog inputs the event properties, limits, deadband, notify type and timestamps,
            // become writable.
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_UPDATE_INTERVAL, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_TIME_DELAY, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_NOTIFICATION_CLASS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_HIGH_LIMIT, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_LOW_LIMIT, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_DEADBAND, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_LIMIT_ENABLE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_EVENT_ENABLE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_ACKED_TRANSITIONS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_NOTIFY_TYPE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, BACnetPropertyIdentifier.PROP_EVENT_TIME_STAMPS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);

            // Set analog output object properties access level
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_DEVICE_TYPE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            // Analog outputs get the same writable event properties as analog inputs, minus the
            // update interval.
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_TIME_DELAY, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_NOTIFICATION_CLASS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_HIGH_LIMIT, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_LOW_LIMIT, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_DEADBAND, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_LIMIT_ENABLE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_EVENT_ENABLE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_ACKED_TRANSITIONS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_NOTIFY_TYPE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, BACnetPropertyIdentifier.PROP_EVENT_TIME_STAMPS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);

            // Set binary input object properties access level
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_DEVICE_TYPE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            // Binary inputs expose their change-of-state and active-time counters, their reset
            // times and their alarm value as writable, along with the event properties.
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_CHANGE_OF_STATE_TIME, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_CHANGE_OF_STATE_COUNT, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_TIME_OF_STATE_COUNT_RESET, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_ELAPSED_ACTIVE_TIME, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_TIME_OF_ACTIVE_TIME_RESET, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_TIME_DELAY, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_NOTIFICATION_CLASS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_ALARM_VALUE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_EVENT_ENABLE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_ACKED_TRANSITIONS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_NOTIFY_TYPE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, BACnetPropertyIdentifier.PROP_EVENT_TIME_STAMPS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);

            // Set binary output object properties access level
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, BACnetPropertyIdentifier.PROP_DEVICE_TYPE, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);

            // Set device object properties access level
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_VT_CLASSES_SUPPORTED, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            // Device-level properties such as time synchronization recipients, restart details,
            // backup timeout and interval alignment are made writable for device objects, the
            // gateway's and each virtual one.
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_ACTIVE_VT_SESSIONS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_LIST_OF_SESSION_KEYS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_TIME_SYNCHRONIZATION_RECIPIENTS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_MAX_MASTER, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_CONFIGURATION_FILES, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_LAST_RESTORE_TIME, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_BACKUP_FAILURE_TIMEOUT, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_LAST_RESTART_REASON, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_TIME_OF_DEVICE_RESTART, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_RESTART_NOTIFICATION_RECIPIENTS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_UTC_TIME_SYNCHRONIZATION_RECIPIENTS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_TIME_SYNCHRONIZATION_INTERVAL, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_ALIGN_INTERVALS, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);
            CInternalPropertiesFacade.SetPropertyAccessLevel(BACnetObjectType.OBJECT_TYPE_DEVICE, BACnetPropertyIdentifier.PROP_INTERVAL_OFFSET, OBJECT_PROPERTY_ACCESS_LEVEL.WRITABLE);

        }


        #endregion


        /// <summary>
        /// Return an instance of the class
        /// </summary>
        public static BACnetDriver Instance
        {
            // Delegates to the nested creator, which builds the driver on first access and returns
            // the same object afterwards.
            get { return BACnetDriverCreator.CreatorInstance; }
        }

        
        /// <summary>
        /// Update the Temperature unit from Regedit
        /// </summary>
        private void UpdateTempUnit()
        {
            // Reads TemperatureUnit_F from a key under HKEY_LOCAL_MACHINE into m_intTempUnitF. The
            // value passes through its string form, so a DWORD 1 or a string '1' both give 1. If
            // the key or value is absent, OpenSubKey or GetValue yields null and the call throws
            // to Start's caller.
            RegistryKey regKey;

            regKey = Registry.LocalMachine.OpenSubKey(@"Software\Cypress_WPT");
            // Convert.ToInt32 on a non-numeric string throws FormatException, which also reaches
            // Start's caller; only 0 selects Celsius.
            m_intTempUnitF = Convert.ToInt32(regKey.GetValue("TemperatureUnit_F").ToString());
            regKey.Close();
        }

        /// <summary>
        /// Get the local IPaddress
        /// </summary>
        /// <returns></returns>
        private string GetLocalIPAddress()
        {
            // Returns the last dotted part of the first suitable IPv4 address, or '10' when none
            // is found or enumeration throws. An address ending in .57 gives '57', which
            // UpdateVirtualNetworkID stores as the virtual network number.
            string IPAddressStr = DEFAULT_VIRTUAL_NETWORK_ID_STR;
            string[] IPParts = null;

            try
            {
                bool bFound = false;
                NetworkInterface[] Interfaces = NetworkInterface.GetAllNetworkInterfaces();

                foreach (NetworkInterface adapter in Interfaces)
                {
                    // bFound stops the outer adapter loop once the inner loop has taken an
                    // address, so the first matching adapter in enumeration order wins.
                    if (bFound == true)
                    {
                        break;
                    }

                    // IP must be on an interface which is able to communicate with the outside world
                    // and not vmware
                    if (adapter.OperationalStatus == OperationalStatus.Up && (adapter.Name.Contains("VMware") == false))
                    {
                        // Only adapters that are Up and whose name passes the exclusion check are
                        // searched; the others are skipped whole.
                        IPInterfaceProperties adapterProperties = adapter.GetIPProperties();

                        // Unicast addresses are scanned in the order the adapter reports them.
                        foreach (IPAddressInformation uniAddress in adapterProperties.UnicastAddresses)
                        {
                            // Find IPv4 address which is not a loop back
                            if (!IPAddress.IsLoopback(uniAddress.Address) && uniAddress.Address.AddressFamily != AddressFamily.InterNetworkV6)
                            {
                                // The test admits any non-loopback address that is not IPv6, in
                                // practice the first IPv4 unicast address; splitting on '.' and
                                // keeping the last element yields its final octet, always a
                                // decimal number.
                                IPParts = uniAddress.Address.ToString().Split('.');
                                IPAddressStr = IPParts[IPParts.Length - 1];
                                // Setting bFound before the inner break makes the outer loop stop
                                // on its next iteration.
                                bFound = true;

                                break;
                            }
                        }
                    }
                }
            }
            catch 
            {
                // Any exception, for instance from querying interfaces, falls back to the default
                // instead of propagating.
                IPAddressStr = DEFAULT_VIRTUAL_NETWORK_ID_STR;
            }

            return IPAddressStr;
        }

        /// <summary>
        /// Update the virtual network ID
        /// </summary>
        private void UpdateVirtualNetworkID()
        {
            // Saved so the catch can restore the number on any database or parse failure, leaving
            // the value from the profile or old config file in force.
            int currentVirtualNId = virtualNetworkNumber;

            try
            {
                int nPublishedCount;
                DatabaseHelper database = new DatabaseHelper();
                bool bRecordMissing = false;

                // The stored number takes precedence over the profile: a readable, non-empty
                // BACnetVirtualNID value is parsed directly. No row, a NULL or an empty string
                // sets bRecordMissing instead; a non-numeric value throws and the previous number
                // is restored.
                System.Data.Common.DbDataReader reader = database.GetRecordset("select ConfigValue from WPT_sysConfig where ConfigName = 'BACnetVirtualNID'");

                if (reader.HasRows)
                {
                    reader.Read();

                    // Only the first row is read; if several rows carry the same ConfigName, the
                    // others are ignored.
                    if (!reader.IsDBNull(0))
                    {
                        if (reader[0].ToString() != "")
                        {
                            // Once parsed, this value replaces the profile's VirtualNetworkNumber
                            // for all later steps, including the port setup in ExecuteLoad.
                            virtualNetworkNumber = Int32.Parse(reader[0].ToString());
                        }
                        else
                        {
                            bRecordMissing = true;
                        }
                    }
                    else
                    {
                        bRecordMissing = true;
                    }
                }
                else
                {
                    bRecordMissing = true;
                }
                // The reader is closed before the next query reuses the same DatabaseHelper.
                reader.Close();

                // Get the virtual ID and update the database if it does not exist
                if (bRecordMissing == true)
                {
                    // For a missing record the candidate is the IP-derived value, e.g. '57'.
                    string nIdStr = GetLocalIPAddress();

                    // If data has already been sent over BACnet keep the current virtual network ID
                    reader = database.GetRecordset("select count(*) from (select ID from WPT_FwdChannelData where StatusID = 2530 UNION select ID from WPT_FCDHistory where StatusID = 2530) a");
                    reader.Read();
                    nPublishedCount = Int32.Parse(reader[0].ToString());
                    // A count above zero replaces the candidate with the current number. Example:
                    // with 10 from the profile and three rows at StatusID 2530, '10' is stored,
                    // not '57'.
                    if (nPublishedCount > 0)
                    {
                        nIdStr = virtualNetworkNumber.ToString();
                    }
                    reader.Close();

                    string query;

                    // The T-SQL upserts the chosen value into WPT_SysConfig, updating an existing
                    // row that held NULL or an empty string, or inserting a new one, so later
                    // starts take the direct path above.
                    query = @"
                        if exists (Select ConfigValue from WPT_SysConfig where ConfigName = 'BACnetVirtualNID')
	                        update WPT_SysConfig set ConfigValue = '" + nIdStr + @"' where ConfigName = 'BACnetVirtualNID' 
                        else 
	                        insert WPT_SysConfig(ConfigName, ConfigValue) Values('BACnetVirtualNID', '" + nIdStr + "')";

                    // The value is concatenated into the statement as text; it comes either from
                    // an int or from an IPv4 octet, so it is numeric.
                    database.ExecuteQuery(query);
                    // The field is assigned only after the upsert ran, so a failing query restores
                    // the previous number through the catch.
                    virtualNetworkNumber = Int32.Parse(nIdStr.Trim());
                }

                database.Disconnect();
            }
            catch
            {
                virtualNetworkNumber = currentVirtualNId;
            }
        }

        /// <summary>
        /// Read the configuration file and save any new defaults
        /// </summary>
        private void SetConfigFile()
        {
            // configFlag makes the body run once per process. It is set even when reading fails,
            // so a failed read is not repeated and fields assigned after the point of failure stay
            // at their C# defaults.
            if (configFlag == false)
            {
                logger.Info("Read and set the config file");
                try
                {
                    bool useOldVNumber = false;

                    // if old config file exists, take the VNumber from it
                    if (File.Exists(OLD_CONFIG_XML_FILENAME) == true)
                    {
                        // Only VirtualNetworkNumber comes from the old file. useOldVNumber then
                        // stops the current profile from overriding it, and the value is written
                        // into the current profile further down.
                        Profile ProfileOld = new Xml(OLD_CONFIG_XML_FILENAME);
                        virtualNetworkNumber = ProfileOld.GetValue("WPT Gateway", "VirtualNetworkNumber", Int32.Parse(DEFAULT_VIRTUAL_NETWORK_ID_STR));
                        useOldVNumber = true;
                    }

                    // With no file name given, AMS.Profile picks its default XML file. Each
                    // GetValue returns the stored value or the default given, and since every
                    // field is written back below, keys missing on the first run appear in the
                    // file afterwards.
                    Profile Profile = new Xml();

                    // The local network number defaults to 1, the virtual one to 10; both are
                    // range-checked later by ExecuteIdle.
                    localNetworkNumber = Profile.GetValue("WPT Gateway", "LocalNetworkNumber", 1);
                    if (useOldVNumber == false)
                    {
                        virtualNetworkNumber = Profile.GetValue("WPT Gateway", "VirtualNetworkNumber", Int32.Parse(DEFAULT_VIRTUAL_NETWORK_ID_STR));
                    }
                    // These device strings feed the gateway device only when ExecuteLoad builds it
                    // from scratch; a restored object store keeps its own names.
                    localDeviceObjectName = Profile.GetValue("WPT Gateway", "ObjectName", "WPT Gateway");
                    localDeviceDescription = Profile.GetValue("WPT Gateway", "Description", "");
                    localDeviceLocation = Profile.GetValue("WPT Gateway", "Location", "");
                    localDeviceModelName = Profile.GetValue("WPT Gateway", "ModelName", "");
                    localDeviceApplicationSoftwareVersion = Profile.GetValue("WPT Gateway", "ApplicationSoftwareVersion", "");
                    // reload starts at 0 so ExecuteLoad calls Deserialize on its first run.
                    reload = 0;
                    // bbmdServer is an int flag: any non-zero value makes ExecuteLoad allow 20
                    // BBMD foreign devices on the IP port.
                    bbmdServer = Profile.GetValue("WPT Gateway", "BBMDServer", 0);
                    // The serial number comes from the stack's registration object, not from the
                    // profile; it is written back to the file and appears in the log when
                    // registration fails.
                    serialNumber = _BACnetModule.GetRegistration().GetSerialNumber();
                    // The key name is spelled 'RegistationCode' in both the read and the write, so
                    // the two stay matched.
                    registrationCode = Profile.GetValue("WPT Gateway", "RegistationCode", "");
                    // logNetworkTraffic only matters when debug logging is on; ExecuteStartDriver
                    // needs both to request network and session traces.
                    logNetworkTraffic = Profile.GetValue("WPT Gateway", "logNetworkTraffic", false);

                    setpointObjectName = Profile.GetValue("Setpoint Object", "ObjectName", "Setpoint");
                    // Units are stored as the enum's integer value and cast back; the unit read
                    // here is then replaced by the registry-driven choice below.
                    setpointUnits = (BACnetEngineeringUnits)Profile.GetValue("Setpoint Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT);
                    setpointMinPresValue = Profile.GetValue("Setpoint Object", "MinPresValue", 0);
                    setpointMaxPresValue = Profile.GetValue("Setpoint Object", "MaxPresValue", 100);
                    // The profile stores resolution as a double, so the float default is widened
                    // for GetValue and the result narrowed again.
                    setpointResolution = (float)Profile.GetValue("Setpoint Object", "Resolution", (double)SETPOINT_RESOLUTION);
                    setpointAlarms = Profile.GetValue("Setpoint Object", "Alarms", false);

                    // The unoccupied setpoint section uses the same defaults as the occupied one,
                    // except for its object name.
                    setpointObjectName_UN = Profile.GetValue("Unoccupied_Setpoint Object", "ObjectName", "Unoccupied_Setpoint");
                    setpointUnits_UN = (BACnetEngineeringUnits)Profile.GetValue("Unoccupied_Setpoint Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT);
                    setpointMinPresValue_UN = Profile.GetValue("Unoccupied_Setpoint Object", "MinPresValue", 0);
                    setpointMaxPresValue_UN = Profile.GetValue("Unoccupied_Setpoint Object", "MaxPresValue", 100);
                    setpointResolution_UN = (float)Profile.GetValue("Unoccupied_Setpoint Object", "Resolution", (double)SETPOINT_RESOLUTION);
                    setpointAlarms_UN = Profile.GetValue("Unoccupied_Setpoint Object", "Alarms", false);

                    // CoolAbove.
                    setpointObjectName_CA = Profile.GetValue("Setpoint_CoolAbove Object", "ObjectName", "Setpoint_CoolAbove");
                    setpointUnits_CA = (BACnetEngineeringUnits)Profile.GetValue("Setpoint_CoolAbove Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT);
                    setpointMinPresValue_CA = Profile.GetValue("Setpoint_CoolAbove Object", "MinPresValue", 0);
                    setpointMaxPresValue_CA = Profile.GetValue("Setpoint_CoolAbove Object", "MaxPresValue", 100);
                    setpointResolution_CA = (float)Profile.GetValue("Setpoint_CoolAbove Object", "Resolution", (double)SETPOINT_RESOLUTION);
                    setpointAlarms_CA = Profile.GetValue("Setpoint_CoolAbove Object", "Alarms", false);

                    // HeatBelow.
                    setpointObjectName_HB = Profile.GetValue("Setpoint_HeatBelow Object", "ObjectName", "Setpoint_HeatBelow");
                    setpointUnits_HB = (BACnetEngineeringUnits)Profile.GetValue("Setpoint_HeatBelow Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT);
                    setpointMinPresValue_HB = Profile.GetValue("Setpoint_HeatBelow Object", "MinPresValue", 0);
                    setpointMaxPresValue_HB = Profile.GetValue("Setpoint_HeatBelow Object", "MaxPresValue", 100);
                    setpointResolution_HB = (float)Profile.GetValue("Setpoint_HeatBelow Object", "Resolution", (double)SETPOINT_RESOLUTION);
                    setpointAlarms_HB = Profile.GetValue("Setpoint_HeatBelow Object", "Alarms", false);

                    // Unoccupied CoolAbove.
                    setpointObjectName_CA_UN = Profile.GetValue("Unoccupied_Setpoint_CoolAbove Object", "ObjectName", "Unoccupied_Setpoint_CoolAbove");
                    setpointUnits_CA_UN = (BACnetEngineeringUnits)Profile.GetValue("Unoccupied_Setpoint_CoolAbove Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT);
                    setpointMinPresValue_CA_UN = Profile.GetValue("Unoccupied_Setpoint_CoolAbove Object", "MinPresValue", 0);
                    setpointMaxPresValue_CA_UN = Profile.GetValue("Unoccupied_Setpoint_CoolAbove Object", "MaxPresValue", 100);
                    setpointResolution_CA_UN = (float)Profile.GetValue("Unoccupied_Setpoint_CoolAbove Object", "Resolution", (double)SETPOINT_RESOLUTION);
                    setpointAlarms_CA_UN = Profile.GetValue("Unoccupied_Setpoint_CoolAbove Object", "Alarms", false);

                    // Unoccupied HeatBelow.
                    setpointObjectName_HB_UN = Profile.GetValue("Unoccupied_Setpoint_HeatBelow Object", "ObjectName", "Unoccupied_Setpoint_HeatBelow");
                    setpointUnits_HB_UN = (BACnetEngineeringUnits)Profile.GetValue("Unoccupied_Setpoint_HeatBelow Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT);
                    setpointMinPresValue_HB_UN = Profile.GetValue("Unoccupied_Setpoint_HeatBelow Object", "MinPresValue", 0);
                    setpointMaxPresValue_HB_UN = Profile.GetValue("Unoccupied_Setpoint_HeatBelow Object", "MaxPresValue", 100);
                    setpointResolution_HB_UN = (float)Profile.GetValue("Unoccupied_Setpoint_HeatBelow Object", "Resolution", (double)SETPOINT_RESOLUTION);
                    setpointAlarms_HB_UN = Profile.GetValue("Unoccupied_Setpoint_HeatBelow Object", "Alarms", false);

                    // The temperature section defaults to Fahrenheit with a 0..100 range, but its
                    // units and range are overwritten later, by the unit switch below and by
                    // Start's IDLE step.
                    temperatureObjectName = Profile.GetValue("Temperature Object", "ObjectName", "Current_Temp");
                    tempUnits = (BACnetEngineeringUnits)Profile.GetValue("Temperature Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT);
                    tempMinPresValue = Profile.GetValue("Temperature Object", "MinPresValue", 0);
                    tempMaxPresValue = Profile.GetValue("Temperature Object", "MaxPresValue", 100);
                    // Default temperature resolution is 0.1 degree, finer than the 1.0 used for
                    // setpoints.
                    tempResolution = (float)Profile.GetValue("Temperature Object", "Resolution", 0.1);
                    tempAlarms = Profile.GetValue("Temperature Object", "Alarms", true);

                    // Branch pressure defaults to pounds per square inch with resolution 0.1; its
                    // range is forced to 0..40 in Start.
                    branchPressureObjectName = Profile.GetValue("BranchPressure Object", "ObjectName", "Branch_Pressure");
                    branchPressureUnits = (BACnetEngineeringUnits)Profile.GetValue("BranchPressure Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_POUNDS_FORCE_PER_SQUARE_INCH);
                    branchPressureMinPresValue = Profile.GetValue("BranchPressure Object", "MinPresValue", 0);
                    branchPressureMaxPresValue = Profile.GetValue("BranchPressure Object", "MaxPresValue", 100);
                    branchPressureResolution = (float)Profile.GetValue("BranchPressure Object", "Resolution", 0.1);
                    branchPressureAlarms = Profile.GetValue("BranchPressure Object", "Alarms", true);

                    // Battery level defaults to percent over 0..100 with whole-number resolution.
                    batteryLevelObjectName = Profile.GetValue("BatteryLevel Object", "ObjectName", "Battery_Level");
                    batteryLevelUnits = (BACnetEngineeringUnits)Profile.GetValue("BatteryLevel Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_PERCENT);
                    batteryLevelMinPresValue = Profile.GetValue("BatteryLevel Object", "MinPresValue", 0);
                    batteryLevelMaxPresValue = Profile.GetValue("BatteryLevel Object", "MaxPresValue", 100);
                    batteryLevelResolution = Profile.GetValue("BatteryLevel Object", "Resolution", 1);
                    batteryLevelAlarms = Profile.GetValue("BatteryLevel Object", "Alarms", true);

                    // The active and inactive texts become the state texts of binary input 1 on
                    // every node device.
                    occupancyOverrideObjectName = Profile.GetValue("Occupancy Object", "ObjectName", "Occ_Override");
                    occupancyOverrideActiveText = Profile.GetValue("Occupancy Object", "ActiveText", "On");
                    occupancyOverrideInactiveText = Profile.GetValue("Occupancy Object", "InactiveText", "Off");
                    occupancyOverrideAlarms = Profile.GetValue("Occupancy Object", "Alarms", false);

                    // The occupancy state texts default to 'Occupied' for active and 'Unoccupied'
                    // for inactive, which matches AddOccupancyState mapping state 2 to inactive.
                    occupancyStateObjectName = Profile.GetValue("OccupancyState Object", "ObjectName", "Occ_State");
                    occupancyStateActiveText = Profile.GetValue("OccupancyState Object", "ActiveText", "Occupied");
                    occupancyStateInactiveText = Profile.GetValue("OccupancyState Object", "InactiveText", "Unoccupied");

                    // Each node's notification class is named node name plus '_' plus this value,
                    // 'Alarms' by default.
                    noticationClassObjectName = Profile.GetValue("Notification Class", "ObjectName", "Alarms");
                    // -1 is a sentinel: LoadWptDevice adds a recipient only when this is greater
                    // than -1.
                    noticationClassRecipientDevice = Profile.GetValue("Notification Class", "Recipient Device", -1);
                    noticationClassPriority = Profile.GetValue("Notification Class", "Priority", 192);

                    // IsAduraPresense queries the database, so this step needs it reachable; an
                    // exception here lands in the catch below and leaves every later field
                    // unassigned.
                    m_IsAduraPresent = IsAduraPresense();
                    if (m_IsAduraPresent == true)
                    {
                        // Lighting sections are read only when lighting rows are expected;
                        // otherwise these fields keep their C# defaults and the sections are
                        // neither read nor written.
                        lightWattageObjectName = Profile.GetValue("LightWattage Object", "ObjectName", "Light_Wattage");
                        lightWattageUnits = (BACnetEngineeringUnits)Profile.GetValue("LightWattage Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_WATTS);
                        lightWattageMinPresValue = Profile.GetValue("LightWattage Object", "MinPresValue", 0);
                        lightWattageMaxPresValue = Profile.GetValue("LightWattage Object", "MaxPresValue", 100);
                        lightWattageResolution = Profile.GetValue("LightWattage Object", "Resolution", 1);
                        lightWattageAlarms = Profile.GetValue("LightWattage Object", "Alarms", true);
                        // Notify type is stored as the enum's integer value, defaulting to
                        // NOTIFY_ALARM.
                        lightWattageNotifyType = (BACnetNotifyType)Profile.GetValue("LightWattage Object", "NotifyType", (int)BACnetNotifyType.NOTIFY_ALARM);
                        // Limits and deadband are read with int defaults and widen into float
                        // fields, e.g. a stored High Limit of 100 gives 100.0.
                        lightWattageLoLimit = Profile.GetValue("LightWattage Object", "Low Limit", 0);
                        lightWattageHiLimit = Profile.GetValue("LightWattage Object", "High Limit", 100);
                        lightWattageDeadband = Profile.GetValue("LightWattage Object", "Alarm Deadband", 1);
                        lightWattageTimeDelay = Profile.GetValue("LightWattage Object", "Alarm Time Delay", 30);
                        lightWattageLoLimitEnable = Profile.GetValue("LightWattage Object", "Low Limit Enable", true);
                        lightWattageHiLimitEnable = Profile.GetValue("LightWattage Object", "High Limit Enable", true);

                        // The current section mirrors the wattage one, with milliamperes as
                        // default units.
                        lightCurrentObjectName = Profile.GetValue("LightCurrent Object", "ObjectName", "Light_Current");
                        lightCurrentUnits = (BACnetEngineeringUnits)Profile.GetValue("LightCurrent Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_MILLIAMPERES);
                        lightCurrentMinPresValue = Profile.GetValue("LightCurrent Object", "MinPresValue", 0);
                        lightCurrentMaxPresValue = Profile.GetValue("LightCurrent Object", "MaxPresValue", 100);
                        lightCurrentResolution = Profile.GetValue("LightCurrent Object", "Resolution", 1);
                        lightCurrentAlarms = Profile.GetValue("LightCurrent Object", "Alarms", true);
                        lightCurrentNotifyType = (BACnetNotifyType)Profile.GetValue("LightCurrent Object", "NotifyType", (int)BACnetNotifyType.NOTIFY_ALARM);
                        lightCurrentLoLimit = Profile.GetValue("LightCurrent Object", "Low Limit", 0);
                        lightCurrentHiLimit = Profile.GetValue("LightCurrent Object", "High Limit", 100);
                        lightCurrentDeadband = Profile.GetValue("LightCurrent Object", "Alarm Deadband", 1);
                        lightCurrentTimeDelay = Profile.GetValue("LightCurrent Object", "Alarm Time Delay", 30);
                        lightCurrentLoLimitEnable = Profile.GetValue("LightCurrent Object", "Low Limit Enable", true);
                        lightCurrentHiLimitEnable = Profile.GetValue("LightCurrent Object", "High Limit Enable", true);

                        // The relay state and status sections default to no units; their limits
                        // and alarms use the same defaults as wattage.
                        lightRelayStateObjectName = Profile.GetValue("LightRelayState Object", "ObjectName", "Light_RelayState");
                        lightRelayStateUnits = (BACnetEngineeringUnits)Profile.GetValue("LightRelayState Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_NO_UNITS);
                        lightRelayStateMinPresValue = Profile.GetValue("LightRelayState Object", "MinPresValue", 0);
                        lightRelayStateMaxPresValue = Profile.GetValue("LightRelayState Object", "MaxPresValue", 100);
                        lightRelayStateResolution = Profile.GetValue("LightRelayState Object", "Resolution", 1);
                        lightRelayStateAlarms = Profile.GetValue("LightRelayState Object", "Alarms", true);
                        lightRelayStateNotifyType = (BACnetNotifyType)Profile.GetValue("LightRelayState Object", "NotifyType", (int)BACnetNotifyType.NOTIFY_ALARM);
                        lightRelayStateLoLimit = Profile.GetValue("LightRelayState Object", "Low Limit", 0);
                        lightRelayStateHiLimit = Profile.GetValue("LightRelayState Object", "High Limit", 100);
                        lightRelayStateDeadband = Profile.GetValue("LightRelayState Object", "Alarm Deadband", 1);
                        lightRelayStateTimeDelay = Profile.GetValue("LightRelayState Object", "Alarm Time Delay", 30);
                        lightRelayStateLoLimitEnable = Profile.GetValue("LightRelayState Object", "Low Limit Enable", true);
                        lightRelayStateHiLimitEnable = Profile.GetValue("LightRelayState Object", "High Limit Enable", true);

                        // Light status feeds analog input 4, whose value is the numeric Status
                        // column.
                        lightStatusObjectName = Profile.GetValue("LightStatus Object", "ObjectName", "Light_Status");
                        lightStatusUnits = (BACnetEngineeringUnits)Profile.GetValue("LightStatus Object", "EngineeringUnits", (int)BACnetEngineeringUnits.UNITS_NO_UNITS);
                        lightStatusMinPresValue = Profile.GetValue("LightStatus Object", "MinPresValue", 0);
                        lightStatusMaxPresValue = Profile.GetValue("LightStatus Object", "MaxPresValue", 100);
                        lightStatusResolution = Profile.GetValue("LightStatus Object", "Resolution", 1);
                        lightStatusAlarms = Profile.GetValue("LightStatus Object", "Alarms", true);
                        lightStatusNotifyType = (BACnetNotifyType)Profile.GetValue("LightStatus Object", "NotifyType", (int)BACnetNotifyType.NOTIFY_ALARM);
                        lightStatusLoLimit = Profile.GetValue("LightStatus Object", "Low Limit", 0);
                        lightStatusHiLimit = Profile.GetValue("LightStatus Object", "High Limit", 100);
                        lightStatusDeadband = Profile.GetValue("LightStatus Object", "Alarm Deadband", 1);
                        lightStatusTimeDelay = Profile.GetValue("LightStatus Object", "Alarm Time Delay", 30);
                        lightStatusLoLimitEnable = Profile.GetValue("LightStatus Object", "Low Limit Enable", true);
                        lightStatusHiLimitEnable = Profile.GetValue("LightStatus Object", "High Limit Enable", true);
                    }

                    // The registry unit flag overrides whatever EngineeringUnits the profile holds
                    // for all six setpoints and the temperature input, before the values are
                    // written back, so the file ends up showing the registry's choice.
                    if (m_intTempUnitF == 0)
                    {
                        // Zero selects Celsius for all seven temperature-related objects; branch
                        // pressure, battery and lighting units are untouched.
                        setpointUnits = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                        setpointUnits_UN = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                        setpointUnits_CA = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                        setpointUnits_HB = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                        setpointUnits_CA_UN = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                        setpointUnits_HB_UN = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                        tempUnits = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;

                        setpointUnits = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                    }
                    else
                    {
                        setpointUnits = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                        setpointUnits_UN = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                        setpointUnits_CA = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                        setpointUnits_HB = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                        setpointUnits_CA_UN = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                        setpointUnits_HB_UN = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                        tempUnits = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;

                        setpointUnits = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                    }

                    // Set the xml file to current values
                    Profile.SetValue("WPT Gateway", "LocalNetworkNumber", localNetworkNumber);
                    // From here every field is written back in the same section and key layout as
                    // it was read, so the next run reads these values.
                    Profile.SetValue("WPT Gateway", "VirtualNetworkNumber", virtualNetworkNumber);
                    Profile.SetValue("WPT Gateway", "ObjectName", localDeviceObjectName);
                    Profile.SetValue("WPT Gateway", "Description", localDeviceDescription);
                    Profile.SetValue("WPT Gateway", "Location", localDeviceLocation);
                    Profile.SetValue("WPT Gateway", "ModelName", localDeviceModelName);
                    Profile.SetValue("WPT Gateway", "ApplicationSoftwareVersion", localDeviceApplicationSoftwareVersion);
                    Profile.SetValue("WPT Gateway", "BBMDServer", bbmdServer);
                    Profile.SetValue("WPT Gateway", "logNetworkTraffic", logNetworkTraffic);
                    // SerialNumber is only written; the value in memory comes from the stack each
                    // time.
                    Profile.SetValue("WPT Gateway", "SerialNumber", serialNumber);

                    // Do not overwrite a valid registration code
                    if (registrationCode == "")
                    {
                        // The registration key is written only while empty, which creates it on
                        // first run without replacing a code someone has entered.
                        Profile.SetValue("WPT Gateway", "RegistationCode", registrationCode);
                    }

                    Profile.SetValue("Setpoint Object", "ObjectName", setpointObjectName);
                    // Units are written as integers, the form GetValue reads them back in.
                    Profile.SetValue("Setpoint Object", "EngineeringUnits", (int)setpointUnits);
                    Profile.SetValue("Setpoint Object", "MinPresValue", setpointMinPresValue);
                    Profile.SetValue("Setpoint Object", "MaxPresValue", setpointMaxPresValue);
                    // Resolution goes out as a float here and is read back as a double on the next
                    // run.
                    Profile.SetValue("Setpoint Object", "Resolution", setpointResolution);
                    Profile.SetValue("Setpoint Object", "Alarms", setpointAlarms);

                    Profile.SetValue("Unoccupied_Setpoint Object", "ObjectName", setpointObjectName_UN);
                    Profile.SetValue("Unoccupied_Setpoint Object", "EngineeringUnits", (int)setpointUnits_UN);
                    Profile.SetValue("Unoccupied_Setpoint Object", "MinPresValue", setpointMinPresValue_UN);
                    Profile.SetValue("Unoccupied_Setpoint Object", "MaxPresValue", setpointMaxPresValue_UN);
                    Profile.SetValue("Unoccupied_Setpoint Object", "Resolution", setpointResolution_UN);
                    Profile.SetValue("Unoccupied_Setpoint Object", "Alarms", setpointAlarms_UN);

                    // CoolAbove
                    Profile.SetValue("Setpoint_CoolAbove Object", "ObjectName", setpointObjectName_CA);
                    Profile.SetValue("Setpoint_CoolAbove Object", "EngineeringUnits", (int)setpointUnits_CA);
                    Profile.SetValue("Setpoint_CoolAbove Object", "MinPresValue", setpointMinPresValue_CA);
                    Profile.SetValue("Setpoint_CoolAbove Object", "MaxPresValue", setpointMaxPresValue_CA);
                    Profile.SetValue("Setpoint_CoolAbove Object", "Resolution", setpointResolution_CA);
                    Profile.SetValue("Setpoint_CoolAbove Object", "Alarms", setpointAlarms_CA);

                    // HeatBelow
                    Profile.SetValue("Setpoint_HeatBelow Object", "ObjectName", setpointObjectName_HB);
                    Profile.SetValue("Setpoint_HeatBelow Object", "EngineeringUnits", (int)setpointUnits_HB);
                    Profile.SetValue("Setpoint_HeatBelow Object", "MinPresValue", setpointMinPresValue_HB);
                    Profile.SetValue("Setpoint_HeatBelow Object", "MaxPresValue", setpointMaxPresValue_HB);
                    Profile.SetValue("Setpoint_HeatBelow Object", "Resolution", setpointResolution_HB);
                    Profile.SetValue("Setpoint_HeatBelow Object", "Alarms", setpointAlarms_HB);

                    // Unoccupied_CoolAbove
                    Profile.SetValue("Unoccupied_Setpoint_CoolAbove Object", "ObjectName", setpointObjectName_CA_UN);
                    Profile.SetValue("Unoccupied_Setpoint_CoolAbove Object", "EngineeringUnits", (int)setpointUnits_CA_UN);
                    Profile.SetValue("Unoccupied_Setpoint_CoolAbove Object", "MinPresValue", setpointMinPresValue_CA_UN);
                    Profile.SetValue("Unoccupied_Setpoint_CoolAbove Object", "MaxPresValue", setpointMaxPresValue_CA_UN);
                    Profile.SetValue("Unoccupied_Setpoint_CoolAbove Object", "Resolution", setpointResolution_CA_UN);
                    Profile.SetValue("Unoccupied_Setpoint_CoolAbove Object", "Alarms", setpointAlarms_CA_UN);

                    // Unoccupied_HeatBelow
                    Profile.SetValue("Unoccupied_Setpoint_HeatBelow Object", "ObjectName", setpointObjectName_HB_UN);
                    Profile.SetValue("Unoccupied_Setpoint_HeatBelow Object", "EngineeringUnits", (int)setpointUnits_HB_UN);
                    Profile.SetValue("Unoccupied_Setpoint_HeatBelow Object", "MinPresValue", setpointMinPresValue_HB_UN);
                    Profile.SetValue("Unoccupied_Setpoint_HeatBelow Object", "MaxPresValue", setpointMaxPresValue_HB_UN);
                    Profile.SetValue("Unoccupied_Setpoint_HeatBelow Object", "Resolution", setpointResolution_HB_UN);
                    Profile.SetValue("Unoccupied_Setpoint_HeatBelow Object", "Alarms", setpointAlarms_HB_UN);

                    Profile.SetValue("Temperature Object", "ObjectName", temperatureObjectName);
                    Profile.SetValue("Temperature Object", "EngineeringUnits", (int)tempUnits);
                    Profile.SetValue("Temperature Object", "MinPresValue", tempMinPresValue);
                    Profile.SetValue("Temperature Object", "MaxPresValue", tempMaxPresValue);
                    Profile.SetValue("Temperature Object", "Resolution", tempResolution);
                    Profile.SetValue("Temperature Object", "Alarms", tempAlarms);

                    Profile.SetValue("BranchPressure Object", "ObjectName", branchPressureObjectName);
                    Profile.SetValue("BranchPressure Object", "EngineeringUnits", (int)branchPressureUnits);
                    Profile.SetValue("BranchPressure Object", "MinPresValue", branchPressureMinPresValue);
                    Profile.SetValue("BranchPressure Object", "MaxPresValue", branchPressureMaxPresValue);
                    Profile.SetValue("BranchPressure Object", "Resolution", branchPressureResolution);
                    Profile.SetValue("BranchPressure Object", "Alarms", branchPressureAlarms);

                    Profile.SetValue("BatteryLevel Object", "ObjectName", batteryLevelObjectName);
                    Profile.SetValue("BatteryLevel Object", "EngineeringUnits", (int)batteryLevelUnits);
                    Profile.SetValue("BatteryLevel Object", "MinPresValue", batteryLevelMinPresValue);
                    Profile.SetValue("BatteryLevel Object", "MaxPresValue", batteryLevelMaxPresValue);
                    Profile.SetValue("BatteryLevel Object", "Resolution", batteryLevelResolution);
                    Profile.SetValue("BatteryLevel Object", "Alarms", batteryLevelAlarms);

                    Profile.SetValue("Occupancy Object", "ObjectName", occupancyOverrideObjectName);
                    Profile.SetValue("Occupancy Object", "ActiveText", occupancyOverrideActiveText);
                    Profile.SetValue("Occupancy Object", "InactiveText", occupancyOverrideInactiveText);
                    Profile.SetValue("Occupancy Object", "Alarms", occupancyOverrideAlarms);

                    Profile.SetValue("OccupancyState Object", "ObjectName", occupancyStateObjectName);
                    Profile.SetValue("OccupancyState Object", "ActiveText", occupancyStateActiveText);
                    Profile.SetValue("OccupancyState Object", "InactiveText", occupancyStateInactiveText);

                    Profile.SetValue("Notification Class", "ObjectName", noticationClassObjectName);
                    Profile.SetValue("Notification Class", "Recipient Device", noticationClassRecipientDevice);
                    Profile.SetValue("Notification Class", "Priority", noticationClassPriority);

                    // Lighting sections are written under the same condition they were read, so a
                    // gateway without lighting rows does not add them to the file.
                    if (m_IsAduraPresent == true)
                    {
                        Profile.SetValue("LightWattage Object", "ObjectName", lightWattageObjectName);
                        Profile.SetValue("LightWattage Object", "EngineeringUnits", (int)lightWattageUnits);
                        Profile.SetValue("LightWattage Object", "MinPresValue", lightWattageMinPresValue);
                        Profile.SetValue("LightWattage Object", "MaxPresValue", lightWattageMaxPresValue);
                        Profile.SetValue("LightWattage Object", "Resolution", lightWattageResolution);
                        Profile.SetValue("LightWattage Object", "Alarms", lightWattageAlarms);
                        Profile.SetValue("LightWattage Object", "NotifyType", (int)lightWattageNotifyType);
                        Profile.SetValue("LightWattage Object", "High Limit", lightWattageHiLimit);
                        Profile.SetValue("LightWattage Object", "Low Limit", lightWattageLoLimit);
                        Profile.SetValue("LightWattage Object", "Alarm Deadband", lightWattageDeadband);
                        Profile.SetValue("LightWattage Object", "Alarm Time Delay", lightWattageTimeDelay);
                        Profile.SetValue("LightWattage Object", "High Limit Enable", lightWattageHiLimitEnable);
                        Profile.SetValue("LightWattage Object", "Low Limit Enable", lightWattageLoLimitEnable);

                        Profile.SetValue("LightCurrent Object", "ObjectName", lightCurrentObjectName);
                        Profile.SetValue("LightCurrent Object", "EngineeringUnits", (int)lightCurrentUnits);
                        Profile.SetValue("LightCurrent Object", "MinPresValue", lightCurrentMinPresValue);
                        Profile.SetValue("LightCurrent Object", "MaxPresValue", lightCurrentMaxPresValue);
                        Profile.SetValue("LightCurrent Object", "Resolution", lightCurrentResolution);
                        Profile.SetValue("LightCurrent Object", "Alarms", lightCurrentAlarms);
                        Profile.SetValue("LightCurrent Object", "NotifyType", (int)lightCurrentNotifyType);
                        Profile.SetValue("LightCurrent Object", "High Limit", lightCurrentHiLimit);
                        Profile.SetValue("LightCurrent Object", "Low Limit", lightCurrentLoLimit);
                        Profile.SetValue("LightCurrent Object", "Alarm Deadband", lightCurrentDeadband);
                        Profile.SetValue("LightCurrent Object", "Alarm Time Delay", lightCurrentTimeDelay);
                        Profile.SetValue("LightCurrent Object", "High Limit Enable", lightCurrentHiLimitEnable);
                        Profile.SetValue("LightCurrent Object", "Low Limit Enable", lightCurrentLoLimitEnable);

                        Profile.SetValue("LightRelayState Object", "ObjectName", lightRelayStateObjectName);
                        Profile.SetValue("LightRelayState Object", "EngineeringUnits", (int)lightRelayStateUnits);
                        Profile.SetValue("LightRelayState Object", "MinPresValue", lightRelayStateMinPresValue);
                        Profile.SetValue("LightRelayState Object", "MaxPresValue", lightRelayStateMaxPresValue);
                        Profile.SetValue("LightRelayState Object", "Resolution", lightRelayStateResolution);
                        Profile.SetValue("LightRelayState Object", "Alarms", lightRelayStateAlarms);
                        Profile.SetValue("LightRelayState Object", "NotifyType", (int)lightRelayStateNotifyType);
                        Profile.SetValue("LightRelayState Object", "High Limit", lightRelayStateHiLimit);
                        Profile.SetValue("LightRelayState Object", "Low Limit", lightRelayStateLoLimit);
                        Profile.SetValue("LightRelayState Object", "Alarm Deadband", lightRelayStateDeadband);
                        Profile.SetValue("LightRelayState Object", "Alarm Time Delay", lightRelayStateTimeDelay);
                        Profile.SetValue("LightRelayState Object", "High Limit Enable", lightRelayStateHiLimitEnable);
                        Profile.SetValue("LightRelayState Object", "Low Limit Enable", lightRelayStateLoLimitEnable);

                        Profile.SetValue("LightStatus Object", "ObjectName", lightStatusObjectName);
                        Profile.SetValue("LightStatus Object", "EngineeringUnits", (int)lightStatusUnits);
                        Profile.SetValue("LightStatus Object", "MinPresValue", lightStatusMinPresValue);
                        Profile.SetValue("LightStatus Object", "MaxPresValue", lightStatusMaxPresValue);
                        Profile.SetValue("LightStatus Object", "Resolution", lightStatusResolution);
                        Profile.SetValue("LightStatus Object", "Alarms", lightStatusAlarms);
                        Profile.SetValue("LightStatus Object", "NotifyType", (int)lightStatusNotifyType);
                        Profile.SetValue("LightStatus Object", "High Limit", lightStatusHiLimit);
                        Profile.SetValue("LightStatus Object", "Low Limit", lightStatusLoLimit);
                        Profile.SetValue("LightStatus Object", "Alarm Deadband", lightStatusDeadband);
                        Profile.SetValue("LightStatus Object", "Alarm Time Delay", lightStatusTimeDelay);
                        Profile.SetValue("LightStatus Object", "High Limit Enable", lightStatusHiLimitEnable);
                        Profile.SetValue("LightStatus Object", "Low Limit Enable", lightStatusLoLimitEnable);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including one from IsAduraPresense or a malformed profile
                    // value, is logged and swallowed; Start continues with the fields assigned so
                    // far.
                    logger.Error("Failed to set values to config file: " + ex.Message);
                }

                // Set outside the try, so the body runs once whether or not the read succeeded.
                configFlag = true;
            }
        }

        /// <summary>
        /// Wait for the database to come up
        /// </summary>
        /// <param name="newState"></param>
        /// <returns></returns>
        private int WaitForDatabase(out START_STATE newState)
        {
            // A query on the BACnetRestartFlag config row serves as the reachability probe; a null
            // reader from GetRecordset is taken as the database not being up.
            newState = START_STATE.WAITFORDB;

            DatabaseHelper database = new DatabaseHelper();
            System.Data.Common.DbDataReader reader = database.GetRecordset("select ConfigValue from WPT_sysConfig where ConfigName = 'BACnetRestartFlag'");
            if (reader == null)
            {
                // newState stays WAITFORDB, so the next call probes again after this three-second
                // pause.
                Thread.Sleep(DATABASE_WAIT_TIME);
            }
            else
            {
                // Any non-null reader, even one with no rows, moves on to IDLE.
                newState = START_STATE.IDLE;
                reader.Close();
            }

            if (database != null)
            {
                database.Disconnect();
            }

            // The return value is always 0; progress is signalled only through newState.
            return 0;
        }

        /// <summary>
        /// Idle state for driver
        /// </summary>
        /// <param name="newState"></param>
        /// <returns></returns>
        private int ExecuteIdle(out START_STATE newState)
        {
            // On a range failure the state stays IDLE and -1 is returned, so repeating the step
            // repeats the same check with the same values.
            newState = START_STATE.IDLE;

            // Validate Network Numbers
            if (localNetworkNumber < 0 || localNetworkNumber > 65535)
            {
                // BACnet network numbers are 16-bit, so both must lie in 0..65535; e.g. a virtual
                // number of 70000 is logged and rejected.
                logger.Error("Invalid local Network number (" + localNetworkNumber + "), it must be in the range 0 to 65535");
                return -1;
            }

            // The virtual number checked here already reflects BACnetVirtualNID from the database,
            // since UpdateVirtualNetworkID ran just before.
            if (virtualNetworkNumber < 0 || virtualNetworkNumber > 65535)
            {
                logger.Error("Invalid local Virtual Network number (" + virtualNetworkNumber + "), it must be in the range 0 to 65535");
                return -1;
            }

            // Move to the load state
            newState = START_STATE.LOAD;

            return 0;
        }

        /// <summary>
        /// Load state for driver
        /// </summary>
        /// <param name="newState"></param>
        /// <returns></returns>
        private int ExecuteLoad(out START_STATE newState)
        {
            // Every normal path ends in LOAD_FROM_DATABASE; newState stays LOAD only if an
            // exception escapes.
            newState = START_STATE.LOAD;
            // reload is 0 after SetConfigFile, so Deserialize runs on the first pass; its result
            // decides below whether the gateway device and ports are built from scratch.
            if (reload == 0)
            {
                // If file already exists, then delete it before calling Deserialize()
                if (File.Exists(m_objectsFileName))
                {
                    logger.Debug("Deleting BAcnet Objects File :- " + m_objectsFileName);
                    File.Delete(m_objectsFileName);
                }
                logger.Debug("Opening BAcnet Objects File :- " + m_objectsFileName);
                // A non-zero result leads into the fresh-setup branch below, which then sets
                // reload back to 0.
                reload = _BACnetModule.Deserialize(m_objectsFileName);
            }

            // Check registration
            _BACnetModule.GetRegistration().SetQuietMode(true);
            // Quiet mode is set before any registration call; IsRegistered is checked first, so an
            // existing registration means the code in the profile is not used.
            if (_BACnetModule.GetRegistration().IsRegistered())
            {
                logger.Info("WPT BACnet Server registered version");
            }
            else if (registrationCode == "")
            {
                logger.Info("WPT BACnet Server Unregisterred version, please enter a valid registration code into the configuration file.");
                logger.Info("The WPT BACnet Server will run in evaluation mode for 30 minutes.");
            }
            else
            {
                // Register returns 0 on success; any other value leaves the stack unregistered,
                // and the serial number is logged alongside the failure.
                if (_BACnetModule.GetRegistration().Register(registrationCode) == 0)
                {
                    logger.Info("WPT BACnet Server Registration Succeeded.");
                }
                else
                {
                    logger.Info("WPT BACnet Server Registration Failed : Serial Number = " + serialNumber);
                    logger.Info("The WPT BACnet Server will run in evaluation mode for 30 minutes.");
                }
            }

            // Fresh setup: the gateway device takes instance 4194303, the top of the 22-bit
            // instance range; LoadWptDevices and LoadAduraDevices reject IDs above 4194302, so no
            // virtual device can share it.
            if (reload != 0)
            {
                // Grab State of BACnet Driver
                logger.Debug("reloading BACnet Objects");

                // Instance number first, then the descriptive strings from the profile.
                _BACnetModule.GetLocalDevice().SetDeviceID(BACNET_MAX_INSTANCE);
                _BACnetModule.GetLocalDevice().GetObjectName().SetString(localDeviceObjectName);
                _BACnetModule.GetLocalDevice().GetDescription().SetString(localDeviceDescription);
                _BACnetModule.GetLocalDevice().GetLocation().SetString(localDeviceLocation);
                _BACnetModule.GetLocalDevice().GetModelName().SetString(localDeviceModelName);

                // The vendor identifier and vendor name are fixed values; LoadWptDevice sets the
                // same pair on each node device.
                _BACnetModule.GetLocalDevice().SetVendorIdentifier(319);
                _BACnetModule.GetLocalDevice().GetVendorName().SetString("Example Controls");
                _BACnetModule.GetLocalDevice().GetModelName().SetString("Green Box Server");

                // Set the APDU retries
                _BACnetModule.GetLocalDevice().SetNumberOfAPDUretries(10);
                // Set the APDU timeout
                _BACnetModule.GetLocalDevice().SetApduSegmentTimeout(40000); // 40 seconds
                // Node devices receive the same 10 retries, 40000 segment timeout and 60000 APDU
                // timeout in LoadWptDevice.
                _BACnetModule.GetLocalDevice().SetApduTimeout(60000);       // 60 seconds

                Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
                _BACnetModule.GetLocalDevice().GetApplicationSoftwareVersion().SetString(appVersion.Major + "." + appVersion.Minor + "." + appVersion.Build + "." + appVersion.Revision);

                // Since this is a new server, add an IP port as well as a virtual port
                CPort port = _BACnetModule.GetPorts().Add();
                // The IP port takes localNetworkNumber; the foreign device limit of 20 applies
                // only when bbmdServer is non-zero.
                port.GetIP().SetNetworkNumber(localNetworkNumber);
                if (bbmdServer != 0)
                {
                    // The same limit is applied again in the port loop below, which covers
                    // restored ports too.
                    port.GetIP().SetBBMDMaxForeignDevices(20);
                }

                // The virtual port carries virtualNetworkNumber; ExecuteLoadFromDatabase later
                // looks for a virtual port with exactly this number to hold the node devices.
                port = _BACnetModule.GetPorts().Add();
                port.GetVirtual().SetNetworkNumber(virtualNetworkNumber);

                reload = 0;
            }
            else
            {
                // On a restored store the gateway device ID is still reasserted, so it matches the
                // fresh-setup value either way.
                _BACnetModule.GetLocalDevice().SetDeviceID(BACNET_MAX_INSTANCE);
            }

            newState = START_STATE.LOAD_FROM_DATABASE;

            // Check ports
            for (int port = 0; port < _BACnetModule.GetPorts().Size(); port++)
            {
                // Fresh or restored, every IP port gets the current localNetworkNumber and every
                // virtual port the current virtualNetworkNumber, so a value changed in the profile
                // or database since the store was written takes effect.
                CPort bacnetPort = _BACnetModule.GetPorts().Get(port);
                if (bacnetPort.GetChoice() == BACnetDataLinkLayers.DW_IP)
                {
                    // With more than one IP port, each receives the same network number.
                    bacnetPort.GetIP().SetNetworkNumber(localNetworkNumber);
                    if (bbmdServer != 0)
                    {
                        bacnetPort.GetIP().SetBBMDMaxForeignDevices(20);
                    }
                }
                else if (bacnetPort.GetChoice() == BACnetDataLinkLayers.DW_VIRTUAL)
                {
                    // This keeps the virtual port's number equal to virtualNetworkNumber, which
                    // ExecuteLoadFromDatabase matches against.
                    bacnetPort.GetVirtual().SetNetworkNumber(virtualNetworkNumber);
                }
            }

            return 0;
        }

        /// <summary>
        /// Load setpoints and present values from database
        /// </summary>
        /// <param name="newState"></param>
        /// <returns></returns>
        private int ExecuteLoadFromDatabase(out START_STATE newState)
        {
            int port;

            // The step repeats with its state unchanged when loading fails, and also when no
            // virtual port carries virtualNetworkNumber, since then nothing in the loop sets a new
            // state.
            newState = START_STATE.LOAD_FROM_DATABASE;

            // Check virtual devices
            for (port = 0; port < _BACnetModule.GetPorts().Size(); port++)
            {
                // Only a virtual port whose number equals virtualNetworkNumber receives node and
                // lighting devices; other ports are passed over here.
                CPort virtualPort = _BACnetModule.GetPorts().Get(port);

                if ((virtualPort.GetChoice() == BACnetDataLinkLayers.DW_VIRTUAL) && (virtualPort.GetNetworkNumber() == virtualNetworkNumber))
                {
                    // Load all nodes from database
                    if (m_IsAduraPresent == true)
                    {
                        // With lighting present both loads must succeed. && skips LoadAduraDevices
                        // when LoadWptDevices fails, and the next call repeats both loads.
                        if ((LoadWptDevices(virtualPort.GetVirtual().GetVirtualDevices()) == 0) && (LoadAduraDevices(virtualPort.GetVirtual().GetVirtualDevices()) == 0))
                        {
                            newState = START_STATE.VALIDATE_WPT_DEVICES;
                        }
                        else
                        {
                            // Wait for database to become available
                            Xml Profile = new Xml();
                            // The poll interval is read from the profile on every retry, default
                            // 5000 ms, so a changed 'Database Poll Interval' applies to the next
                            // wait.
                            int intDatabasePollInterval = Profile.GetValue("WPT Gateway", "Database Poll Interval", 5000);
                            Thread.Sleep(intDatabasePollInterval);
                        }
                    }
                    else
                    {
                        // Without lighting only the node load is needed to move on.
                        if (LoadWptDevices(virtualPort.GetVirtual().GetVirtualDevices()) == 0)
                        {
                            newState = START_STATE.VALIDATE_WPT_DEVICES;
                        }
                        else
                        {
                            // Wait for database to become available
                            Xml Profile = new Xml();
                            int intDatabasePollInterval = Profile.GetValue("WPT Gateway", "Database Poll Interval", 5000);
                            Thread.Sleep(intDatabasePollInterval);
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Validate WPT devices
        /// </summary>
        /// <param name="newState"></param>
        /// <returns></returns>
        private int ExecuteValidateWptDevices(out START_STATE newState)
        {
            // Validate if objects in database are still available
            newState = START_STATE.VALIDATE_WPT_DEVICES;
            // Unlike the load step, every virtual port is validated whatever its network number;
            // with several virtual ports, the result of the last one decides newState.
            for (int port = 0; port < _BACnetModule.GetPorts().Size(); port++)
            {
                CPort virtualPort = _BACnetModule.GetPorts().Get(port);
                if (virtualPort.GetChoice() == BACnetDataLinkLayers.DW_VIRTUAL)
                {
                    if (m_IsAduraPresent == true)
                    {
                        // ValidateWptAndAduraDevices checks both tables in one query per device,
                        // so lighting devices are not removed as unknown nodes.
                        if (ValidateWptAndAduraDevices(virtualPort.GetVirtual().GetVirtualDevices()) == 0)
                        {
                            newState = START_STATE.UPDATE_WPT_DEVICES;
                        }
                        else
                        {
                            // Wait for database to become available
                            Xml Profile = new Xml();
                            int intDatabasePollInterval = Profile.GetValue("WPT Gateway", "Database Poll Interval", 5000);
                            Thread.Sleep(intDatabasePollInterval);
                        }
                    }
                    else
                    {
                        // Here only WPT_Nodes is consulted, so any device without a matching node
                        // row is removed.
                        if (ValidateWptDevices(virtualPort.GetVirtual().GetVirtualDevices()) == 0)
                        {
                            newState = START_STATE.UPDATE_WPT_DEVICES;
                        }
                        else
                        {
                            // Wait for database to become available
                            Xml Profile = new Xml();
                            int intDatabasePollInterval = Profile.GetValue("WPT Gateway", "Database Poll Interval", 5000);
                            Thread.Sleep(intDatabasePollInterval);
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Update WPT devices
        /// </summary>
        /// <param name="newState"></param>
        /// <returns></returns>
        private int ExecuteUpdateWptDevices(out START_STATE newState)
        {
            // Stays UPDATE_WPT_DEVICES until the value update succeeds; each failure waits the
            // poll interval before the next attempt.
            newState = START_STATE.UPDATE_WPT_DEVICES;

            // Update virtual devices with new present values
            if (m_IsAduraPresent == true)
            {
                // Both updates read current values for all devices; && skips the lighting update
                // when the node update fails, and the whole step repeats.
                if ((UpdateWptDevices(_BACnetModule.GetPorts()) == 0) && (UpdateAduraDevices(_BACnetModule.GetPorts()) == 0))
                {
                    newState = START_STATE.START_DRIVER;
                }
                else
                {
                    // Wait for database to become available
                    Xml Profile = new Xml();
                    int intDatabasePollInterval = Profile.GetValue("WPT Gateway", "Database Poll Interval", 5000);
                    Thread.Sleep(intDatabasePollInterval);
                }
            }
            else
            {
                // Without lighting only node values are copied before the stack starts.
                if (UpdateWptDevices(_BACnetModule.GetPorts()) == 0)
                {
                    newState = START_STATE.START_DRIVER;
                }
                else
                {
                    // Wait for database to become available
                    Xml Profile = new Xml();
                    int intDatabasePollInterval = Profile.GetValue("WPT Gateway", "Database Poll Interval", 5000);
                    Thread.Sleep(intDatabasePollInterval);
                }
            }

            return 0;
        }

        /// <summary>
        /// Start the driver
        /// </summary>
        /// <param name="newState"></param>
        /// <returns></returns>
        private int ExecuteStartDriver(out START_STATE newState)
        {
            newState = START_STATE.START_DRIVER;

            // I-Am and internal write-present-value messages are registered on the message stack
            // that BACnetDriverEventHandler receives once the stack runs.
            _BACnetModule.GetMessageStack().RegisterUnconfirmedServiceMessage(BACnetUnConfirmedServiceChoice.W_I_AM, true);
            _BACnetModule.GetMessageStack().RegisterInternalObjectMessage(BACnetInternalObjectMessageType.WRITE_PRESENT_VALUE_MESSAGE, true);

            // Stack log levels follow the levels enabled on this class's logger.
            if (logger.IsWarnEnabled == true)
            {
                // Warnings from the stack are requested only when this logger would record them.
                _BACnetModule.GetMessageStack().RegisterLogMessage(LOG_LEVEL.LOG_LEVEL_WARN, true);
            }

            // Network traces need both debug logging and logNetworkTraffic from the profile;
            // session traces below use the same pair of conditions.
            if ((logger.IsDebugEnabled == true) && (logNetworkTraffic == true))
            {
                _BACnetModule.GetMessageStack().RegisterLogMessage(LOG_LEVEL.LOG_LEVEL_NETWORKINFO, true);
            }

            if (logger.IsInfoEnabled == true)
            {
                _BACnetModule.GetMessageStack().RegisterLogMessage(LOG_LEVEL.LOG_LEVEL_INFO, true);
            }

            if (logger.IsErrorEnabled == true)
            {
                _BACnetModule.GetMessageStack().RegisterLogMessage(LOG_LEVEL.LOG_LEVEL_ERROR, true);
            }

            if ((logger.IsDebugEnabled == true) && (logNetworkTraffic == true))
            {
                _BACnetModule.GetMessageStack().RegisterLogMessage(LOG_LEVEL.LOG_LEVEL_SESSIONINFO, true);
            }

            // Start
            if (_BACnetModule.Start(BACnetDeviceStatus.OPERATIONAL) != 0)
            {
                // On a failed start the state stays START_DRIVER and the step retries after the
                // poll interval.
                logger.Error("Unable to start BACnet Driver :- " + _BACnetModule.GetLastError());
                Xml Profile = new Xml();
                int intDatabasePollInterval = Profile.GetValue("WPT Gateway", "Database Poll Interval", 5000);
                // The same profile key sets this wait as the database retries in earlier steps.
                Thread.Sleep(intDatabasePollInterval);    // Wait for driver to come up
            }
            else
            {
                // The event handler starts only after the stack has started.
                BACnetDriverEventHandler.Instance.Start(_BACnetModule.GetMessageStack());
                saveFlag = true;
                // saveFlag is raised so the next Save writes the whole object store, including
                // devices restored or created during this start.
                newState = START_STATE.DONE;
            }

            return 0;
        }


        /// <summary>
        /// Start the BACnet driver
        /// </summary>
        /// <param name="state"></param>
        public int Start(START_STATE state, out START_STATE newState)
        {
            // Dispatches one step per call: each state method sets newState, and a caller that
            // feeds newState back in walks WAITFORDB, IDLE, LOAD, LOAD_FROM_DATABASE,
            // VALIDATE_WPT_DEVICES, UPDATE_WPT_DEVICES, START_DRIVER and DONE in that order. DONE
            // or an unknown state returns 0 with newState unchanged.
            newState = state;

            // WaitForDatabase state
            if (state == START_STATE.WAITFORDB)
            {
                // The waiting step does not touch configuration; the registry and profile are
                // first read in the IDLE step.
                return WaitForDatabase(out newState);
            }
            // Idle state
            if (state == START_STATE.IDLE)
            {
                // UpdateTempUnit must run before SetConfigFile, which uses m_intTempUnitF to
                // choose units; both run on every IDLE pass, though SetConfigFile acts only once.
                UpdateTempUnit();
                SetConfigFile();

                // The ranges below replace whatever min/max values the profile supplied, on every
                // IDLE pass. Celsius and Fahrenheit limits correspond: -67 F is (-67 - 32) / 1.8 =
                // -55 C, and 55..85 F is about 12.8..29.4 C, taken here as 13..29.
                if (m_intTempUnitF == 0)
                {
                    setpointUnits = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                    setpointUnits_UN = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                    setpointUnits_CA = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                    setpointUnits_HB = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                    setpointUnits_CA_UN = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                    setpointUnits_HB_UN = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                    tempUnits = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;

                    setpointUnits = BACnetEngineeringUnits.UNITS_DEGREES_CELSIUS;
                    setpointMinPresValue = 13;
                    setpointMaxPresValue = 29;
                    setpointMinPresValue_UN = 13;
                    setpointMaxPresValue_UN = 29;
                    setpointMinPresValue_CA = 13;
                    setpointMaxPresValue_CA = 29;
                    setpointMinPresValue_HB = 13;
                    setpointMaxPresValue_HB = 29;
                    setpointMinPresValue_CA_UN = 13;
                    setpointMaxPresValue_CA_UN = 29;
                    setpointMinPresValue_HB_UN = 13;
                    setpointMaxPresValue_HB_UN = 29;
                    tempMinPresValue = -55;
                    tempMaxPresValue = 128;
                }
                else
                {
                    setpointUnits = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                    setpointUnits_UN = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                    setpointUnits_CA = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                    setpointUnits_HB = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                    setpointUnits_CA_UN = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                    setpointUnits_HB_UN = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                    tempUnits = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;

                    setpointUnits = BACnetEngineeringUnits.UNITS_DEGREES_FAHRENHEIT;
                    setpointMinPresValue = 55;
                    setpointMaxPresValue = 85;
                    setpointMinPresValue_UN = 55;
                    setpointMaxPresValue_UN = 85;
                    setpointMinPresValue_CA = 55;
                    setpointMaxPresValue_CA = 85;
                    setpointMinPresValue_HB = 55;
                    setpointMaxPresValue_HB = 85;
                    setpointMinPresValue_CA_UN = 55;
                    setpointMaxPresValue_CA_UN = 85;
                    setpointMinPresValue_HB_UN = 55;
                    setpointMaxPresValue_HB_UN = 85;
                    tempMinPresValue = -67;
                    // 262 F is (262 - 32) / 1.8, about 127.8 C, which matches the Celsius upper
                    // limit of 128.
                    tempMaxPresValue = 262;
                }
                
                // Setpoint resolution and the branch pressure range 0..40 are likewise forced
                // whatever the profile holds.
                setpointResolution = SETPOINT_RESOLUTION;
                setpointResolution_UN = SETPOINT_RESOLUTION;
                setpointResolution_CA = SETPOINT_RESOLUTION;
                setpointResolution_HB = SETPOINT_RESOLUTION;
                setpointResolution_CA_UN = SETPOINT_RESOLUTION;
                setpointResolution_HB_UN = SETPOINT_RESOLUTION;
                branchPressureMinPresValue = 0;
                branchPressureMaxPresValue = 40;
                // Runs after SetConfigFile so the database's BACnetVirtualNID overrides the
                // profile's VirtualNetworkNumber before ExecuteIdle validates it.
                UpdateVirtualNetworkID();

                // Whatever ExecuteIdle returns is passed straight back, so -1 from a bad network
                // number reaches the caller.
                return ExecuteIdle(out newState);
            }
            // Load stata from file
            if (state == START_STATE.LOAD)
            {
                // Loading the object store and preparing the ports happen in ExecuteLoad; from
                // here on, each step only moves forward or repeats.
                return ExecuteLoad(out newState);
            }
            if (state == START_STATE.LOAD_FROM_DATABASE)
            {
                return ExecuteLoadFromDatabase(out newState);
            }
            if (state == START_STATE.VALIDATE_WPT_DEVICES)
            {
                return ExecuteValidateWptDevices(out newState);
            }
            if (state == START_STATE.UPDATE_WPT_DEVICES)
            {
                return ExecuteUpdateWptDevices(out newState);
            }
            // Start driver
            if (state == START_STATE.START_DRIVER)
            {
                return ExecuteStartDriver(out newState);
            }

            return 0;
        }

        /// <summary>
        /// Lets other components mark the object store dirty; the next Save call persists it.
        /// </summary>
        public void SetSaveRequired()
        {
            saveFlag = true;
        }

        /// <summary>
        /// Returns true when a save was attempted, even if serialization threw, because the flag is
        /// cleared either way; returns false when nothing was pending.
        /// </summary>
        public bool Save()
        {
            if (saveFlag)
            {
                // The file written is the same path ExecuteLoad deletes and deserializes.
                logger.Info("Saving internal objects to " + m_objectsFileName);
                try
                {
                    // Serialize writes the whole stack object store to the same file ExecuteLoad
                    // reads.
                    _BACnetModule.Serialize(m_objectsFileName, true);
                }
                catch (Exception ex)
                {
                    logger.Error("Failed to save internal objects to " + m_objectsFileName + " : " + ex.Message);
                }

                // The flag is cleared after a failed write too, so a failed save is not retried
                // until something raises saveFlag again.
                saveFlag = false;
                return true;
            }
            return false;
        }

        public void Stop()
        {
            // Order: the event handler stops first, then pending changes are saved, then the stack
            // stops.
            BACnetDriverEventHandler.Instance.Stop();
            Save();
            _BACnetModule.Stop();
        }

        /// <summary>
        /// Check whether Adura is present on the server and determine the virtual network numbers from the Database
        /// </summary>
        /// <returns></returns>
        private bool IsAduraPresense()
        {
            // One query decides lighting support: it returns 0 when no Adura_Lighting table
            // exists, otherwise the highest WPT_Nodes BACnetObjectID. A result of 0 also gives
            // false, so an existing table is not enough on its own.
            bool bPresent = false;
            DatabaseHelper database = new DatabaseHelper();

            System.Data.Common.DbDataReader reader = database.GetRecordset(
                    @"if Not Exists(select * from sys.tables where Name = N'Adura_Lighting' and Object_ID = Object_ID(N'Adura_Lighting'))
	                                                        select 0
                                                        else
	                                                        select MAX(BACnetObjectID) from WPT_Nodes");

            // Only the first row is read; the query always yields a single value.
            reader.Read();

            // Int32.Parse on the value's text needs a number; the same value is parsed a second
            // time below for the range test.
            if (Int32.Parse(reader[0].ToString()) == 0)
            {
                bPresent = false;
            }
            else
            {
                // When node IDs stay below 2180000, lighting IDs are shifted by 2200000 so the two
                // ranges stay apart; e.g. highest node 1500 and lighting ID 7 give device 2200007.
                // At 2180000 or above, the offset is not set here.
                if (Int32.Parse(reader[0].ToString()) < 2180000)
                {
                    m_MAX_WPTBACnetObjectIDGap = 2200000;               // Done to prevent BACnetObjectIDs from Adura and WPT from overlapping
                }
                bPresent = true;
            }

            // The reader is closed before the connection is released.
            reader.Close();
            database.Disconnect();

            return bPresent;
        }

        /// <summary>
        /// Load a single device from the database
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        private int LoadWptDevice(CBACnetLocalDevice device, string nodeName, string model, string location, string rev, int ID, int networkId, bool defectiveNodeFlag, bool isDeadband, int FWVersion)
        {
            // Builds one node device from database columns and always returns 0; errors are
            // logged, so a partly built device can remain in the collection.
            logger.Debug("Loading virtual device " + device.GetDeviceID());

            try
            {
                // A defective node gets communication-failure reliability on every object created
                // below; UpdateObjectProperty rewrites reliability on later polls.
                BACnetReliability reliability = BACnetReliability.RELIABILITY_NONE;
                if (defectiveNodeFlag == true)
                {
                    reliability = BACnetReliability.RELIABILITY_COMMUNICATION_FAILURE;
                }

                // Set device 
                device.GetObjectName().SetString(nodeName);
                // Deadband nodes get '_DB' appended to the model, e.g. model 'TS2' becomes
                // 'TS2_DB'.
                if (isDeadband)
                {
                    model += "_DB";
                }
                // The model string, with or without the suffix, is the only device-level sign of
                // which setpoint layout the node carries.
                device.GetModelName().SetString(model);

                device.GetLocation().SetString(location);
                device.GetApplicationSoftwareVersion().SetString(rev);
                // The firmware revision is the version in two-digit uppercase hex: 37 gives '25',
                // 5 gives '05'.
                device.GetFirmwareRevision().SetString(String.Format("{0:X2}", FWVersion));
                // The description combines database ID and network ID, e.g. ID 12 on network 3
                // gives '12_3'.
                device.GetDescription().SetString(ID.ToString() + "_" + networkId.ToString());
                device.SetVendorIdentifier(319);
                device.GetVendorName().SetString("Example Controls");

                device.SetNumberOfAPDUretries(10);
                device.SetApduSegmentTimeout(40000);
                device.SetApduTimeout(60000);

                // Profile names follow one pattern: '319-' plus an object-type tag, DEV, AO, AI,
                // BI, BO or NC.
                device.GetProfileName().SetString("319-DEV");

                // Objects are added to this device's own collection; instance numbers only need to
                // be unique per device and type.
                CBACnetLocalObjects objects = device.GetObjects();

                bool doOldDeviceStuff = false;

                // Firmware below 37 gets the reduced object set: no unoccupied setpoint on
                // non-deadband nodes and, unless the node is deadband, no occupancy state output.
                if (FWVersion < 37)
                {
                    doOldDeviceStuff = true;
                }


                // Setpoint object
                if (isDeadband == false)
                {
                    // Instance numbering is fixed and shared with UpdatePresentvalues and
                    // UpdateObjectProperty: 1 and 2 for plain setpoints, 3 to 6 for deadband
                    // setpoints. No node gets both groups.
                    CBACnetObjectAnalogOutput analogOutput1 = new CBACnetObjectAnalogOutput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1));
                    // Outputs carry reliability on their present value object, inputs on the
                    // object itself.
                    analogOutput1.GetPresentValue().SetReliability(reliability);
                    analogOutput1.GetObjectName().SetString(nodeName + "_" + setpointObjectName);
                    analogOutput1.GetDescription().SetString(nodeName + "_" + setpointObjectName);
                    analogOutput1.SetEngineeringUnits(setpointUnits);
                    // The min/max here are the values forced by Start's IDLE step, e.g. 55..85 in
                    // Fahrenheit or 13..29 in Celsius.
                    analogOutput1.SetMinPresValue(setpointMinPresValue);
                    analogOutput1.SetMaxPresValue(setpointMaxPresValue);
                    analogOutput1.SetResolution(setpointResolution);
                    // Every setpoint output gets the same '319-AO' profile name whatever its role.
                    analogOutput1.GetProfileName().SetString("319-AO");

                    if (doOldDeviceStuff == false)
                    {
                        // Instance 2 is created only here, so a node that later reports occupancy
                        // state 2 without it makes UpdateObjectProperty request a restart.
                        CBACnetObjectAnalogOutput analogOutput2 = new CBACnetObjectAnalogOutput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 2));
                        analogOutput2.GetPresentValue().SetReliability(reliability);
                        analogOutput2.GetObjectName().SetString(nodeName + "_" + setpointObjectName_UN);
                        analogOutput2.GetDescription().SetString(nodeName + "_" + setpointObjectName_UN);
                        analogOutput2.SetEngineeringUnits(setpointUnits_UN);
                        analogOutput2.SetMinPresValue(setpointMinPresValue_UN);
                        analogOutput2.SetMaxPresValue(setpointMaxPresValue_UN);
                        analogOutput2.SetResolution(setpointResolution_UN);
                        analogOutput2.GetProfileName().SetString("319-AO");
                    }
                }
                else
                {
                    // Setpoint CoolAbove   
                    CBACnetObjectAnalogOutput analogOutput1 = new CBACnetObjectAnalogOutput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3));
                    // Deadband nodes always receive all four outputs, 3 to 6, whatever their
                    // firmware version.
                    analogOutput1.GetPresentValue().SetReliability(reliability);
                    analogOutput1.GetObjectName().SetString(nodeName + "_" + setpointObjectName_CA);
                    analogOutput1.GetDescription().SetString(nodeName + "_" + setpointObjectName_CA);
                    analogOutput1.SetEngineeringUnits(setpointUnits_CA);
                    analogOutput1.SetMinPresValue(setpointMinPresValue_CA);
                    analogOutput1.SetMaxPresValue(setpointMaxPresValue_CA);
                    analogOutput1.SetResolution(setpointResolution_CA);
                    analogOutput1.GetProfileName().SetString("319-AO");

                    // Setpoint HeatBelow
                    CBACnetObjectAnalogOutput analogOutput2 = new CBACnetObjectAnalogOutput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 4));
                    analogOutput2.GetPresentValue().SetReliability(reliability);
                    analogOutput2.GetObjectName().SetString(nodeName + "_" + setpointObjectName_HB);
                    analogOutput2.GetDescription().SetString(nodeName + "_" + setpointObjectName_HB);
                    analogOutput2.SetEngineeringUnits(setpointUnits_HB);
                    analogOutput2.SetMinPresValue(setpointMinPresValue_HB);
                    analogOutput2.SetMaxPresValue(setpointMaxPresValue_HB);
                    analogOutput2.SetResolution(setpointResolution_HB);
                    analogOutput2.GetProfileName().SetString("319-AO");

                    // Unoccupied Setpoint CoolAbove
                    CBACnetObjectAnalogOutput analogOutput3 = new CBACnetObjectAnalogOutput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5));
                    // Instance 5 holds the unoccupied cool-above; UpdatePresentvalues exchanges
                    // the roles of 3 and 5 when the occupancy state is 2.
                    analogOutput3.GetPresentValue().SetReliability(reliability);
                    analogOutput3.GetObjectName().SetString(nodeName + "_" + setpointObjectName_CA_UN);
                    analogOutput3.GetDescription().SetString(nodeName + "_" + setpointObjectName_CA_UN);
                    analogOutput3.SetEngineeringUnits(setpointUnits_CA_UN);
                    analogOutput3.SetMinPresValue(setpointMinPresValue_CA_UN);
                    analogOutput3.SetMaxPresValue(setpointMaxPresValue_CA_UN);
                    analogOutput3.SetResolution(setpointResolution_CA_UN);
                    analogOutput3.GetProfileName().SetString("319-AO");

                    // Unoccupied Setpoint HeatBelow
                    CBACnetObjectAnalogOutput analogOutput4 = new CBACnetObjectAnalogOutput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 6));
                    // Instance 6 pairs with 5 for heat-below, as 4 pairs with 3.
                    analogOutput4.GetPresentValue().SetReliability(reliability);
                    analogOutput4.GetObjectName().SetString(nodeName + "_" + setpointObjectName_HB_UN);
                    analogOutput4.GetDescription().SetString(nodeName + "_" + setpointObjectName_HB_UN);
                    analogOutput4.SetEngineeringUnits(setpointUnits_HB_UN);
                    analogOutput4.SetMinPresValue(setpointMinPresValue_HB_UN);
                    analogOutput4.SetMaxPresValue(setpointMaxPresValue_HB_UN);
                    analogOutput4.SetResolution(setpointResolution_HB_UN);
                    analogOutput4.GetProfileName().SetString("319-AO");
                }

                // Temperature Object 
                CBACnetObjectAnalogInput analogInput1 = new CBACnetObjectAnalogInput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1));
                // Temperature, branch pressure and battery inputs, instances 1 to 3, exist on
                // every node device.
                analogInput1.SetReliability(reliability);
                analogInput1.GetObjectName().SetString(nodeName + "_" + temperatureObjectName);
                analogInput1.GetDescription().SetString(nodeName + "_" + temperatureObjectName);
                analogInput1.SetEngineeringUnits(tempUnits);
                analogInput1.SetMinPresValue(tempMinPresValue);
                analogInput1.SetMaxPresValue(tempMaxPresValue);
                analogInput1.SetResolution(tempResolution);
                analogInput1.GetProfileName().SetString("319-AI");

                // Branch Pressure Object
                CBACnetObjectAnalogInput analogInput2 = new CBACnetObjectAnalogInput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 2));
                // Branch pressure uses the 0..40 range forced in Start.
                analogInput2.SetReliability(reliability);
                analogInput2.GetObjectName().SetString(nodeName + "_" + branchPressureObjectName);
                analogInput2.GetDescription().SetString(nodeName + "_" + branchPressureObjectName);
                analogInput2.SetEngineeringUnits(branchPressureUnits);
                analogInput2.SetMinPresValue(branchPressureMinPresValue);
                analogInput2.SetMaxPresValue(branchPressureMaxPresValue);
                analogInput2.SetResolution(branchPressureResolution);
                analogInput2.GetProfileName().SetString("319-AI");

                // Battery Level Object
                CBACnetObjectAnalogInput analogInput3 = new CBACnetObjectAnalogInput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 3));
                // Battery level uses its int resolution field, 1 by default.
                analogInput3.SetReliability(reliability);
                analogInput3.GetObjectName().SetString(nodeName + "_" + batteryLevelObjectName);
                analogInput3.GetDescription().SetString(nodeName + "_" + batteryLevelObjectName);
                analogInput3.SetEngineeringUnits(batteryLevelUnits);
                analogInput3.SetMinPresValue(batteryLevelMinPresValue);
                analogInput3.SetMaxPresValue(batteryLevelMaxPresValue);
                analogInput3.SetResolution(batteryLevelResolution);
                analogInput3.GetProfileName().SetString("319-AI");

                // Occupied Override Object
                CBACnetObjectBinaryInput binaryInput1 = new CBACnetObjectBinaryInput(objects.Add(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, 1));
                // The override input exists on every node and is the target of status bit 4 in
                // UpdateObjectProperty.
                binaryInput1.SetReliability(reliability);
                binaryInput1.GetObjectName().SetString(nodeName + "_" + occupancyOverrideObjectName);
                binaryInput1.GetDescription().SetString(nodeName + "_" + occupancyOverrideObjectName);
                binaryInput1.GetActiveText().SetString(occupancyOverrideActiveText);
                binaryInput1.GetInactiveText().SetString(occupancyOverrideInactiveText);
                binaryInput1.GetProfileName().SetString("319-BI");

                // The occupancy state output exists on firmware 37 or above, and on every deadband
                // node whatever its firmware.
                if (doOldDeviceStuff == false || isDeadband == true)
                {
                    // Occupied State Object (called Binary Output since it needs to be writable.)
                    CBACnetObjectBinaryOutput binaryOutput1 = new CBACnetObjectBinaryOutput(objects.Add(BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1));
                    // As with the setpoints, reliability for this output sits on its present value
                    // object.
                    binaryOutput1.GetPresentValue().SetReliability(reliability);
                    binaryOutput1.GetObjectName().SetString(nodeName + "_" + occupancyStateObjectName);
                    binaryOutput1.GetDescription().SetString(nodeName + "_" + occupancyStateObjectName);
                    binaryOutput1.GetActiveText().SetString(occupancyStateActiveText);
                    binaryOutput1.GetInactiveText().SetString(occupancyStateInactiveText);
                    // Minimum on and off times of 0 let the output change state on every write
                    // without a hold time.
                    binaryOutput1.SetMinimumOffTime(0);
                    binaryOutput1.SetMinimumOnTime(0);
                    binaryOutput1.GetProfileName().SetString("319-BO");
                }

                // Notification class
                CBACnetObjectNotificationClass notificationClass1 = new CBACnetObjectNotificationClass(objects.Add(BACnetObjectType.OBJECT_TYPE_NOTIFICATION_CLASS, 1));
                // Each node has its own notification class, instance 1, named after the node.
                notificationClass1.GetObjectName().SetString(nodeName + "_" + noticationClassObjectName);
                notificationClass1.GetDescription().SetString(nodeName + "_" + noticationClassObjectName);
                // The same priority fills each of the three transition slots, indices 0 to 2.
                notificationClass1.SetPriority(noticationClassPriority, 0);
                notificationClass1.SetPriority(noticationClassPriority, 1);
                notificationClass1.SetPriority(noticationClassPriority, 2);
                // Every transition requires acknowledgement.
                notificationClass1.GetAckRequired().SetToFault(true);
                notificationClass1.GetAckRequired().SetToNormal(true);
                notificationClass1.GetAckRequired().SetToOffNormal(true);
                notificationClass1.GetProfileName().SetString("319-NC");

                // With the default -1 no recipient is added.
                if (noticationClassRecipientDevice > -1)
                {
                    // The recipient is added by device instance number.
                    notificationClass1.GetRecipientList().Add().Set(noticationClassRecipientDevice);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Failed to add objects to device " + device.GetDeviceID() + " : " + ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Builds one lighting device with four analog inputs. Status 2 gives every input
        /// communication-failure reliability, the same rule UpdateAduraObjectProperty applies on
        /// later polls.
        /// </summary>
        private int LoadAduraDevice(CBACnetLocalDevice device, string sensorName, string model, string location, string rev, int Status)
        {
            logger.Debug("Loading virtual Adura device " + device.GetDeviceID());

            try
            {
                BACnetReliability reliability = BACnetReliability.RELIABILITY_NONE;

                // Any Status other than 2 leaves reliability at none.
                if (Status == 2)
                {
                    reliability = BACnetReliability.RELIABILITY_COMMUNICATION_FAILURE;
                }

                // Set device 
                device.GetObjectName().SetString(sensorName);
                device.GetModelName().SetString(model);
                device.GetLocation().SetString(location);
                device.GetApplicationSoftwareVersion().SetString(rev);
                string modelType = "";

                // The model picks the description suffix by substring, first match wins: 'LC1R'
                // single relay, 'LC2R' dual relay, 'LC1D' dimmable; any other model leaves the
                // suffix empty.
                if (model.Contains("LC1R"))
                {
                    modelType = "single relay on/off module";
                }
                else if (model.Contains("LC2R"))
                {
                    modelType = "dual relay on/off module";
                }
                else if (model.Contains("LC1D"))
                {
                    modelType = "single relay dimmable module";
                }
                // The description is a fixed prefix plus the suffix chosen above; with no match it
                // ends in a space.
                device.GetDescription().SetString("Adura Light Controller " + modelType);

                // The vendor identifier 500 and its name differ from the 319 pair used for node
                // devices and the gateway.
                device.SetVendorIdentifier(500);
                device.GetVendorName().SetString("Adura Technologies ");

                // Lighting devices get analog inputs only; no notification class object is created
                // for them here.
                CBACnetLocalObjects objects = device.GetObjects();

                // Lighting Wattage Object Analog Input
                CBACnetObjectAnalogInput analogInput1 = new CBACnetObjectAnalogInput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1));
                analogInput1.SetReliability(reliability);
                analogInput1.GetObjectName().SetString(sensorName + "_" + lightWattageObjectName);
                analogInput1.GetDescription().SetString(sensorName + "_" + lightWattageObjectName);
                analogInput1.SetEngineeringUnits(lightWattageUnits);
                analogInput1.SetMinPresValue(lightWattageMinPresValue);
                analogInput1.SetMaxPresValue(lightWattageMaxPresValue);
                analogInput1.SetResolution(lightWattageResolution);
                analogInput1.SetNotifyType(lightWattageNotifyType);
                // All four inputs name notification class instance 1.
                analogInput1.SetNotificationClass(1);
                analogInput1.SetLowLimit(lightWattageLoLimit);
                analogInput1.SetHighLimit(lightWattageHiLimit);
                analogInput1.SetDeadband(lightWattageDeadband);
                analogInput1.SetTimeDelay(lightWattageTimeDelay);
                analogInput1.GetLimitEnable().SetLowLimit(lightWattageLoLimitEnable);
                analogInput1.GetLimitEnable().SetHighLimit(lightWattageHiLimitEnable);
                // The Alarms flag drives three things together: event reporting is disabled when
                // false, the event-enable properties are declared present when true, and all three
                // transitions are enabled or disabled with it.
                analogInput1.SetEventReportingDisable(!lightWattageAlarms);
                // The optional-property flag controls whether the event-enable properties appear
                // on the object, so with alarms off they are declared absent.
                analogInput1.SetOptionalPropertiesFlag(OPTIONAL_PROPERTIES.EVENT_ENABLE_PROPERTIES_PRESENT, lightWattageAlarms);
                analogInput1.GetEventEnable().SetToFault(lightWattageAlarms);
                analogInput1.GetEventEnable().SetToNormal(lightWattageAlarms);
                analogInput1.GetEventEnable().SetToOffNormal(lightWattageAlarms);


                // Lighting Current Object 
                CBACnetObjectAnalogInput analogInput2 = new CBACnetObjectAnalogInput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 2));
                analogInput2.SetReliability(reliability);
                analogInput2.GetObjectName().SetString(sensorName + "_" + lightCurrentObjectName);
                analogInput2.GetDescription().SetString(sensorName + "_" + lightCurrentObjectName);
                analogInput2.SetEngineeringUnits(lightCurrentUnits);
                analogInput2.SetMinPresValue(lightCurrentMinPresValue);
                analogInput2.SetMaxPresValue(lightCurrentMaxPresValue);
                analogInput2.SetResolution(lightCurrentResolution);
                analogInput2.SetNotifyType(lightCurrentNotifyType);
                // Current uses notification class 1 like wattage; only units and limit defaults
                // differ between the two.
                analogInput2.SetNotificationClass(1);
                analogInput2.SetLowLimit(lightCurrentLoLimit);
                analogInput2.SetHighLimit(lightCurrentHiLimit);
                analogInput2.SetDeadband(lightCurrentDeadband);
                analogInput2.SetTimeDelay(lightCurrentTimeDelay);
                analogInput2.GetLimitEnable().SetLowLimit(lightCurrentLoLimitEnable);
                analogInput2.GetLimitEnable().SetHighLimit(lightCurrentHiLimitEnable);
                analogInput2.SetEventReportingDisable(!lightCurrentAlarms);
                analogInput2.SetOptionalPropertiesFlag(OPTIONAL_PROPERTIES.EVENT_ENABLE_PROPERTIES_PRESENT, lightCurrentAlarms);
                analogInput2.GetEventEnable().SetToFault(lightCurrentAlarms);
                analogInput2.GetEventEnable().SetToNormal(lightCurrentAlarms);
                analogInput2.GetEventEnable().SetToOffNormal(lightCurrentAlarms);

                // Light Relay State Object Analog Input
                CBACnetObjectAnalogInput analogInput3 = new CBACnetObjectAnalogInput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 3));
                // Relay state uses no units by default, and its limits 0..100 reuse the defaults
                // of the other inputs.
                analogInput3.SetReliability(reliability);
                analogInput3.GetObjectName().SetString(sensorName + "_" + lightRelayStateObjectName);
                analogInput3.GetDescription().SetString(sensorName + "_" + lightRelayStateObjectName);
                analogInput3.SetEngineeringUnits(lightRelayStateUnits);
                analogInput3.SetMinPresValue(lightRelayStateMinPresValue);
                analogInput3.SetMaxPresValue(lightRelayStateMaxPresValue);
                analogInput3.SetResolution(lightRelayStateResolution);
                analogInput3.SetNotifyType(lightRelayStateNotifyType);
                analogInput3.SetNotificationClass(1);
                analogInput3.SetLowLimit(lightRelayStateLoLimit);
                analogInput3.SetHighLimit(lightRelayStateHiLimit);
                analogInput3.SetDeadband(lightRelayStateDeadband);
                analogInput3.SetTimeDelay(lightRelayStateTimeDelay);
                analogInput3.GetLimitEnable().SetLowLimit(lightRelayStateLoLimitEnable);
                analogInput3.GetLimitEnable().SetHighLimit(lightRelayStateHiLimitEnable);
                analogInput3.SetEventReportingDisable(!lightRelayStateAlarms);
                analogInput3.SetOptionalPropertiesFlag(OPTIONAL_PROPERTIES.EVENT_ENABLE_PROPERTIES_PRESENT, lightRelayStateAlarms);
                analogInput3.GetEventEnable().SetToFault(lightRelayStateAlarms);
                analogInput3.GetEventEnable().SetToNormal(lightRelayStateAlarms);
                analogInput3.GetEventEnable().SetToOffNormal(lightRelayStateAlarms);

                // Light Status Object Analog Input   
                CBACnetObjectAnalogInput analogInput4 = new CBACnetObjectAnalogInput(objects.Add(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 4));
                analogInput4.SetReliability(reliability);
                analogInput4.GetObjectName().SetString(sensorName + "_" + lightStatusObjectName);
                analogInput4.GetDescription().SetString(sensorName + "_" + lightStatusObjectName);
                analogInput4.SetEngineeringUnits(lightStatusUnits);
                analogInput4.SetMinPresValue(lightStatusMinPresValue);
                analogInput4.SetMaxPresValue(lightStatusMaxPresValue);
                analogInput4.SetResolution(lightStatusResolution);
                analogInput4.SetNotifyType(lightStatusNotifyType);
                analogInput4.SetNotificationClass(1);
                analogInput4.SetLowLimit(lightStatusLoLimit);
                analogInput4.SetHighLimit(lightStatusHiLimit);
                analogInput4.SetDeadband(lightStatusDeadband);
                analogInput4.SetTimeDelay(lightStatusTimeDelay);
                analogInput4.GetLimitEnable().SetLowLimit(lightStatusLoLimitEnable);
                analogInput4.GetLimitEnable().SetHighLimit(lightStatusHiLimitEnable);
                analogInput4.SetEventReportingDisable(!lightStatusAlarms);
                analogInput4.SetOptionalPropertiesFlag(OPTIONAL_PROPERTIES.EVENT_ENABLE_PROPERTIES_PRESENT, lightStatusAlarms);
                analogInput4.GetEventEnable().SetToFault(lightStatusAlarms);
                analogInput4.GetEventEnable().SetToNormal(lightStatusAlarms);
                analogInput4.GetEventEnable().SetToOffNormal(lightStatusAlarms);
            }
            catch (Exception ex)
            {
                logger.Error("Failed to add objects to Adura device " + device.GetDeviceID() + " : " + ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Update present values
        /// </summary>
        /// <param name="deviceID"></param>
        /// <param name="objects"></param>
        /// <param name="setpointTemp"></param>
        /// <param name="ambientTemp"></param>
        /// <param name="Pressure"></param>
        /// <param name="batteryStatus"></param>
        /// <param name="overrideFlag"></param>
        /// <returns></returns>
        private int UpdatePresentvalues(int deviceID, CBACnetLocalObjects objects, string statusFlags, float setpointTemp, float ambientTemp, int setpointTemp_CoolAbove, int setpointTemp_HeatBelow, float Pressure, float batteryStatus, bool overrideFlag, bool isDeadband, int occState, float other_SetpointTemp, int other_SetpointTemp_CoolAbove, int other_SetpointTemp_HeatBelow, bool IsOccSupported)
        {

            // Copies one node's latest readings straight into its local objects during startup,
            // setting relinquish defaults on outputs and present values on inputs; unlike
            // UpdateObjectProperty, no status bits are checked and no existence check is made.
            logger.Debug("Updating values for Device = " + deviceID + " : ambientTemp = " + ambientTemp + " setpointTemp = " + setpointTemp
                + " setpointTemp_CoolAbove = " + setpointTemp_CoolAbove + " setpointTemp_HeatBelow = " + setpointTemp_HeatBelow + " Pressure = " + Pressure
                + " batteryStatus = " + batteryStatus + " overrideFlag = " + overrideFlag);

            try
            {
                CBACnetObjectPropertyValues propertyValues;
                propertyValues = new CBACnetObjectPropertyValues();

                // Setpoint object
                if (isDeadband == false)
                {
                    // If the occupied state is 'unoccupied' then the 'setpoint' is the unocc setpoint and the 'unoccupied setpoint' is the other (occupied) setpoint
                    if (IsOccSupported == true)
                    {
                        // occState 1: the current setpoint goes to instance 1 and the other-state
                        // setpoint to instance 2; occState 2 swaps them. occState 0 does not reach
                        // here, since UpdateWptDevices passes IsOccSupported false for it.
                        if (occState == 1)
                        {
                            CBACnetObjectAnalogOutput analogOutput = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1));
                            if (m_intTempUnitF == 0)
                            {
                                // Celsius conversion rounds to a whole degree: 72 F gives (72 -
                                // 32) / 1.8 = 22.2, rounded to 22. Math.Round rounds halves to the
                                // even neighbour by default.
                                setpointTemp = (float)Math.Round((setpointTemp - 32.0) / 1.8);
                            }
                            analogOutput.GetPresentValue().SetRelinquishDefault(setpointTemp);

                            CBACnetObjectAnalogOutput analogOutput2 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 2));

                            // The other-state setpoint is converted the same way, so both outputs
                            // show whole Celsius degrees.
                            if (m_intTempUnitF == 0)
                            {
                                other_SetpointTemp = (float)Math.Round((other_SetpointTemp - 32.0) / 1.8);
                            }
                            analogOutput2.GetPresentValue().SetRelinquishDefault(other_SetpointTemp);
                            // other_SetpointTemp was converted just above, so the queued write
                            // uses the same value as the relinquish default.
                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 2, other_SetpointTemp);
                        }
                        if (occState == 2)
                        {
                            CBACnetObjectAnalogOutput analogOutput = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 2));
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp = (float)Math.Round((setpointTemp - 32.0) / 1.8);
                            }
                            analogOutput.GetPresentValue().SetRelinquishDefault(setpointTemp);

                            // In state 2 the current reading lands on instance 2 and the
                            // other-state value on instance 1.
                            CBACnetObjectAnalogOutput analogOutput2 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1));

                            if (m_intTempUnitF == 0)
                            {
                                other_SetpointTemp = (float)Math.Round((other_SetpointTemp - 32.0) / 1.8);
                            }
                            analogOutput2.GetPresentValue().SetRelinquishDefault(other_SetpointTemp);
                            // The queued entry here targets instance 1, mirroring the instance-2
                            // entry of the state-1 branch.
                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1, other_SetpointTemp);
                        }
                    }
                    else
                    {
                        // Without occupancy support only instance 1 is set; instance 2 keeps
                        // whatever value it already had.
                        CBACnetObjectAnalogOutput analogOutput = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1));
                        if (m_intTempUnitF == 0)
                        {
                            setpointTemp = (float)Math.Round((setpointTemp - 32.0) / 1.8);
                        }
                        analogOutput.GetPresentValue().SetRelinquishDefault(setpointTemp);
                    }
                }
                else
                {
                    // Setpoint CoolAbove, Unoccupied
                    //  - If current state is 'occupied' then this call gives the OccSetpoint, and the 'unoccupied' (much cooler) setpoint is the 'other' setpoint
                    //  - If current state is 'unoccupied' then this call gives the UnoccSetpoint, and the 'unoccupied' (much cooler) setpoint is the 'other' setpoint
                    // Setpoint HeatBelow, Unoccupied
                    //  - If current state is 'occupied' then this call gives the OccSetpoint, and the 'unoccupied' (much warmed) setpoint is the 'other' setpoint
                    //  - If current state is 'unoccupied' then this call gives the UnoccSetpoint, and the 'unoccupied' (much warmed) setpoint is the 'other' setpoint

                    if (IsOccSupported == true)
                    {
                        // Deadband nodes: occState 1 puts the current cool-above and heat-below in
                        // instances 3 and 4 and the other-state pair in 5 and 6; occState 2 swaps
                        // the pairs.
                        if (occState == 1)
                        {
                            CBACnetObjectAnalogOutput analogOutput = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3));
                            if (m_intTempUnitF == 0)
                            {
                                // The int cast after Math.Round keeps whole degrees: cool-above 75
                                // F gives 23.9, rounded to 24.
                                setpointTemp_CoolAbove = (int)Math.Round((setpointTemp_CoolAbove - 32.0) / 1.8);
                            }
                            analogOutput.GetPresentValue().SetRelinquishDefault(setpointTemp_CoolAbove);

                            // Heat-below goes to instance 4 in state 1, as the current value.
                            CBACnetObjectAnalogOutput analogOutput2 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 4));
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp_HeatBelow = (int)Math.Round((setpointTemp_HeatBelow - 32.0) / 1.8);
                            }
                            analogOutput2.GetPresentValue().SetRelinquishDefault(setpointTemp_HeatBelow);

                            // Setpoint CoolAbove, Unoccupied, the 'other' AKA 'unoccupied' setpoint
                            CBACnetObjectAnalogOutput analogOutput3 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5));
                            if (m_intTempUnitF == 0)
                            {
                                other_SetpointTemp_CoolAbove = (int)Math.Round((other_SetpointTemp_CoolAbove - 32.0) / 1.8);
                            }
                            analogOutput3.GetPresentValue().SetRelinquishDefault(other_SetpointTemp_CoolAbove);
                            // Each other-state value is converted before both its relinquish
                            // default and its queued entry, so the two agree.
                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5, other_SetpointTemp_CoolAbove);

                            // Setpoint HeatBelow, Unoccupied, the 'other' AKA 'unoccupied' setpoint
                            CBACnetObjectAnalogOutput analogOutput4 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 6));
                            if (m_intTempUnitF == 0)
                            {
                                other_SetpointTemp_HeatBelow = (int)Math.Round((other_SetpointTemp_HeatBelow - 32.0) / 1.8);
                            }
                            analogOutput4.GetPresentValue().SetRelinquishDefault(other_SetpointTemp_HeatBelow);
                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 6, other_SetpointTemp_HeatBelow);
                        }

                        if (occState == 2)
                        {
                            // In state 2 the current cool-above lands on instance 5, the
                            // unoccupied slot.
                            CBACnetObjectAnalogOutput analogOutput = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5));
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp_CoolAbove = (int)Math.Round((setpointTemp_CoolAbove - 32.0) / 1.8);
                            }
                            analogOutput.GetPresentValue().SetRelinquishDefault(setpointTemp_CoolAbove);

                            CBACnetObjectAnalogOutput analogOutput2 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 6));
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp_HeatBelow = (int)Math.Round((setpointTemp_HeatBelow - 32.0) / 1.8);
                            }
                            analogOutput2.GetPresentValue().SetRelinquishDefault(setpointTemp_HeatBelow);

                            // Setpoint CoolAbove, the 'other' AKA 'occupied' setpoint
                            CBACnetObjectAnalogOutput analogOutput3 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3));
                            if (m_intTempUnitF == 0)
                            {
                                other_SetpointTemp_CoolAbove = (int)Math.Round((other_SetpointTemp_CoolAbove - 32.0) / 1.8);
                            }
                            analogOutput3.GetPresentValue().SetRelinquishDefault(other_SetpointTemp_CoolAbove);
                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3, other_SetpointTemp_CoolAbove);

                            // Setpoint HeatBelow, the 'other' AKA 'occupied' setpoint
                            CBACnetObjectAnalogOutput analogOutput4 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 4));
                            if (m_intTempUnitF == 0)
                            {
                                other_SetpointTemp_HeatBelow = (int)Math.Round((other_SetpointTemp_HeatBelow - 32.0) / 1.8);
                            }
                            analogOutput4.GetPresentValue().SetRelinquishDefault(other_SetpointTemp_HeatBelow);
                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 4, other_SetpointTemp_HeatBelow);
                        }

                    }
                    else
                    {
                        // For BACnet: Write the CoolAbove and unoccupied CoolAbove at the same time, even if the old deviceconn 
                        // does not monitor the unoccupied CoolAbove, the BACnet master may monitor it. This prevents that the master
                        // has to write or read it later by itself. By doing this, the master only has to monitor
                        // the setpoints
                        CBACnetObjectAnalogOutput analogOutput = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3));
                        // Unless UpdateWptDevices found other-state values, the 'other' arguments
                        // equal the current ones, so instances 5 and 6 receive the same numbers as
                        // 3 and 4.
                        if (m_intTempUnitF == 0)
                        {
                            setpointTemp_CoolAbove = (int)Math.Round((setpointTemp_CoolAbove - 32.0) / 1.8);
                        }
                        analogOutput.GetPresentValue().SetRelinquishDefault(setpointTemp_CoolAbove);

                        CBACnetObjectAnalogOutput analogOutput2 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 4));
                        if (m_intTempUnitF == 0)
                        {
                            setpointTemp_HeatBelow = (int)Math.Round((setpointTemp_HeatBelow - 32.0) / 1.8);
                        }
                        analogOutput2.GetPresentValue().SetRelinquishDefault(setpointTemp_HeatBelow);

                        CBACnetObjectAnalogOutput analogOutput3 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5));
                        if (m_intTempUnitF == 0)
                        {
                            other_SetpointTemp_CoolAbove = (int)Math.Round((other_SetpointTemp_CoolAbove - 32.0) / 1.8);
                        }
                        analogOutput3.GetPresentValue().SetRelinquishDefault(other_SetpointTemp_CoolAbove);
                        AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5, other_SetpointTemp_CoolAbove);

                        CBACnetObjectAnalogOutput analogOutput4 = new CBACnetObjectAnalogOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 6));
                        if (m_intTempUnitF == 0)
                        {
                            other_SetpointTemp_HeatBelow = (int)Math.Round((other_SetpointTemp_HeatBelow - 32.0) / 1.8);
                        }
                        analogOutput4.GetPresentValue().SetRelinquishDefault(other_SetpointTemp_HeatBelow);
                        AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 6, other_SetpointTemp_HeatBelow);

                    }
                }

                // Temperature Object
                CBACnetObjectAnalogInput analogInput1 = new CBACnetObjectAnalogInput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1));
                if (m_intTempUnitF == 0)
                {
                    // The ambient temperature is converted without rounding, unlike setpoints:
                    // 72.5 F gives exactly 22.5 C.
                    ambientTemp = (float)((ambientTemp - 32.0) / 1.8);
                }
                // Inputs take their value as a present value; outputs above receive relinquish
                // defaults instead.
                analogInput1.SetPresentValue(ambientTemp);

                // Static Pressure Object
                CBACnetObjectAnalogInput analogInput2 = new CBACnetObjectAnalogInput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 2));
                // Pressure and battery level pass through unconverted.
                analogInput2.SetPresentValue(Pressure);

                // Battery Level Object
                CBACnetObjectAnalogInput analogInput3 = new CBACnetObjectAnalogInput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 3));
                analogInput3.SetPresentValue(batteryStatus);

                // Occupied Override Object
                CBACnetObjectBinaryInput binaryInput1 = new CBACnetObjectBinaryInput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, 1));
                // The override input follows the database flag directly, with no status-bit gating
                // at startup.
                if (overrideFlag == true)
                {
                    binaryInput1.SetPresentValue(BACnetBinaryPV.BINARY_ACTIVE);
                }
                else
                {
                    binaryInput1.SetPresentValue(BACnetBinaryPV.BINARY_INACTIVE);
                }

                // Occupied State Object/ binary output
                if (IsOccSupported == true)
                {
                    CBACnetObjectBinaryOutput binaryOutput1 = new CBACnetObjectBinaryOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1));
                    // occState 2 writes BINARY_INACTIVE and any other supported state
                    // BINARY_ACTIVE.
                    if (occState == 2)
                    {
                        binaryOutput1.GetPresentValue().SetRelinquishDefault(BACnetBinaryPV.BINARY_INACTIVE);
                    }
                    else
                    {
                        binaryOutput1.GetPresentValue().SetRelinquishDefault(BACnetBinaryPV.BINARY_ACTIVE);
                    }
                }
                else if (isDeadband == true)
                {
                    // Deadband nodes without occupancy support are shown as occupied, the same
                    // default AddOccupancyState gets from UpdateObjectProperty.
                    CBACnetObjectBinaryOutput binaryOutput1 = new CBACnetObjectBinaryOutput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1));
                    binaryOutput1.GetPresentValue().SetRelinquishDefault(BACnetBinaryPV.BINARY_ACTIVE);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Failed to update present value in device : " + ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Update present values
        /// </summary>
        /// <param name="deviceID"></param>
        /// <param name="objects"></param>
        /// <param name="kW"></param>
        /// <param name="mAmps"></param>
        /// <param name="RelayState"></param>
        /// <param name="Status"></param>
        /// <returns></returns>
        private int UpdateAduraPresentvalues(int deviceID, CBACnetLocalObjects objects, float kW, float mAmps, float RelayState, int Status)
        {
            // Copies a lighting row into the four analog inputs by instance; Status becomes a
            // float, so status 2 reads 2.0.
            logger.Debug("Updating values for Adura Device = " + deviceID + " : kW = " + kW + " mAmps = " + mAmps + " RelayState = " + RelayState
                + " Status = " + Status);

            try
            {
                // Instances 1 to 4 must exist as LoadAduraDevice created them; a missing one
                // throws and is logged by the catch.
                CBACnetObjectAnalogInput analogInput1 = new CBACnetObjectAnalogInput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1));
                analogInput1.SetPresentValue(kW);

                CBACnetObjectAnalogInput analogInput2 = new CBACnetObjectAnalogInput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 2));
                analogInput2.SetPresentValue(mAmps);

                CBACnetObjectAnalogInput analogInput3 = new CBACnetObjectAnalogInput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 3));
                analogInput3.SetPresentValue(RelayState);

                CBACnetObjectAnalogInput analogInput4 = new CBACnetObjectAnalogInput(objects.GetObject(BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 4));
                // The cast only changes the type; no status code is translated.
                analogInput4.SetPresentValue((float)Status);
            }
            catch (Exception ex)
            {
                logger.Error("Failed to update present value in device : " + ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Validate WPT virtual devices
        /// </summary>
        /// <param name="ports"></param>
        private int ValidateWptDevices(CVirtualDevices virtualDevices)
        {
            // IDs are copied into an array first, so removals cannot shift the indices being
            // walked.
            int deviceCount = virtualDevices.Size();
            int[] deviceIdList = new int[deviceCount];

            for (int index = 0; index < deviceCount; index++)
            {
                // With an empty collection the array is empty and the method returns 0 after
                // opening and closing the connection.
                deviceIdList[index] = virtualDevices.Item(index).GetDeviceID();
            }

            try
            {
                DatabaseHelper database = new DatabaseHelper();
                for (int index = 0; index < deviceCount; index++)
                {
                    // One query per device; an empty result removes the device from the virtual
                    // port.
                    System.Data.Common.DbDataReader reader = database.GetRecordset("select BACnetObjectId from WPT_Nodes where BACnetObjectId = " + deviceIdList[index]);
                    // HasRows is the whole test; the selected column value is not read.
                    if (reader.HasRows == false)
                    {
                        logger.Info("Virtual device " + deviceIdList[index] + " : does not exist in database, it will be removed from the WPT Server");
                        // Remove takes the device ID, not the index, so the snapshot's IDs stay
                        // valid after earlier removals.
                        virtualDevices.Remove(deviceIdList[index]);
                    }

                    reader.Close();
                }
                database.Disconnect();
                // Returns 0 once every device has been checked; an exception returns -1, and the
                // step is repeated with removals made so far kept.
                return 0;
            }
            catch (Exception ex)
            {
                // After an exception the connection is not disconnected here; the next attempt
                // opens a new DatabaseHelper.
                logger.Error("Error validating virtual devices : " + ex.Message);
            }

            return -1;
        }

        /// <summary>
        ///  Validate WPT Adura virtual devices
        /// </summary>
        /// <param name="ports"></param>
        private int ValidateWptAndAduraDevices(CVirtualDevices virtualDevices)
        {
            int deviceCount = virtualDevices.Size();
            int[] deviceIdList = new int[deviceCount];

            for (int index = 0; index < deviceCount; index++)
            {
                // The same snapshot approach as ValidateWptDevices protects the indices during
                // removal.
                deviceIdList[index] = virtualDevices.Item(index).GetDeviceID();
            }

            try
            {
                DatabaseHelper database = new DatabaseHelper();
                for (int index = 0; index < deviceCount; index++)
                {
                    // The UNION checks both tables: a node ID matches WPT_Nodes directly, a
                    // lighting device matches Adura_Lighting after subtracting the offset. With
                    // offset 2200000, device 2200015 looks up lighting ID 15, while device 42
                    // looks up lighting ID -2199958 and can match only in WPT_Nodes.
                    System.Data.Common.DbDataReader reader = database.GetRecordset("select BACnetObjectId from WPT_Nodes where BACnetObjectId = " + deviceIdList[index] + " UNION " + "select ID + " + m_MAX_WPTBACnetObjectIDGap + " as BACnetObjectId from Adura_Lighting where ID = " + (deviceIdList[index] - m_MAX_WPTBACnetObjectIDGap));
                    if (reader.HasRows == false)
                    {
                        logger.Info("Virtual device " + deviceIdList[index] + " : does not exist in database, it will be removed from the WPT Server");
                        // A device found in neither table is removed, whichever kind it was.
                        virtualDevices.Remove(deviceIdList[index]);
                    }

                    reader.Close();
                }
                database.Disconnect();
                return 0;
            }
            catch (Exception ex)
            {
                logger.Error("Error validating virtual devices : " + ex.Message);
            }

            return -1;
        }



        /// <summary>
        /// Load all nodes from database
        /// </summary>
        /// <returns></returns>
        private int LoadWptDevices(CVirtualDevices virtualDevices)
        {
            // Creates a default device for every in-range node ID not yet on the virtual port and
            // records each valid ID in virtualDeviceList; devices restored from the object store
            // are left as they are.
            logger.Debug("Loading virtual devices from database");

            try
            {
                DatabaseHelper database = new DatabaseHelper();

                // The list is emptied at the start of each call and refilled from the table.
                if (virtualDeviceList == null)
                {
                    virtualDeviceList = new List<int>();
                }
                else
                {
                    virtualDeviceList.Clear();
                }

                // ISNULL gives IsDeadband and WPTSWVersion 0 when they are NULL; column 5, the
                // node ID, is what log messages name a node by.
                System.Data.Common.DbDataReader reader = database.GetRecordset(@"select a.BACnetObjectId, a.NodeName, a.Model, a.Location, a.Rev, a.ID, a.NetworkId, a.DefectiveNodeFlag, ISNULL(a.IsDeadband, 0), ISNULL(a.WPTSWVersion, 0) from WPT_Nodes a");
                while (reader.Read())
                {
                    // A node with a NULL BACnet ID is logged and skipped, and never enters
                    // virtualDeviceList.
                    if (reader.IsDBNull(0))
                    {
                        logger.Error("Node ID " + reader[5].ToString() + " has an empty BAcnetObjectID");
                    }
                    else
                    {
                        // Int32.Parse on the column text needs an integer; a non-numeric value
                        // throws and the whole load returns -1.
                        int bacnetObjectId = Int32.Parse(reader[0].ToString());

                        // Valid IDs are 0..4194302; 4194303 belongs to the gateway device set in
                        // ExecuteLoad. Out-of-range IDs are logged and skipped, not fatal.
                        if ((bacnetObjectId < 0) || (bacnetObjectId > (BACNET_MAX_INSTANCE - 1)))
                        {
                            logger.Error("Node ID " + reader[5].ToString() + " has a BAcnetObjectID which is out of range, it shoud be between 0 and " + BACNET_MAX_INSTANCE + ", it was " + bacnetObjectId);
                        }
                        else
                        {
                            // A device ID of -1 from GetDevice marks a node not yet on the port,
                            // which separates new nodes from those restored by Deserialize.
                            if (virtualDevices.GetDevice(bacnetObjectId).GetDeviceID() == -1)
                            {
                                // saveFlag is raised so the new defaults reach the object store on
                                // the next Save.
                                saveFlag = true;
                                logger.Info("Loading default BACnet settings for Node ID " + reader[5].ToString());
                                // The parsing here depends on the fixed column order of the select
                                // above. Column 7 must give "True"/"False" text for
                                // Boolean.Parse; column 8, an ISNULL, may give 0 or 1 as well. A
                                // NULL in any column other than the ID throws, and the load is
                                // retried.
                                LoadWptDevice(virtualDevices.Add(bacnetObjectId), reader[1].ToString(), reader[2].ToString(), reader[3].ToString(), reader[4].ToString(), Int32.Parse(reader[5].ToString()), Int32.Parse(reader[6].ToString()), Boolean.Parse(reader[7].ToString()), Convert.ToBoolean(reader[8]), Int32.Parse(reader[9].ToString()));
                            }
                            else
                            {
                                // A restored device keeps its stored properties; only its ID is
                                // recorded below.
                                logger.Info("Restoring BACnet settings from bacnet_objects.dat for Node ID " + reader[5].ToString());
                            }

                            // Restored and newly created nodes are both listed, without duplicates
                            // even if the table repeats an ID.
                            if (virtualDeviceList.Contains(bacnetObjectId) == false)
                            {
                                virtualDeviceList.Add(bacnetObjectId);
                            }
                        }
                    }
                }
                // The reader is closed before the connection is released.
                reader.Close();
                database.Disconnect();
                // 0 only when the whole table was read; any parse failure returns -1 and the step
                // is retried.
                return 0;
            }
            catch (Exception ex)
            {
                logger.Error("Failed to load virtual devices " + ex.Message);
            }

            return -1;
        }

        /// <summary>
        /// Load all nodes from database
        /// </summary>
        /// <returns></returns>
        private int LoadAduraDevices(CVirtualDevices virtualDevices)
        {
            logger.Debug("Loading virtual Adura devices from database");

            try
            {
                DatabaseHelper database = new DatabaseHelper();
                // Same flow as LoadWptDevices for Adura_Lighting rows, with the BACnet ID computed
                // in SQL as ID plus the offset.
                int bacnetObjectId = -1;
                if (virtualAduraDeviceList == null)
                {
                    virtualAduraDeviceList = new List<int>();
                }
                else
                {
                    virtualAduraDeviceList.Clear();
                }

                System.Data.Common.DbDataReader reader = database.GetRecordset(@"select b.ID + " + m_MAX_WPTBACnetObjectIDGap + " as BACnetObjectId, b.SensorName, b.Status from Adura_Lighting b");
                while (reader.Read())
                {
                    // Since the ID column is the table ID plus an offset, it is NULL only when the
                    // ID itself is NULL.
                    if (reader.IsDBNull(0))
                    {
                        logger.Error("Sensor Name " + reader[1].ToString() + " has an empty BAcnetObjectID");
                    }
                    else
                    {
                        // Range checking applies after the offset, so a lighting ID of 2000000
                        // with offset 2200000 gives 4200000 and is rejected.
                        bacnetObjectId = Int32.Parse(reader[0].ToString());

                        if ((bacnetObjectId < 0) || (bacnetObjectId > (BACNET_MAX_INSTANCE - 1)))
                        {
                            logger.Error("Sensor Name " + reader[1].ToString() + " has a BAcnetObjectID which is out of range, it shoud be between 0 and " + BACNET_MAX_INSTANCE + ", it was " + bacnetObjectId);
                        }
                        else
                        {
                            // The same -1 test as for nodes decides whether a default lighting
                            // device is built.
                            if (virtualDevices.GetDevice(bacnetObjectId).GetDeviceID() == -1)
                            {
                                saveFlag = true;
                                logger.Info("Loading default BACnet settings for Sensor Name " + reader[1].ToString());

                                string model = "";
                                // The model is the second dot-separated part of SensorName:
                                // 'Hall.LC2R.4' gives 'LC2R' and so the dual-relay description; a
                                // name without a dot gives an empty model. Location and revision
                                // are passed empty.
                                if (reader[1].ToString().Split('.').Length > 1)
                                {
                                    model = reader[1].ToString().Split('.')[1];
                                }
                                // Status is parsed as an int and used by LoadAduraDevice only to
                                // choose reliability.
                                LoadAduraDevice(virtualDevices.Add(bacnetObjectId), reader[1].ToString(), model, "", "", Int32.Parse(reader[2].ToString()));
                            }
                            else
                            {
                                // Restored lighting devices keep their stored properties, just as
                                // restored nodes do.
                                logger.Info("Restoring BACnet settings from bacnet_objects.dat for Sensor Name " + reader[1].ToString());
                            }

                            if (virtualAduraDeviceList.Contains(bacnetObjectId) == false)
                            {
                                virtualAduraDeviceList.Add(bacnetObjectId);
                            }
                        }
                    }
                }
                reader.Close();
                database.Disconnect();
                return 0;
            }
            catch (Exception ex)
            {
                logger.Error("Failed to load virtual devices " + ex.Message);
            }

            return -1;
        }

        /// <summary>
        /// Update virtual devices with new values from database
        /// </summary>
        /// <param name="ports"></param>
        private int UpdateWptDevices(CPorts ports)
        {
            // Uses the last virtual port in the list; with none, virtualDevices stays null and the
            // first row that reaches it throws inside the try, giving -1.
            CVirtualDevices virtualDevices = null;

            // The port loop runs before the try, only locating the device collection.
            for (int index = 0; index < ports.Size(); index++)
            {
                if (ports.Get(index).GetChoice() == BACnetDataLinkLayers.DW_VIRTUAL)
                {
                    // With more than one virtual port, the later port replaces the earlier one
                    // here.
                    virtualDevices = ports.Get(index).GetVirtual().GetVirtualDevices();
                }
            }

            try
            {
                DatabaseHelper database = new DatabaseHelper();
                // Each node's newest forward-channel row, whatever its status, is joined to the
                // newest WPT_NodeCurrentSetpoint row with status 1250 and state 1 or 2 whose state
                // differs from the current one. OccState is normalized: 1 and 2 stay, NULL or 0
                // becomes 0, anything else 1. Deadband nodes get SetTemp NULL and computed bounds:
                // SetTemp 72 with span 3 gives Floor(74.01) = 74 and Floor(71.01) = 71.
                System.Data.Common.DbDataReader reader = database.GetRecordset(
                    @"select a.BACnetObjectId, b.BACnetStatusFlag, 
                                                    case when a.IsDeadband = 1 Then NULL
                                                    else b.SetTemp 
                                                    end as [SetTemp], 
                                                    b.AmbientTemp, 
                                                    case when a.IsDeadband =1 Then
                                                        Floor( b.SetTemp + b.DeadbandSpan / 2.0 + 0.51 ) 
                                                    else
                                                        NULL
                                                    end as [CoolAbove],
                                                    case when a.IsDeadband =1 Then
                                                        Floor( b.SetTemp - b.DeadbandSpan / 2.0 + 0.51 ) 
                                                    else 
                                                        NULL
                                                    end as [HeatBelow],
                                                    b.Pressure, b.BatteryStatus, b.OverrideFlag, ISNULL(a.IsDeadband, 0), 
                                                    case when b.OccState = 1 OR b.OccState = 2 Then b.OccState
                                                    else
                                                        case when ISNULL(b.OccState, 0) = 0 Then 0
                                                        else 1 end
                                                    end as OccState,
													s.SetpointTemperature as OtherSetpoint,
													case when a.IsDeadband = 1 AND s.SetpointTemperature IS NOT NULL AND s.DeadbandSpan IS NOT NULL Then
														Floor( s.SetpointTemperature + s.DeadbandSpan / 2.0 + 0.51 ) 
                                                    else
                                                        NULL
                                                    end as [OtherCoolAbove],
													case when a.IsDeadband = 1 AND s.SetpointTemperature IS NOT NULL AND s.DeadbandSpan IS NOT NULL Then
														Floor( s.SetpointTemperature - s.DeadbandSpan / 2.0 + 0.51 ) 
                                                    else
                                                        NULL
                                                    end as [OtherHeatBelow],
													s.DeadbandSpan as OtherDeadbandSpan,
													s.OccState as OtherOccState
                                                from WPT_Nodes a	
                                                    JOIN WPT_FwdChannelData b 
                                                        on a.ID = b.OrginatorID 
                                                    JOIN (SELECT OrginatorId, MAX(CreatedTime) CreatedTime FROM WPT_FwdChannelData GROUP BY OrginatorId) c 
                                                        on b.OrginatorID = c.OrginatorID and b.CreatedTime = c.CreatedTime
													LEFT JOIN (
														select NodeID, SetpointTemperature, DeadbandSpan, OccState from WPT_NodeCurrentSetpoint s
														where ID IN (select MAX(ID) from WPT_NodeCurrentSetpoint s where statusID = 1250  AND OccState IN (1, 2) group by NodeID)
														) s ON s.NodeID = a.ID AND s.OccState <> b.OccState");
                while (reader.Read())
                {
                    // Rows without a BACnet ID, or whose device is not on the virtual port, are
                    // skipped; GetDevice must return the same ID that was asked for.
                    if (!reader.IsDBNull(0))
                    {
                        // The device ID from column 0 is used both for the lookup and as the
                        // logged device number.
                        int deviceID = Int32.Parse(reader[0].ToString());
                        bool isOtherOccSupported = false;       // option, feature with which we can message 'other' setpoint and 'other' occ state
                        bool isOccSupported = true;
                        // Both flags were reset above and are recomputed for each row, so one
                        // row's result does not carry into the next.
                        if (virtualDevices.GetDevice(deviceID).GetDeviceID() == deviceID)
                        {
                            // Column indices follow the select list: 2 SetTemp, 3 AmbientTemp, 4
                            // CoolAbove, 5 HeatBelow, 6 Pressure, 7 BatteryStatus, 8 OverrideFlag,
                            // 9 IsDeadband, 10 OccState, 11 to 13 the other-state setpoints, 15
                            // the other row's state. NULL setpoints become 0.
                            float setpointTemp = 0;
                            if (!reader.IsDBNull(2))
                            {
                                // For deadband nodes column 2 is NULL, so setpointTemp stays 0 and
                                // only the cool-above and heat-below values matter.
                                setpointTemp = float.Parse(reader[2].ToString());
                            }
                            int setpointTemp_CoolAbove = 0;
                            if (!reader.IsDBNull(4))
                            {
                                setpointTemp_CoolAbove = Int32.Parse(reader[4].ToString());
                            }
                            int setpointTemp_HeatBelow = 0;
                            if (!reader.IsDBNull(5))
                            {
                                setpointTemp_HeatBelow = Int32.Parse(reader[5].ToString());
                            }

              
                            isOtherOccSupported = false;

                            isOccSupported = true;

                            // An OccState of 0 means occupancy is not supported, so
                            // UpdatePresentvalues takes its non-occupancy path.
                            if (!reader.IsDBNull(10))
                            {
                                if (Int32.Parse(reader[10].ToString()) == 0)
                                    isOccSupported = false;
                            }

                            // Column 15 is the occupancy state of the other-state setpoint row.
                            // The "other" values are used only when that row exists and its state
                            // differs from the current one. Otherwise each "other" value falls
                            // back to the current value.
                            if (!reader.IsDBNull(10) && !reader.IsDBNull(15))
                            {
                                // The states are compared as integers; because the join already
                                // requires a different state, any joined row passes this test.
                                if (Int32.Parse(reader[10].ToString()) != Int32.Parse(reader[15].ToString()))
                                    isOtherOccSupported = true;
                            }

                            // Example: current state 1 with an other-state row at state 2 and
                            // SetpointTemperature 60 gives other_SetpointTemp 60; with no such row
                            // it equals the current setpoint.
                            float other_SetpointTemp = 0;
                            int other_SetpointTemp_CoolAbove = 0;
                            int other_SetpointTemp_HeatBelow = 0;

                            // Each other value falls back separately, so a NULL other cool-above
                            // still lets the other setpoint come from the row.
                            if ((isOtherOccSupported == true) && (!reader.IsDBNull(11)))
                            {
                                other_SetpointTemp = float.Parse(reader[11].ToString());
                            }
                            else
                            {
                                other_SetpointTemp = setpointTemp;
                            }

                            if ((isOtherOccSupported == true) && (!reader.IsDBNull(12)))
                            {
                                other_SetpointTemp_CoolAbove = Int32.Parse(reader[12].ToString());
                            }
                            else
                            {
                                other_SetpointTemp_CoolAbove = setpointTemp_CoolAbove;
                            }

                            if ((isOtherOccSupported == true) && (!reader.IsDBNull(13)))
                            {
                                other_SetpointTemp_HeatBelow = Int32.Parse(reader[13].ToString());
                            }
                            else
                            {
                                other_SetpointTemp_HeatBelow = setpointTemp_HeatBelow;
                            }
                            
                            // AmbientTemp, Pressure, BatteryStatus and OverrideFlag are parsed
                            // without NULL checks, so a NULL in any of them throws and the whole
                            // update is retried.
                            UpdatePresentvalues(deviceID, virtualDevices.GetDevice(deviceID).GetObjects(), reader[1].ToString(),
                                setpointTemp, float.Parse(reader[3].ToString()),
                                setpointTemp_CoolAbove, setpointTemp_HeatBelow,
                                float.Parse(reader[6].ToString()), float.Parse(reader[7].ToString()),
                                Boolean.Parse(reader[8].ToString()), Convert.ToBoolean(reader[9]),
                                Int32.Parse(reader[10].ToString()), other_SetpointTemp, other_SetpointTemp_CoolAbove, other_SetpointTemp_HeatBelow, isOccSupported);
                        }
                    }
                }
                // Only after every row has been applied is the reader closed and 0 returned.
                reader.Close();
                database.Disconnect();

                return 0;
            }
            catch (Exception ex)
            {
                logger.Error("Failed to load virtual device present values " + ex.Message);
            }

            return -1;
        }

        /// <summary>
        /// Update virtual devices Adura nodes with new values from database
        /// </summary>
        /// <param name="ports"></param>
        private int UpdateAduraDevices(CPorts ports)
        {
            // Copies every Adura_Lighting row into its device during startup, whatever its
            // BACnetStatus; PollDatabase later handles only rows at 2520.
            CVirtualDevices virtualDevices = null;

            for (int index = 0; index < ports.Size(); index++)
            {
                if (ports.Get(index).GetChoice() == BACnetDataLinkLayers.DW_VIRTUAL)
                {
                    virtualDevices = ports.Get(index).GetVirtual().GetVirtualDevices();
                }
            }

            try
            {
                DatabaseHelper database = new DatabaseHelper();
                System.Data.Common.DbDataReader reader = database.GetRecordset(@"select b.ID + " + m_MAX_WPTBACnetObjectIDGap + " as BACnetObjectID, b.KW, b.mAmps, b.RelayState, b.Status from Adura_Lighting b");
                while (reader.Read())
                {
                    if (!reader.IsDBNull(0))
                    {
                        // The ID already includes the offset, matching the IDs LoadAduraDevices
                        // gave the devices.
                        int deviceID = Int32.Parse(reader[0].ToString());

                        // Rows whose device is not on the virtual port, e.g. out-of-range IDs
                        // skipped during loading, are ignored here.
                        if (virtualDevices.GetDevice(deviceID).GetDeviceID() == deviceID)
                        {
                            // The four value columns are parsed without NULL checks, so a NULL
                            // throws and the step is retried after the poll interval.
                            UpdateAduraPresentvalues(deviceID, virtualDevices.GetDevice(deviceID).GetObjects(), float.Parse(reader[1].ToString()), float.Parse(reader[2].ToString()),
                                                    float.Parse(reader[3].ToString()), Int32.Parse(reader[4].ToString()));
                        }
                    }
                }
                reader.Close();
                database.Disconnect();

                return 0;
            }
            catch (Exception ex)
            {
                logger.Error("Failed to load virtual device present values " + ex.Message);
            }

            return -1;
        }

        /// <summary>
        /// Update virtual devices with changes in the database
        /// </summary>
        public void PollDatabase(DatabaseHelper database)
        {
            // Runs after start on a caller-owned connection: turns node rows at StatusID 2520 into
            // queued property writes, sends them in one Write, then moves those nodes' 2520 rows
            // to 2530; lighting rows follow the same pattern on BACnetStatus. The connection is
            // left open.
            logger.Debug("Checking for database updates");

            try
            {
                // Nothing happens while the connection is down; the rows keep status 2520 for a
                // later poll.
                if (database.IsConnected() == true)
                {
                    string deviceIDs = "";

                    // Create a list of our virtual IDs
                    for (int index = 0; index < virtualDeviceList.Count; index++)
                    {
                        // Builds a comma-separated list, e.g. IDs 12, 40 and 41 become '12, 40,
                        // 41', for the SQL IN clause.
                        if (deviceIDs.Length == 0)
                        {
                            // The first ID starts the list without a leading separator.
                            deviceIDs = virtualDeviceList[index].ToString();
                        }
                        else
                        {
                            deviceIDs = deviceIDs + ", " + virtualDeviceList[index].ToString();
                        }
                    }

                    // No virtual devices to update !
                    if (deviceIDs == "")
                    {
                        // An empty list returns before any query, so with no node devices the
                        // lighting part is skipped as well.
                        return;
                    }

                    // Per node only the newest row among those at 2520 is taken, by CreatedTime,
                    // ordered by row ID. Columns: 0 ID, 1 DefectiveNodeFlag, 2 to 5 setpoints, 6
                    // Pressure, 7 BatteryStatus, 8 OverrideFlag, 9 ManualSetpointFlag, 10
                    // BACnetStatusFlag, 11 IsDeadband, 12 normalized OccState.
                    System.Data.Common.DbDataReader reader = database.GetRecordset(
                                @"select b.BACnetObjectId, b.DefectiveNodeFlag, 
                                                        case when b.IsDeadband = 1 Then NULL
		                                                else a.SetTemp 
		                                                end as [SetTemp], 
                                                        a.AmbientTemp, 
                                                        case when b.IsDeadband =1 Then
			                                                Floor( a.SetTemp + a.DeadbandSpan / 2.0 + 0.51 ) 
		                                                else
			                                                NULL
		                                                end as [CoolAbove],
		                                                case when b.IsDeadband =1 Then
			                                                Floor( a.SetTemp - a.DeadbandSpan / 2.0 + 0.51 ) 
		                                                else 
			                                                NULL
		                                                end as [HeatBelow],
                                                        a.Pressure, a.BatteryStatus, a.OverrideFlag, a.ManualSetpointFlag, a.BACnetStatusFlag, ISNULL(b.IsDeadband, 0), 
                                                        case when a.OccState = 1 OR a.OccState = 2 Then a.OccState
		                                                else
			                                                case when ISNULL(a.OccState, 0) = 0 Then 0
															else 1 end
		                                                end as OccState 
                                                 from WPT_FwdChannelData a 
                                                    JOIN WPT_Nodes b 
                                                        on a.OrginatorID = b.ID 
                                                    JOIN (SELECT OrginatorId, MAX(CreatedTime) CreatedTime FROM WPT_FwdChannelData where statusID = 2520 GROUP BY OrginatorId) c 
                                                        on a.OrginatorID = c.OrginatorID and a.CreatedTime = c.CreatedTime 
                                                 where a.StatusID = 2520 and b.BACnetObjectId in (" + deviceIDs + ") order by a.ID");

                    // All rows share one property-value batch, so the writes go out together in
                    // the Write call after the loop.
                    CBACnetObjectPropertyValues propertyValues = new CBACnetObjectPropertyValues();

                    // deviceIDs is reused to collect only the nodes whose update was queued.
                    deviceIDs = String.Empty;
                    
                    while (reader.Read())
                    {
                        // Setpoint columns that are NULL, e.g. SetTemp on deadband nodes, fall
                        // back to 0.
                        float setpointTemp = 0;
                        if (!reader.IsDBNull(2))
                        {
                            setpointTemp = float.Parse(reader[2].ToString());
                        }
                        int setpointTemp_CoolAbove = 0;
                        if (!reader.IsDBNull(4))
                        {
                            setpointTemp_CoolAbove = Int32.Parse(reader[4].ToString());
                        }
                        int setpointTemp_HeatBelow = 0;
                        if (!reader.IsDBNull(5))
                        {
                            setpointTemp_HeatBelow = Int32.Parse(reader[5].ToString());
                        }
                        // A row without a BACnet ID queues nothing and keeps its status.
                        if (!reader.IsDBNull(0))
                        {
                            // Return codes: 0 queues the node for the status update, -1
                            // (exception) leaves its rows at 2520 for the next poll, -2 means an
                            // expected object is missing and a restart flag was written.
                            int ret = UpdateObjectProperty(propertyValues, Int32.Parse(reader[0].ToString()),
                                                            Boolean.Parse(reader[1].ToString()),
                                                            setpointTemp, float.Parse(reader[3].ToString()),
                                                            setpointTemp_CoolAbove, setpointTemp_HeatBelow,
                                                            float.Parse(reader[6].ToString()), float.Parse(reader[7].ToString()),
                                                            Boolean.Parse(reader[8].ToString()), Boolean.Parse(reader[9].ToString()),
															reader[10].ToString(), Convert.ToBoolean(reader[11]), Int32.Parse(reader[12].ToString()));
                            // If virtual node exists
                            if (ret == 0)
                            {
                                // The ID list for the status update is built in the same comma
                                // form as the query's IN list.
                                if (deviceIDs.Length == 0)
                                {
                                    deviceIDs = reader[0].ToString();
                                }
                                else
                                {
                                    deviceIDs = deviceIDs + ", " + reader[0].ToString();
                                }
                            }
                            else if (ret == -2)
                            {
                                // On -2 the poll stops at once: nothing queued is written and no
                                // row status changes, so the same rows are read again on a later
                                // poll.
                                reader.Close();
                                return;
                            }
                        }
                    }

                    // All queued writes, reliability, setpoints with their priority clears, and
                    // inputs, go out in this single call.
                    propertyValues.Write();
                    reader.Close();

                    // The status update runs only if at least one node was handled.
                    if (deviceIDs.Length > 0)
                    {
                        // Every 2520 row of the handled nodes moves to 2530, not only the newest
                        // row that was read, so older pending rows are not read again.
                        string query = "UPDATE WPT_FwdChannelData SET StatusID=2530 where StatusID=2520 and OrginatorId in (select id from WPT_Nodes where BACnetObjectId in (" + deviceIDs + "))";
                        database.ExecuteQuery(query);
                    }

                    // Lighting rows are polled in the same pass, after node writes have been sent
                    // and marked.
                    if (m_IsAduraPresent == true)
                    {
                        CBACnetObjectPropertyValues AduraPropertyValues = new CBACnetObjectPropertyValues();
                        // The lighting database IDs are recovered by subtracting the offset.
                        deviceIDs = String.Empty;
                        for (int index = 0; index < virtualAduraDeviceList.Count; index++)
                        {
                            if (deviceIDs.Length == 0)
                            {
                                // Each stored device ID has the offset subtracted, e.g. 2200015
                                // gives table ID 15.
                                deviceIDs = (virtualAduraDeviceList[index] - m_MAX_WPTBACnetObjectIDGap).ToString();
                            }
                            else
                            {
                                deviceIDs = deviceIDs + ", " + (virtualAduraDeviceList[index] - m_MAX_WPTBACnetObjectIDGap).ToString();
                            }
                        }

                        // No virtual devices to update !
                        if (deviceIDs == "")
                        {
                            // This early return skips only the lighting part; the node writes
                            // above have already been sent and marked.
                            return;
                        }

                        // Lighting rows are filtered by BACnetStatus 2520 and by table ID; every
                        // matching device is written with all four values because
                        // UpdateAduraObjectProperty's flags are fixed.
                        reader = database.GetRecordset(@"select b.ID + " + m_MAX_WPTBACnetObjectIDGap + @" as BACnetObjectID, b.KW, b.mAmps, b.RelayState, b.Status from Adura_Lighting b where b.BACnetStatus = 2520 and b.ID in (" + deviceIDs + ")");

                        deviceIDs = String.Empty;

                        // Lighting rows get their own batch, AduraPropertyValues, separate from
                        // the node batch.
                        while (reader.Read())
                        {
                            if (!reader.IsDBNull(0))
                            {
                                // A -1 result leaves that lighting row at 2520 for the next poll.
                                int ret = UpdateAduraObjectProperty(AduraPropertyValues, Int32.Parse(reader[0].ToString()), float.Parse(reader[1].ToString()),
                                                        float.Parse(reader[2].ToString()), float.Parse(reader[3].ToString()), Int32.Parse(reader[4].ToString()));
                                // If virtual node exists
                                if (ret == 0)
                                {
                                    if (deviceIDs.Length == 0)
                                    {
                                        deviceIDs = (Int32.Parse(reader[0].ToString()) - m_MAX_WPTBACnetObjectIDGap).ToString();
                                    }
                                    else
                                    {
                                        deviceIDs = deviceIDs + ", " + (Int32.Parse(reader[0].ToString()) - m_MAX_WPTBACnetObjectIDGap).ToString();
                                    }
                                }
                            }
                        }

                        // The lighting batch is sent even when no row matched, in which case it
                        // holds no writes.
                        AduraPropertyValues.Write();
                        reader.Close();

                        if (deviceIDs.Length > 0)
                        {
                            // Handled lighting rows move from 2520 to 2530 by table ID, recovered
                            // by subtracting the offset, e.g. 2200015 becomes 15.
                            string query = "UPDATE Adura_Lighting SET BACnetStatus = 2530 where BACnetStatus = 2520 and ID in (" + deviceIDs + ")";
                            database.ExecuteQuery(query);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed; rows whose status was not yet changed stay
                // at 2520 and are picked up on the next poll.
                logger.Error("Failed to get database updates " + ex.Message);
            }
        }

        // index 0 first bit from left
        private bool IsBitSet(string bitString, int index)
        {
            // Reads a flag string left to right: '11010' has bits 0, 1 and 3 set. Only the
            // character '1' counts, and an index past the end gives false, so '11' reports bit 4
            // as clear.
            char[] bits = bitString.ToCharArray();

            // The bounds test comes first, so the array is never indexed past its end.
            if ((index < bits.GetLength(0)) && bits[index] == '1')
            {
                return true;
            }

            return false;
        }

        // Check if the object exists in the device or not
        private int Check_Object_Exists(int device_id, BACnetObjectType object_type, int instance)
        {
            // Probes an object by reading its Object_Type property; a result of 0 from Execute
            // counts as the object existing, anything else as missing.
            CBACnetServiceReadProperty request_prop = new CBACnetServiceReadProperty();
            CBACnetServiceCreateObject client_CreateObject = new CBACnetServiceCreateObject();

            // The probe uses the same device, type and instance the caller is about to write to.
            if (request_prop.Execute(device_id, object_type, instance, BACnetPropertyIdentifier.PROP_OBJECT_TYPE) == 0)
            {
                return 0;   // BacNet Object with this 'device_id', 'object_type' and 'instance' exists
            }
            else
            {
                return -1;  // BacNet Object with this 'device_id', 'object_type' and 'instance' doesn't exist
            }
        }

        // Create dynamic object only in case of Analog Output right now.
        private void CreateAnalogOutputObject(int deviceID, int instance)
        {
            // Sends a CreateObject request for an analog output at the given instance and logs
            // either 'Success' or the service's error text.
            CBACnetServiceCreateObject request_obj = new CBACnetServiceCreateObject();
            if (request_obj.Execute(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, instance) == 0)
            {
                logger.Info("Success");
            }
            else
            {
                logger.Info(request_obj.GetError());
            }
        }

        private void Restart()
        {
            // Sets BACnetRestartFlag to 1 in WPT_sysConfig when the new connection is up;
            // UpdateObjectProperty calls it whenever an expected output is missing.
            DatabaseHelper database = new DatabaseHelper();

            if (database.IsConnected() == true)
            {
                // The flag row is updated, not inserted, so the row must already exist for the
                // write to take effect.
                string query = "UPDATE WPT_sysConfig SET ConfigValue=1 where ConfigName = 'BACnetRestartFlag'";
                database.ExecuteQuery(query);
            }
        }
        
        /// <summary>
        /// Update the value of a virtual device property
        /// </summary>
        /// <param name="deviceID"></param>
        /// <param name="defectiveNodeFlag"></param>
        /// <param name="setpointTemp"></param>
        /// <param name="ambientTemp"></param>
        /// <param name="Pressure"></param>
        /// <param name="batteryStatus"></param>
        /// <param name="overrideFlag"></param>
        private int UpdateObjectProperty(CBACnetObjectPropertyValues propertyValues, int deviceID, bool defectiveNodeFlag, float setpointTemp, float ambientTemp,
            int setpointTemp_CoolAbove, int setpointTemp_HeatBelow, float Pressure, float batteryStatus, bool overrideFlag, bool manualSetpointFlag, string statusFlags, bool isDeadband, int occState)
        {

            // Queues, without sending, the writes for one node: reliability first, then an
            // existence check on the outputs the node's state needs, then present values gated by
            // status bits. Returns 0 when queued, -2 after writing the restart flag, -1 on
            // exception.
            CBACnetObjectPropertyValue propValue = new CBACnetObjectPropertyValue();
            BACnetReliability reliability = BACnetReliability.RELIABILITY_NONE;

            logger.Debug("Updating values for Device = " + deviceID + " : defectiveNodeFlag = " + defectiveNodeFlag + " ambientTemp = " + ambientTemp + " setpointTemp = " + setpointTemp + " setpointTemp_CoolAbove = " + setpointTemp_CoolAbove + " setpointTemp_HeatBelow = " + setpointTemp_HeatBelow + " Pressure = " + Pressure + " batteryStatus = " + batteryStatus + " overrideFlag = " + overrideFlag + " manualSetpointFlag = " + manualSetpointFlag + " statusFlags = " + statusFlags);

            // A defective node marks every object communication-failure; otherwise reliability is
            // reset to none on each poll.
            if (defectiveNodeFlag == true)
            {
                reliability = BACnetReliability.RELIABILITY_COMMUNICATION_FAILURE;
            }

            try
            {
                // Set reliability
                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1, BACnetPropertyIdentifier.PROP_RELIABILITY);
                // Reliability on the three inputs, the override input and the occupancy output is
                // queued before any existence check, for every node.
                propValue.GetWriteValue().SetEnumerated((int)reliability);

                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 2, BACnetPropertyIdentifier.PROP_RELIABILITY);
                propValue.GetWriteValue().SetEnumerated((int)reliability);

                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 3, BACnetPropertyIdentifier.PROP_RELIABILITY);
                propValue.GetWriteValue().SetEnumerated((int)reliability);

                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, 1, BACnetPropertyIdentifier.PROP_RELIABILITY);
                propValue.GetWriteValue().SetEnumerated((int)reliability);

                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1, BACnetPropertyIdentifier.PROP_RELIABILITY);
                propValue.GetWriteValue().SetEnumerated((int)reliability);
                
                // Non-deadband: instance 1 must exist, instance 2 when occState is 2, and the
                // occupancy output when occState is not 0. A node built with firmware below 37
                // lacks instance 2 and the occupancy output, so such a state takes the restart
                // path.
                if (isDeadband == false)
                {
                    // Each Check_Object_Exists call is a ReadProperty request made while the batch
                    // is still being filled.
                    if (Check_Object_Exists(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1) != 0)
                    {
                        Restart();
                        return -2;
                    }

                    if ((occState == 2) && (Check_Object_Exists(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 2) != 0))
                    {
                        Restart();
                        return -2;
                    }

                    if ((occState != 0) && (Check_Object_Exists(deviceID, BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1) != 0))
                    {
                        Restart();
                        return -2;
                    }

                    // Once the outputs are confirmed, their reliability is queued alongside the
                    // inputs' reliability.
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1, BACnetPropertyIdentifier.PROP_RELIABILITY);
                    propValue.GetWriteValue().SetEnumerated((int)reliability);
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 2, BACnetPropertyIdentifier.PROP_RELIABILITY);
                    propValue.GetWriteValue().SetEnumerated((int)reliability);
                }
                else
                {
                    // Deadband: instance 3 and the occupancy output must exist, and instance 5
                    // when occState is 2.
                    if (Check_Object_Exists(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3) != 0)
                    {
                        Restart();
                        return -2;
                    }

                    if ((occState == 2) && (Check_Object_Exists(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5) != 0))
                    {
                        Restart();
                        return -2;
                    }

                    if (Check_Object_Exists(deviceID, BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1) != 0)
                    {
                        Restart();
                        return -2;
                    }

                    // All four deadband outputs, 3 to 6, receive the same reliability.
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3, BACnetPropertyIdentifier.PROP_RELIABILITY);
                    propValue.GetWriteValue().SetEnumerated((int)reliability);
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 4, BACnetPropertyIdentifier.PROP_RELIABILITY);
                    propValue.GetWriteValue().SetEnumerated((int)reliability);
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5, BACnetPropertyIdentifier.PROP_RELIABILITY);
                    propValue.GetWriteValue().SetEnumerated((int)reliability);
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 6, BACnetPropertyIdentifier.PROP_RELIABILITY);
                    propValue.GetWriteValue().SetEnumerated((int)reliability);
                }

                // If status is Okay than set the present value
                if (IsBitSet(statusFlags, 0) == true)
                {
                    // Temp Object
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                    // The same unrounded conversion as UpdatePresentvalues: 68 F gives 20 C.
                    if (m_intTempUnitF == 0)
                    {
                        ambientTemp = (float)((ambientTemp - 32.0) / 1.8);
                    }
                    // Only bit 0 gates the temperature value; reliability above was queued
                    // regardless of bits.
                    propValue.GetWriteValue().SetReal(ambientTemp);
                }
                // If status is Okay than set the present value
                if (IsBitSet(statusFlags, 1) == true)
                {
                    // Set the present value before manualsetpoint flag
                    // Setpoint object
                    if (isDeadband == false)
                    {
                        // instance (1) AnalogOutput object = Occupied Setpoint
                        // instance (2) AnalogOutput object = Unoccupied Setpoint
                        if ((occState == 0) || (occState == 1))
                        {
                            // States 0 and 1 both target the occupied setpoint, instance 1; only
                            // state 2 targets instance 2. The manual setpoint flag goes to the
                            // proprietary property 1007 of the same object, next to the value
                            // AddSetpoint queues.
                            propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1, PROP_MANUAL_SETPOINT_FLAG);
                            propValue.GetWriteValue().SetBoolean(manualSetpointFlag);
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp = (float)Math.Round((setpointTemp - 32.0) / 1.8);
                            }

                            // AddSetpoint adds 17 writes: the relinquish default and 16 priority
                            // clears.
                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1, setpointTemp);
                        }

                        if (occState == 2)
                        {
                            propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 2, PROP_MANUAL_SETPOINT_FLAG);
                            propValue.GetWriteValue().SetBoolean(manualSetpointFlag);
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp = (float)Math.Round((setpointTemp - 32.0) / 1.8);
                            }

                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 2, setpointTemp);
                        }
                    }
                    else
                    {
                        if ((occState == 0) || (occState == 1))
                        {
                            // Deadband: states 0 and 1 write cool-above and heat-below to
                            // instances 3 and 4, state 2 to instances 5 and 6, each with its
                            // manual flag.
                            propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3, PROP_MANUAL_SETPOINT_FLAG);
                            propValue.GetWriteValue().SetBoolean(manualSetpointFlag);
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp_CoolAbove = (int)Math.Round((setpointTemp_CoolAbove - 32.0) / 1.8);
                            }

                            // Cool-above and heat-below are whole degrees, so the rounded Celsius
                            // values fit the int variables.
                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3, setpointTemp_CoolAbove);

                            propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 4, PROP_MANUAL_SETPOINT_FLAG);
                            propValue.GetWriteValue().SetBoolean(manualSetpointFlag);
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp_HeatBelow = (int)Math.Round((setpointTemp_HeatBelow - 32.0) / 1.8);
                            }

                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 4, setpointTemp_HeatBelow);
                        }

                        if (occState == 2)
                        {
                            propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5, PROP_MANUAL_SETPOINT_FLAG);
                            propValue.GetWriteValue().SetBoolean(manualSetpointFlag);
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp_CoolAbove = (int)Math.Round((setpointTemp_CoolAbove - 32.0) / 1.8);
                            }

                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 5, setpointTemp_CoolAbove);

                            propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 6, PROP_MANUAL_SETPOINT_FLAG);
                            propValue.GetWriteValue().SetBoolean(manualSetpointFlag);
                            if (m_intTempUnitF == 0)
                            {
                                setpointTemp_HeatBelow = (int)Math.Round((setpointTemp_HeatBelow - 32.0) / 1.8);
                            }

                            AddSetpoint(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 6, setpointTemp_HeatBelow);
                        }
                    }

                    // The occupancy output follows occState when it is 1 or 2; a deadband node
                    // with state 0 is shown as occupied, since value 1 gives BINARY_ACTIVE.
                    if (occState != 0)
                    {
                        AddOccupancyState(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1, occState);
                    }
                    else if (isDeadband == true)
                    {
                        AddOccupancyState(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1, 1);
                    }
                }
                // If status is Okay than set the present value
                if (IsBitSet(statusFlags, 2) == true)
                {
                    // Branch Pressure Object
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 2, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                    // Pressure is written only when bit 2 is set.
                    propValue.GetWriteValue().SetReal(Pressure);
                }
                // If status is Okay than set the present value
                if (IsBitSet(statusFlags, 3) == true)
                {
                    // Battery Level Object
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 3, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                    // Battery level is written only when bit 3 is set.
                    propValue.GetWriteValue().SetReal(batteryStatus);
                }

                // If status is Okay than set the present value
                if (IsBitSet(statusFlags, 4) == true)
                {
                    // Occupied Override Object
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                    // Bit 4 also rewrites the occupancy state, so either bit 1 or bit 4 updates
                    // it; with both set it is queued twice in the same batch.
                    if (overrideFlag == true)
                    {
                        // The override input is binary and takes the enumerated value of
                        // BINARY_ACTIVE or BINARY_INACTIVE.
                        propValue.GetWriteValue().SetEnumerated((int)BACnetBinaryPV.BINARY_ACTIVE);
                    }
                    else
                    {
                        propValue.GetWriteValue().SetEnumerated((int)BACnetBinaryPV.BINARY_INACTIVE);
                    }

                    if (occState != 0)
                    {
                        AddOccupancyState(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1, occState);
                    }
                    else if (isDeadband == true)
                    {
                        AddOccupancyState(propertyValues, deviceID, BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("Unable to update object property :- " + ex.Message);
                // An exception returns -1, which PollDatabase treats as not handled, leaving the
                // node's rows pending.
                return -1;
            }

            return 0;
        }

        // Write the relinquish default and clear all 16 priorities of the setpoint
        private void AddSetpoint(CBACnetObjectPropertyValues propertyValues, int deviceID, BACnetObjectType objectType, int instance, float value)
        {
            // priority stays 0 here, that is ok, we need to write to all 16 priorities
            CBACnetObjectPropertyValue propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, objectType, instance, BACnetPropertyIdentifier.PROP_RELINQUISH_DEFAULT);
            // Queues 17 writes for one object: the relinquish default, then NULL to the present
            // value at priorities 1 to 16. With every priority slot relinquished, a BACnet
            // commandable value falls back to the relinquish default, so the new setpoint shows
            // even if a client had commanded a value.
            propValue.GetWriteValue().SetReal(value);
            for (int priority = 1; priority <= 16; priority++)
            {
                // Each priority gets its own entry because each write carries one priority.
                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, objectType, instance, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                propValue.GetWriteValue().SetNull();
                // The loop covers 1 to 16 inclusive, the full BACnet priority range.
                propValue.SetPriority(priority);
            }
        }

        private void AddOccupancyState(CBACnetObjectPropertyValues propertyValues, int deviceID, BACnetObjectType objectType, int instance, int value)
        {
            // priority stays 0 here, that is ok, we need to write to all 16 priorities
            CBACnetObjectPropertyValue propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, objectType, instance, BACnetPropertyIdentifier.PROP_RELINQUISH_DEFAULT);
			// Value 2 maps to BINARY_INACTIVE and any other value, e.g. 1, to BINARY_ACTIVE, then
			// all priorities are cleared as in AddSetpoint.
			if (value == 2)
            {
                propValue.GetWriteValue().SetEnumerated((int)BACnetBinaryPV.BINARY_INACTIVE);
            } else
            {
                propValue.GetWriteValue().SetEnumerated((int)BACnetBinaryPV.BINARY_ACTIVE);
            }
            // The same 16 NULL writes as AddSetpoint, so the output follows its relinquish
            // default.
            for (int priority = 1; priority <= 16; priority++)
            {
                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, objectType, instance, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                propValue.GetWriteValue().SetNull();
                propValue.SetPriority(priority);
            }
        }

        private int UpdateAduraObjectProperty(CBACnetObjectPropertyValues propertyValues, int deviceID, float kW, float mAmps, float RelayState, int Status)
        {
            CBACnetObjectPropertyValue propValue = new CBACnetObjectPropertyValue();
            // The flags string is fixed at '1111', so each of the four bit tests below passes and
            // all four present values are queued every time.
            string statusFlags = "1111";
            BACnetReliability reliability = BACnetReliability.RELIABILITY_NONE;

            logger.Debug("Updating values for Adura Device = " + deviceID + " : kW = " + kW + " mAmps = " + mAmps + " RelayState = " + RelayState
                + " Status = " + Status );

            if (Status == 2)        // 2 stands for Defective node value in Adura's database
            {
                reliability = BACnetReliability.RELIABILITY_COMMUNICATION_FAILURE;
            }

            try
            {
                // Set reliability
                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1, BACnetPropertyIdentifier.PROP_RELIABILITY);
                // Reliability for all four inputs is queued before the values, in the same batch.
                propValue.GetWriteValue().SetEnumerated((int)reliability);

                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 2, BACnetPropertyIdentifier.PROP_RELIABILITY);
                propValue.GetWriteValue().SetEnumerated((int)reliability);

                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 3, BACnetPropertyIdentifier.PROP_RELIABILITY);
                propValue.GetWriteValue().SetEnumerated((int)reliability);

                propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 4, BACnetPropertyIdentifier.PROP_RELIABILITY);
                propValue.GetWriteValue().SetEnumerated((int)reliability);

                // If status is Okay than set the present value
                if (IsBitSet(statusFlags, 0) == true)
                {
                    // Wattage, current, relay state and status go to instances 1 to 4 in that
                    // order, matching LoadAduraDevice.
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                    propValue.GetWriteValue().SetReal(kW);
                }

                if (IsBitSet(statusFlags, 1) == true)
                {
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 2, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                    propValue.GetWriteValue().SetReal(mAmps);
                }

                if (IsBitSet(statusFlags, 2) == true)
                {
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 3, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                    propValue.GetWriteValue().SetReal(RelayState);
                }

                if (IsBitSet(statusFlags, 3) == true)
                {
                    propValue = propertyValues.GetObjectPropertyValues().Add(deviceID, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 4, BACnetPropertyIdentifier.PROP_PRESENT_VALUE);
                    // Status is written as a real, so the light status input shows, e.g., 2.0 for
                    // a defective device.
                    propValue.GetWriteValue().SetReal(Status);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Unable to update object property :- " + ex.Message);
                return -1;
            }
            return 0;
        }




        #endregion


        #region Singleton Creator
        /// <summary>
        /// Holds the single driver, created on the first read of CreatorInstance and returned
        /// unchanged afterwards.
        /// </summary>
        private sealed class BACnetDriverCreator
        {
            private static BACnetDriver _instance;
            public static BACnetDriver CreatorInstance
            {
                get
                {
                    if (_instance == null)
                    {
                        // The first read calls the protected constructor, which sets up the stack
                        // and its service configuration.
                        _instance = new BACnetDriver();
                    }
                    return _instance;
                }
            }
        }
        #endregion


        /// <summary>
        /// Start compares these values by name. The transitions run VALIDATE_WPT_DEVICES before
        /// UPDATE_WPT_DEVICES, the reverse of their numeric order.
        /// </summary>
        public enum START_STATE
        {
            WAITFORDB = 0,
            IDLE,
            LOAD,
            LOAD_FROM_DATABASE,
            UPDATE_WPT_DEVICES,
            VALIDATE_WPT_DEVICES,
            START_DRIVER,
            DONE
        }
    }
}
