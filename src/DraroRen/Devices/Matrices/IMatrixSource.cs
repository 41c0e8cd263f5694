using System;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace DraroRen.Devices.Matrices
{
    public interface IMatrixSource : IEquatable<IMatrixSource>, IEquatable<object>,
        IComparable<IMatrixSource>
    {
        /// <summary>
        /// Called when video signal detected state changes detecting presence of signal at the source. May not be well supported on sources
        /// </summary>
        event EventHandler<BoolEventArgs> OnVideoDetected;

        /// <summary>
        /// Called when sync signal detected state changes detecting presence of signal at the source. Sync has been well supported versus video detection on sources.
        /// </summary>
        event EventHandler<BoolEventArgs> OnSyncDetected;

        /// <summary>
        /// Called when the video resolution of the signal detected changes at the source. May not be well supported on sources
        /// </summary>
        event EventHandler<VideoResolutionEventArgs> OnVideoResolutionChange;

        /// <summary>
        /// Called when the available HDCP authentication state changes at the source. May not be well supported on many devices.
        /// </summary>
        event EventHandler<BoolEventArgs> OnHdcpAuthenticated;

        /// <summary>
        /// Called when the required HDCP version required for content protected by the source changes. May not be well supported on many devices.
        /// </summary>
        /// <remarks>
        /// The events are fired from the source to any destinations that are currently routing from the source. This can facilitate the system targeting a downstream sink that both the source and destination support so that content can be played rather than default to HDCP 1.4. HDMI 2.0 decryption often defaults to being able to decrypt HDCP 1.4, whereas a downstream HDMI 1.4 destination can often not even see content protected by HDCP 2.2. If this event is fired early enough, the matrix can be programmed to start playback to a different HDMI source on the source's switcher input or ideally a dual mode source like a video conferencing system so content keeps flowing, which is often required for content sources like Netflix, Hulu, Amazon Prime, etc as well as commercial display media players.
        /// </remarks>
        event EventHandler<GenericEventArgs<HdcpVersion>> OnHdcpRequired;

        /// <summary>
        /// A user assigned unique key for this device
        /// </summary>
        [NotNull]
        [JsonProperty("key")]
        string Key { get; }

        /// <summary>
        /// Gets the user assigned number for the source
        /// </summary>
        [NotNull]
        [JsonProperty("number")]
        int SourceNumber { get; }

        /// <summary>
        /// The name used by the router. Should be used to configure the device for registration which should control names in the matrix.
        /// </summary>
        [NotNull]
        [JsonProperty("physicalName")]
        string PhysicalName { get; set; }

        /// <summary>
        /// Gets the set source name
        /// </summary>
        [NotNull]
        [JsonProperty("virtualName")]
        string VirtualName { get; set; }

        /// <summary>
        /// Gets whether a synchronization is detected at the source
        /// </summary>
        bool SyncDetected { get; }

        /// <summary>
        /// Gets whether the source has been HDCP Authenticated
        /// </summary>
        bool HdcpAuthenticated { get; }

        /// <summary>
        /// Gets the minimum version of HDCP required to access content protected on this device.
        /// </summary>
        HdcpVersion HdcpRequired { get; }

        /// <summary>
        /// Gets whether INPUT is detected at the source
        /// </summary>
        bool VideoDetected { get; }

        /// <summary>
        /// Source Vertical Resolution if available
        /// </summary>
        uint SourceVerticalResolution { get; }

        /// <summary>
        /// Source Horizontal Resolution if available
        /// </summary>
        uint SourceHorizontalResolution { get; }


    }
}
