using System;

namespace DraroRen.Devices.Port
{
    /// <summary>
    /// CEC port exposed as a connectable byte stream. Its address events fire when discovery
    /// changes either address.
    /// </summary>
    public interface ICecPort : IConnectableByteSteam
    {
        /// <summary>
        /// Occurs when an HDMI Versions 1.3-1.4b based CEC error is detected
        /// </summary>
        event EventHandler<BoolEventArgs> OnCecError;

        /// <summary>
        /// Occurs when the CEC physical address changes
        /// </summary>
        event EventHandler<StringEventArgs> OnCecPhysicalAddressChanged;

        /// <summary>
        /// Occurs when the CEC logical address changes
        /// </summary>
        event EventHandler<IntEventArgs> OnCecLogicalAddressChanged;

        /// <summary>
        /// Returns the physical address of the end point associated with the CEC port
        /// </summary>
        string CecPhysicalAddress { get; }

        /// <summary>
        /// Returns the Logical Address of the CEC port. Logical addresses are determined during discovery. 0x0F = Unregistered (and Broadcast as a destination), 0x0E = Specific Use, and any other value less than 0x0E is the logical address of a device such as 0x00 for the TV and 0x04 for a Playback Device 1.
        /// </summary>
        int CecLogicalAddress { get; }
    }
}
