using System;

namespace DraroRen.Ramp
{
    /// <summary>
    /// Read side of a ramping level. Level lies between MinimumValue and MaximumValue in steps of
    /// Resolution. Position gives the same level as a fraction of that range.
    /// </summary>
    public interface IRampableInputValue<T>
    {
        /// <summary>
        /// Raised as the level changes, including once at the end of a ramp.
        /// </summary>
        event EventHandler<RampOperationEventArgs<T>> OnChangeEvent;
        /// <summary>
        /// Current level in device units.
        /// </summary>
        T Level { get; }
        /// <summary>
        /// Smallest step the level moves by.
        /// </summary>
        T Resolution { get; }
        T MinimumValue { get; }
        T MaximumValue { get; }
        /// <summary>
        /// Relative form of Level. Use it when callers should not depend on device units.
        /// </summary>
        double Position { get; }
        /// <summary>
        /// True while a ramp is in progress.
        /// </summary>
        bool Ramping { get; }
        /// <summary>
        /// Gets and sets the default time to use if no ramp timespan is provided to ramping method calls
        /// </summary>
        TimeSpan DefaultRampTime { get; set; }
    }
}
