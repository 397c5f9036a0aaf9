// Namespaces that some files name in using lines without using anything from them.
namespace hDataReport { }
namespace hCommon { }
namespace dorraTec.Properties { }
namespace dorraTec.GUI.Panes { }
