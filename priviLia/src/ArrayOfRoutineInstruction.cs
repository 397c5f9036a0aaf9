/*
 * Wraps a list of routine instructions as a data contract; the constructor sets an empty list so
 * callers can add without a null check.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace priviLia
{
    [DataContract(Name = "ArrayOfRoutineInstruction")]
    public class ArrayOfRoutineInstruction
    {
        [DataMember]
        public List<RoutineInstruction> RoutineInstruction;

        public ArrayOfRoutineInstruction()
        {
            this.RoutineInstruction = new List<RoutineInstruction>();
        }
    }
}
