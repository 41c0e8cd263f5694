/*
 * Lists the serial line standards a port can report as supported.
 */
namespace DraroRen.Devices.SerialPort
{
    public enum ComportType
    {
        RS232,
        RS422,
        RS485
    }
}
