using System;

namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// Payload for a route change on a device, including the type of the route.
    /// </summary>
    public class RouteChangedWithTypeEventArgs : EventArgs
    {
        /// <summary>
        /// Fields are assigned once and are read-only afterwards.
        /// </summary>
        public RouteChangedWithTypeEventArgs(IMatrixSource source, IMatrixDestination destination, RouteType type)
        {
            this.Source = source;
            this.Destination = destination;
            this.Type = type;
        }
        public IMatrixSource Source { get; }
        public IMatrixDestination Destination { get; }
        /// <summary>
        /// Has the bit layout of MatrixType, so a route made with a MatrixType is reported by a cast.
        /// </summary>
        public RouteType Type { get; }
    }
}
