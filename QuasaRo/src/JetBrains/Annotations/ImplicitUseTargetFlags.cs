using System;

namespace JetBrains.Annotations
{
  /// <summary>
  /// Should be used on attributes and causes ReSharper
  /// to not mark symbols marked with such attributes as unused (as well as by other usage inspections)
  /// </summary>
  [Flags] internal enum ImplicitUseTargetFlags
  {
    /// <summary>
    /// Default is Itself alone (1). WithMembers is 1|2 = 3.
    /// </summary>
    Default = Itself,
    Itself = 1,
    /// <summary>Members of entity marked with attribute are considered used</summary>
    Members = 2,
    /// <summary>Entity marked with attribute and all its members considered used</summary>
    WithMembers = Itself | Members
  }
}
