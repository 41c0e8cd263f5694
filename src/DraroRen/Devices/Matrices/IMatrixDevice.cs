using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// Represents a switcher or matrix
    /// </summary>
    public interface IMatrixDevice : IEquatable<IMatrixDevice>, IEquatable<object>
    {
        /// <summary>
        /// Occurs when a route on the device changes, including the type of the route
        /// </summary>
        event EventHandler<RouteChangedWithTypeEventArgs> OnRouteChanged;

        /// <summary>
        /// Occurs when a route is entered on the device
        /// </summary>
        event EventHandler<EventArgs> OnRouteEnter;

        /// <summary>
        /// Returns a unique ID for the device
        /// </summary>
        [NotNull]
        string Id { get; }

        /// <summary>
        /// Returns all matrices on the device
        /// </summary>
        [NotNull]
        IList<IMatrix> Matrices { get; }

        /// <summary>
        /// Gets and sets all presets that can be recalled to and saved to on the device.
        /// </summary>
        [NotNull]
        IDictionary<string, MatrixPreset> Presets { get; set; }

        /// <summary>
        /// Returns the type(s) of routes supported by the execution on the device
        /// </summary>
        MatrixType RouteTypesSupported { get; }

        /// <summary>
        /// Returns whether the matrix will route a source to the destination without availability logic when the destination is suspended. This allows a destination to follow sources when they are targeted to it even when the destination is not being actively used and displaying a suspend screen.
        /// </summary>
        bool AllowRoutingFeedbackWhenDestinationsSuspended { get; }

        /// <summary>
        /// Sets the configuration of the switcher on the device
        /// </summary>
        /// <param name="matrices"></param>
        /// <returns></returns>
        IMatrixDevice SetConfiguration(IList<IMatrix> matrices);

        /// <summary>
        /// Makes a route from the specified source to the destination assuming that they are related assuming
        /// </summary>
        /// <param name="sourceNumber"></param>
        /// <param name="destinationNumber"></param>
        /// <param name="routeType"></param>
        /// <returns></returns>
        bool MakeRoute(int sourceNumber, int destinationNumber, MatrixType routeType);

        /// <summary>
        /// Sends all input signals from the specified source to the specified destination if possible by the device.
        /// </summary>
        /// <remarks>
        /// Assigns the specified <see cref="IMatrixSource"/> to the specified <see cref="IMatrixDestination"/>. Handles various implementation settings to allow routing the sources behind destinations when they are not routable. Handles logic for availability if enabled for the destination.
        /// </remarks>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <param name="routeType"></param>
        /// <returns></returns>
        bool MakeRoute(IMatrixSource source, IMatrixDestination destination, MatrixType routeType);

        /// <summary>
        /// Makes a route from the source to the destination specified by key
        /// </summary>
        /// <remarks>
        /// Assigns the specified source to the specified destination. Handles various implementation settings to allow routing the sources behind destinations when they are not routable. Handles logic for availability if enabled for the destination.
        /// </remarks>
        /// <param name="sourceKey"></param>
        /// <param name="destinationKey"></param>
        /// <param name="routeType"></param>
        /// <returns></returns>
        bool MakeRoute(string sourceKey, string destinationKey, MatrixType routeType);

        /// <summary>
        /// Makes a route from the source to all specified destinations
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destinations"></param>
        /// <param name="routeType"></param>
        /// <param name="allRoutesSuccessful"></param>
        /// <returns></returns>
        IList<KeyValuePair<IMatrixDestination, bool>> MakeRoutes(IMatrixSource source, IEnumerable<IMatrixDestination> destinations, MatrixType routeType, out bool allRoutesSuccessful);

        /// <summary>
        /// Makes a route from the source to all specified destinations
        /// </summary>
        /// <param name="sourceKey"></param>
        /// <param name="destinationKeys"></param>
        /// <param name="routeType"></param>
        /// <param name="allRoutesSuccessful"></param>
        /// <returns></returns>
        IList<KeyValuePair<string, bool>> MakeRoutes(string sourceKey, IEnumerable<string> destinationKeys, MatrixType routeType, out bool allRoutesSuccessful);

        /// <summary>
        /// Makes a route from the source to all specified destinations
        /// </summary>
        /// <param name="destinationNumbers"></param>
        /// <param name="sourceNumber"></param>
        /// <param name="routeType"></param>
        /// <param name="allRoutesSuccessful"></param>
        /// <returns></returns>
        IList<KeyValuePair<int, bool>> MakeRoutes(int sourceNumber,
            IEnumerable<int> destinationNumbers, MatrixType routeType, out bool allRoutesSuccessful);

        /// <summary>
        /// Clears routes to the destination with the given destination number
        /// </summary>
        /// <param name="destinationNumber"></param>
        /// <param name="routeType"></param>
        /// <returns></returns>
        bool ClearRoute(int destinationNumber, MatrixType routeType);

        /// <summary>
        /// Clears routes to the destination with the given destination key
        /// </summary>
        /// <param name="destinationKey"></param>
        /// <param name="routeType"></param>
        /// <returns></returns>
        bool ClearRoute(string destinationKey, MatrixType routeType);

        /// <summary>
        /// Clears routes to the destination
        /// </summary>
        /// <param name="destination"></param>
        /// <param name="routeType"></param>
        /// <returns></returns>
        bool ClearRoute(IMatrixDestination destination, MatrixType routeType);

        /// <summary>
        /// Clears routes on specified destinations.
        /// </summary>
        /// <param name="destinations"></param>
        /// <param name="routeType"></param>
        /// <param name="allRoutesSuccessful"></param>
        /// <returns></returns>
        IList<KeyValuePair<IMatrixDestination, bool>> ClearRoutes(IEnumerable<IMatrixDestination> destinations, MatrixType routeType, out bool allRoutesSuccessful);

        /// <summary>
        /// Clears routes on specified destinations.
        /// </summary>
        /// <param name="destinationKeys"></param>
        /// <param name="routeType"></param>
        /// <param name="allRoutesSuccessful"></param>
        /// <returns></returns>
        IList<KeyValuePair<string, bool>> ClearRoutes(IEnumerable<string> destinationKeys, MatrixType routeType, out bool allRoutesSuccessful);

        /// <summary>
        /// Clears routes on specified destinations.
        /// </summary>
        /// <param name="destinationNumbers"></param>
        /// <param name="routeType"></param>
        /// <param name="allRoutesSuccessful"></param>
        /// <returns></returns>
        IList<KeyValuePair<int, bool>> ClearRoutes(IEnumerable<int> destinationNumbers, MatrixType routeType, out bool allRoutesSuccessful);

        /// <summary>
        /// Destroys all routes on the device
        /// </summary>
        /// <param name="routeType"></param>
        /// <returns></returns>
        IMatrixDevice ClearAllRoutes(MatrixType routeType);

        /// <summary>
        /// Destroys all routes on the device
        /// </summary>
        /// <returns></returns>
        IMatrixDevice ClearAllRoutes();

        /// <summary>
        /// Returns all destination objects that are routed to with the source given
        /// </summary>
        /// <param name="source"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        IList<IMatrixDestination> GetAllDestinationsForSourceByType(IMatrixSource source, MatrixType type);

        /// <summary>
        /// Returns all destination keys that contain the source key routed
        /// </summary>
        /// <param name="sourceKey"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        IList<string> GetAllDestinationKeysForSourceByType(string sourceKey, MatrixType type);

        /// <summary>
        /// Returns all destination numbers that contain the source number routed
        /// </summary>
        /// <param name="sourceNumber"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        IList<int> GetAllDestinationNumbersForSourceByType(int sourceNumber, MatrixType type);

        /// <summary>
        /// Recalled a preset
        /// </summary>
        /// <param name="presetKey"></param>
        /// <returns></returns>
        bool RecallPreset(string presetKey);

        /// <summary>
        /// Saves the preset as only including the destinations specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinationNumbers"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, [NotNull] IList<int> destinationNumbers);

        /// <summary>
        /// Saves the preset as only including the destinations specified by the type specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinationNumbers"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, [NotNull] IList<int> destinationNumbers, MatrixType type, string name);

        /// <summary>
        /// Saves the preset as only including the destinations (by key) specified by the type specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinationKeys"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, [NotNull] IList<string> destinationKeys, MatrixType type);

        /// <summary>
        /// Saves the preset as only including the destinations (by key) specified by the type specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinationKeys"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, [NotNull] IList<string> destinationKeys, MatrixType type, string name);

        /// <summary>
        /// Saves the preset as only including the destinations specified by the type specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinations"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, [NotNull] IList<IMatrixDestination> destinations, MatrixType type);

        /// <summary>
        /// Saves the preset as only including the destinations specified by the type specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinations"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, [NotNull] IList<IMatrixDestination> destinations, MatrixType type, string name);

        /// <summary>
        /// Saves a full (all destinations) preset for the matrix of the types specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SaveFullPreset(string presetKey, MatrixType type);

        /// <summary>
        /// Saves a full (all destinations of the given types) preset
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        bool SaveFullPreset(string presetKey, MatrixType type, string name);

        /// <summary>
        /// Saves the given preset overwriting any existing configured preset with the same key
        /// </summary>
        /// <param name="preset"></param>
        /// <returns></returns>
        bool SavePreset(MatrixPreset preset);

        /// <summary>
        /// Deletes a preset on the switcher
        /// </summary>
        /// <param name="presetKey"></param>
        /// <returns></returns>
        bool DeletePreset(string presetKey);

        /// <summary>
        /// Deletes a preset from the matrix
        /// </summary>
        /// <param name="preset"></param>
        /// <returns></returns>
        bool DeletePreset(MatrixPreset preset);

        /// <summary>
        /// Deletes all presets on the switcher
        /// </summary>
        /// <returns></returns>
        IMatrixDevice DeleteAllPresets();

        /// <summary>
        /// Renames a preset
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="newName"></param>
        /// <returns></returns>
        bool RenamePreset(string presetKey, string newName);

        /// <summary>
        /// Renames a preset
        /// </summary>
        /// <param name="preset"></param>
        /// <param name="newName"></param>
        /// <returns></returns>
        bool RenamePreset(MatrixPreset preset, string newName);

        /// <summary>
        /// Suspend all destinations on the matrix
        /// </summary>
        /// <returns></returns>
        IMatrixDevice SuspendAllDestinations();

        /// <summary>
        /// Restores all suspended destinations on the matrix
        /// </summary>
        /// <returns></returns>
        IMatrixDevice RestoreAllDestinations();

        /// <summary>
        /// Suspends all destinations on the matrix for the given matrix type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SuspendAllDestinationsByType(MatrixType type);

        /// <summary>
        /// Restores all destinations on the matrix for the given matrix type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        bool RestoreAllDestinationsByType(MatrixType type);

        /// <summary>
        /// Suspends destinations by destination key
        /// </summary>
        /// <param name="destinationKeysToSuspend"></param>
        /// <param name="type"></param>
        /// <param name="success"></param>
        /// <returns></returns>
        IList<KeyValuePair<string, bool>> SuspendDestinationsByType(IEnumerable<string> destinationKeysToSuspend, MatrixType type, out bool success);

        /// <summary>
        /// Suspends destinations in the matrices being tracked by the controller that match the destinations being passed in. Returns a List of key value pairs containing the IMatrixDestination object and a bool indicating whether the destination was able to be suspended. A destination may not be able to be suspended if it doesn't implement ISuspendableOutput and doesn't have a routing mechanism supporting suspend feeds configured
        /// </summary>
        /// <param name="destinationsToSuspend"></param>
        /// <param name="type"></param>
        /// <param name="success"></param>
        /// <returns></returns>
        IList<KeyValuePair<IMatrixDestination, bool>> SuspendDestinationsByType(IEnumerable<IMatrixDestination> destinationsToSuspend, MatrixType type, out bool success);

        /// <summary>
        /// Suspends destinations in the matrices being tracked by the controller by destination number. Returns a List of key value pairs containing the number of the destination and a bool indicating whether the destination was able to be suspended. A destination may not be able to be suspended if it doesn't implement ISuspendableOutput and doesn't have a routing mechanism supporting suspend feeds configured
        /// </summary>
        /// <param name="destinationNumbersToSuspend"></param>
        /// <param name="type"></param>
        /// <param name="success"></param>
        /// <returns></returns>
        IList<KeyValuePair<int, bool>> SuspendDestinationsByType(IEnumerable<int> destinationNumbersToSuspend, MatrixType type, out bool success);

        /// <summary>
        /// Restores destinations in the matrices being tracked by the controller by destination key. Returns a List of key value pairs containing the key of the destination and a bool indicating whether the destination was able to be restored. A destination may not be able to be restored if  no routing mechanism supporting suspend feeds configured
        /// </summary>
        /// <param name="destinationKeysToRestore"></param>
        /// <param name="type"></param>
        /// <param name="success"></param>
        /// <returns></returns>
        IList<KeyValuePair<string, bool>> RestoreDestinationsByType(IEnumerable<string> destinationKeysToRestore, MatrixType type, out bool success);

        /// <summary>
        /// Restores destinations in the matrices being tracked by the controller that match the destinations being passed in. Returns a List of key value pairs containing the IMatrixDestination object and a bool indicating whether the destination was able to be restored. A destination may not be able to be restored if no routing mechanism supporting suspend feeds configured
        /// </summary>
        /// <param name="destinationsToRestore"></param>
        /// <param name="type"></param>
        /// <param name="success"></param>
        /// <returns></returns>
        IList<KeyValuePair<IMatrixDestination, bool>> RestoreDestinationsByType(IEnumerable<IMatrixDestination> destinationsToRestore, MatrixType type, out bool success);

        /// <summary>
        /// Restores destinations in the matrices being tracked by the controller by destination number. Returns a List of key value pairs containing the number of the destination and a bool indicating whether the destination was able to be restored. A destination may not be able to be restored if  no routing mechanism supporting suspend feeds configured
        /// </summary>
        /// <param name="type"></param>
        /// <param name="success"></param>
        /// <param name="destinationNumbersToRestore"></param>
        /// <returns></returns>
        IList<KeyValuePair<int, bool>> RestoreDestinationsByType(IEnumerable<int> destinationNumbersToRestore, MatrixType type, out bool success);

        /// <summary>
        /// Suspends a single destination by key
        /// </summary>
        /// <param name="destinationKeyToSuspend"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SuspendDestinationByType(string destinationKeyToSuspend, MatrixType type);

        /// <summary>
        /// Suspends a single destination by number
        /// </summary>
        /// <param name="destinationNumbersToSuspend"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SuspendDestinationByType(int destinationNumbersToSuspend, MatrixType type);

        /// <summary>
        /// Suspends a single destination
        /// </summary>
        /// <param name="destinationToSuspend"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SuspendDestinationByType(IMatrixDestination destinationToSuspend, MatrixType type);

        /// <summary>
        /// Restores a single destination by key
        /// </summary>
        /// <param name="destinationKeyToRestore"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool RestoreDestinationByType(string destinationKeyToRestore, MatrixType type);

        /// <summary>
        /// Restores a single destination
        /// </summary>
        /// <param name="destinationToRestore"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool RestoreDestinationByType(IMatrixDestination destinationToRestore, MatrixType type);

        /// <summary>
        /// Restores a single destination by number
        /// </summary>
        /// <param name="destinationNumberToRestore"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool RestoreDestinationByType(int destinationNumberToRestore, MatrixType type);

        /// <summary>
        /// Sets whether the matrix will route a source to the destination without availability logic when the destination is suspended
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        IMatrixDevice SetAllowRoutingFeedbackWhenDestinationsSuspended(bool state);

        /// <summary>
        /// Toggles whether the matrix will route a source to the destination without availability logic when the destination is suspended
        /// </summary>
        /// <returns></returns>
        bool ToggleRoutingFeedbackWhenDestinationsSuspended();

        /// <summary>
        /// Sends all the route transactions to each of the outputs from the controller for all routing mechanisms. Please note that router breaking logic overrides disabling routing feedback when destinations are disabled.
        /// </summary>
        /// <remarks>
        /// Useful for sync purposes during initial load of the module. If routing feedback is disabled, it can be useful to sync destinations, probably calling RestoreAllDestinations first.
        /// </remarks>
        /// <returns></returns>
        IMatrixDevice ResyncRoutes();
    }
}
