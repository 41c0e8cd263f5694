namespace DraroRen.Devices.Port
{
    /// <summary>
    /// A port that can report the UUID of its parent device.
    /// </summary>
    public interface IDevicePort : IPort
    {
        /// <summary>
        /// Returns the UUId for the port's parent
        /// </summary>
        string DeviceUUID { get; }
    }
}
