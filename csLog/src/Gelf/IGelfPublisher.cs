/*
 * Contract for sending a GelfMessage to a remote host and port.
 */
#pragma warning disable 1591


namespace csLog.Gelf
{
    public interface IGelfPublisher
    {
        string RemoteHostname { get; }
        int RemoteHostPort { get; }
        void Publish(GelfMessage message);
    }
}
