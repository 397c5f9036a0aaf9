// A namespace that callers name only in using lines: a namespace exists for the compiler only when it holds a type,
// so it gets one empty internal class.
namespace CommonInterfaces { internal static class NamespaceHolder { } }
