using System;

namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// Defines the types of matrixes supported by the router. We remove Ethernet from this list as Ethernet is handled not by the HDFury but by a LAN manager in SIMPL for now which is controlled by the module. The remaining types of routes are done on the HDFury. For router implementations, the HdFuryRouterEthernet handles the Ethernet routing when Audio and Video are selected as the matrix type.
    /// </summary>
    [Flags]
    public enum MatrixType
    {
        /// <summary>
        /// These are bit flags, so values combine. For example, AudioVideo is 1|2 = 3 and
        /// AudioVideoUsb is 7. Test membership with a mask, not with equality.
        /// </summary>
        None = 0,
        Video = 1 << 0, // can be toplink (mctp) or our HT series or our HR transmitters
        Audio = 1 << 1, // toplink (mctp)
        Usb = 1 << 2,
        /// <summary>
        /// The combined names are shorthand for OR-ed base bits. Adding a base type needs the next
        /// free bit, which is 1 &lt;&lt; 3.
        /// </summary>
        AudioVideo = Audio | Video,
        VideoUsb = Video | Usb,
        AudioUsb = Audio | Usb,
        AudioVideoUsb = Audio | Video | Usb,
    }
}
