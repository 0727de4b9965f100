/*
 * Turns raw forward channel packets, stored as space-separated hex byte strings, into
 * FwdChannelData records. ExecuteTask wraps DoWork with debug logs and a catch that logs any
 * failure as fatal. DoWork loads pending raw rows and the node table, calls Parser on each row and
 * inserts the data packets through DBComponent. Ack packets are written back inside Parser itself.
 * Parser decodes bit fields at fixed byte positions, and the temperature and pressure helpers read
 * appSettings keys. Both fields are set to null at the end of a run, so an instance serves one
 * ExecuteTask call.
 */
using System;
using System.Configuration;
using System.Data;
using System.Text;

namespace WPT_DiagnosticComponent
{
    public class FwdChannelDBParser
    {
        #region Fields

        /// <summary>
        /// Every read and write in a run goes through this instance. DoWork nulls it once all rows
        /// are handled.
        /// </summary>
        private DBComponent objDBComponent = new DBComponent();
        /// <summary>
        /// Supplies the logging and hex parsing. ExecuteTask's finally block nulls it, after which
        /// no other method of this instance can log.
        /// </summary>
        private Common objCommon = new Common();

        #endregion Fields

        #region Methods

        /// <summary>
        /// Exceptions from DoWork, such as a failed query or insert, are logged and not rethrown,
        /// so the caller never sees a failure.
        /// </summary>
        public void ExecuteTask()
        {
            try
            {
                //Log to file : Start of parsing
                objCommon.DebugLog("Start Parsing Fwd channel Raw Data");

                this.DoWork();
                //Log to file : End of parsing
                objCommon.DebugLog("Completed Parsing Fwd channel Raw Data");
            }
            catch (Exception ex)
            {
                objCommon.FatalLog("Error Occured in Fwd Channel Data Parser", ex);
            }
            finally
            {
                // Runs on both success and failure, so the logger is gone after every call.
                if (objCommon != null)
                {
                    objCommon = null;
                }
            }
        }

        private void DoWork()
        {
            DataSet dsFwdChannelRawData = objDBComponent.GetFwdChannelRawData();
            // This placeholder is replaced by Parser's out value on the first row and on each row
            // after it.
            FwdChannelData objFwdChannelData = new FwdChannelData();
            //Log to file : No of raw data
            objCommon.DebugLog("Number Of Raw Data to Process:" + dsFwdChannelRawData.Tables[0].Rows.Count.ToString());
            // Rows are processed one at a time. An exception thrown by an insert here is not
            // caught per row, so it ends the whole loop at ExecuteTask's catch.
            foreach (DataRow dr in dsFwdChannelRawData.Tables[0].Rows)
            {
                // Parser returns false when any step of decoding throws. Such a row is skipped
                // with no status update made here.
                if (this.Parser(dr, dsFwdChannelRawData.Tables[1], out objFwdChannelData))
                {
                    // Ack packets are already written back inside Parser and return with AckFlag
                    // true, so only data packets reach the inserts.
                    if (objFwdChannelData.AckFlag == false)
                    {
                        // Links the inserted record to its source raw row.
                        objFwdChannelData.RawDataID = int.Parse(dr["ID"].ToString());

                        // Message type 0x19 (25) takes the repeater insert with its smaller field
                        // set; every other non-ack type takes the full insert.
                        if (objFwdChannelData.MsgType == 0x19)
                        {
                            objDBComponent.InsertFCDRepeaterData(objFwdChannelData);
                        }
                        else
                        {
                            objDBComponent.InsertFwdChanneldata(objFwdChannelData);
                        }
                    }
                }
            }
            // dsFwdChannelRawData was already read in the loop above, so this check only guards
            // the Dispose call.
            if (dsFwdChannelRawData != null)
            {
                dsFwdChannelRawData.Dispose();
            }
            if (objDBComponent != null)
            {
                objDBComponent = null;
            }
        }

