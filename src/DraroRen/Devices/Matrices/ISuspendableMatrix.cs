/*
 * Declares an internal contract for a matrix whose destinations can be suspended and restored,
 * addressed by key, by number or by destination object. Batch calls report a bool for each
 * requested item plus a separate out flag for the whole batch. The all-destinations and feedback
 * calls return an IMatrix, so calls can be chained.
 */
using System.Collections.Generic;

namespace DraroRen.Devices.Matrices
{
    internal interface ISuspendableMatrix : IMatrix
    {
        IMatrix SuspendAllDestinations();
        IMatrix RestoreAllDestinations();

        /// <summary>
        /// Pairs each requested key with a bool result, while success is the separate out flag for
        /// the batch.
        /// </summary>
        IList<KeyValuePair<string, bool>> SuspendDestinations(IEnumerable<string> destinationKeysToSuspend,
            out bool success);

        IList<KeyValuePair<int, bool>> SuspendDestinations(IEnumerable<int> destinationNumbersToSuspend, out bool success);

        IList<KeyValuePair<IMatrixDestination, bool>> SuspendDestinations(
            IEnumerable<IMatrixDestination> destinationsToSuspend, out bool success);

        IList<KeyValuePair<string, bool>> RestoreDestinations(IEnumerable<string> destinationKeysToRestore,
            out bool success);

        IList<KeyValuePair<int, bool>> RestoreDestinations(IEnumerable<int> destinationNumbersToRestore,
            out bool success);

        IList<KeyValuePair<IMatrixDestination, bool>> RestoreDestinations(IEnumerable<IMatrixDestination> destinationsToRestore,
            out bool success);

        bool SuspendDestination(string destinationKeyToSuspend);
        bool SuspendDestination(int destinationNumbersToSuspend);
        bool SuspendDestination(IMatrixDestination destinationToSuspend);
        bool RestoreDestination(string destinationKeyToRestore);
        bool RestoreDestination(int destinationNumberToRestore);
        bool RestoreDestination(IMatrixDestination destinationToRestore);
        IMatrix AllowRoutingFeedbackWhenSuspended(bool state);
    }
}
