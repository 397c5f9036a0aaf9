// Stands in for the Infragistics WPF base assembly here: XAML finds its controls by the XML namespace as well as by
// clr-namespace; the namespaces that callers only name in using lines hold an internal placeholder.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/Windows", "Infragistics.Windows.Controls")]
[assembly: XmlnsPrefix("http://infragistics.com/Windows", "igWindows")]

namespace Infragistics.Collections { class Namespace { } }
namespace Infragistics.Windows.Selection { class Namespace { } }
