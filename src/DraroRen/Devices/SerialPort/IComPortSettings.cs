using System.Collections.Generic;

namespace DraroRen.Devices.SerialPort
{
    /// <summary>
    /// Settings for a serial port. Configurations are stored as opaque uint codes.
    /// </summary>
    public interface IComPortSettings
    {
        /// <summary>
        /// Gets and sets the supported configurations which tie together a baudrate and other settings used for communications. You may wish to create this list for your device drivers rather than hardcode the port settings to the serial port send calls. The reason for this is the user interface binds to these values and that will allow the baud rate change logic on the serial port to also match the user's configured preferred port settings.
        /// </summary>
        IList<uint> SupportedPortSettingConfigurations { get; set; }

        /// <summary>
        /// Gets and sets the preferred or default port setting configuration from the SupportedPortSettingConfigurations list
        /// </summary>
        uint PreferredPortSettingConfiguration { get; set; }

        /// <summary>
        /// Gets and sets the handshaking mode to be used or specified
        /// </summary>
        SoftwareHandshaking SoftwareHandshaking { get; set; }

        /// <summary>
        /// Gets and sets the hardware handshake mode to be used or specified
        /// </summary>
        HardwareHandshaking HardwareHandshaking { get; set; }

        /// <summary>
        /// Gets and sets the flow enabled mode to be used or specified
        /// </summary>
        bool HardwareHandshakingFlowEnabled { get; set; }

        /// <summary>
        /// Gets and sets the Rx pin enabled mode to be used or specified
        /// </summary>
        bool HardwareHandshakingRxEnabled { get; set; }

        /// <summary>
        /// Gets and sets the Tx pin enabled mode to be used or specified
        /// </summary>
        bool HardwareHandshakingTxEnabled { get; set; }
    }
}
