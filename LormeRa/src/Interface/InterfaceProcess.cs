using System.Diagnostics;

namespace LormeRa.Interface
{
    /// <summary>
    /// A Process seen through IProcess; Exited is raised with this object as sender.
    /// </summary>
    public class InterfaceProcess : Process, IProcess
    {
    }
}
