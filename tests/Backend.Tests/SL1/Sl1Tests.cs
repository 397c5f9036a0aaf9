using System;
using System.Linq;
using CommonInterface;
using PbxPeer;
using SL1;
using Xunit;
using static LormeRa.ConstantSL1;

namespace Backend.Tests.SL1
{
    /// <summary>
    /// 035's links against the PBX peer (stubs/PbxPeer): command rows of sl1_data go out as frames and come back as
    /// sl1_data_result rows; room status frames from the switch become sl1_data rows for the hotel. The loops' queues are
    /// process-wide and CommonService's loop list is static: these tests run one at a time with the other services'.
    /// </summary>
    [Collection("Interface registry")]
    public class Sl1Tests : IClassFixture<Sl1Database>
    {
        const string ETX = "\u0003";
        readonly Sl1Database data;

        public Sl1Tests(Sl1Database data)
        {
            this.data = data;
            data.Db.Execute("DELETE FROM SL1_DATA; DELETE FROM SL1_DATA_RESULT;");
        }

        int Command(int number, string name = "", string language = "") =>
            (int)data.Rows("insert into sl1_data (created_for, command_number, directory_number_1, call_party_name_display, language) values ('S', ?, '4021', ?, ?) returning record_no",
                number, name, language)[0][0];

        object[] Result(int record) =>
            Sl1Database.WaitFor(() => data.Rows("select system_type, result from sl1_data_result where sl1_data_record_no = ?", record).FirstOrDefault(), r => r != null);

        /// <summary>Frames of the Mitel 3300 (extension left-aligned); the Mitel 200 sends the same, extension right-aligned.</summary>
        [Theory]
        [InlineData(8, "", "", "CHK1 4021 ")]
        [InlineData(9, "", "", "CHK0 4021 ")]
        [InlineData(16, "", "", "MW 1 4021 ")]
        [InlineData(17, "", "", "MW 0 4021 ")]
        [InlineData(22, "Côté,Jean-Luc", "", "NAM2 Cote_Jean_Luc        4021 ")]     // accents stripped, other non-letters '_'
        [InlineData(23, "", "fr", "LNG1   4021 ")]
        [InlineData(23, "", "xx", "LNG0   4021 ")]                                  // unknown language: English
        [InlineData(32, "", "", "VIP114021 ")]
        [InlineData(33, "", "", "VIP104021 ")]
        [InlineData(34, "", "", "RST2 4021 ")]
        [InlineData(35, "", "", "RST1 4021 ")]
        [InlineData(36, "", "", "RST0 4021 ")]
        [InlineData(136, "Doe,Ann", "es", "CHK1 4021 |NAM2 Doe_Ann              4021 |LNG3   4021 ")]
        [InlineData(137, "", "", "CHK0 4021 |NAM2                      4021 ")]
        public void CommandNumbersBuildTheFramesOfBothSwitches(int number, string name, string language, string frames)
        {
            var command = new CommandSL1 { commandIdentifier = 1, commandNumber = number, directoryNumbers = new[] { "4021" }, displayName = name, language = language };
            Mitel3300MsgQueue.Push(command);
            Mitel200MsgQueue.Push(command);

            string[] expected = frames.Split('|').Select(f => "\u0002" + f + ETX).ToArray();
            Assert.Equal(expected, Links.Text(Mitel3300MsgQueue.Pop().ByteMsg));
            Assert.Equal(expected.Select(f => f.Replace("4021 " + ETX, " 4021" + ETX)), Links.Text(Mitel200MsgQueue.Pop().ByteMsg));
        }

