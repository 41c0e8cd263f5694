using System;
using System.Collections.Generic;

namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// Controller over every matrix device in the system. Presets here are global and keyed by
    /// string, and the suspend and restore calls fan out across all the tracked devices. Most
    /// mutators return a bool for success. The bulk operations return the controller itself so
    /// calls can be chained.
    /// </summary>
    public interface IMatrixController : IEquatable<IMatrixController>, IEquatable<object>
    {
        /// <summary>
        /// Returns the unique ID for the component
        /// </summary>
        string ControllerId { get; }

        /// <summary>
        /// Enumerates and returns all matrix devices being controlled by the matrix controller
        /// </summary>
        IDictionary<string, IMatrixDevice> MatrixDevices { get; }

        /// <summary>
        /// Gets and sets all presets for the matrix controller
        /// </summary>
        IDictionary<string, GlobalMatrixPreset> GlobalPresets { get; set; }

        /// <summary>
        /// Returns whether the matrix controller allows routing feedback when destinations are suspended
        /// </summary>
        bool AllowRoutingFeedbackWhenDestinationsSuspended { get; }

        /// <summary>
        /// Recalled a preset
        /// </summary>
        /// <param name="presetKey"></param>
        /// <returns></returns>
        bool RecallPreset(string presetKey);

        /// <summary>
        /// Saves the preset as only including the destinations (by key) specified by the type specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinationKeys"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, IList<string> destinationKeys, MatrixType type);

        /// <summary>
        /// Saves the preset as only including the destinations (by key) specified by the type specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinationKeys"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, IList<string> destinationKeys, MatrixType type, string name);

        /// <summary>
        /// Saves the preset as only including the destinations specified by the type specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinations"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, IList<IMatrixDestination> destinations, MatrixType type);

        /// <summary>
        /// Saves the preset as only including the destinations specified by the type specified
        /// </summary>
        /// <param name="presetKey"></param>
        /// <param name="destinations"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        bool SavePartialPreset(string presetKey, IList<IMatrixDestination> destinations, MatrixType type, string name);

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
        bool SavePreset(GlobalMatrixPreset preset);

        /// <summary>
        /// Deletes a preset from the matrix
        /// </summary>
        /// <param name="presetKey"></param>
        /// <returns></returns>
        bool DeletePreset(string presetKey);

        /// <summary>
        /// Deletes a preset from the matrix
        /// </summary>
        /// <param name="preset"></param>
        /// <returns></returns>
        bool DeletePreset(GlobalMatrixPreset preset);

        /// <summary>
        /// Deletes all presets from the matrix
        /// </summary>
        /// <returns></returns>
        IMatrixController DeleteAllPresets();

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
        bool RenamePreset(GlobalMatrixPreset preset, string newName);

        /// <summary>
        /// Suspend all destinations of all types in all matrices
        /// </summary>
        /// <returns></returns>
        IMatrixController SuspendAllDestinations();

        /// <summary>
        /// Restores all suspended destinations of all types in all matrices
        /// </summary>
        /// <returns></returns>
        IMatrixController RestoreAllDestinations();

        /// <summary>
        /// Suspends all destinations in all the matrices for the given matrix type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SuspendAllDestinationsByType(MatrixType type);

        /// <summary>
        /// Restores all destinations in all the matrices for the given matrix type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        bool RestoreAllDestinationsByType(MatrixType type);

        /// <summary>
        /// Suspends destinations in the matrices being tracked by the controller by destination key. Returns a List of key value pairs containing the key of the destination and a bool indicating whether the destination was able to be suspended. A destination may not be able to be suspended if it doesn't implement ISuspendableOutput and doesn't have a routing mechanism supporting suspend feeds configured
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
        /// Suspends a single destination by key
        /// </summary>
        /// <param name="destinationKeyToSuspend"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        bool SuspendDestinationByType(string destinationKeyToSuspend, MatrixType type);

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
        /// Sets whether the matrix will route a source to the destination without availability logic when the destination is suspended
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        IMatrixController SetAllowRoutingFeedbackWhenDestinationsSuspended(bool state);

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
        IMatrixController ResyncRoutes();
    }
}
