/*
 * Reads SL1 interface settings from a Firebird database and moves command rows in and out of it.
 * The constructor gives the base class GetSL1ConfigurationInfos as its configuration callback.
 * GetNextCommand picks the lowest-numbered pending row of sl1_data, SendCommandResult records an
 * outcome in sl1_data_result, and SendRoomStatus inserts a new sl1_data row. A row stays
 * selectable while it has no result row for the interface's system type, or has one whose result
 * is NAck, so recorded results decide what is fetched next. Every statement is built by string
 * formatting, and each call opens its own adapter or connection from the interface's connect
 * string.
 */
using CommonInterface;
using LormeRa;
using static LormeRa.ConstantSL1;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using System.Diagnostics;

namespace SL1
{
    /// <summary>
    /// Database subclass whose SQL targets the interfaces, interfaces_sl1_type, sl1_data and
    /// sl1_data_result tables.
    /// </summary>
    public class DatabaseSL1 : Database
    {
        public DatabaseSL1(IConnectionString connectionString) 
            : base(connectionString)
        {
            // Stores this method in the base class's callGetInterfacesConfiguration delegate.
            callGetInterfacesConfiguration = GetSL1ConfigurationInfos;
        }

        /// <summary>
        /// Produces one ConfigurationSL1 per matching database row for each entry of
        /// configInterfaces, and keeps only those whose Run flag ends up true. A
        /// ConfigurationInterface with no matching row adds nothing, so the list can be empty.
        /// </summary>
        public List<Configuration> GetSL1ConfigurationInfos()
        {
            List<Configuration> configList = new List<Configuration>();

            foreach (ConfigurationInterface item in configInterfaces)
            {
                // Filters on the interface number, the protocol and a non-empty IP address. When
                // no debugger is attached, it also accepts only interfaces with no registered
                // workstation or one starting with this machine's name and a colon. For example,
                // machine PC1 matches "PC1:2" but not "PC10:2".
                string query = string.Concat(@"select ist.system_type, i.description, i.timer_seconds, i.protocol_version, 
                                        ist.ip_address, ist.port, ist.ack_reception_timeout, 
                                        ist.message_response_timeout, ist.message_send_enq_timeout, 
                                        ist.use_enq, ist.use_password, ist.password_length
                                from    interfaces_sl1_type ist
                                        join interfaces i on i.interface_number = ist.interface_number
                                where   i.INTERFACE_NUMBER = ", Convert.ToString(item.Declaration.InterfaceNumber, CultureInfo.InvariantCulture), 
@"                                and     ist.ip_address != '' 
                                and     i.PROTOCOL = ", Convert.ToString((int)item.Declaration.Protocol, CultureInfo.InvariantCulture),
(Debugger.IsAttached ? string.Empty : " and (i.REGISTERED_WORKSTATION='' or i.REGISTERED_WORKSTATION is null or i.REGISTERED_WORKSTATION STARTING WITH '" + Environment.MachineName + ":')"));

                using (FbDataAdapter fbDA = new FbDataAdapter(query, item.Database.ConnectString))
                {
                    DataTable dt = new DataTable();
                    // Invariant locale, so the table's culture-sensitive operations do not depend
                    // on the workstation's regional settings.
                    dt.Locale = CultureInfo.InvariantCulture;
                    fbDA.Fill(dt);

                    foreach (DataRow row in dt.Rows)
                    {
                        ConfigurationSL1 newInterfaceInfo = new ConfigurationSL1();

                        #region Setting new Interface info object with data from database
                        newInterfaceInfo.InterfaceConfig = LormeRa.UnitTestHelper.Clone<ConfigurationInterface>(item);
                        newInterfaceInfo.protocolVersion = row["PROTOCOL_VERSION"] != null ? Convert.ToString(row["PROTOCOL_VERSION"]) : string.Empty;
                        newInterfaceInfo.InterfaceConfig.Declaration.SystemType = (CommonInterface.Types.System)Convert.ToInt32(row["SYSTEM_TYPE"]);
                        newInterfaceInfo.InterfaceConfig.Declaration.SystemName = row["DESCRIPTION"] != null ? Convert.ToString(row["DESCRIPTION"]) : string.Empty;
                        // A DBNull timer becomes 0. The three timeouts below follow the same
                        // pattern.
                        newInterfaceInfo.timerSeconds = row["TIMER_SECONDS"] != DBNull.Value ? Convert.ToInt32(row["TIMER_SECONDS"]) : 0;
                        newInterfaceInfo.ipAddress = Convert.ToString(row["IP_ADDRESS"]);
                        newInterfaceInfo.port = Convert.ToInt32(row["PORT"]);
                        newInterfaceInfo.ackReceptionTimeout = row["ACK_RECEPTION_TIMEOUT"] != DBNull.Value ? Convert.ToInt32(row["ACK_RECEPTION_TIMEOUT"]) : 0;
                        newInterfaceInfo.messageResponseTimeout = row["MESSAGE_RESPONSE_TIMEOUT"] != DBNull.Value ? Convert.ToInt32(row["MESSAGE_RESPONSE_TIMEOUT"]) : 0;
                        newInterfaceInfo.messageSendWithoutEnqTimeout = row["MESSAGE_SEND_ENQ_TIMEOUT"] != DBNull.Value ? Convert.ToInt32(row["MESSAGE_SEND_ENQ_TIMEOUT"]) : 0;
                        // The integer columns are read as flags: any value above zero means
                        // enabled.
                        newInterfaceInfo.useEnq = Convert.ToInt32(row["USE_ENQ"]) > 0;
                        newInterfaceInfo.usePassword = Convert.ToInt32(row["USE_PASSWORD"]) > 0;
                        newInterfaceInfo.passwordLength = Convert.ToInt32(row["PASSWORD_LENGTH"]);

                        // SubHotelNoList, TcpLogPortList and RunList are treated as parallel lists
                        // indexed together. The entry whose sub-hotel value, cast to the System
                        // enum, equals the row's system type supplies all three settings. For
                        // example, with system type 2 and SubHotelNoList [1, 2], index 1 is used.
                        // The loop does not break, so a later match overrides an earlier one, and
                        // with no match the values from item stay.
                        for (int i = 0; i < item.Database.SubHotelNoList.Count; i++)
                        {
                            if (newInterfaceInfo.InterfaceConfig.Declaration.SystemType.CompareTo((CommonInterface.Types.System)item.Database.SubHotelNoList[i]) == 0)
                            {
                                newInterfaceInfo.InterfaceConfig.Database.SubHotelNo = item.Database.SubHotelNoList[i];
                                newInterfaceInfo.InterfaceConfig.LogPort.TcpLogPort = item.LogPort.TcpLogPortList[i];
                                newInterfaceInfo.InterfaceConfig.Run = item.RunList[i];
                            }
                        }
                        #endregion

                        // Interfaces that are not set to run are dropped here: they get no log, no
                        // generator update, and no list entry.
                        if (newInterfaceInfo.InterfaceConfig.Run)
                        {
                            // Logging is set up with this database's callback before the generator
                            // update and before the configuration is handed out.
                            newInterfaceInfo.InitLog(new Delegates.DatabaseCallback(DatabaseCallback));

                            UpdateGenerators(item.Database.ConnectString, newInterfaceInfo.InterfaceConfig.Declaration.InterfaceNumber, item.Declaration.Protocol);
                            
                            configList.Add(newInterfaceInfo);
                        }
                    }

                    // Disposes the table before the adapter's using block ends.
                    dt.Dispose();
                }
            }

            return configList;
        }

