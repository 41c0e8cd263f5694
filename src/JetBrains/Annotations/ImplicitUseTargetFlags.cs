using System;

namespace JetBrains.Annotations
{
    /// <summary>Specify what is considered to be used implicitly when marked with <see cref="ImplicitUseKindFlags" /> or <see cref="ImplicitUseKindFlags" />.</summary>
    [Flags]
    internal enum ImplicitUseTargetFlags
    {
      /// <summary>
      /// Default is Itself (1). WithMembers is 1|2 = 3.
      /// </summary>
      Default = Itself, // 0x00000001
      /// <summary>Only the entity marked with the attribute is considered used.</summary>
      Itself = 1,
      /// <summary>Members of entity marked with attribute are considered used.</summary>
      Members = 2,
      /// <summary>Entity marked with attribute and all its members considered used.</summary>
      WithMembers = Members | Itself, // 0x00000003
      /// <summary>Entity marked with attribute and all its inheritors considered used.</summary>
      WithInheritors = 4,
    }
}
