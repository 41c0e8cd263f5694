using System;

namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// This enum has the same bit layout as MatrixType, so a cast between the two keeps the
    /// meaning. Keep the two in step.
    /// </summary>
    [Flags]
    public enum RouteType
    {
        /// <summary>
        /// Zero means no route type. It is the empty flag set.
        /// </summary>
        None = 0,
        Video = 1 << 0, // can be toplink (mctp) or our HT series or our HR transmitters
        Audio = 1 << 1, // toplink (mctp)
        Usb = 1 << 2,
        AudioVideo = Audio | Video,
        VideoUsb = Video | Usb,
        AudioUsb = Audio | Usb,
        AudioVideoUsb = Audio | Video | Usb,
    }
}