        /// <summary>
        /// Function parses the raw data retrieved from DB and assigns value to the class object.
        /// </summary>
        /// <param name="drFwdChannelData">Raw data row retrieved from DB</param>
        /// <param name="dtNodes">Nodes table holding the temperature offsets</param>
        /// <param name="objFwdChanneldata">The parsed data packet</param>
        /// <returns></returns>
        private bool Parser(DataRow drFwdChannelData, DataTable dtNodes, out FwdChannelData objFwdChanneldata)
        {
            // Holds the node's offset from the nodes table. It is added to the converted
            // temperature at the end of decoding.
            Int16 AmbientTempOffset = 0;
            // Byte positions inside an ack packet: the device ID spans bytes 3 and 4, the
            // acknowledged record ID is byte 5 and the repeat flag is byte 6.
            Int16 DeviceIDIndex = 3;
            Int16 AckRecordIndex = 5;
            Int16 RepeatFlagIndex = 6;
            int DeviceID = 0;
            Int16 RepeatFlagInAck = 0;
            // Assigned before the try, so the out parameter holds an object even when the catch
            // returns false.
            objFwdChanneldata = new FwdChannelData();
            try
            {
                // Split the raw data to be added to the appropriate fields
                string strRawData = drFwdChannelData["RawData"].ToString().Trim();
                //write to log
                objCommon.DebugLog("Raw Data:" + strRawData);

                // Bytes are read by position. A double space leaves an empty entry, which makes
                // int.Parse throw, and a short packet makes an index fail. Either way the catch
                // returns false.
                string[] strRawDataSplit = strRawData.Split(char.Parse(" "));

                //Calculate the message type come from the device and assign it to FwdChannelData object
                int MsgType = objCommon.HextoDecimal(strRawDataSplit[0]) & 0x1F;
                // The message type is the low 5 bits of byte 0. For "3D" (61), 61 & 0x1F = 29,
                // which is an ack, and the top 3 bits (61 >> 5 = 1) are the hop count read below.
                objFwdChanneldata.MsgType = MsgType;
                
                
                // Every packet starts as a data packet. Only type 29 changes this flag.
                objFwdChanneldata.AckFlag = false;
                objCommon.DebugLog("AckFlag:" + objFwdChanneldata.AckFlag.ToString());
                // If msgtype is Ack then retieve node+ID and replace that value with node ant temp offset
                if (MsgType == 29)
                {
                    // Ack path: the packet refers back to a backward channel record and is not
                    // stored as forward channel data.
                    objFwdChanneldata.AckFlag = true;
                    // The record ID comes from a single byte, so only IDs from 0 to 255 can be
                    // acknowledged.
                    int BwdChannelDataID = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[AckRecordIndex]));
                    // Concatenating the two hex tokens builds a 16-bit ID. For example, "01" and
                    // "2C" give "012C", which is 300.
                    DeviceID = objCommon.HextoDecimal(strRawDataSplit[DeviceIDIndex].ToString() + strRawDataSplit[DeviceIDIndex + 1].ToString());
                    RepeatFlagInAck = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[RepeatFlagIndex]));

