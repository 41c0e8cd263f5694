/*
 * Software flow-control modes, where None is zero, so a default value means no handshaking.
 */
namespace DraroRen.Devices.SerialPort
{
    public enum SoftwareHandshaking
    {
        None = 0,
        Xon = 1,
        XonR = 2,
        XonT = 3,
    }
}
