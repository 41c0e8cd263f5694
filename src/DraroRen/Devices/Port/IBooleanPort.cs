using System;

namespace DraroRen.Devices.Port
{
    /// <summary>
    /// Represents a port that can have a discrete on (high) or off (low) state
    /// </summary>
    public interface IBooleanPort : IPort
    {
        /// <summary>
        /// Occurs when the state of the port changes.
        /// </summary>
        event EventHandler<BoolEventArgs> OnStateChanged;
      
        /// <summary>
        /// Occurs when the polarity of the port changes.
        /// </summary>
        event EventHandler<BoolEventArgs> OnPolarityChanged;

        /// <summary>
        /// Gets the state of the port. Can be used when checking values in if statements
        /// </summary>
        bool State { get; }

        /// <summary>
        /// Returns the polarity of the port
        /// </summary>
        bool Polarity { get; }

        /// <summary>
        /// Switches the polarity of the port
        /// </summary>
        /// <remarks>
        /// Given a standard switch, when polarity is set to false, the normally open (NO) is connected to common (C) and when position is set to true, the NC is connected to C. By switching the polarity. this flips which side of the relay is considered to be on an off resulting in reversing the position state. 
        /// </remarks>
        /// <returns>
        /// Returns whether the polarity was switched successfully.
        /// </returns>
        bool SwitchPolarity();

        /// <summary>
        /// Sets the polarity of the port.
        /// </summary>
        /// <param name="polarity"></param>
        void SetPolarity(bool polarity);
    }

    /// <summary>
    /// Represents a base configuration to work with port settings.
    /// </summary>
    public interface IPortSettings
    {
        /// <summary>
        /// Identifier of the owning device that these port settings belong to.
        /// </summary>
        string ParentUUID { get; set; }
    }
}
