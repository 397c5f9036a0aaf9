using System;

namespace priviLia
{
  /// <summary>
  /// Describes a billing routine; Type says whether it splits or merges folios.
  /// </summary>
  [System.Runtime.Serialization.DataContract(Name = "RoutineInstruction")]
  public class RoutineInstruction
  {
    /// <summary>
    /// Type d’action lié à la routine. (Split ou Merge).
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public RoutineInstructionType Type = RoutineInstructionType.Split;

    /// <summary>
    /// Nom de la routine.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Code = "";

    /// <summary>
    /// Description de la routine.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Description = "";

  }
}
