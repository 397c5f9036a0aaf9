using System.Collections.Generic;

namespace miraVo.DataStructure
{
    /// <summary>
    /// L'occupation d'une chambre à une date : le nombre de séjours qui l'occupent et le type du dernier lu.
    /// </summary>
    public class AvailabilityData
    {
        public string roomNumber = "";
        public int reservationType;
        public int occupied;

        public AvailabilityData()
        {
        }

        public AvailabilityData(string roomNumber)
        {
            this.roomNumber = roomNumber;
        }

        /// <summary>
        /// Counts one stay of the given type in the room's entry; a room that is not in the list is left out. The
        /// exclusions of the configuration (owner stays, zero revenue, rooms out of sale) are applied by the report,
        /// so every stay counts here.
        /// </summary>
        public static void IncreaseAvailability(List<AvailabilityData> availabilities, string roomNumber, int reservationType, ConfigurationData configurationData)
        {
            foreach (AvailabilityData availability in availabilities)
            {
                if (availability.roomNumber.Trim() == roomNumber.Trim())
                {
                    availability.occupied++;
                    availability.reservationType = reservationType;
                    return;
                }
            }
        }
    }
}
