/*
 * Builds and parses messages made of "name=value|" pairs. Compose looks up the wire name for a tag
 * and replaces any "|" or "=" inside the value with a look-alike character, so a value cannot
 * split a pair; restoreEscapeReservedCharacters maps those back. ParseTags finds pairs for a given
 * set of keys with one regex, re-splits each match through RegexFindKeyValue and collects them
 * into a dictionary. ContainsTags checks such a dictionary against a list of required names, such
 * as the two lists declared here, and the stamp helpers format the local clock.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace CommonInterface
{
    /// <summary>
    /// Encodes and parses "name=value|" tag messages.
    /// </summary>
    public class Tags
    {
        /// <summary>
        /// Only the tags dictionary below supplies the text sent on the wire; the enum member names
        /// are not used as strings.
        /// </summary>
        public enum tag
        {
            name,
            machine,
            ip,
            interfaceNumber,
            protocol,
            port,
            active,
            logLine,
            error,
            requestLogLines,
            tcpLogPort,
            beginLine,
            endLine,
            dsn,
            serialNumber,
            hotelNumber
        }

        public const string tagSeparator = "|";
        public const string valueSeparator = "=";
        /// <summary>
        /// Reserved characters inside values are replaced by these look-alike characters, and
        /// restoreEscapeReservedCharacters turns them back.
        /// </summary>
        public const string escapeTagSeparator = "¦";
        public const string escapeValueSeparator = "₌";

        /// <summary>
        /// get and Compose index this map directly, so a tag without an entry here would make them
        /// throw KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<tag, string> tags = new Dictionary<tag, string>()
        {
            {tag.name, "name"},
            {tag.machine, "machine"},
            {tag.ip, "ip"},
            {tag.interfaceNumber, "interfaceNumber"},
            {tag.protocol, "protocol"},
            {tag.port, "port"},
            {tag.active, "active"},
            {tag.logLine, "logLine"},
            {tag.error, "error"},
            {tag.requestLogLines, "requestLogLines"},
            {tag.tcpLogPort, "tcpLogPort"},
            {tag.beginLine, "beginLine"},
            {tag.endLine, "endLine"},
            {tag.dsn, "dsn"},
            {tag.serialNumber, "serialNumber"},
            {tag.hotelNumber, "hotelNumber"}
        };

        /// <summary>
        /// Names a log-line message must carry to pass ContainsTags; their order does not matter to
        /// that check.
        /// </summary>
        public static readonly List<string> interfaceLogLineTagList = new List<string>()
        {
            tags[tag.beginLine],
            tags[tag.serialNumber],
            tags[tag.hotelNumber],
            tags[tag.interfaceNumber],
            tags[tag.protocol],
            tags[tag.logLine],
            tags[tag.endLine],
        };

        /// <summary>
        /// Ten names required of an interface declaration, checked the same way.
        /// </summary>
        public static readonly List<string> interfaceDeclarationTagList = new List<string>()
        {
            tags[tag.name],
            tags[tag.dsn],
            tags[tag.serialNumber],
            tags[tag.hotelNumber],
            tags[tag.machine],
            tags[tag.ip],
            tags[tag.interfaceNumber],
            tags[tag.protocol],
            tags[tag.active],
            tags[tag.tcpLogPort]
        };

        /// <summary>
        /// This only swaps characters back, so a value that already contained "¦" or "₌" before
        /// escaping comes back as "|" or "=".
        /// </summary>
        public static string restoreEscapeReservedCharacters(string msg)
        {
            return msg
                .Replace(escapeTagSeparator, tagSeparator)
                .Replace(escapeValueSeparator, valueSeparator);
        }

        /// <summary>
        /// Applied to values in Compose, so that only real pair boundaries use the reserved
        /// characters.
        /// </summary>
        private static string escapeReservedCharacters(string msg)
        {
            return msg
                .Replace(tagSeparator, escapeTagSeparator)
                .Replace(valueSeparator, escapeValueSeparator);
        }

        public static string get(tag tag)
        {
            return tags[tag];
        }

        public static string Compose(tag tagId, string tagValue)
        {
            // For example Compose(tag.ip, "a|b") gives "ip=a¦b|".
            return tags[tagId] + valueSeparator + escapeReservedCharacters(tagValue) + tagSeparator;
        }

        public static string GetTimeStamp()
        {
            // Dots instead of colons; these strings are compared as text in AddLogLine to detect a
            // new second.
            return DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss");
        }

        public static string GetDateStamp()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Same dot-separated time as GetTimeStamp, without the date.
        /// </summary>
        public static string GetShortTimeStamp()
        {
            return DateTime.Now.ToString("HH.mm.ss");
        }

        /// <summary>
        /// Returns true for an empty list of required tags.
        /// </summary>
        public static bool ContainsTags(Dictionary<string, string> tags, List<string> containsTag)
        {
            foreach (string tag in containsTag)
                if (!tags.ContainsKey(tag))
                    return false;
            return true;
        }

        public static Dictionary<string, string> ParseTags(List<string> keys, string input)
        {
            // The "|" separator doubles as regex alternation: keys ["ip", "port"] give the pattern
            // "(ip|port)=([^|]+)".
            string tagString = string.Join(tagSeparator, keys.ToArray());
            // Keys are joined as regex alternatives unescaped; values run up to the next "|" and
            // must be non-empty.
            string tagValuePattern = String.Format("({0}){1}([^{2}]+)", tagString, valueSeparator, tagSeparator);
            var reg = new Regex(tagValuePattern);
            var tags = new Dictionary<string, string>();
            for (Match match = reg.Match(input); match.Success; match = match.NextMatch())
            {
                // Groups[0] is the whole match, for example "port=8080", which is split again into
                // key and value.
                List<string> keyValue = RegexFindKeyValue(match.Groups[0].ToString());
                // A duplicate key in the input makes Add throw.
                tags.Add(keyValue[0], keyValue[1]);
            }
            return tags;
        }

        private static List<string> RegexFindKeyValue(string input)
        {
            // Optional whitespace is allowed around the pair, and \w+ means a key with other
            // characters would fail the equality check below.
            string pattern = @"\s*(\w+)" + valueSeparator + @"([^" + tagSeparator + @"]+)\s*";
            List<string> matches = RegexFindGroups(input, pattern);
            var keyValue = new List<string>();
            // When the whole match does not fit the key/value pattern exactly, an empty list comes
            // back and indexing it throws.
            if (matches[0] == input)
            {
                keyValue.Add(matches[1]);
                keyValue.Add(matches[2]);
            }
            return keyValue;
        }

        private static List<string> RegexFindGroups(string input, string pattern)
        {
            var reg = new Regex(pattern);
            // For a pattern with two groups this collection has three entries even when nothing
            // matches; they are then empty strings.
            GroupCollection groups = reg.Match(input).Groups;
            var matches = new List<string>();
            // Index 0 holds the whole match, then groups 1 and 2 follow in pattern order, which
            // RegexFindKeyValue relies on.
            foreach (Group group in groups)
                matches.Add(group.Value);
            return matches;
        }
    }

}