        /// <summary>16-byte frames: function, mailbox(6), data(6), ETX, LRC = XOR of the bytes between STX and the LRC.</summary>
        [Theory]
        [InlineData(25, "", "", false, "1            ")]
        [InlineData(8, "Li,Bo", "", true, "A4021  5426  ")]                            // passcode: keypad digits of LIBO
        [InlineData(8, "Li,Bo", "", false, "24021        ")]
        [InlineData(9, "", "", false, "34021        ")]
        [InlineData(23, "", "fr", false, "84021  03    ")]                              // class of service
        [InlineData(136, "O'Hara,Ann", "en", true, "A4021  6266  |84021  01    |D4021  O Hara")]   // passcode of O(ANN), name "O Hara"
        [InlineData(137, "", "", false, "34021        |84021  00    |D4021        |B4021        ")]
        public void VoiceMailFramesCarryAnLrc(int number, string name, string language, bool usePassword, string frames)
        {
            var command = new CommandSL1 { commandIdentifier = 1, commandNumber = number, directoryNumbers = new[] { "4021" }, displayName = name, language = language };
            string[] parts = name.Split(',');
            command.lastName = parts[0];
            command.firstName = parts.Length == 2 ? parts[1] : "";
            VoiceMailMsgQueue.Push(command, new ConfigurationSL1 { usePassword = usePassword, passwordLength = 4 });

            byte[][] sent = VoiceMailMsgQueue.Pop().ByteMsg;
            Assert.Equal(frames.Split('|').Select(f => "\u0002" + f + ETX), Links.Text(sent, lrc: true));
            Assert.All(sent, f => Assert.Equal(f.Skip(1).Take(14).Aggregate((byte)0, (x, b) => (byte)(x ^ b)), f[15]));
            if (number == 25)
                Assert.Equal((byte)'2', sent[0][15]);   // '1' ^ 12 spaces ^ ETX
        }

        /// <summary>A check-in bundle row reaches the switch as its three frames, with or without ENQ first, and its result is stored.</summary>
        [Theory]
        [InlineData("Mitel3300", true)]
        [InlineData("Mitel3300", false)]
        [InlineData("Mitel200", true)]
        [InlineData("Mitel200", false)]
        public void CommandRowReachesTheSwitchAndItsResultIsStored(string version, bool useEnq)
        {
            int record = Command(136, "Doe,Ann", "en");
            using (var peer = new Peer())
            {
                var config = Links.Sl1(data.Db.ConnectionString, Types.System.PBX, version, peer.Port, useEnq);
                IInterface loop = Links.Start(typeof(Service1), Links.Interface<InterfaceSL1>(new DatabaseSL1(null)), config);
                object[] result;
                try
                {
                    Assert.IsType(version == "Mitel200" ? typeof(Mitel200Loop) : typeof(Mitel3300Loop), loop);
                    result = Result(record);
                }
                finally
                {
                    loop?.Stop();
                }

                string ext = version == "Mitel200" ? " 4021" : "4021 ";
                Assert.Equal(new[] { "CHK1 " + ext, "NAM2 Doe_Ann              " + ext, "LNG0   " + ext }.Select(f => "\u0002" + f + ETX), Links.Text(peer.Frames));
                Assert.Equal(useEnq ? 3 : 0, peer.Events.Count(e => e == "ENQ"));
                Assert.Equal(new object[] { 1, (int)Types.CommandResult.Success }, result);
                // The result is stored under the system type the next fetch reads: the command is not sent again.
                Assert.Null(new DatabaseSL1(null).GetNextCommand(config.InterfaceConfig, SL1System.PBX));
            }
        }

        /// <summary>A row for two directory numbers reaches the switch (or voice mail) for both, as one command.</summary>
        [Theory]
        [InlineData("Mitel3300", "CHK1 4021 |CHK1 4022 ")]
        [InlineData("Mitel200", "CHK1  4021|CHK1  4022")]
        [InlineData("", "24021        |24022        ")]
        public void RowForTwoDirectoryNumbersReachesBoth(string version, string frames)
        {
            int record = (int)data.Rows("insert into sl1_data (created_for, command_number, directory_number_1, directory_number_2) values ('S', 8, '4021', '4022') returning record_no")[0][0];
            bool voiceMail = version == "";
            using (var peer = new Peer { Lrc = voiceMail })
            {
                IInterface loop = Links.Start(typeof(Service1), Links.Interface<InterfaceSL1>(new DatabaseSL1(null)),
                    Links.Sl1(data.Db.ConnectionString, voiceMail ? Types.System.VM : Types.System.PBX, version, peer.Port, true));
                object[] result;
                try
                {
                    result = Result(record);
                }
                finally
                {
                    loop.Stop();
                }

                Assert.Equal(frames.Split('|').Select(f => "\u0002" + f + ETX), Links.Text(peer.Frames, lrc: voiceMail));
                Assert.Equal((int)Types.CommandResult.Success, result[1]);
            }
        }

