using System;
using System.Collections.Generic;

namespace DraroRen.Devices.SerialPort
{
    /// <summary>
    /// Serial port with line settings, pin states and change events. Each setter returns false when
    /// the value is unsupported. Query the Get/Supports methods first.
    /// </summary>
    public interface IComPort : ISerialPort
    {
        /// <summary>
        /// Occurs when an error is detected on the serial port
        /// </summary>
        event EventHandler<GenericEventArgs<SerialError>> OnErrorReceived;

        /// <summary>
        /// On a serial port, this event is raised when the state of the serial pins (incoming and outgoing) change. There are specific events associated with each pin as follows:
        /// </summary>
        /// <remarks>
        /// DataCarrierDetect -> OnDataCarrierDetectChanged
        /// DataSetReady      -> OnDsrChange
        /// TxRxChangedEvent  -> OnTxRxPinFlip
        /// DataTerminalReady -> OnDataTerminalReadyChanged
        /// RequestToSend     -> OnRequestToSendChanged
        /// ClearToSend       -> OnClearToSendChanged
        /// RingIndicator     -> OnRingChanged
        /// </remarks>
        event EventHandler PinChanged;

        /// <summary>
        /// Occurs when the baud rate changes
        /// </summary>
        event EventHandler<IntEventArgs> OnBaudRateChanged;

        /// <summary>
        /// Occurs when the parity changes
        /// </summary>
        event EventHandler<GenericEventArgs<SerialPortParity>> OnParityChanged;

        /// <summary>
        /// Occurs when the stop bits changes
        /// </summary>
        event EventHandler<IntEventArgs> OnStopBitsChanged;

        /// <summary>
        /// Occurs when the data bits changes
        /// </summary>
        event EventHandler<IntEventArgs> OnDataBitsChanged;

        /// <summary>
        /// Occurs when software handshaking changes
        /// </summary>
        event EventHandler<GenericEventArgs<SoftwareHandshaking>> OnSoftwareHandshakingChanged;

        /// <summary>
        /// Occurs when hardware handshaking changes
        /// </summary>
        event EventHandler<GenericEventArgs<HardwareHandshaking>> OnHardwareHandshakingChanged;

        /// <summary>
        /// Occurs when the Tx and Rx pins are flipped
        /// </summary>
        event EventHandler<BoolEventArgs> OnTxRxPinFlip;

        /// <summary>
        /// These events report pin state changes. Each one pairs with the matching property listed
        /// under PinChanged.
        /// </summary>
        event EventHandler<BoolEventArgs> OnRequestToSendChanged;
        event EventHandler<BoolEventArgs> OnClearToSendChanged;
        event EventHandler<BoolEventArgs> OnRingChanged;
        event EventHandler<BoolEventArgs> OnDataCarrierDetectChanged;
        event EventHandler<BoolEventArgs> OnDataTerminalReadyChanged;
        event EventHandler<BoolEventArgs> OnDsrChange;
        /// <summary>
        /// Fires when a break condition is received on the line.
        /// </summary>
        event EventHandler<BoolEventArgs> OnBreakRx;

        /// <summary>
        /// When the port has DataCarrierDetection, represents the state of the line
        /// </summary>
        /// <remarks>
        /// Only on the ports that support it. The default state is usually on with the exception of the third port for some HDFury devices (may just be HDFury2-16)
        /// </remarks>
        bool DataCarrierDetect { get; }

        /// <summary>
        /// When supported, returns the state of the DTR based pin
        /// </summary>
        /// <remarks>
        /// Only on the ports that support it. The default state is usually on with the exception of the third port for some HDFury devices (may just be HDFury2-16)
        /// </remarks>
        bool DataTerminalReady { get; }

        /// <summary>
        /// When supported, represents the state of the DSR based pin
        /// </summary>
        /// <remarks>
        /// Only on the ports that support it and can be set. The default state is usually on. When turning off one com port turns off all of them. 
        /// To keep returns to default and avoid only being able to turn off all, we recommend to always default to enabled and only set to off when needed and set back to enabled
        /// </remarks>
        bool DataSetReady { get; set; }

        /// <summary>
        /// True when DTR/DSR signalling is active on this port. See SupportsDtrDsr.
        /// </summary>
        bool DtrDsrEnabled { get; }

        /// <summary>
        /// Returns whether hardware handshaking CTS state is detected on the port
        /// </summary>
        /// <remarks>
        /// Check the availability of this for a specific device
        /// </remarks>
        bool ClearToSend { get; }

        /// <summary>
        /// When supported, represents the state of the RTS based pin
        /// </summary>
        /// <remarks>
        /// Check the availability of this for a specific device or there can be side effect in comms
        /// </remarks>
        bool RequestToSend { get; set; }

        /// <summary>
        /// Returns the current baudRate on the port
        /// </summary>
        int BaudRate { get; }

        /// <summary>
        /// Returns the parity used on the port
        /// </summary>
        SerialPortParity Parity { get; }

        /// <summary>
        /// Returns the number of stop bits configured on the port
        /// </summary>
        int StopBits { get; }

        /// <summary>
        /// Returns the data bits configured on the port
        /// </summary>
        int DataBits { get; }

        /// <summary>
        /// Returns the software handshaking in use, if any
        /// </summary>
        SoftwareHandshaking SoftwareHandshaking { get; }

        /// <summary>
        /// Returns the hardware handshaking in use, if any
        /// </summary>
        HardwareHandshaking HardwareHandshaking { get; }

        /// <summary>
        /// When supported, represents a break condition being asserted on the serial port
        /// </summary>
        /// <remarks>
        /// Only on ports the support it
        /// </remarks>
        bool Break { get; set; }

        /// <summary>
        /// Indicates whether the port supports an RxTx pin flip
        /// </summary>
        bool SupportsRxTxPinFlip { get; }

        /// <summary>
        /// Indicates whether the port's RxTx pins are normal
        /// </summary>
        bool TxRxPinsAreNormal { get; }

        /// <summary>
        /// When supported, flips the state of the RxTx pins from transmitting to receiving and vice versa
        /// </summary>
        /// <returns>Whether the port supports pin flipping</returns>
        bool FlipPins();
        /// <summary>
        /// Each setter returns false when the value is not supported. Take valid values from the
        /// Get lists below.
        /// </summary>
        bool SetParity(SerialPortParity parity);
        bool SetDataBits(int dataBits);
        bool SetStopBits(int stopBits);

        /// <summary>
        /// Check SupportsHardwareHandshaking first.
        /// </summary>
        bool SetHardwareHandshaking(HardwareHandshaking hardwareHandshaking);

        bool SetSoftwareHandshaking(SoftwareHandshaking softwareHandshaking);

        /// <summary>
        /// Take the rate from GetSupportedBaudRates, otherwise false is returned.
        /// </summary>
        bool SetBaudRate(int baudRate);
        /// <summary>
        /// These lists give the values the matching setters accept.
        /// </summary>
        IList<int> GetSupportedBaudRates();

        IList<int> GetSupportedStopBits();
        IList<int> GetSupportedDataBits();
        IList<ComportType> GetSupportedComPortTypes();
        /// <summary>
        /// Capability checks for the optional pins and standards. The pin properties only mean
        /// something when these return true.
        /// </summary>
        bool SupportsRing();
        bool SupportsDcd();
        bool SupportsDtrDsr();
        bool SupportsHardwareHandshaking();
        bool SupportsRS232();
        bool SupportsRS422();
        bool SupportsRS485();

        /// <summary>
        /// Asserts a brief break without changing the Break property.
        /// </summary>
        void SendShortBreak();
    }
}
