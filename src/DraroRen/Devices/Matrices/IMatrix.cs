using System.Collections.Generic;

namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// One matrix of a device. Each matrix routes its own type of signal between the sources and
    /// destinations it tracks.
    /// </summary>
    public interface IMatrix
    {
        /// <summary>
        /// Returns the type of signal the matrix routes
        /// </summary>
        MatrixType Type { get; }

        /// <summary>
        /// Returns the sources tracked by the matrix
        /// </summary>
        IList<IMatrixSource> Sources { get; }

        /// <summary>
        /// Returns the destinations tracked by the matrix
        /// </summary>
        IList<IMatrixDestination> Destinations { get; }
    }
}
