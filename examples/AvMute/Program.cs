/*
 * Implements a display that can be AV-muted and drives it from Main. Both ToggleAvMute and
 * SetAvMute go through SetAvMute, which raises OnAvMuteChanged only when the state flips, so Main
 * prints on, off, on.
 */
using System;
using DraroRen;
using DraroRen.Devices.Video;

namespace AvMute
{
    /// <summary>
    /// A display whose picture and sound can be muted, as a driver writer would implement it.
    /// </summary>
    public class Display : IAvMute
    {
        public event EventHandler<BoolEventArgs> OnAvMuteChanged;

        public bool AvMuteState { get; private set; }

        public void ToggleAvMute()
        {
            SetAvMute(!AvMuteState);
        }

        public void SetAvMute(bool avMute)
        {
            // Setting the value it already holds changes nothing and raises no event.
            if (avMute == AvMuteState)
                return;
            AvMuteState = avMute;
            OnAvMuteChanged?.Invoke(this, new BoolEventArgs(avMute));
        }
    }

    public static class Program
    {
        public static void Main()
        {
            IAvMute display = new Display();
            display.OnAvMuteChanged += (sender, e) => Console.WriteLine($"AV mute is now {(e.Data ? "on" : "off")}");

            display.SetAvMute(true);
            display.ToggleAvMute();
            display.ToggleAvMute();
        }
    }
}
