/*
 * Read-only event payload for ramp changes. The constructor sets the value, ramping state,
 * end-of-ramp flag and percent complete once, and get-only properties expose them.
 */
using System;

namespace DraroRen.Ramp
{
    public class RampOperationEventArgs<T> : EventArgs
    {
        public RampOperationEventArgs(T value, bool ramping, bool endOfRamp, double percentComplete)
        {
            this.Value = value;
            this.Ramping = ramping;
            this.EndOfRamp = endOfRamp;
            this.PercentComplete = percentComplete;
        }
        public T Value { get; }
        public bool Ramping { get; }
        public bool EndOfRamp { get; }
        public double PercentComplete { get; }
    }
}
