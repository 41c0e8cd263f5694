using System;

namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// Payload for a change of the video resolution detected at a source or destination.
    /// </summary>
    public class VideoResolutionEventArgs : EventArgs
    {
        /// <summary>
        /// Fields are assigned once and are read-only afterwards.
        /// </summary>
        public VideoResolutionEventArgs(uint horizontalResolution, uint verticalResolution)
        {
            this.HorizontalResolution = horizontalResolution;
            this.VerticalResolution = verticalResolution;
        }
        public uint HorizontalResolution { get; }
        public uint VerticalResolution { get; }
    }
}
