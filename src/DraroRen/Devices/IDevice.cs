namespace DraroRen.Devices
{
    /// <summary>
    /// A device of the control system. What it can do is given by the other device interfaces it
    /// implements too.
    /// </summary>
    public interface IDevice
    {
    }
}