        /// <summary>A row whose name length and mail counts are empty is still fetched, with zeros.</summary>
        [Fact]
        public void RowWithEmptyCountsIsFetched()
        {
            int record = (int)data.Rows("insert into sl1_data (created_for, command_number, directory_number_1, expected_name_length, read_mail, unread_mail) values ('S', 8, '4021', null, null, null) returning record_no")[0][0];
            var config = Links.Sl1(data.Db.ConnectionString, Types.System.PBX, "Mitel3300", 3300, true);

            CommandSL1 command = new DatabaseSL1(null).GetNextCommand(config.InterfaceConfig, SL1System.PBX);

            Assert.Equal(record, command.commandIdentifier);
            Assert.Equal(new[] { 0, 0, 0 }, new[] { command.expectedNameLength, command.readMail, command.unreadMail });
        }

        /// <summary>A NACKed frame is sent again on the next pass; after the third NACK it is given up and the command ends in error.</summary>
        [Theory]
        [InlineData(2, Types.CommandResult.Success)]
        [InlineData(3, Types.CommandResult.Error)]
        public void NackedFrameIsResentAndGivenUpAfterThree(int nacks, Types.CommandResult expected)
        {
            int record = Command(8);
            using (var peer = new Peer { Nacks = nacks })
            {
                IInterface loop = Links.Start(typeof(Service1), Links.Interface<InterfaceSL1>(new DatabaseSL1(null)),
                    Links.Sl1(data.Db.ConnectionString, Types.System.PBX, "Mitel3300", peer.Port, true));
                object[] result;
                try
                {
                    result = Result(record);
                }
                finally
                {
                    loop.Stop();
                }

                Assert.Equal(Enumerable.Repeat("\u0002CHK1 4021 " + ETX, 3), Links.Text(peer.Frames));
                Assert.Equal((int)expected, result[1]);
            }
        }

        /// <summary>The switch's room status (maid dialled 7, occupied dirty) is acknowledged and queued for the hotel.</summary>
        [Fact]
        public void RoomStatusFromTheSwitchIsAcknowledgedAndStoredForTheHotel()
        {
            using (var peer = new Peer())
            {
                IInterface loop = Links.Start(typeof(Service1), Links.Interface<InterfaceSL1>(new DatabaseSL1(null)),
                    Links.Sl1(data.Db.ConnectionString, Types.System.PBX, "Mitel3300", peer.Port, false));
                object[] row;
                try
                {
                    Sl1Database.WaitFor(() => peer.Connected, c => c);
                    peer.SendRoomStatus((int)SL1RoomStatus.Occupied_dirty, "4021");
                    row = Sl1Database.WaitFor(() => data.Rows("select interface_number, command_number, directory_number_1 from sl1_data where created_for = 'H'").FirstOrDefault(), r => r != null);
                }
                finally
                {
                    loop.Stop();
                }

                Assert.Contains("ACK", peer.Events);
                Assert.Equal(new object[] { 35, (int)RoomStatus.Dirty_O, "4021" }, row);
            }
        }

        /// <summary>The voice-mail link sends the check-in bundle as three LRC frames (the peer NACKs a wrong LRC) and stores its result.</summary>
        [Fact]
        public void VoiceMailLinkSendsTheCheckInBundle()
        {
            int record = Command(136, "Doe,Ann", "fr");
            using (var peer = new Peer { Lrc = true })
            {
                IInterface loop = Links.Start(typeof(Service1), Links.Interface<InterfaceSL1>(new DatabaseSL1(null)),
                    Links.Sl1(data.Db.ConnectionString, Types.System.VM, "", peer.Port, true));
                object[] result;
                try
                {
                    Assert.IsType<VoiceMailLoop>(loop);
                    result = Result(record);
                }
                finally
                {
                    loop.Stop();
                }

                Assert.Equal(new[] { "24021        ", "84021  03    ", "D4021  Doe An" }.Select(f => "\u0002" + f + ETX), Links.Text(peer.Frames, lrc: true));
                Assert.DoesNotContain(peer.Events, e => e.EndsWith("(bad LRC)"));
                Assert.Equal(new object[] { 2, (int)Types.CommandResult.Success }, result);
            }
        }
    }
}
