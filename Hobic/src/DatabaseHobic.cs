/*
 * Reads per-interface call-logging settings from a Firebird database and writes call charges back
 * to it. GetHobicConfigurationInfos queries the interfaces table once for each entry of the
 * inherited configInterfaces and turns each returned row into a ConfigurationHobic, keeping only
 * those marked to run. GetRoomNumber maps a telephone number to a room, and SendCharge inserts a
 * charge row into hobic_data. Each method opens its own adapter or connection from the connection
 * string of the ConfigurationInterface it is given, so nothing is kept open between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;

using CommonInterface;
using LormeRa;

using FirebirdSql.Data.FirebirdClient;

namespace Hobic
{
    public class DatabaseHobic : Database
    {
        /// <summary>
        /// Fallback value for comPort in GetHobicConfigurationInfos.
        /// </summary>
        public const string fileProtocol = "fil";

        public DatabaseHobic(IConnectionString connectionString)
            : base(connectionString)
        {
            // Loading is not done here: GetHobicConfigurationInfos is handed to the base class
            // through the callGetInterfacesConfiguration delegate and runs only when that delegate
            // is invoked.
            callGetInterfacesConfiguration = new GetInterfacesConfiguration(GetHobicConfigurationInfos);
        }

        /// <summary>
        /// Returns one ConfigurationHobic per matching interfaces row whose Run flag is set; an
        /// empty configInterfaces, or no matching rows, gives an empty list.
        /// </summary>
        public List<Configuration> GetHobicConfigurationInfos()
        {
            List<Configuration> result = new List<Configuration>();
            foreach (ConfigurationInterface config in configInterfaces)
            {
                // The query is filtered by interface number and by the protocol's integer value.
                // Without a debugger attached it also keeps only rows whose REGISTERED_WORKSTATION
                // is empty, null, or begins with this machine's name followed by a colon. On a
                // machine named PC1, "PC1:x" matches but "PC10:x" does not, because the colon is
                // part of the prefix. With a debugger attached, every workstation's rows are
                // returned.
                string StrSQL = "select i.DESCRIPTION, i.TIMER_SECONDS, i.RATE_TYPE, \r\n                                        i.COM_PORT, i.BAUD_RATE, i.DATA_BITS, i.PARITY, i.STOP_BITS,\r\n                                        i.EMAIL_FROM, i.READ_FILENAME,\r\n                                        i.INDEX_START, i.INDEX_END, i.INDEX_FORMAT,\r\n                                        i.DATE_POSITION_START, i.DATE_POSITION_END, i.DATE_FORMAT,\r\n                                        i.ROOM_NUMBER_POSITION_START, i.ROOM_NUMBER_POSITION_END,\r\n                                        i.DURATION_POSITION_START, i.DURATION_POSITION_END,\r\n                                        i.CHARGE_POSITION_START, i.CHARGE_POSITION_END,\r\n                                        i.TIME_POSITION_START, i.TIME_POSITION_END, i.TIME_FORMAT,\r\n                                        i.TELEPHONE_NUMBER_POSITION_START, i.TELEPHONE_NUMBER_POSITION_END,\r\n                                        i.CALL_TYPE_POSITION_START, i.CALL_TYPE_POSITION_END \r\n                            from interfaces i \r\n                            where i.INTERFACE_NUMBER="
                                    + Convert.ToString(config.Declaration.InterfaceNumber, CultureInfo.InvariantCulture)
                                    + " and i.PROTOCOL=" + Convert.ToString((int)config.Declaration.Protocol, CultureInfo.InvariantCulture)
                                    + (
                                        Debugger.IsAttached
                                        ? string.Empty
                                        : " and (i.REGISTERED_WORKSTATION='' or i.REGISTERED_WORKSTATION is null or i.REGISTERED_WORKSTATION STARTING WITH '" + Environment.MachineName + ":')"
                                    );
                using (FbDataAdapter dataAdapter = new FbDataAdapter(StrSQL, config.Database.ConnectString))
                {
                    DataTable dataTable = new DataTable();
                    // The invariant locale keeps the table's formatting and comparisons
                    // independent of the machine's culture.
                    dataTable.Locale = CultureInfo.InvariantCulture;
                    dataAdapter.Fill(dataTable);
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        // Each row gets its own clone of config, so setting SystemType and
                        // SystemName below does not change the shared ConfigurationInterface or
                        // the other rows built from it.
                        ConfigurationHobic ConfigurationHobic = new ConfigurationHobic();

                        // copier les donnees de ConfigurationInterface
                        ConfigurationHobic.InterfaceConfig = UnitTestHelper.Clone(config);
                        // mise a jour des info sur le systeme
                        ConfigurationHobic.InterfaceConfig.Declaration.SystemType =
                            ConfigurationHobic.InterfaceConfig.Declaration.Protocol == Types.Protocol.PABX
                            ? Types.System.PABX
                            : Types.System.HOTEL;
                        
                        ConfigurationHobic.InterfaceConfig.Declaration.SystemName = dataRow["DESCRIPTION"] != null ? Convert.ToString(dataRow["DESCRIPTION"]) : string.Empty;


                        // lire les autres informations relatives a Hobic
                        ConfigurationHobic.timerSeconds = dataRow["TIMER_SECONDS"] != null ? Convert.ToInt32(dataRow["TIMER_SECONDS"]) : 0;
                        ConfigurationHobic.rateType = dataRow["RATE_TYPE"] != null ? Convert.ToString(dataRow["RATE_TYPE"]) : "";
                        // The index and position values are stored minus one. A stored 5 becomes
                        // 4. A blank INDEX_START or INDEX_END, or a DBNull position, becomes 0 - 1
                        // = -1.
                        ConfigurationHobic.indexStart = (dataRow["INDEX_START"] != null && !string.IsNullOrWhiteSpace(dataRow["INDEX_START"].ToString()) ? Convert.ToInt32(dataRow["INDEX_START"]) : 0) - 1;
                        ConfigurationHobic.indexEnd = (dataRow["INDEX_END"] != null && !string.IsNullOrWhiteSpace(dataRow["INDEX_END"].ToString()) ? Convert.ToInt32(dataRow["INDEX_END"]) : 0) - 1;
                        ConfigurationHobic.indexFormat = dataRow["INDEX_FORMAT"] != null ? Convert.ToString(dataRow["INDEX_FORMAT"]) : string.Empty;
                        ConfigurationHobic.comPort = dataRow["COM_PORT"] != null ? Convert.ToString(dataRow["COM_PORT"]) : fileProtocol;
                        ConfigurationHobic.baudRate = dataRow["BAUD_RATE"] != null ? Convert.ToInt32(dataRow["BAUD_RATE"]) : 0;
                        ConfigurationHobic.dataBits = dataRow["DATA_BITS"] != null ? Convert.ToInt32(dataRow["DATA_BITS"]) : 0;
                        ConfigurationHobic.parity = dataRow["PARITY"] != null ? Convert.ToString(dataRow["PARITY"]) : "";
                        ConfigurationHobic.stopBits = dataRow["STOP_BITS"] != null ? Convert.ToInt32(dataRow["STOP_BITS"]) : 0;
                        ConfigurationHobic.endLine = dataRow["EMAIL_FROM"] != null ? Convert.ToString(dataRow["EMAIL_FROM"]) : "";
                        ConfigurationHobic.readFilename = dataRow["READ_FILENAME"] != null ? Convert.ToString(dataRow["READ_FILENAME"]) : string.Empty;
                        // The position columns test for DBNull.Value, unlike the string columns
                        // above, so a missing position yields -1 instead of a conversion failure.
                        ConfigurationHobic.datePositionStart = (dataRow["DATE_POSITION_START"] != DBNull.Value ? Convert.ToInt32(dataRow["DATE_POSITION_START"]) : 0) - 1;
                        ConfigurationHobic.datePositionEnd = (dataRow["DATE_POSITION_END"] != DBNull.Value ? Convert.ToInt32(dataRow["DATE_POSITION_END"]) : 0) - 1;
                        ConfigurationHobic.dateFormat = dataRow["DATE_FORMAT"] != null ? Convert.ToString(dataRow["DATE_FORMAT"]) : string.Empty;
                        ConfigurationHobic.roomNumberPositionStart = (dataRow["ROOM_NUMBER_POSITION_START"] != DBNull.Value ? Convert.ToInt32(dataRow["ROOM_NUMBER_POSITION_START"]) : 0) - 1;
                        ConfigurationHobic.roomNumberPositionEnd = (dataRow["ROOM_NUMBER_POSITION_END"] != DBNull.Value ? Convert.ToInt32(dataRow["ROOM_NUMBER_POSITION_END"]) : 0) - 1;
                        ConfigurationHobic.durationPositionStart = (dataRow["DURATION_POSITION_START"] != DBNull.Value ? Convert.ToInt32(dataRow["DURATION_POSITION_START"]) : 0) - 1;
                        ConfigurationHobic.durationPositionEnd = (dataRow["DURATION_POSITION_END"] != DBNull.Value ? Convert.ToInt32(dataRow["DURATION_POSITION_END"]) : 0) - 1;
                        ConfigurationHobic.chargePositionStart = (dataRow["CHARGE_POSITION_START"] != DBNull.Value ? Convert.ToInt32(dataRow["CHARGE_POSITION_START"]) : 0) - 1;
                        ConfigurationHobic.chargePositionEnd = (dataRow["CHARGE_POSITION_END"] != DBNull.Value ? Convert.ToInt32(dataRow["CHARGE_POSITION_END"]) : 0) - 1;
                        ConfigurationHobic.timePositionStart = (dataRow["TIME_POSITION_START"] != DBNull.Value ? Convert.ToInt32(dataRow["TIME_POSITION_START"]) : 0) - 1;
                        ConfigurationHobic.timePositionEnd = (dataRow["TIME_POSITION_END"] != DBNull.Value ? Convert.ToInt32(dataRow["TIME_POSITION_END"]) : 0) - 1;
                        ConfigurationHobic.timeFormat = dataRow["TIME_FORMAT"] != null ? Convert.ToString(dataRow["TIME_FORMAT"]) : string.Empty;
                        ConfigurationHobic.telephoneNumberPositionStart = (dataRow["TELEPHONE_NUMBER_POSITION_START"] != DBNull.Value ? Convert.ToInt32(dataRow["TELEPHONE_NUMBER_POSITION_START"]) : 0) - 1;
                        ConfigurationHobic.telephoneNumberPositionEnd = (dataRow["TELEPHONE_NUMBER_POSITION_END"] != DBNull.Value ? Convert.ToInt32(dataRow["TELEPHONE_NUMBER_POSITION_END"]) : 0) - 1;
                        ConfigurationHobic.callTypePositionStart = (dataRow["CALL_TYPE_POSITION_START"] != DBNull.Value ? Convert.ToInt32(dataRow["CALL_TYPE_POSITION_START"]) : 0) - 1;
                        ConfigurationHobic.callTypePositionEnd = (dataRow["CALL_TYPE_POSITION_END"] != DBNull.Value ? Convert.ToInt32(dataRow["CALL_TYPE_POSITION_END"]) : 0) - 1;

                        // Only the first entries of TcpLogPortList and RunList are used, for every
                        // row of this interface; an empty list throws ArgumentOutOfRangeException.
                        ConfigurationHobic.InterfaceConfig.LogPort.TcpLogPort = config.LogPort.TcpLogPortList[0];

                        ConfigurationHobic.InterfaceConfig.Run = config.RunList[0];
                        // Rows not set to run are discarded; they get no logging setup, no
                        // generator update, and are not returned.
                        if (ConfigurationHobic.InterfaceConfig.Run)
                        {
                            // Logging is wired to this instance's DatabaseCallback before
                            // UpdateGenerators is called for the interface number and protocol,
                            // and only then is the configuration added to the result.
                            ConfigurationHobic.InitLog(new Delegates.DatabaseCallback(DatabaseCallback));
                            UpdateGenerators(config.Database.ConnectString, ConfigurationHobic.InterfaceConfig.Declaration.InterfaceNumber, config.Declaration.Protocol);
                            result.Add(ConfigurationHobic);
                        }
                    }
                    dataTable.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the ROOM_NUMBER of a room row whose telephone_number equals the given number. If
        /// no row is found, the input is returned unchanged, so "1234" with no match gives "1234".
        /// </summary>
        public string GetRoomNumber(ConfigurationInterface item, string telephoneNumber)
        {
            string result = telephoneNumber;
            // "first 1" returns at most one row, so the Count == 1 test below means a match was
            // found.
            string StrSQL = "select first 1 * from rooms where telephone_number=@telephoneNumber";
            using (FbDataAdapter dataAdapter = new FbDataAdapter(StrSQL, item.Database.ConnectString))
            {
                dataAdapter.SelectCommand.Parameters.AddWithValue("@telephoneNumber", telephoneNumber);
                DataTable dataTable = new DataTable();
                dataTable.Locale = CultureInfo.InvariantCulture;
                dataAdapter.Fill(dataTable);
                if (dataTable.Rows.Count == 1)
                {
                    DataRow dataRow = dataTable.Rows[0];
                    result = Convert.ToString(dataRow["ROOM_NUMBER"]);
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts one charge into hobic_data. Room number, telephone number and call type are
        /// bound as parameters; the rest of the values are written into the SQL text.
        /// </summary>
        public void SendCharge(ConfigurationInterface item, DateTime chargeDateTime, string roomNumber, int duration, decimal amount, string telephoneNumber, string callType)
        {
            // VALUES has no column list, so the order and count of values must match the column
            // order of hobic_data. The current local date and time, and chargeDateTime, are
            // written as yyyy-MM-dd and HH:mm:ss by zero-padding each part, so month 3 becomes
            // "03". The amount is formatted with the current culture and any comma is then turned
            // into a dot, so "12,50" is written as "12.50".
            string StrSQL = "insert into hobic_data VALUES(0,'" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString().PadLeft(2, '0') + "-" + DateTime.Now.Day.ToString().PadLeft(2, '0')
            + "','" + DateTime.Now.Hour.ToString().PadLeft(2, '0') + ":" + DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":" + DateTime.Now.Second.ToString().PadLeft(2, '0') + "',"
            + item.Declaration.InterfaceNumber.ToString() + ",0,NULL,NULL,'','" + chargeDateTime.Year.ToString() + "-" + chargeDateTime.Month.ToString().PadLeft(2, '0')
            + "-" + chargeDateTime.Day.ToString().PadLeft(2, '0') + "'" + ",@roomNumber,'" + chargeDateTime.Hour.ToString().PadLeft(2, '0')
            + ":" + chargeDateTime.Minute.ToString().PadLeft(2, '0') + ":" + chargeDateTime.Second.ToString().PadLeft(2, '0') + "'" + "," + duration.ToString() + "," + amount.ToString().Replace(',', '.')
            + ",@telephoneNumber,@callType,0,0)";
            // The connection is opened for this one insert and disposed with its command when the
            // using blocks end.
            using (FbConnection con = new FbConnection(item.Database.ConnectString))
            {
                con.Open();
                using (FbCommand cmd = new FbCommand(StrSQL, con))
                {
                    cmd.Parameters.AddWithValue("@roomNumber", roomNumber);
                    cmd.Parameters.AddWithValue("@telephoneNumber", telephoneNumber);
                    cmd.Parameters.AddWithValue("@callType", callType);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
