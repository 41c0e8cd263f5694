using System;

namespace DraroRen.Devices.Video
{
    /// <summary>
    /// An interface that represents an audio and video mute
    /// </summary>
    public interface IAvMute
    {
        /// <summary>
        ///  Occurs when the AV mute changes
        /// </summary>
        event EventHandler<BoolEventArgs> OnAvMuteChanged;

        /// <summary>
        /// Gets the state of the AV Mute
        /// </summary>
        bool AvMuteState { get; }

        /// <summary>
        /// Toggles the state of the AV Mute
        /// </summary>
        void ToggleAvMute();

        /// <summary>
        /// Sets the state of the AV Mute
        /// </summary>
        /// <param name="avMute"></param>
        void SetAvMute(bool avMute);
    }
}
