/*
 * Takes one nested message through XMLManager from sanitising to XML and back, and checks that
 * Clone makes a deep copy. The control characters sit both in a plain string and in a list entry,
 * so sanitising must reach into collections.
 */
using System;
using System.Collections.Generic;
using global::LormeRa;
using Xunit;

namespace Backend.Tests.LormeRa
{
    public class XMLManagerTests
    {
        public class Room
        {
            public int Number { get; set; }
        }

        public class Message
        {
            public string Hotel { get; set; }
            public List<string> Lines { get; set; }
            public Room Room { get; set; }
        }

        [Fact]
        public void MessageIsSanitisedWrittenReadParsedComparedAndCloned()
        {
            var message = new Message { Hotel = "Hôtel\u0001 Nord", Lines = new List<string> { "ok", "bad\u0002" }, Room = new Room { Number = 12 } };
            // XML cannot carry control characters: unsanitised, the message does not serialise.
            Assert.Throws<InvalidOperationException>(() => XMLManager.WriteXML(message));

            object sanitised = message;
            // Sanitising changes the object in place, so the original message now holds the
            // replacements.
            XMLManager.SanitizeObject(ref sanitised, "?");
            Assert.Equal(("Hôtel? Nord", "bad?"), (message.Hotel, message.Lines[1]));

            string xml = XMLManager.WriteXML(message, "", true);
            // With these arguments the XML starts at the root element, with no declaration before
            // it.
            Assert.StartsWith("<Message>", xml);
            Assert.True(UnitTestHelper.AreObjectsEqual(XMLManager.ReadXML<Message>(xml), message));
            Assert.True(UnitTestHelper.AreObjectsEqual(XMLManager.ParseXML<Message>(xml), message));

            var copy = message.Clone();
            copy.Room.Number = 13;
            copy.Lines.Add("new");
            // The copy's room and list are separate objects, so changing them leaves the original
            // alone.
            Assert.Equal((12, 2), (message.Room.Number, message.Lines.Count));
            Assert.False(UnitTestHelper.AreObjectsEqual(copy, message));
            // Naming Room and Lines leaves them out of the comparison, and the remaining
            // properties still match.
            Assert.True(UnitTestHelper.AreObjectsEqual(copy, message, "Room", "Lines"));
        }
    }
}
