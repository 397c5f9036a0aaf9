using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using CommonInterface;
using FirebirdSql.Data.FirebirdClient;
using SL1;

namespace Backend.Tests.SL1
{
    // The global namespace Configuration (part 013) would hide the class.
    using Configuration = global::CommonInterface.Configuration;

    /// <summary>
    /// The hotel database of an SL1 interface (35: the switch link, system type 1, and the voice-mail link, 2) and the
    /// way 035's service starts a link: StartInterface picks the loop from the configuration. The interface object is
    /// made without its constructor (which reads the machine's registry and starts the common log) and its status set to
    /// Run, as CommonService does before it starts the loops.
    /// </summary>
    public sealed class Sl1Database : IDisposable
    {
        public readonly TestDatabase Db = new TestDatabase();

        public Sl1Database()
        {
            Db.Execute("INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, TIMER_SECONDS) VALUES (35, 'PBX', 2, 1);" +
                "INSERT INTO INTERFACES_SL1_TYPE (INTERFACE_NUMBER, SYSTEM_TYPE, IP_ADDRESS, PORT) VALUES (35, 1, '127.0.0.1', 3300);" +
                "INSERT INTO INTERFACES_SL1_TYPE (INTERFACE_NUMBER, SYSTEM_TYPE, IP_ADDRESS, PORT) VALUES (35, 2, '127.0.0.1', 3301);");
        }

        public List<object[]> Rows(string sql, params object[] values) => Rows(Db.ConnectionString, sql, values);

        public static List<object[]> Rows(string connectionString, string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var connection = new FbConnection(connectionString))
            using (var command = new FbCommand(sql, connection))
            {
                connection.Open();
                foreach (var v in values) command.Parameters.Add(new FbParameter { Value = v ?? DBNull.Value });
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        /// <summary>Reads until done says so, for 20 seconds at most.</summary>
        public static T WaitFor<T>(Func<T> read, Func<T, bool> done)
        {
            var watch = Stopwatch.StartNew();
            T value = read();
            while (!done(value) && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Thread.Sleep(100);
                value = read();
            }
            return value;
        }

        public void Dispose() => Db.Dispose();
    }

    static class Links
    {
        const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;

        /// <summary>The interface object of a service (InterfaceSL1, InterfaceHobic) with its database and a Run status.</summary>
        public static T Interface<T>(global::CommonInterface.Database database) where T : Interface
        {
            var link = (T)FormatterServices.GetUninitializedObject(typeof(T));
            link.database = database;
            link.interfaceStatus = (InterfaceStatus)FormatterServices.GetUninitializedObject(typeof(InterfaceStatus));
            link.interfaceStatus.LastStatus = InterfaceStatus.Status.Run;
            return link;
        }

        public static ConfigurationInterface Declaration(string connectionString, int interfaceNumber, Types.Protocol protocol, Types.System systemType)
        {
            var database = new ConfigurationDatabase("HOTEL", 0, 0) { ConnectString = connectionString };
            var declaration = new ConfigurationInterfaceDeclaration(interfaceNumber, "test", protocol, "TEST") { SystemType = systemType };
            return new ConfigurationInterface(database, null, declaration, null, null, null, null) { Run = true };
        }

        /// <summary>Starts what the service's StartInterface starts for the configuration; null when it starts nothing.</summary>
        public static IInterface Start(Type service, Interface link, Configuration config)
        {
            var loops = (List<IInterface>)typeof(CommonService).GetField("interfaces", Static).GetValue(null);
            int count = loops.Count;
            typeof(CommonService).GetField("interfaceBase", Static).SetValue(null, link);
            service.GetMethod("StartInterface", Static).Invoke(null, new object[] { config });
            if (loops.Count == count)
                return null;
            IInterface loop = loops[count];
            loops.RemoveAt(count);
            return loop;
        }

        public static ConfigurationSL1 Sl1(string connectionString, Types.System systemType, string version, int port, bool useEnq) => new ConfigurationSL1
        {
            InterfaceConfig = Declaration(connectionString, 35, Types.Protocol.SL1, systemType),
            protocolVersion = version,
            ipAddress = "127.0.0.1",
            port = port,
            useEnq = useEnq,
            timerSeconds = 1,
            ackReceptionTimeout = 2000,
            messageResponseTimeout = 300,
            passwordLength = 4
        };

        /// <summary>The frames as text: STX and ETX as \u0002 and \u0003, the LRC byte (voice mail) left out.</summary>
        public static string[] Text(IEnumerable<byte[]> frames, bool lrc = false) =>
            frames.Select(f => Encoding.ASCII.GetString(f, 0, lrc ? f.Length - 1 : f.Length)).ToArray();
    }
}
