using System;

namespace DraroRen.Devices.Port
{
    /// <summary>
    /// Represents a byte stream input
    /// </summary>
    public interface IByteStream
    {
        /// <summary>
        /// Occurs when bytes are received on the stream
        /// </summary>
        event EventHandler<GenericEventArgs<byte[]>> OnDataReceived;
    }
}
