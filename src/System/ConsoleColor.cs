namespace System
{
    /// <summary>
    /// Console colour values for a framework without System.ConsoleColor. The order sets the
    /// numeric values, 0 (Black) to 15 (White).
    /// </summary>
    internal enum ConsoleColor
    {
      /// <summary>Black.</summary>
      Black,
      /// <summary>Dark blue.</summary>
      DarkBlue,
      /// <summary>Dark green.</summary>
      DarkGreen,
      /// <summary>Dark cyan (dark blue-green).</summary>
      DarkCyan,
      /// <summary>Dark red.</summary>
      DarkRed,
      /// <summary>Dark magenta (dark purplish-red).</summary>
      DarkMagenta,
      /// <summary>Dark yellow (ochre).</summary>
      DarkYellow,
      /// <summary>Gray.</summary>
      Gray,
      /// <summary>Dark gray.</summary>
      DarkGray,
      /// <summary>Blue.</summary>
      Blue,
      /// <summary>Green.</summary>
      Green,
      /// <summary>Cyan (blue-green).</summary>
      Cyan,
      /// <summary>Red.</summary>
      Red,
      /// <summary>Magenta (purplish-red).</summary>
      Magenta,
      /// <summary>Yellow.</summary>
      Yellow,
      /// <summary>White.</summary>
      White,
    }
}
