/*
 * Starts the back end as a separate program with its own database, configuration XML and
 * file-based registry, waits until it reports that it is listening, then asks it over SOAP for
 * interface 19 and stops it. The answer only carries the interface's description when the database
 * rows, the configuration's hotel and interface, and the request's credentials all agree: serial
 * 7017, interface 19, hapi/secret.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using global::HWebAPIWCF;
using global::LogViewerHAPI;
using global::LormeRa;
using global::Structure;
using Backend.Tests.CommonInterface;
using Xunit;
using static global::LormeRa.Constant;

namespace Backend.Tests.HWebAPI
{
    /// <summary>The back end as its users start it, ./start.sh backend ADDRESS, with a registry of its own.</summary>
    [Collection("Belsatra")]
    public class HostProgramTests
    {
        [Fact]
        public void TheBackEndAnswersAndStopsOnSigterm()
        {
            using (var db = new TestDatabase())
            {
                // The serial number and the interface row match the hotel 7017 and interface 19
                // written into the configuration below, and interface 19's description is what the
                // answer is checked for.
                db.Execute("UPDATE CONFIGURATION SET SERIAL_NUMBER = 7017; INSERT INTO INTERFACES (INTERFACE_NUMBER, PROTOCOL, DESCRIPTION) VALUES (19, 19, 'Talmevan');");
                string config = Path.Combine(db.Folder, "hWebAPIConfig.xml");
                File.WriteAllText(config, XMLManager.WriteXML(new HWebApiConfig("hapi", "secret", new List<Hotel>
                    { new Hotel(7017, true, "HOTEL", new List<Interface> { new Interface(19, Protocol.TalmeVan, "Talmevan", true, null) }) })));
                // The program's registry (beside the database, as StartedProgram makes it) names the file.
                string key = Path.Combine(db.Folder, "registry-backend", "LocalMachine", "software", "allerel software", "hwebapi");
                Directory.CreateDirectory(key);
                // The registry value XMLFilename holds the full path of the configuration file
                // written above.
                new XElement("values", new XElement("value", new XAttribute("name", "XMLFilename"), new XAttribute("type", "string"), config)).Save(Path.Combine(key, "values.xml"));

                // The program writes its output to backend.out in the database folder, and the
                // test reads it for both the start and the stop messages.
                string address = WebApiHost.FreeAddress(), output = Path.Combine(db.Folder, "backend.out");
                using (var program = new StartedProgram(db, "backend", address))
                {
                    // Polls every 200 ms for "HWebAPI on". It fails after 60 seconds or as soon as
                    // the process has exited, and the failure message shows the output so far.
                    for (var watch = System.Diagnostics.Stopwatch.StartNew(); !(File.Exists(output) && File.ReadAllText(output).Contains("HWebAPI on")); Thread.Sleep(200))
                        Assert.True(watch.Elapsed < System.TimeSpan.FromSeconds(60) && !program.Process.HasExited, File.Exists(output) ? File.ReadAllText(output) : "no output");

                    string answer = null;
                    // The client is built on a separate thread, as WebApiHost does for its own
                    // client.
                    WebApiHost.OnOwnThread(() =>
                    {
                        var factory = new ChannelFactory<IHWebAPIWCF>(WebServiceHelper.GetWsHttpBinding(address), WebServiceHelper.GetEndpointAddress(address));
                        answer = factory.CreateChannel().GetInterface(XMLManager.WriteXML(new DataRequest("hapi", "secret", new Hotel(7017, new Interface(Protocol.TalmeVan)))), 19);
                        factory.Abort();
                    });
                    // The JSON answer is the INTERFACES row inserted above, so its DESCRIPTION is
                    // "Talmevan".
                    Assert.Contains("\"DESCRIPTION\":\"Talmevan\"", answer);

                    // A clean stop needs all three checks: Stop returns true, the exit code is 0,
                    // and the output logs "HWebAPI stopping".
                    Assert.True(program.Stop());
                    Assert.Equal(0, program.Process.ExitCode);
                    Assert.Contains("HWebAPI stopping", File.ReadAllText(output));
                }
            }
        }
    }
}
