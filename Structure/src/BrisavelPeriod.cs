/*
 * Holds a from/to date range as two XML attributes in yyyy-MM-dd form. DateTime wrappers format
 * and parse exactly that pattern under the invariant culture. The public constructor always sets
 * both ends.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Globalization;
using Newtonsoft.Json;
using LormeRa;

namespace Structure
{
    [XmlRoot("period"), Serializable()]
    public class BrisavelPeriod
    {
        private BrisavelPeriod()
        {
        }

        public BrisavelPeriod(DateTime from, DateTime to)
        {
            this.From = from;
            this.To = to;
        }

        [XmlAttribute("from")]
        public String _OnlyForXmlFrom
        { get; set; }

        [XmlIgnore()]
        public DateTime From
        {
            get
            {
                // An unset attribute reads as DateTime.MinValue, and any text not shaped like
                // yyyy-MM-dd makes ParseExact throw.
                return _OnlyForXmlFrom == null ? DateTime.MinValue : DateTime.ParseExact(_OnlyForXmlFrom, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            set
            {
                // Only the date part survives: 15:30 on some day is written as that day and reads
                // back as midnight.
                _OnlyForXmlFrom = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        [XmlAttribute("to")]
        public String _OnlyForXmlTo
        { get; set; }

        [XmlIgnore()]
        public DateTime To
        {
            get
            {
                return _OnlyForXmlTo == null ? DateTime.MinValue : DateTime.ParseExact(_OnlyForXmlTo, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            set
            {
                _OnlyForXmlTo = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelPeriod, this);
        }
    }
}
