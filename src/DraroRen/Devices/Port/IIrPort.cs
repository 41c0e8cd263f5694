using System;
using System.Collections.Generic;

namespace DraroRen.Devices.Port
{
    /// <summary>
    /// IR output port. Drivers must be loaded in one of the SupportedDriverFileFormats before
    /// commands can be sent by name. The port is disposable, so the owner must dispose it.
    /// </summary>
    public interface IIrPort : IPort, IDisposable
    {
        /// <summary>
        /// A list of supported drivers that can be loaded
        /// </summary>
        List<IrDriverType> SupportedDriverFileFormats { get; }

        /// <summary>
        /// Whether the driver supports sending raw IR commands be sending byte arrays
        /// </summary>
        bool SupportsRawIrCommands { get; }

        /// <summary>
        /// The number of drivers currently loaded on the port
        /// </summary>
        int DriversLoadedCount { get; }

        /// <summary>
        /// Loads a driver from a file name and checks it against the expected format. It returns
        /// false when loading fails.
        /// </summary>
        bool LoadDriver(string driverFileName, IrDriverType expectedFormat);

        /// <summary>
        /// Same as the file-name overload, but takes the driver contents already held in memory.
        /// </summary>
        bool LoadDriver(byte[] driverFile, IrDriverType expectedFormat);

        /// <summary>
        /// Checks whether a command name exists in the loaded drivers. Call this before
        /// TrySendIrCommand to avoid a failed send.
        /// </summary>
        bool HasIrCommand(string irCommand);

        /// <summary>
        /// Sends raw IR bytes. This is meaningful only where SupportsRawIrCommands is true. The
        /// press stays active until Release is called.
        /// </summary>
        void SendData(IEnumerable<byte> data);

        /// <summary>
        /// Ends the current press started by SendData or TrySendIrCommand.
        /// </summary>
        void Release();

        /// <summary>
        /// Sends the data to be sent to the device via the driver
        /// </summary>
        /// <param name="data"></param>
        /// <remarks>
        /// Will call release if the input from the device changes or an IR Command check echos off</remarks>
        void SendDataAndRelease(IEnumerable<byte> data);

        /// <summary>
        /// Sends the data to be sent to the device via the driver
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pressTimeout"></param>
        /// <remarks>
        /// Will call release if the input from the device changes or an IR Command check echos off or the pressTimeout expires
        /// </remarks>
        void SendDataAndRelease(IEnumerable<byte> data, TimeSpan pressTimeout);

        /// <summary>
        /// Attempts to send the command by name
        /// </summary>
        /// <param name="commandName"></param>
        bool TrySendIrCommand(string commandName);

        /// <summary>
        /// Attempts to send the command by name. Releases the IR command associated with the commandName
        /// </summary>
        /// <param name="commandName"></param>
        bool TrySendAndReleaseIrCommand(string commandName);

        /// <summary>
        /// Attempts to send the command by name for the duration specified, or until the ir driver reports back the input no longer exists. Releases the IR command associated with the commandName by checking if the IR input no longer exists.
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="pressTimeout"></param>
        bool TrySendAndReleaseIrCommand(string commandName, TimeSpan pressTimeout);
    }
}
