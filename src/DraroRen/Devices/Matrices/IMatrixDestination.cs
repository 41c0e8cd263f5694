using System;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace DraroRen.Devices.Matrices
{
    public interface IMatrixDestination : IEquatable<IMatrixDestination>, IEquatable<object>,
        IComparable<IMatrixDestination>
    {
        /// <summary>
        /// Called when video signal detected state changes
        /// </summary>
        event EventHandler<BoolEventArgs> OnVideoDetected;

        /// <summary>
        /// Called when sync signal detected state changes
        /// </summary>
        event EventHandler<BoolEventArgs> OnSyncDetected;

        /// <summary>
        /// Called when the video resolution of the signal detected changes
        /// </summary>
        event EventHandler<VideoResolutionEventArgs> OnVideoResolutionChange;

        /// <summary>
        /// Called when the destination is disabled due to the InternalHdcpController being in a state where no downstream sinks are authenticated
        /// </summary>
        event EventHandler<BoolEventArgs> OnHdcpDisabled;

        /// <summary>
        /// Called when the destination is authenticated or deauthenticated. Note that it must have EnableHdcp set to true for this event to be called
        /// </summary>
        event EventHandler<BoolEventArgs> OnHdcpAuthenticated;

        /// <summary>
        /// Gets and sets  the source currently being routed to the destination
        /// </summary>
        IMatrixSource CurrentSourceRouted { get; set; }

        /// <summary>
        /// Returns whether the destination has been HDCP authenticated
        /// </summary>
        bool HdcpAuthenticated { get; }

        /// <summary>
        /// Returns whether the destination has been disabled by the InternalHdcpController because HDCP is required
        /// </summary>
        bool DisabledByHdcp { get; }

        /// <summary>
        /// Returns the source that should be restored to when a destination is disabled without a security suspend feed
        /// </summary>
        IMatrixSource SourceToRestoreTo { get; }

        /// <summary>
        /// A user assigned unique key for this device
        /// </summary>
        [JsonProperty("key")]
        string Key { get; }

        /// <summary>
        /// Gets the user assigned number for the destination
        /// </summary>
        [JsonProperty("number")]
        int DestinationNumber { get; }

        /// <summary>
        /// The name used by the router. Should be used to configure the device for registration which should control names in the matrix.
        /// </summary>
		[JsonProperty("physicalName")]
        string PhysicalName { get; set; }

        /// <summary>
        /// Gets and sets whether the source will follow the source if being routed to a destination. If true and the destination is suspended (or disabled by HDCP if enabled), the system will send the targeted source to this destination, even when both are suspended. This can be useful in conjunction with devices like a video conferencing system so that when the system is not being used, that it will still follow the sources targeted to it even when not being actively used.
        /// </summary>
        bool RouteFeedbackWhenSuspended { get; set; }

        /// <summary>
        /// Sink Horizontal Resolution if available
        /// </summary>
        ushort SinkHorizontalResolution { get; }

        /// <summary>
        /// Sink Vertical Resolution if available
        /// </summary>
        ushort SinkVerticalResolution { get; }

        /// <summary>
        /// Returns whether the destination is suspended
        /// </summary>
        bool Suspended { get; }

        /// <summary>
        /// Gets and sets the source key that suspends this destination
        /// </summary>
        [JsonProperty("suspendFeedKey")]
        string SuspendFeedKey { get; set; }

        /// <summary>
        /// Returns whether or not the device supports the ability to provide graphical assets for security messaging to the sink. This is called a SuspendFeed or Local Content Suspend.
        /// </summary>
        [JsonProperty("usesSuspendFeed")]
        bool UsesSuspendFeed { get; set; }

		/// <summary>
		/// Gets the set destination name
		/// </summary>
		[JsonProperty("virtualName")]
		string VirtualName { get; set; }

        /// <summary>
        /// Gets whether INPUT is detected at the destination
        /// </summary>
        bool VideoDetected { get; }

        /// <summary>
        /// Gets whether a synchronization is detected at the destination
        /// </summary>
        bool SyncDetected { get; }

        /// <summary>
        /// Fired when restoring a destination. Many switchers have HDMI outputs for displays that restore HDCP on the OUTPUT. When this happens, the outputs may become disabled when the system is powered off and required it be powered on after HDCP is supported and restored. By having a function to call when this happens can facilitate the switcher restoring the routes after that condition returns.
        /// </summary>
        void Restore();

        /// <summary>
        /// Called when a destination is suspended to a source. Use this method to assign a security feed to a destination
        /// </summary>
        /// <param name="sourceToSuspendTo"></param>
        /// <param name="sourceToRestoreTo"></param>
        void Suspend([NotNull] IMatrixSource sourceToSuspendTo, [NotNull] IMatrixSource sourceToRestoreTo);


    }
}
