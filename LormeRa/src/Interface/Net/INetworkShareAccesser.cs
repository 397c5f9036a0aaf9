using System;

namespace LormeRa.Interface.Net
{
    /// <summary>
    /// Logs on to another computer's shares; Dispose ends the connections it opened.
    /// </summary>
    public interface INetworkShareAccesser : IDisposable
    {
        void Access(string computerName, string userName, string password);
    }
}
