// Stands in here for the EASendMail mail component's addresses (MailAddress, AddressCollection), with the
// members that hSendEmail (036) and hDatabaseErrorCheck (021) call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace EASendMail
{
    public class MailAddress
    {
        public MailAddress(string name, string address)
        {
            Name = name ?? string.Empty;
            Address = address ?? string.Empty;
        }

        public string Name { get; set; }
        public string Address { get; set; }

        /// <summary>"Name &lt;address&gt;" or a bare address.</summary>
        public static implicit operator MailAddress(string text)
        {
            text = (text ?? string.Empty).Trim();
            var open = text.IndexOf('<');
            if (open < 0) return new MailAddress(string.Empty, text);
            return new MailAddress(text.Substring(0, open).Trim().Trim('"'), text.Substring(open + 1).TrimEnd('>').Trim());
        }

        public override string ToString()
        {
            return Name.Length == 0 ? Address : "\"" + Name + "\" <" + Address + ">";
        }
    }

    public class AddressCollection : List<MailAddress>
    {
        public AddressCollection() { }

        public AddressCollection(IEnumerable<MailAddress> addresses) : base(addresses) { }

        /// <summary>A list of addresses separated by commas or semicolons.</summary>
        public static implicit operator AddressCollection(string text)
        {
            return new AddressCollection((text ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(a => a.Trim().Length > 0).Select(a => (MailAddress)a));
        }

        public AddressCollection Copy()
        {
            return new AddressCollection(this.Select(a => new MailAddress(a.Name, a.Address)));
        }

        public override string ToString()
        {
            return string.Join(", ", this.Select(a => a.ToString()));
        }
    }
}
