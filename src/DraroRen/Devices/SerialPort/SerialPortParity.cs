/*
 * Parity choices read and set through IComPort, with None as the zero default.
 */
namespace DraroRen.Devices.SerialPort
{
    public enum SerialPortParity
    {
        None = 0,
        Even = 1,
        Odd = 2,
        Space = 3,
        Mark = 4
    }
}
