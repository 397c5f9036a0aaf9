using System.Net.Sockets;
using System.Text;

namespace priroRel 
{
    /// <summary>
    /// State object for reading client data asynchronously
    /// </summary>
        public class StateObject    
    {
        // Client socket.
        public Socket workSocket = null;
        // Receive buffer.
        public byte[] buffer = new byte[Constant.Buffer];
        // Received data string.
        public StringBuilder sb = new StringBuilder();
    }
}
