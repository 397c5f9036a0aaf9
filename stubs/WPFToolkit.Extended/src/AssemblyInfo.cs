// Stands in for Xceed's Extended WPF Toolkit here: XAML finds its controls by the toolkit's XML namespace as well
// as by clr-namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
[assembly: XmlnsPrefix("http://schemas.xceed.com/wpf/xaml/toolkit", "xctk")]
