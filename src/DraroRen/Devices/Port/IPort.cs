namespace DraroRen.Devices.Port
{
    /// <summary>
    /// The base of every port on a device.
    /// </summary>
    public interface IPort
    {
    }
}
