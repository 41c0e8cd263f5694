using System;

namespace JetBrains.Annotations
{
    /// <summary>Specify the details of implicitly used symbol when it is marked with <see cref="ImplicitUseTargetFlags" />.</summary>
    [Flags]
    internal enum ImplicitUseKindFlags
    {
      /// <summary>
      /// Default is 1|2|4 = 7, that is Access, Assign and fixed-signature instantiation.
      /// </summary>
      Default = Access | Assign | InstantiatedWithFixedConstructorSignature, // 0x00000007
      /// <summary>Only entity marked with attribute considered used.</summary>
      Access = 1,
      /// <summary>Indicates implicit assignment to a member.</summary>
      Assign = 2,
      /// <summary>
      /// Indicates implicit instantiation of a type with fixed constructor signature. That means any unused constructor
      /// parameters won't be reported as such.
      /// </summary>
      InstantiatedWithFixedConstructorSignature = 4,
      /// <summary>
      /// Indicates implicit instantiation of a type.
      /// </summary>
      InstantiatedNoFixedConstructorSignature = 8,
    }
}
