using System;

namespace DraroRen.Devices.Port
{
    /// <summary>
    /// Represents an output that can set the state of a single relay or discrete value
    /// </summary>
    public interface IBooleanOutputPort : IBooleanPort
    {
        /// <summary>
        /// Toggles a state to inverted for a specified default time. After the time elapses it will toggle back to the original state.
        /// </summary>
        /// <remarks>
        ///  You can check the value to see if the toggling has passed through the full pulse in order to know whether it is ready to be triggered again. It can also be helpful for push buttons to be used when the output is to power a relay because relays only require one player to be open or closed to ensure the relay stays closed (but not look the player) and a push button should stay shut for the duration it is held and return to its state when released.
        /// The default pulse length time is 250ms
        /// </remarks>
        /// <example>
        ///     For a pulse that starts Low and goes high for 250ms:
        ///     <code>
        ///     IBooleanOutputPort output;
        ///     output.SetLow();
        ///     output.Pulse();
        ///     if(output.State)
        ///        Console.WriteLine("Goes back to low automatically");
        ///     </code>
        /// </example>
        void Pulse();

        /// <summary>
        /// Toggles a state to inverted for a specified default time. After the time elapses it will toggle back to the original state.
        /// </summary>
        /// <remarks>
        ///  You can check the value to see if the toggling has passed through the full pulse in order to know whether it is ready to be triggered again. It can also be helpful for push buttons to be used when the output is to power a relay because relays only require one player to be open or closed to ensure the relay stays closed (but not look the player) and a push button should stay shut for the duration it is held and return to its state when released.
        /// The default pulse length time is 250ms
        /// </remarks>
        /// <example>
        ///     For an output that is low for 250ms and then goes high:
        ///     <code>
        ///     IBooleanOutputPort output;
        ///     output.SetHigh();
        ///     output.InvertedPulse();
        ///     if(!output.State)
        ///        Console.WriteLine("Goes back to high automatically");
        ///     </code>
        /// </example>
        /// <returns></returns>
        void InvertedPulse();

        /// <summary>
        /// Toggles a state to inverted for a specified timespan. After the time elapses it will toggle back to the original state.
        /// </summary>
        /// <remarks>
        ///  You can check the value to see if the toggling has passed through the full pulse in order to know whether it is ready to be triggered again. It can also be helpful for push buttons to be used when the output is to power a relay because relays only require one player to be open or closed to ensure the relay stays closed (but not look the player) and a push button should stay shut for the duration it is held and return to its state when released.
        /// The default pulse length time is 250ms
        /// </remarks>
        /// <param name="duration">Specifies the length of time the pulse should stay inverted.</param> 
        /// <example>
        ///     For a pulse that starts Low and goes high for 400ms:
        ///     <code>
        ///     IBooleanOutputPort output;
        ///     output.SetLow();
        ///     output.Pulse(TimeSpan.FromMilliseconds(400));
        ///     if(output.State)
        ///        Console.WriteLine("Goes back to low automatically");
        ///     </code>
        /// </example>
        void Pulse(TimeSpan duration);

        /// <summary>
        /// Toggles a state to inverted for a specified timespan. After the time elapses it will toggle back to the original state.
        /// </summary>
        /// <remarks>
        ///  You can check the value to see if the toggling has passed through the full pulse in order to know whether it is ready to be triggered again. It can also be helpful for push buttons to be used when the output is to power a relay because relays only require one player to be open or closed to ensure the relay stays closed (but not look the player) and a push button should stay shut for the duration it is held and return to its state when released.
        /// The default pulse length time is 250ms
        /// </remarks>
        /// <param name="duration">Specifies the length of time the pulse should stay inverted.</param>
        /// <example>
        ///     For an pulse that starts High and goes low for 400ms:
        ///     <code>
        ///     IBooleanOutputPort output;
        ///     output.SetHigh();
        ///     output.InvertedPulse(TimeSpan.FromMilliseconds(400));
        ///     if(!output.State)
        ///        Console.WriteLine("Goes back to high automatically");
        ///     </code>
        /// </example>
        void InvertedPulse(TimeSpan duration);

        /// <summary>
        /// Toggles the state of the output
        /// </summary>
        /// <example>
        /// <code>
        /// IBooleanOutputPort output;
        /// output.SetLow();
        /// output.Toggle();
        /// if(output.State)
        ///     Console.WriteLine("Inverted value is returned as value since it was changed");
        /// </code>
        /// </example>
        /// <returns>The state after the toggle.</returns>
        bool Toggle();

        /// <summary>
        /// Sets the output to high
        /// </summary>
        void SetHigh();

        /// <summary>
        /// Sets the output to low
        /// </summary>
        void SetLow();

        /// <summary>
        /// Sets the output to a specific level
        /// </summary>
        /// <param name="value"></param>
        void Set(bool value);
    }
}
