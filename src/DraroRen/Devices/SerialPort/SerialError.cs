/*
 * Serial error kinds carried by IComPort's error event, with explicit values that are not
 * sequential.
 */
namespace DraroRen.Devices.SerialPort
{
    public enum SerialError
    {
        Frame = 8,
        Overrun = 2,
        RXOver = 1,
        RXParity = 4,
        TXFull = 256,    
    }
}
