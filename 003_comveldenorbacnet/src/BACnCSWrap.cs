/*
 * Declares integer-backed enumerations for BACnet life-safety, door, device, event, error, unit,
 * file, data-link and messaging values, with no methods or state of their own. Most enums give
 * their first member an explicit zero and let the rest count up implicitly, so source order fixes
 * their numbers. A few enums set every value by hand, place sentinels such as -1 or 999 outside
 * the normal run, or add a second name for an existing value. Any int can be cast to one of these
 * types even when no member has that number, so code that switches on them needs a default branch.
 */
namespace com.veldenor.bacnet
{
    /// <summary>
    /// Values run from Off = 0 to Default = 14 in declaration order, so inserting or reordering a
    /// member renumbers every member after it. The member called Default is 14, while
    /// default(BACnetLifeSafetyMode) and any zeroed field are LifeSafetyMode_Off.
    /// </summary>
    public enum BACnetLifeSafetyMode
    {
        LifeSafetyMode_Off=0,
        LifeSafetyMode_On,
        LifeSafetyMode_Test,
        LifeSafetyMode_Manned,
        LifeSafetyMode_Unmanned,
        LifeSafetyMode_Armed,
        LifeSafetyMode_Disarmed,
        LifeSafetyMode_Prearmed,
        LifeSafetyMode_Slow,
        LifeSafetyMode_Fast,
        LifeSafetyMode_Disconnected,
        LifeSafetyMode_Enabled,
        LifeSafetyMode_Disabled,
        LifeSafetyMode_AutomaticReleaseDisabled,
        LifeSafetyMode_Default
    };
    /// <summary>
    /// Numbered implicitly from None = 0 to ResetFaultVisual = 9. A new member appended at the end
    /// takes 10 and leaves the existing numbers alone, but one inserted in the middle shifts every
    /// later member.
    /// </summary>
    public enum BACnetLifeSafetyOperation
    {
        LifeSafetyOperation_None=0,
        LifeSafetyOperation_Silence,
        LifeSafetyOperation_SilenceAudible,
        LifeSafetyOperation_SilenceVisual,
        LifeSafetyOperation_Reset,
        LifeSafetyOperation_ResetAlarm,
        LifeSafetyOperation_ResetFault,
        LifeSafetyOperation_Unsilence,
        LifeSafetyOperation_UnsilenceAudible,
        LifeSafetyOperation_ResetFaultVisual
    };
    /// <summary>
    /// Runs from AcknowledgeAlarm = 0 to GetEventInformation = 29 by implicit counting; for example
    /// ReadProperty is the thirteenth member and so equals 12. The trailing comma after the last
    /// member is legal C# and adds nothing. BACnetErrorChoice repeats these names with the same
    /// numbers 0 to 29, so a cast from one enum to the other keeps the name, but the error enum's
    /// -1 and 501 have no counterpart here.
    /// </summary>
    public enum BACnetConfirmedServiceChoice
    {
        BACnetConfirmedServiceChoiceAcknowledgeAlarm = 0,
        BACnetConfirmedServiceChoiceConfirmedCOVnotification,
        BACnetConfirmedServiceChoiceConfirmedEventNotification,
        BACnetConfirmedServiceChoiceGetAlarmSummary,
        BACnetConfirmedServiceChoiceGetEnrolmentSummary,
        BACnetConfirmedServiceChoiceSubscribeCOV,
        BACnetConfirmedServiceChoiceAtomicReadFile,
        BACnetConfirmedServiceChoiceAtomicWriteFile,
        BACnetConfirmedServiceChoiceAddListElement,
        BACnetConfirmedServiceChoiceRemoveListElement,
        BACnetConfirmedServiceChoiceCreateObject,
        BACnetConfirmedServiceChoiceDeleteObject,
        BACnetConfirmedServiceChoiceReadProperty,
        BACnetConfirmedServiceChoiceReadPropertyConditional,
        BACnetConfirmedServiceChoiceReadPropertyMultiple,
        BACnetConfirmedServiceChoiceWriteProperty,
        BACnetConfirmedServiceChoiceWritePropertyMultiple,
        BACnetConfirmedServiceChoiceDeviceCommunicationControl,
        BACnetConfirmedServiceChoiceConfirmedPrivateTransfer,
        BACnetConfirmedServiceChoiceConfirmedTextMessage,
        BACnetConfirmedServiceChoiceReinitializeDevice,
        BACnetConfirmedServiceChoiceVtOpen,
        BACnetConfirmedServiceChoiceVtClose,
        BACnetConfirmedServiceChoiceVtData,
        BACnetConfirmedServiceChoiceAuthenticate,
        BACnetConfirmedServiceChoiceRequestKey,
        BACnetConfirmedServiceChoiceReadRange,
        BACnetConfirmedServiceChoiceLifeSafetyOperation,
        BACnetConfirmedServiceChoiceSubscribeCOVProperty,
        BACnetConfirmedServiceChoiceGetEventInformation,
    };
	/// <summary>
	/// Both values are written out, so reordering these two lines changes nothing, and a
	/// default-initialized value is the bitmask choice.
	/// </summary>
	public enum BACnetCovCriteriaChoice
	{
        BACnetCovCriteriaChoiceBitmask = 0,
        BACnetCovCriteriaChoiceReferencedPropertyIncrement = 1
    };
	/// <summary>
	/// Members after None count up from 0, giving IP = 1 through IEIEJ = 10; DW_IP is a second name
	/// for the IP value and DW_VIRTUAL is pinned to 11, the next number after IEIEJ.
	/// </summary>
	public enum BACnetDataLinkLayers
	{
        BACnetDataLinkLayerNone=0,
        BACnetDataLinkLayerIP,
        BACnetDataLinkLayerEthernet,
        BACnetDataLinkLayerMSTP,
        BACnetDataLinkLayerLon,
        BACnetDataLinkLayerAPI,
        BACnetDataLinkLayerPTP,
        BACnetDataLinkLayerAnexH,
        BACnetDataLinkLayerOldAPI,
        BACnetDataLinkLayerLibraryModule,
        BACnetDataLinkLayerIEIEJ,
        /// <summary>
        /// Because this alias equals BACnetDataLinkLayerIP, comparing against either name matches
        /// the same value, a switch cannot list both as separate cases, and ToString on that value
        /// is not guaranteed to return one name rather than the other.
        /// </summary>
        DW_IP = BACnetDataLinkLayerIP,
        /// <summary>
        /// Implicit numbering continues from the previous member, so a member inserted just after
        /// IEIEJ would take 11 and collide with this value, and one placed right after DW_IP would
        /// take DW_IP + 1 = 2 and collide with Ethernet; new members here need explicit numbers.
        /// </summary>
        DW_VIRTUAL = 11
    };
    /// <summary>
    /// Each day is a distinct power of two, so days combine with bitwise OR into one value: Monday
    /// | Wednesday | Friday = 1 + 4 + 16 = 21, and all seven days give 127. None = 0 is the empty
    /// set. The enum has no Flags attribute, so ToString on a combined value such as 21 yields the
    /// number rather than day names, and testing one day needs a mask such as (days &amp;
    /// BACnetDaysOfWeekTypeMonday) != 0.
    /// </summary>
    public enum BACnetDaysOfWeekType
    {
        BACnetDaysOfWeekTypeNone = 0,
        BACnetDaysOfWeekTypeMonday = 1,
        BACnetDaysOfWeekTypeTuesday = 2,
        BACnetDaysOfWeekTypeWednesday = 4,
        BACnetDaysOfWeekTypeThursday = 8,
        BACnetDaysOfWeekTypeFriday = 16,
        BACnetDaysOfWeekTypeSaturday = 32,
        BACnetDaysOfWeekTypeSunday = 64
    };
    /// <summary>
    /// Implicit values run from Operational = 0 to BackupInProgress = 5. OPERATIONAL is an alias
    /// for 0, so both names compare equal and a zeroed value reads as operational.
    /// </summary>
    public enum BACnetDeviceStatus
    {
        BACnetDeviceStatusOperational=0,
        BACnetDeviceStatusOperationalReadOnly,
        BACnetDeviceStatusDownloadRequired,
        BACnetDeviceStatusDownloadInProgress,
        BACnetDeviceStatusNonOperational,
        BACnetDeviceStatusBackupInProgress,
        OPERATIONAL = BACnetDeviceStatusOperational
    };
    /// <summary>
    /// Implicitly numbered from Normal = 0 to EgressOpen = 8 in declaration order, so a
    /// zero-initialized value means normal and an inserted member would renumber all that follow.
    /// </summary>
    public enum BACnetDoorAlarmState
    {
        BACnetDoorAlarmStateNormal=0,
        BACnetDoorAlarmStateAlarm,
        BACnetDoorAlarmStateDoorOpenTooLong,
        BACnetDoorAlarmStateForcedOpen,
        BACnetDoorAlarmStateTamper,
        BACnetDoorAlarmStateDoorFault,
        BACnetDoorAlarmStateLockDown,
        BACnetDoorAlarmStateFreeAccess,
        BACnetDoorAlarmStateEgressOpen
    };
    /// <summary>
    /// Secured = 0, Unsecured = 1, Unknown = 2; because Secured is zero, an uninitialized field
    /// reads as secured rather than unknown.
    /// </summary>
    public enum BACnetDoorSecuredStatus
    {
        BACnetDoorSecuredStatusSecured=0,
        BACnetDoorSecuredStatusUnsecured,
        BACnetDoorSecuredStatusUnknown
    };
    /// <summary>
    /// Closed = 0, Opened = 1, Unknown = 2; as with the secured status, default(BACnetDoorStatus)
    /// is Closed, not Unknown.
    /// </summary>
    public enum BACnetDoorStatus
    {
        BACnetDoorStatusClosed=0,
        BACnetDoorStatusOpened,
        BACnetDoorStatusUnknown
    };
    /// <summary>
    /// Lock = 0 through ExtendedPulseUnlock = 3 by implicit counting, so the zero value is the
    /// locked command.
    /// </summary>
    public enum BACnetDoorValue
    {
        BACnetDoorValueLock=0,
        BACnetDoorValueUnlock,
        BACnetDoorValuePulseUnlock,
        BACnetDoorValueExtendedPulseUnlock
    };
    /// <summary>
    /// Client = 0 and Server = 1, so an unset value selects client operation.
    /// </summary>
    public enum BACnetDriverOperationType
    {
        BACnetDriverOperationClient=0,
        BACnetDriverOperationServer
    };
    /// <summary>
    /// Enable = 0 and Disable = 1 are given explicitly, which also makes Enable the default value.
    /// </summary>
    public enum BACnetEnableDisable
    {
        DeviceCommunicationControlEnable = 0,
        DeviceCommunicationControlDisable = 1
    };
    /// <summary>
    /// Every value is assigned explicitly and the members are not sorted by number, so source order
    /// carries no meaning and a new unit can go anywhere. A new unit given a number already in use
    /// becomes an alias of that unit rather than a separate one. For instance square_meters is 0
    /// and the largest value, watts_per_meter_per_degree_Kelvin, is 189.
    /// </summary>
    public enum BACnetEngineeringUnits
    {
        /// <summary>
        /// The list opens with 166 rather than 0, which shows that the numbers do not follow the
        /// listing order.
        /// </summary>
        UNITS_meters_per_second_per_second =                                166,
        UNITS_square_meters =                                               0,
        UNITS_square_centimeters =                                          116,
        UNITS_square_feet =                                                 1,
        UNITS_square_inches =                                               115,
        /// <summary>
        /// currency1 to currency10 occupy the consecutive values 105 through 114, so currencyN
        /// equals 104 + N; for example currency7 is 111.
        /// </summary>
        UNITS_currency1 =                                                   105,
        UNITS_currency2 =                                                   106,
        UNITS_currency3 =                                                   107,
        UNITS_currency4 =                                                   108,
        UNITS_currency5 =                                                   109,
        UNITS_currency6 =                                                   110,
        UNITS_currency7 =                                                   111,
        UNITS_currency8 =                                                   112,
        UNITS_currency9 =                                                   113,
        UNITS_currency10 =                                                  114,
        UNITS_milliamperes =                                                2,
        UNITS_amperes =                                                     3,
        UNITS_amperes_per_meter =                                           167,
        UNITS_amperes_per_square_meter =                                    168,
        UNITS_ampere_square_meters =                                        169,
        UNITS_farads =                                                      170,
        UNITS_henrys =                                                      171,
        UNITS_ohms =                                                        4,
        UNITS_ohm_meters =                                                  172,
        UNITS_milliohms =                                                   145,
        UNITS_kilohms =                                                     122,
        UNITS_megohms =                                                     123,
        UNITS_siemens =                                                     173,
        UNITS_siemens_per_meter =                                           174,
        UNITS_teslas =                                                      175,
        UNITS_volts =                                                       5,
        UNITS_millivolts =                                                  124,
        UNITS_kilovolts =                                                   6,
        UNITS_megavolts =                                                   7,
        UNITS_volt_amperes =                                                8,
        UNITS_kilovolt_amperes =                                            9,
        UNITS_megavolt_amperes =                                            10,
        UNITS_volt_amperes_reactive =                                       11,
        UNITS_kilovolt_amperes_reactive =                                   12,
        UNITS_megavolt_amperes_reactive =                                   13,
        UNITS_volts_per_degree_Kelvin =                                     176,
        UNITS_volts_per_meter =                                             177,
        UNITS_degrees_phase =                                               14,
        UNITS_power_factor =                                                15,
        UNITS_webers =                                                      178,
        UNITS_joules =                                                      16,
        UNITS_kilojoules =                                                  17,
        UNITS_kilojoules_per_kilogram =                                     125,
        UNITS_megajoules =                                                  126,
        UNITS_watt_hours =                                                  18,
        UNITS_kilowatt_hours =                                              19,
        UNITS_megawatt_hours =                                              146,
        UNITS_btus =                                                        20,
        UNITS_kilo_btus =                                                   147,
        UNITS_mega_btus =                                                   148,
        UNITS_therms =                                                      21,
        UNITS_ton_hours =                                                   22,
        UNITS_joules_per_kilogram_dry_air =                                 23,
        UNITS_kilojoules_per_kilogram_dry_air =                             149,
        UNITS_megajoules_per_kilogram_dry_air =                             150,
        UNITS_btus_per_pound_dry_air =                                      24,
        UNITS_btus_per_pound =                                              117,
        UNITS_joules_per_degree_Kelvin =                                    127,
        UNITS_kilojoules_per_degree_Kelvin =                                151,
        UNITS_megajoules_per_degree_Kelvin =                                152,
        UNITS_joules_per_kilogram_degree_Kelvin =                           128,
        UNITS_newton =                                                      153,
        UNITS_cycles_per_hour =                                             25,
        UNITS_cycles_per_minute =                                           26,
        UNITS_hertz =                                                       27,
        UNITS_kilohertz =                                                   129,
        UNITS_megahertz =                                                   130,
        UNITS_per_hour =                                                    131,
        UNITS_grams_of_water_per_kilogram_dry_air =                         28,
        UNITS_percent_relative_humidity =                                   29,
        UNITS_millimeters =                                                 30,
        UNITS_centimeters =                                                 118,
        UNITS_meters =                                                      31,
        UNITS_inches =                                                      32,
        UNITS_feet =                                                        33,
        UNITS_candelas =                                                    179,
        UNITS_candelas_per_square_meter =                                   180,
        UNITS_watts_per_square_foot =                                       34,
        UNITS_watts_per_square_meter =                                      35,
        UNITS_lumens =                                                      36,
        UNITS_luxes =                                                       37,
        UNITS_foot_candles =                                                38,
        UNITS_kilograms =                                                   39,
        UNITS_pounds_mass =                                                 40,
        UNITS_tons =                                                        41,
        UNITS_grams_per_second =                                            154,
        UNITS_grams_per_minute =                                            155,
        UNITS_kilograms_per_second =                                        42,
        UNITS_kilograms_per_minute =                                        43,
        UNITS_kilograms_per_hour =                                          44,
        UNITS_pounds_mass_per_second =                                      119,
        UNITS_pounds_mass_per_minute =                                      45,
        UNITS_pounds_mass_per_hour =                                        46,
        UNITS_tons_per_hour =                                               156,
        UNITS_milliwatts =                                                  132,
        UNITS_watts =                                                       47,
        UNITS_kilowatts =                                                   48,
        UNITS_megawatts =                                                   49,
        UNITS_btus_per_hour =                                               50,
        UNITS_kilo_btus_per_hour =                                          157,
        UNITS_horsepower =                                                  51,
        UNITS_tons_refrigeration =                                          52,
        UNITS_pascals =                                                     53,
        UNITS_hectopascals =                                                133,
        UNITS_kilopascals =                                                 54,
        UNITS_millibars =                                                   134,
        UNITS_bars =                                                        55,
        UNITS_pounds_force_per_square_inch =                                56,
        UNITS_centimeters_of_water =                                        57,
        UNITS_inches_of_water =                                             58,
        UNITS_millimeters_of_mercury =                                      59,
        UNITS_centimeters_of_mercury =                                      60,
        UNITS_inches_of_mercury =                                           61,
        UNITS_degrees_Celsius =                                             62,
        UNITS_degrees_Kelvin =                                              63,
        UNITS_degrees_Kelvin_per_hour =                                     181,
        UNITS_degrees_Kelvin_per_minute =                                   182,
        UNITS_degrees_Fahrenheit =                                          64,
        UNITS_degree_days_Celsius =                                         65,
        UNITS_degree_days_Fahrenheit =                                      66,
        UNITS_delta_degrees_Fahrenheit =                                    120,
        UNITS_delta_degrees_Kelvin =                                        121,
        UNITS_years =                                                       67,
        UNITS_months =                                                      68,
        UNITS_weeks =                                                       69,
        UNITS_days =                                                        70,
        UNITS_hours =                                                       71,
        UNITS_minutes =                                                     72,
        UNITS_seconds =                                                     73,
        UNITS_hundredths_seconds =                                          158,
        UNITS_milliseconds =                                                159,
        UNITS_newton_meters =                                               160,
        UNITS_millimeters_per_second =                                      161,
        UNITS_millimeters_per_minute =                                      162,
        UNITS_meters_per_second =                                           74,
        UNITS_meters_per_minute =                                           163,
        UNITS_meters_per_hour =                                             164,
        UNITS_kilometers_per_hour =                                         75,
        UNITS_feet_per_second =                                             76,
        UNITS_feet_per_minute =                                             77,
        UNITS_miles_per_hour =                                              78,
        UNITS_cubic_feet =                                                  79,
        UNITS_cubic_meters =                                                80,
        UNITS_imperial_gallons =                                            81,
        UNITS_liters =                                                      82,
        UNITS_us_gallons =                                                  83,
        UNITS_cubic_feet_per_second =                                       142,
        UNITS_cubic_feet_per_minute =                                       84,
        UNITS_cubic_meters_per_second =                                     85,
        UNITS_cubic_meters_per_minute =                                     165,
        UNITS_cubic_meters_per_hour =                                       135,
        UNITS_imperial_gallons_per_minute =                                 86,
        UNITS_liters_per_second =                                           87,
        UNITS_liters_per_minute =                                           88,
        UNITS_liters_per_hour =                                             136,
        UNITS_us_gallons_per_minute =                                       89,
        UNITS_degrees_angular =                                             90,
        UNITS_degrees_Celsius_per_hour =                                    91,
        UNITS_degrees_Celsius_per_minute =                                  92,
        UNITS_degrees_Fahrenheit_per_hour =                                 93,
        UNITS_degrees_Fahrenheit_per_minute =                               94,
        UNITS_joule_seconds =                                               183,
        UNITS_kilograms_per_cubic_meter =                                   186,
        UNITS_kilowatt_hours_per_square_meter =                             137,
        UNITS_kilowatt_hours_per_square_foot =                              138,
        UNITS_megajoules_per_square_meter =                                 139,
        UNITS_megajoules_per_square_foot =                                  140,
        UNITS_no_units =                                                    95,
        UNITS_newton_seconds =                                              187,
        UNITS_newtons_per_meter =                                           188,
        UNITS_parts_per_million =                                           96,
        UNITS_parts_per_billion =                                           97,
        UNITS_percent =                                                     98,
        UNITS_percent_obscuration_per_foot =                                143,
        UNITS_percent_obscuration_per_meter =                               144,
        UNITS_percent_per_second =                                          99,
        UNITS_per_minute =                                                  100,
        UNITS_per_second =                                                  101,
        UNITS_psi_per_degree_Fahrenheit =                                   102,
        UNITS_radians =                                                     103,
        UNITS_radians_per_second =                                          184,
        UNITS_revolutions_per_minute =                                      104,
        UNITS_square_meters_per_Newton =                                    185,
        UNITS_watts_per_meter_per_degree_Kelvin =                           189,
        UNITS_watts_per_square_meter_degree_kelvin =                        141,
        /// <summary>
        /// Each uppercase name reuses an existing unit's value, for example UNITS_DEGREES_CELSIUS
        /// is 62 like UNITS_degrees_Celsius. Either spelling therefore compares equal,
        /// Enum.GetNames lists both, ToString may return either, and a switch cannot use both as
        /// separate cases.
        /// </summary>
        UNITS_DEGREES_CELSIUS = UNITS_degrees_Celsius,
        UNITS_DEGREES_FAHRENHEIT = UNITS_degrees_Fahrenheit,
        UNITS_MILLIAMPERES = UNITS_milliamperes,
        UNITS_NO_UNITS = UNITS_no_units,
        UNITS_PERCENT = UNITS_percent,
        UNITS_POUNDS_FORCE_PER_SQUARE_INCH = UNITS_pounds_force_per_square_inch,
        UNITS_WATTS = UNITS_watts
    };
    /// <summary>
    /// Values 0 to 29 are set explicitly and match BACnetConfirmedServiceChoice member by member.
    /// Empty = -1 lies below that run and RemoteLogin = 501 far above it, so neither collides with
    /// a service number and neither has a match when cast to the service enum. A
    /// default-initialized value is AcknowledgeAlarm, not Empty, so a variable meant to hold no
    /// error choice has to be assigned Empty explicitly.
    /// </summary>
    public enum BACnetErrorChoice
    {
        BACnetErrorChoiceEmpty = -1,
        BACnetErrorChoiceAcknowledgeAlarm = 0,
        BACnetErrorChoiceConfirmedCOVnotification = 1,
        BACnetErrorChoiceConfirmedEventNotification = 2,
        BACnetErrorChoiceGetAlarmSummary = 3,
        BACnetErrorChoiceGetEnrolmentSummary = 4,
        BACnetErrorChoiceSubscribeCOV = 5,
        BACnetErrorChoiceAtomicReadFile = 6,
        BACnetErrorChoiceAtomicWriteFile = 7,
        BACnetErrorChoiceAddListElement = 8,
        BACnetErrorChoiceRemoveListElement = 9,
        BACnetErrorChoiceCreateObject = 10,
        BACnetErrorChoiceDeleteObject = 11,
        BACnetErrorChoiceReadProperty = 12,
        BACnetErrorChoiceReadPropertyConditional = 13,
        BACnetErrorChoiceReadPropertyMultiple = 14,
        BACnetErrorChoiceWriteProperty = 15,
        BACnetErrorChoiceWritePropertyMultiple = 16,
        BACnetErrorChoiceDeviceCommunicationControl = 17,
        BACnetErrorChoiceConfirmedPrivateTransfer = 18,
        BACnetErrorChoiceConfirmedTextMessage = 19,
        BACnetErrorChoiceReinitializeDevice = 20,
        BACnetErrorChoiceVtOpen = 21,
        BACnetErrorChoiceVtClose = 22,
        BACnetErrorChoiceVtData = 23,
        BACnetErrorChoiceAuthenticate = 24,
        BACnetErrorChoiceRequestKey = 25,
        BACnetErrorChoiceReadRange = 26,
        BACnetErrorChoiceLifeSafetyOperation = 27,
        BACnetErrorChoiceSubscribeCOVProperty = 28,
        BACnetErrorChoiceGetEventInformation = 29,
        /// <summary>
        /// A member added after this one without an explicit value would continue the count at 502.
        /// </summary>
        BACnetErrorChoiceRemoteLogin = 501,
    };
	/// <summary>
	/// None = -1 sits below the class numbers 0 to 6, and NoResponse, Abort and Reject sit at 1000
	/// to 1002, well outside that range, so a test such as value &gt;= 1000 separates those three
	/// from the rest. The (int) casts on the literals change nothing, and default(BACnetErrorClass)
	/// is Device, not None.
	/// </summary>
	public enum BACnetErrorClass
	{
        BACnetErrorClassNone                                =           -1,
        BACnetErrorClassDevice                              =           (int)0,
        BACnetErrorClassObject                              =           (int)1,
        BACnetErrorClassProperty                            =           (int)2,
        BACnetErrorClassResources                           =           (int)3,
        BACnetErrorClassSecurity                            =           (int)4,
        BACnetErrorClassServices                            =           (int)5,
        /// <summary>
        /// This member lacks the ErrorClass prefix its neighbours carry, so a search for that
        /// prefix misses value 6.
        /// </summary>
        BACnetVt                                            =           (int)6,
        BACnetErrorClassNoResponse                          =           (int)1000,
        BACnetErrorClassAbort                               =           (int)1001,
        BACnetErrorClassReject                              =           (int)1002
    };
    /// <summary>
    /// Normal = 0 through LifeSafetyAlarm = 5, numbered by position, so the zero value is the
    /// normal state.
    /// </summary>
    public enum BACnetEventState
    {
        BACnetEventStateNormal=0,
        BACnetEventStateFault,
        BACnetEventStateOffNormal,
        BACnetEventStateHighLimit,
        BACnetEventStateLowLimit,
        BACnetEventStateLifeSafetyAlarm
    };
    /// <summary>
    /// OffNormal = 0, Fault = 1, Normal = 2, All = 3, Active = 4. These numbers differ from
    /// BACnetEventState, where Normal is 0 and OffNormal is 2, so a cast between the two enums does
    /// not map by name: the filter's Normal (2) cast to BACnetEventState becomes OffNormal.
    /// </summary>
    public enum BACnetEventStateFilter
    {
        BACnetEventStateFilterOffNormal=0,
        BACnetEventStateFilterFault,
        BACnetEventStateFilterNormal,
        BACnetEventStateFilterAll,
        BACnetEventStateFilterActive
    };
    /// <summary>
    /// Undefined is declared first but pinned at 999; ChangeOfBitString then restarts the count at
    /// 0, so the rest run from ChangeOfState = 1 to UnsignedRange = 11. Despite its position
    /// Undefined is not the default: default(BACnetEventType) is ChangeOfBitString.
    /// </summary>
    public enum BACnetEventType
    {
        BACnetEventTypeUndefined = 999,
        /// <summary>
        /// Without this explicit zero the member would take 1000, one past Undefined, and every
        /// member below it would shift by the same amount.
        /// </summary>
        BACnetEventTypeChangeOfBitString = 0,
        BACnetEventTypeChangeOfState,
        BACnetEventTypeChangeOfValue,
        BACnetEventTypeCommandFailure,
        BACnetEventTypeFloatingLimit,
        BACnetEventTypeOutOfRange,
        BACnetEventTypeComplexEventType,
        BACnetEventTypeBufferReady,
        BACnetEventTypeChangeOfLifeSafety,
        BACnetEventTypeExtended,
        BACnetEventTypeBufferReadyNew,
        BACnetEventTypeUnsignedRange
    };
    /// <summary>
    /// Null = 0 through PropertyValue = 8 by implicit counting; for example Double is the fifth
    /// member and so equals 4.
    /// </summary>
    public enum BACnetExtendedEventChoice
    {
        BACnetExtendedEventChoiceNull = 0,
        BACnetExtendedEventChoiceReal,
        BACnetExtendedEventChoiceInteger,
        BACnetExtendedEventChoiceBoolean,
        BACnetExtendedEventChoiceDouble,
        BACnetExtendedEventChoiceOctet,
        BACnetExtendedEventChoiceBitstring,
        BACnetExtendedEventChoiceEnum,
        BACnetExtendedEventChoicePropertyValue
    };
	/// <summary>
	/// As in BACnetEventType, Undefined is listed first at 999 while RecordAccess = 0 and
	/// StreamAccess = 1, so an unset value means record access, not undefined.
	/// </summary>
	public enum BACnetFileAccessMethod
	{
        BACnetFileAccessMethodUndefined = 999,
        BACnetFileAccessMethodRecordAccess = 0,
        BACnetFileAccessMethodStreamAccess
    };
	/// <summary>
	/// DeviceObjectIdentifier = 0 and AbstractData = 1, so the device identifier form is the
	/// default.
	/// </summary>
	public enum BACnetFunctionBlockInputType
	{
        BACnetFunctionBlockInputTypeDeviceObjectIdentifier = 0,
        BACnetFunctionBlockInputTypeAbstractData
    };
    /// <summary>
    /// Every value is explicit and runs from Empty = -1 to OriginalBroadcastNPDU = 11 without gaps,
    /// so declaration order matches numeric order. default(BACnetIPBVLCFunction) is BVLCResult = 0,
    /// so Empty has to be assigned explicitly to mark an absent function.
    /// </summary>
    public enum BACnetIPBVLCFunction
    {
        BACnetIPBVLCFunctionBVLCFunctionEmpty = -1,
        BACnetIPBVLCFunctionBVLCResult = 0,
        BACnetIPBVLCFunctionWriteBroadcastDistributionTable = 1,
        BACnetIPBVLCFunctionReadBroadcastDistributionTable = 2,
        BACnetIPBVLCFunctionReadBroadcastDistributionTableAck = 3,
        BACnetIPBVLCFunctionForwardedNPDU = 4,
        BACnetIPBVLCFunctionRegisterForeignDevice = 5,
        BACnetIPBVLCFunctionReadForeignDeviceTable = 6,
        BACnetIPBVLCFunctionReadForeignDeviceTableAck = 7,
        BACnetIPBVLCFunctionDeleteForeignDeviceTableEntry = 8,
        BACnetIPBVLCFunctionDistributeBroadcastToNetwork = 9,
        BACnetIPBVLCFunctionOriginalUnicastNPDU = 10,
        BACnetIPBVLCFunctionOriginalBroadcastNPDU = 11
    };
	/// <summary>
	/// COV = 0, PresentValueReadRequest = 1, Write = 2, Create = 3 and Delete = 4 by implicit
	/// counting. WRITE_PRESENT_VALUE_MESSAGE is a second name for 2, not a sixth message type, so
	/// it compares equal to InternalObjectWrite and a switch cannot list both names as separate
	/// cases.
	/// </summary>
	public enum BACnetInternalObjectMessageType
	{
		InternalObjectCOV=0,
		InternalObjectPresentValueReadRequest,
		InternalObjectWrite,
		InternalObjectCreate,
		InternalObjectDelete,
		WRITE_PRESENT_VALUE_MESSAGE = InternalObjectWrite
	};

}
