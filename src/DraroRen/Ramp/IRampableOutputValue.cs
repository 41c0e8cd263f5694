/*
 * Extends the readable ramp value with commands that move it, either as a level of type T or as a
 * double position, absolutely or relatively. Each command has an overload with a nullable ramp
 * time, and the shorter overload leaves timing to DefaultRampTime.
 */
using System;

namespace DraroRen.Ramp
{
    public interface IRampableOutputValue<T> :
        IRampableInputValue<T>
    {
        void RampUp(bool ramping);
        void RampUp(bool ramping, TimeSpan? rampTime);
        void RampDown(bool ramping);
        void RampDown(bool ramping, TimeSpan? rampTime);
        void SetLevel(T newLevel);
        void SetLevel(T newLevel, TimeSpan? rampTime);
        void RelativeLevelChange(T delta);
        void RelativeLevelChange(T delta, TimeSpan? rampTime);
        void SetPosition(double newPosition);
        void SetPosition(double newPosition, TimeSpan? rampTime);
        void RelativePositionChange(double delta);
        void RelativePositionChange(double delta, TimeSpan? rampTime);
    }
}
