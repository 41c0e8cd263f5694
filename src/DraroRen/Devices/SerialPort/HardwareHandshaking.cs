/*
 * Hardware flow-control modes, where CtsRts's value 3 equals Cts 1 plus Rts 2.
 */
namespace DraroRen.Devices.SerialPort
{
    public enum HardwareHandshaking
    {
        None = 0,
        Cts = 1,
        Rts = 2,
        CtsRts = 3,
    }
}
