using DraroRen.Devices.Port;

namespace DraroRen.Devices.SerialPort
{
    /// <summary>
    /// A plain serial port: bytes in and out over a connectable port. IComPort adds the line
    /// settings and pins.
    /// </summary>
    public interface ISerialPort : IConnectableByteSteam, IConnectableByteWriter
    {
    }
}
