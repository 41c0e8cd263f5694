using System.Collections.Generic;

namespace DraroRen.Devices.Port
{
    /// <summary>
    /// Represents an outputable byte stream
    /// </summary>
    public interface IByteWriter
    {
        /// <summary>
        /// Sends the bytes out of the stream
        /// </summary>
        /// <param name="data"></param>
        void SendData(IEnumerable<byte> data);
    }
}