        /// <summary>
        /// Returns the pending command with the lowest record_no for this interface, or null when
        /// none qualifies. Candidates are rows created with 'S', not yet answered with anything
        /// other than NAck for the configured system type, and not a RequestMailboxUpdate_136 with
        /// an empty display name. The system-specific command filter from
        /// ComposeFetchNextCommandInString is also applied. The interfaces join is not tied to sd
        /// and only exposes protocol_version to that filter. The result join uses configInterface's
        /// system type, while the filter uses the systemType argument.
        /// </summary>
        public CommandSL1 GetNextCommand(ConfigurationInterface configInterface, ConstantSL1.SL1System systemType)
        {
            CommandSL1 command = null;

            string query = string.Format(@"select first 1 sd.record_no, sd.command_number, sd.directory_number_1, sd.directory_number_2, sd.maid_code, 
    sd.call_party_name_display, sd.expected_name_length, sd.language, sd.unread_mail, sd.read_mail
from sl1_data sd
left join interfaces i on i.interface_number = {0}
left join sl1_data_result sdr on sdr.sl1_data_record_no = sd.record_no and sdr.system_type = {4}
where sd.created_for = 'S'
and (sdr.record_no is null or sdr.result = {3})
and (sd.command_number != {2} or sd.call_party_name_display != '')
{1}
order by sd.record_no, sdr.record_no", configInterface.Declaration.InterfaceNumber, ComposeFetchNextCommandInString(systemType), (int)ConstantSL1.Commands.RequestMailboxUpdate_136, (int)SL1Respond.NAck, (int)configInterface.Declaration.SystemType);
            

            using (FbDataAdapter fbDataAdapter = new FbDataAdapter(query, configInterface.Database.ConnectString))
            {
                DataTable dataTable = new DataTable();
                dataTable.Locale = CultureInfo.InvariantCulture;
                fbDataAdapter.Fill(dataTable);

                // The query asks for "first 1", so this branch handles the single row; an empty
                // result leaves command null.
                if (dataTable.Rows.Count == 1)
                {
                    DataRow commandRow = dataTable.Rows[0];

                    command = new CommandSL1();

                    command.commandIdentifier = Convert.ToInt32((commandRow["RECORD_NO"]));
                    command.commandNumber = Convert.ToInt32(commandRow["COMMAND_NUMBER"]);
                    String DirectoryNumber1 = commandRow["DIRECTORY_NUMBER_1"] != null ? Convert.ToString(commandRow["DIRECTORY_NUMBER_1"]) : string.Empty;
                    String DirectoryNumber2 = commandRow["DIRECTORY_NUMBER_2"] != null ? Convert.ToString(commandRow["DIRECTORY_NUMBER_2"]) : string.Empty;
                    // Keeps only the non-empty directory numbers, in column order. Both set gives
                    // two entries, one set gives one, and neither gives an empty array rather than
                    // null.
                    if (!string.IsNullOrEmpty(DirectoryNumber1) && !string.IsNullOrEmpty(DirectoryNumber2))
                        command.directoryNumbers = new string[] { DirectoryNumber1, DirectoryNumber2 };
                    else if (!string.IsNullOrEmpty(DirectoryNumber1))
                        command.directoryNumbers = new string[] { DirectoryNumber1 };
                    else if (!string.IsNullOrEmpty(DirectoryNumber2))
                        command.directoryNumbers = new string[] { DirectoryNumber2};
                    else
                        command.directoryNumbers = new string[] {};
                    command.displayName = commandRow["CALL_PARTY_NAME_DISPLAY"] != null ? Convert.ToString(commandRow["CALL_PARTY_NAME_DISPLAY"]) : string.Empty;
                    // Display names are "last,first". "Smith,John" gives last name Smith and first
                    // name John. "Smith" gives last name Smith and an empty first name. Three or
                    // more parts, such as "A,B,C", give last name A and an empty first name,
                    // because the first name is taken only when there are exactly two parts.
                    string[] nameArray = command.displayName.Split(new char[] { ',' });
                    if(nameArray != null)
                    {
                        command.lastName = (nameArray.Length >= 1) ? nameArray[0] : string.Empty;
                        command.firstName = (nameArray.Length == 2) ? nameArray[1] : string.Empty;
                    }
                    // A DBNull expected name length becomes 0, as do DBNull mail counts below.
                    command.expectedNameLength = commandRow["EXPECTED_NAME_LENGTH"] != DBNull.Value ? Convert.ToInt32(commandRow["EXPECTED_NAME_LENGTH"]) : 0;
                    command.language = commandRow["LANGUAGE"] != null ? Convert.ToString(commandRow["LANGUAGE"]) : string.Empty;
                    command.maidCode = commandRow["MAID_CODE"] != null ? Convert.ToString(commandRow["MAID_CODE"]) : string.Empty;
                    command.readMail = commandRow["READ_MAIL"] != DBNull.Value ? Convert.ToInt32(commandRow["READ_MAIL"]) : 0;
                    command.unreadMail = commandRow["UNREAD_MAIL"] != DBNull.Value ? Convert.ToInt32(commandRow["UNREAD_MAIL"]) : 0;
                }

                dataTable.Dispose();
            }

            return command;
        }

        /// <summary>
        /// Writes one sl1_data_result row for commandIdentifier under the interface's system type,
        /// stamped with the current date and time. Because the select reads from sl1_data filtered
        /// on that record_no, nothing is inserted if the record does not exist. A NAck result
        /// leaves the command fetchable by GetNextCommand; any other result removes it for this
        /// system type.
        /// </summary>
        public void SendCommandResult(ConfigurationInterface item, int commandIdentifier, CommonInterface.Types.CommandResult commandResult)
        {
            using (FbConnection innerCnn = new FbConnection(item.Database.ConnectString))
            {

                
                innerCnn.Open();

                string command = string.Format(@"insert into sl1_data_result
select first 1 null, {0}, {1}, {2}, current_date, current_time
from sl1_data sd
where sd.record_no = {0}", commandIdentifier, (int)item.Declaration.SystemType, (int)commandResult);
                

                using (FbCommand cmd = new FbCommand(command, innerCnn))
                {
                    cmd.ExecuteNonQuery();
                }
                
            }
        }

        /// <summary>
        /// Queues a room status change by inserting an sl1_data row marked 'H', which
        /// GetNextCommand never returns because it reads only 'S' rows. The directory number is
        /// written as a quoted string. The interface number comes from the first
        /// interfaces_sl1_type row with this system type, so nothing is inserted when no such row
        /// exists.
        /// </summary>
        public void SendRoomStatus(ConfigurationInterface item, ConstantSL1.SL1System systemType, int directoryNumber, int roomStatus, int maidCode)
        {
            ConstantSL1.RoomStatus roomStatusCommandNumber = GetRoomStatusCommandNumber(systemType, roomStatus);

            // A mapped value of 0 means the status has no SL1 equivalent, and nothing is written.
            if (roomStatusCommandNumber != 0)
            {
                
                string command = string.Format(@"insert into sl1_data
select first 1 null, current_date, current_time, ist.interface_number, 'H', 0, null, null, '', {0},
    '{1}', '', {2}, null, null, null, null, null, null
from interfaces_sl1_type ist
where ist.system_type = {3}", (int)roomStatusCommandNumber, directoryNumber, maidCode, (int)systemType);

                using (FbConnection cnn = new FbConnection(item.Database.ConnectString))
                {
                    cnn.Open();

                    using (FbCommand cmd = new FbCommand(command, cnn))
                    {
                        
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Maps a room status to an SL1 room status command, with 0 meaning none. Only PBX and
        /// IP307 are mapped; every other system type, and any status not listed, yields 0.
        /// </summary>
        private ConstantSL1.RoomStatus GetRoomStatusCommandNumber(SL1System systemType, int roomStatus)
        {
            ConstantSL1.RoomStatus ret = 0;

            switch (systemType)
            {
                case SL1System.PBX:
                case SL1System.IP307:
                    switch (roomStatus)
                    {
                        case (int)SL1RoomStatus.Vacant_clean:
                            ret = ConstantSL1.RoomStatus.Clean_I;
                            break;
                        case (int)SL1RoomStatus.Vacant_dirty:
                            ret = ConstantSL1.RoomStatus.Dirty_I;
                            break;
                        // Out-of-order variants map to the same command as their plain vacant or
                        // occupied counterpart.
                        case (int)SL1RoomStatus.Vacant_inspected:
                        case (int)SL1RoomStatus.Vacant_inspected_OOO:
                            ret = ConstantSL1.RoomStatus.Inspected_I;
                            break;
                        case (int)SL1RoomStatus.Occupied_clean:
                        case (int)SL1RoomStatus.Occupied_clean_OOO:
                            ret = ConstantSL1.RoomStatus.Clean_O;
                            break;
                        case (int)SL1RoomStatus.Occupied_dirty:
                            ret = ConstantSL1.RoomStatus.Dirty_O;
                            break;
                        // Statuses without DND attributes are deliberately mapped to 0, so
                        // SendRoomStatus writes nothing for them.
                        case (int)SL1RoomStatus.Occupied_but_without_DND_attributes:
                        case (int)SL1RoomStatus.Vacant_but_without_DND_attributes:
                            ret = 0;
                            break;
                    }
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Returns an extra WHERE fragment limiting which command numbers GetNextCommand may fetch.
        /// IP1000SL gets a fixed list. IP307 gets one list per protocol_version of the joined
        /// interface: thirteen codes for V2086 and five for V2037. Any other system type gets an
        /// empty string and no extra filtering.
        /// </summary>
        private string ComposeFetchNextCommandInString(SL1System SystemType)
        {
            string returnValue = string.Empty;
            if (SystemType == SL1System.IP1000SL)
            {
                returnValue = string.Format(" and sd.command_number in ({0}) ", string.Join(", ", new int[] { 
                    (int)Commands.MessageWaitingStatus, 
                    (int)Commands.PMSQueryMWStatus, 
                    (int)Commands.SystemResynchronization, 
                    (int)ConstantSL1.Commands.TranslationVerification_28, 
                    (int)ConstantSL1.Commands.RequestMailboxUpdate_136, 
                    (int)ConstantSL1.Commands.RemoveMaxPeriodSet_137, 
                    (int)ConstantSL1.Commands.FCOS_Modification_23 
                }.Select<int, string>(s => s.ToString()).ToArray()));
            }
            else if (SystemType == SL1System.IP307)
            {
                // This fragment opens two parentheses and closes only one; the V2037 fragment
                // appended below closes the outer group, so the two must stay together.
                returnValue = string.Format(" and ((i.protocol_version='" + SL1VersionName[SL1Version.V2086] + "' and sd.command_number in ({0})) ",
                    string.Join(", ", new int[] { 
                    (int)Commands.MessageWaitingStatus, 
                    (int)Commands.PMSQueryMWStatus, 
                    (int)Commands.PMSCheckinNoMW, 
                    (int)Commands.PMSCheckinMW, 
                    (int)Commands.PMSCheckoutNoMW, 
                    (int)Commands.PMSCheckoutMW, 
                    (int)Commands.NoInformationAvailable_32, 
                    (int)Commands.NotPresentlyAvailable_33, 
                    (int)Commands.TotalFailure_34, 
                    35, 
                    (int)Commands.TranslationVerification_36, 
                    (int)Commands.RequestMailboxUpdate_136, 
                    (int)Commands.RemoveMaxPeriodSet_137
                }.Select<int, string>(s => s.ToString()).ToArray()));

                returnValue += string.Format(" or (i.protocol_version='" + SL1VersionName[SL1Version.V2037] + "' and sd.command_number in ({0}))) ",
                string.Join(", ", new int[] { 
                    (int)Commands.MessageWaitingStatus, 
                    (int)Commands.PMSQueryMWStatus, 
                    (int)Commands.PMSCheckinNoMW, 
                    (int)Commands.PMSCheckinMW, 
                    (int)Commands.PMSCheckoutNoMW
                }.Select<int, string>(s => s.ToString()).ToArray()));
            }
            return returnValue;
        }

        /// <summary>
        /// Joins the numeric values of the commands with commas and no trailing comma; null or
        /// empty input gives an empty string. For example, commands with values a and b give "a,b".
        /// </summary>
        private string ComposeSequence(Commands[] commands)
        {
            string returnValue = string.Empty;

            if (commands != null && commands.Length > 0)
            {
                foreach (Commands item in commands)
                {
                    returnValue += ((int)item).ToString() + ",";
                }

                returnValue = returnValue.TrimEnd(new char[] { ',' });
            }

            return returnValue;
        }
    }
}
