using System;

namespace DraroRen.Devices.Port
{
    /// <summary>
    /// Represents a byte stream input
    /// </summary>
    public interface IConnectableByteSteam : IConnectablePort, IByteStream
    {
    }

    /// <summary>
    /// Represents an outputable byte stream
    /// </summary>
    public interface IConnectableByteWriter : IConnectablePort, IByteWriter
    {
    }

    /// <summary>
    /// Represents an discrete output with an outputable state
    /// </summary>
    public interface IConnectableBooleanOutputPort : IConnectablePort, IBooleanOutputPort
    {
        /// <summary>
        /// Pulses the output by setting it to high, waiting the time duration specified and then setting the output back to low
        /// </summary>
        /// <remarks>
        /// Must be connected, GlobalErrorHandler will report an error if it is being controlled while disconnected
        /// </remarks>
        void ConnectableTimedPulse();

        /// <summary>
        /// Sets the output high for the duration of time specified and then low when the timeout expires
        /// </summary>
        /// <param name="duration"></param>
        void ConnectableTimedPulse(TimeSpan duration);
    }
}