                    //Update the record with acknowledged
                    objDBComponent.UpdateBwdChannelData(BwdChannelDataID, int.Parse(drFwdChannelData["ID"].ToString()), DeviceID, RepeatFlagInAck);
                    // Returns with AckFlag true so DoWork skips the insert. The update's bool
                    // result is not checked.
                    return true;
                }
                else
                    // else retieve node+ID and find the ambient temp offset stored for this node and update fwrdch+node with this value
                {
                    // Data packets carry the originating node in the same two bytes, 3 and 4, that
                    // ack packets use for the device ID.
                    objFwdChanneldata.NodeID = objCommon.HextoDecimal(strRawDataSplit[3].ToString() + strRawDataSplit[4].ToString());
                    // Looked up before the fields are decoded, but only applied once the
                    // temperature has been converted.
                    AmbientTempOffset = this.getAmbientTempOffset(dtNodes, objFwdChanneldata.NodeID);

                    //Extract Hop count from the first char of the first byte.
                    objFwdChanneldata.HopCount = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[0]) >> 5);

                    //Extract network ID from the first char of the second byte.
                    objFwdChanneldata.NetworkID = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[1]) >> 4);

                    //Extract Message length from the third byte.
                    objFwdChanneldata.MsgLength = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[2]));

                    // The set temperature is stored as the raw byte value, with no unit
                    // conversion.
                    objFwdChanneldata.SetTemp = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[6]));

                    // Only the low 3 bits of byte 8 are the battery code. Its upper 5 bits are
                    // reused as the high part of the temperature further down.
                    objFwdChanneldata.BatteryStatus = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[8]) & 0x07); // Last 3 Bits and 3 Bits respectively
                    // Maps the code to a percentage: 0 gives 100, 1 gives 75, 2 gives 50, 3 gives
                    // 25, and 4 through 7 all give 0.
                    switch (objFwdChanneldata.BatteryStatus)
                    {
                        case 0: objFwdChanneldata.BatteryStatus = 100;
                            break;
                        case 1: objFwdChanneldata.BatteryStatus = 75;
                            break;
                        case 2: objFwdChanneldata.BatteryStatus = 50;
                            break;
                        case 3: objFwdChanneldata.BatteryStatus = 25;
                            break;
                        case 4: objFwdChanneldata.BatteryStatus = 0;
                            break;
                        default: objFwdChanneldata.BatteryStatus = 0;
                            break;
                    }

                    // Byte 9 packs flags: bit 0 is the primary path failure, bit 2 the manual
                    // setpoint flag and bit 6 the sensor type.
                    objFwdChanneldata.PrimaryPathFailed = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[9]) & 0x01);
                    objFwdChanneldata.ManualSetPointFlag = ParseInt16((objCommon.HextoDecimal(strRawDataSplit[9]) >> 2) & 0x01);

                    //bit 6 tells whether the LM95071 sensor is used
                    bool IsLM95071Sensor = false;
                    // Shift binds tighter than &, so this reads (byte >> 6) & 1, that is, bit 6.
                    if (ParseInt16(objCommon.HextoDecimal(strRawDataSplit[9]) >> 6 & 0x01) == 1)
                    {
                        IsLM95071Sensor = true;
                    }
                    // The whole of byte 9 is stored as the alarm status, including the flag bits
                    // decoded above.
                    objFwdChanneldata.AlarmStatus = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[9]));

                    int OverrideFlag = 0;
                    // Byte 10: bits 0–2 are override hours, bit 3 is time-of-day enabled and bit 7
                    // is the override flag, and the whole byte is kept as OverrideStatus. For "8B"
                    // (139), hours is 3, ToD is 1 and the flag is 1.
                    objFwdChanneldata.OverrideHrs = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[10]) & 0x07); //last 3 bits
                    OverrideFlag = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[10]) >> 7 & 0x01); //first bit
                    objFwdChanneldata.OverrideFlag = ParseInt16(OverrideFlag);
                    objFwdChanneldata.OverrideStatus = objCommon.HextoDecimal(strRawDataSplit[10]);
                    objFwdChanneldata.ToDEnabled = objCommon.ParseInt16(objCommon.HextoDecimal(strRawDataSplit[10]) >> 3 & 0x01); //4 bit


                    // Byte 12 holds two sign-magnitude values. Bits 0–2 with sign bit 7 form the
                    // node offset, and bits 3–5 with sign bit 6 form the calibration offset. For
                    // "EA" (234), the node offset is -2 and the calibration offset is -5.
                    objFwdChanneldata.NodeOffsetValue = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[12]) & 0x07); //last 3 bits

                    //get set+ve or -ve flag
                    if (ParseInt16(objCommon.HextoDecimal(strRawDataSplit[12]) & 0x80) == 0x80)
                    {
                        objFwdChanneldata.NodeOffsetValue = ParseInt16(-(objFwdChanneldata.NodeOffsetValue));
                    }
                    objFwdChanneldata.CalibrationOffsetValue = ParseInt16((objCommon.HextoDecimal(strRawDataSplit[12]) & 0x38) >> 3); // 32 16 8
                    if (ParseInt16(objCommon.HextoDecimal(strRawDataSplit[12]) & 0x40) == 0x40)
                    {
                        objFwdChanneldata.CalibrationOffsetValue = ParseInt16(-(objFwdChanneldata.CalibrationOffsetValue));
                    }

                    // The software version is the raw value of byte 13.
                    objFwdChanneldata.WPTSWVersion = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[13]));

                    // Byte 11: bit 7 flags DB support, bits 0–4 are the span and bits 5–6 the
                    // occupancy state (0 to 3). The span is read only when support is set;
                    // otherwise it stays 0.
                    objFwdChanneldata.DBSupport = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[11]) >> 7 & 0x01);
                    if (objFwdChanneldata.DBSupport != 0)
                    {
                        objFwdChanneldata.DBSpan = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[11]) & 0x1F);
                    }
                    objFwdChanneldata.OccState = ParseInt16((objCommon.HextoDecimal(strRawDataSplit[11]) & 0x60) >> 5); // 2 bits

                    // Replaces the hop count taken from byte 0 with the high nibble of byte 1, the
                    // same bits first used as the network ID. The routing loop below uses this
                    // value.
                    objFwdChanneldata.HopCount = ParseInt16(objCommon.HextoDecimal(strRawDataSplit[1]) >> 4);
                    // Routing data starts at byte 14 as node/value pairs. routeInfo collects the
                    // node tokens and routeInfoShift collects each following byte times 3. The two
                    // lists are joined with a comma.
                    StringBuilder routeInfo = new StringBuilder();
                    StringBuilder routeInfoShift = new StringBuilder();
                    // Keeps the node list before the comma is added, so the last node can be read
                    // back as the network ID.
                    string lastRouteinfoNode3 = string.Empty;
                    if (objFwdChanneldata.HopCount == 0)
                    {
                        // The token is a string, so the X2 format has no effect and the hex text
                        // is copied exactly as received.
                        routeInfo.Append(string.Format("{0:X2} ", strRawDataSplit[14]));
                        lastRouteinfoNode3 = routeInfo.ToString();
                        // With zero hops the D2 format is applied to a string and also has no
                        // effect. The byte times 3 (at most 765) is appended as plain digits.
                        routeInfo.Append("," + string.Format("{0:D2} ", ParseInt16(objCommon.HextoDecimal(strRawDataSplit[15]) * 3).ToString()));
                    }
                    else
                    {
                        int Counter = 14;
                        // Reads HopCount + 1 pairs. For hop count 1 and tokens "0A 05 0B 10", the
                        // result is "0A 0B ,15 48 ". A hop count of up to 15 can index past a
                        // short packet, and the catch then returns false.
                        for (int i = 0; i <= objFwdChanneldata.HopCount; i++)
                        {
                            routeInfo.Append(string.Format("{0:X2} ", strRawDataSplit[Counter]));
                            routeInfoShift.Append(string.Format("{0:D2} ", ParseInt16(objCommon.HextoDecimal(strRawDataSplit[Counter + 1]) * 3)));
                            Counter += 2;
                        }
                        lastRouteinfoNode3 = routeInfo.ToString();
                        routeInfo.Append("," + routeInfoShift.ToString());
                    }
                    objFwdChanneldata.RoutingInfo = routeInfo.ToString();
                    // The network ID is replaced with the value of the last route node. For "0A 0B
                    // " that is "0B", which is 11. A one-character token gives a length of only 2,
                    // so the ID from byte 1 is kept.
                    if (lastRouteinfoNode3.Length > 2)
                        objFwdChanneldata.NetworkID = ParseInt16(objCommon.HextoDecimal(lastRouteinfoNode3.Trim().Substring((lastRouteinfoNode3.Trim().Length - 2), 2)));
                    // The raw temperature is 13 bits: bits 3–7 of byte 8 become bits 8–12, and
                    // byte 5 supplies bits 0–7. Bytes "10" and "4E" give 512 | 78 = 590.
                    int int32Temperature = 0x0000;
                    int32Temperature = (objCommon.HextoDecimal(strRawDataSplit[8]) & 0xF8) << 5;
                    int32Temperature = objCommon.HextoDecimal(strRawDataSplit[5]) | int32Temperature;

                    // Traced on the half-kelvin path, 590 gives 295 K, which is 22 °C or 71.6 °F.
                    // The node offset is then added in the same Fahrenheit result.
                    objFwdChanneldata.AmbTemp = kelvinToFahrenheit(int32Temperature, IsLM95071Sensor);
                    objFwdChanneldata.AmbTemp = objFwdChanneldata.AmbTemp + AmbientTempOffset;
                    // Pressure is derived from the single raw byte 7.
                    objFwdChanneldata.Pressure = calcAccuratePressure(objCommon.HextoDecimal(strRawDataSplit[7]));
                    objCommon.DebugLog("Routing Info:" + objFwdChanneldata.RoutingInfo);
                    objCommon.DebugLog("Network ID:" + objFwdChanneldata.NetworkID.ToString());

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any decoding failure, whether a bad hex token, a missing byte or a missing
                // config key, lands here. The out object may be partly filled.
                objCommon.FatalLog("Error Occured in Parser", ex);
                ex = null;
                return false;
            }



        }

        /// <summary>
        /// Sets RowFilter on the table's DefaultView, which belongs to the table itself, so the
        /// filter persists after the call and each lookup replaces it. A missing node or a NULL
        /// OffsetValue gives 0. Non-integer text makes Int16.Parse throw, and the row is then
        /// dropped by Parser's catch.
        /// </summary>
        private Int16 getAmbientTempOffset(DataTable dtNodes, Int32 NodeID)
        {
            Int16 tempOffset = 0;
            DataView dv = dtNodes.DefaultView;
            dv.RowFilter = string.Format("ID={0}", NodeID);
            if (dv.Count > 0 && !dv[0].Row.IsNull("OffsetValue")) { tempOffset = Int16.Parse(dv[0]["OffsetValue"].ToString()); }
            return tempOffset;
        }

        /// <summary>
        /// A failed parse returns 0 and does not throw.
        /// </summary>
        private Int16 ParseInt16(string strValue)
        {
            Int16 Value = 0;
            Int16.TryParse(strValue, out Value);
            return Value;
        }

        /// <summary>
        /// Round-trips through text, so a value outside −32768..32767 becomes 0 rather than
        /// wrapping. For example, 40000 gives 0.
        /// </summary>
        private Int16 ParseInt16(int intValue)
        {
            Int16 Value = 0;
            Int16.TryParse(intValue.ToString(), out Value);
            return Value;
        }

        /// <summary>
        /// Same sensor choice as kelvinToFahrenheit, but the non-LM branch stops at Celsius: the
        /// raw value is halved (half-kelvin steps) and 273 is subtracted. The LM branch still
        /// returns readLMSensorTemp's Fahrenheit value.
        /// </summary>
        private float kelvinToCelsius(int kelvinTemp, bool IsLM95071Sensor)
        {
            float temp = 0;
            if (IsLM95071Sensor)
            {
                temp = readLMSensorTemp(kelvinTemp);
            }
            else
            {
                temp = float.Parse(kelvinTemp.ToString()) / 2;
                temp = temp - 273;
            }
            return temp;
        }

        /// <summary>
        /// The sensor bit from the packet takes priority. Otherwise the TMP275Flag setting picks
        /// the formula: "0" selects half-kelvin, and any other value selects TMP275 bit weights. If
        /// the key is missing, ToString on null throws and the row is skipped.
        /// </summary>
        private float kelvinToFahrenheit(int kelvinTemp, bool IsLM95071Sensor)
        {
            float temp = 0;
            float temp1 = 0;

            if (IsLM95071Sensor)
            {
                temp = readLMSensorTemp(kelvinTemp);
            }
            else if (System.Configuration.ConfigurationSettings.AppSettings["TMP275Flag"].ToString()=="0")
            {
                // Half-kelvin steps: 590 becomes 295 K, then 22 °C, then 22 × 1.8 + 32 = 71.6 °F.
                temp = float.Parse(kelvinTemp.ToString()) / 2;
                temp1 = (float)1.8;
                temp = ((temp - 273) * temp1) + 32;
            }
            else
            {
                temp = readTMP275SensorTemp(kelvinTemp);
            }

            return temp;
        }

        /// <summary>
        /// Sums a weight for each set bit, starting at bit 0 (0.03125 °C). Bit 12 weighs −128 as
        /// the two's-complement sign and bit 13 weighs nothing. For input 800 (bits 5, 8 and 9), 1
        /// + 8 + 16 gives 25 °C, which is 77 °F.
        /// </summary>
        private float readLMSensorTemp(int inputTempValue)
        {
            float[] centigradeTemp = { (float)0.03125, (float)0.0625, (float)0.125, (float)0.25, (float)0.5, 1, 2, 4, 8, 16, 32, 64, -128, 0 };
            float totalTemp = 0x00;
            int temp = 2;
            int mask = 1;
            for (int index = 1; index <= centigradeTemp.Length; index++)
            {
                if ((inputTempValue & mask) == mask)
                {
                    totalTemp = totalTemp + centigradeTemp[index - 1];
                }
                mask = (mask * temp);
            }
            //degree Fahrenheit = (deg C × 1.8) + 32
            totalTemp = (totalTemp * (float)1.8) + 32;
            return totalTemp;
        }

        /// <summary>
        /// Same summing as readLMSensorTemp, with a 0.0625 °C step and the −128 sign weight moved
        /// to bit 11, so bit 12 adds nothing. For input 400 (bits 4, 7 and 8), 1 + 8 + 16 gives 25
        /// °C, which is 77 °F.
        /// </summary>
        private float readTMP275SensorTemp(int inputTempValue)
        {
            float[] centigradeTemp = { (float)0.0625, (float)0.125, (float)0.25, (float)0.5, 1, 2, 4, 8, 16, 32, 64, -128, 0 };
            float totalTemp = 0x00;
            int temp = 2;
            int mask = 1;
            for (int index = 1; index <= centigradeTemp.Length; index++)
            {
                if ((inputTempValue & mask) == mask)
                {
                    totalTemp = totalTemp + centigradeTemp[index - 1];
                }
                mask = (mask * temp);
            }
            //degree Fahrenheit = (deg C × 1.8) + 32
            totalTemp = (totalTemp * (float)1.8) + 32;
            return totalTemp;
        }

        /// <summary>
        /// Both settings are re-read on every call. The result is (raw − zero value) / constant,
        /// and anything below the zero value or under 0.5 becomes 0. With a zero value of 40 and a
        /// constant of 4, raw 100 gives 15 and raw 41 gives 0.25, which becomes 0.
        /// </summary>
        private float calcAccuratePressure(int pressure)
        {
            float adcZeroValue = float.Parse(System.Configuration.ConfigurationSettings.AppSettings["ADCValueAt0PSI"].ToString());
            float pressureConstant = float.Parse(System.Configuration.ConfigurationSettings.AppSettings["PressureConstant"].ToString());
            float value = float.Parse(pressure.ToString());
            // a value below the ADC value at 0 PSI means no pressure
            float currentPressure = 0;
            if (value < adcZeroValue)
            {
                currentPressure = 0;
            }
            else
            {
                currentPressure = ((value - adcZeroValue) / pressureConstant);
            }

            // a calculated pressure below 0.5 is treated as zero
            if (currentPressure < 0.5)
            {
                currentPressure = 0;
            }
            return currentPressure;
        }
        #endregion Methods

    }
}
