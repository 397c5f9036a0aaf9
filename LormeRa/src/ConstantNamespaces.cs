// Namespaces that callers name only in using lines: a namespace exists for the compiler only when it
// holds a type, so each gets one empty internal class.
namespace LormeRa.Utility { internal static class NamespaceHolder { } }
namespace LormeRa.DBContext { internal static class NamespaceHolder { } }
namespace LormeRa.Data { internal static class NamespaceHolder { } }
namespace LormeRa.Conversion { internal static class NamespaceHolder { } }
namespace LormeRa.Function { internal static class NamespaceHolder { } }
namespace LormeRa.Allerel { internal static class NamespaceHolder { } }
namespace LormeRa.Entities { internal static class NamespaceHolder { } }
namespace LormeRa.Model { internal static class NamespaceHolder { } }
namespace LormeRa.Classes { internal static class NamespaceHolder { } }
namespace LormeRa.Common { internal static class NamespaceHolder { } }
namespace Mingus.XMLSchema { internal static class NamespaceHolder { } }
namespace Mingus.Logger { internal static class NamespaceHolder { } }
namespace Mingus.Util { internal static class NamespaceHolder { } }
