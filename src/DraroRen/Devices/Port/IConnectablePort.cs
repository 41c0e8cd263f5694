namespace DraroRen.Devices.Port
{
    /// <summary>
    /// A port that must be connected before it is used.
    /// </summary>
    public interface IConnectablePort : IPort
    {
        /// <summary>
        /// Returns whether the port is connected
        /// </summary>
        bool Connected { get; }

        /// <summary>
        /// Connects the port. Returns whether the connection succeeded.
        /// </summary>
        bool Connect();

        /// <summary>
        /// Disconnects the port. Returns whether the disconnection succeeded.
        /// </summary>
        bool Disconnect();
    }
}
