/*
 * Holds the owner-report settings as ten public flags. They say which charge kinds count (room,
 * daily, package, manual), which reservation kinds are excluded, and whether travel agent
 * commission and expense type are held back. The flags are plain fields with no checks, so any
 * code holding the object can change them after construction.
 */
namespace miraVo.DataStructure
{
    /// <summary>
    /// La configuration de FENVATIA_CONFIGURATION_OWNER : frais inclus, réservations exclues et retenues de base.
    /// </summary>
    public class ConfigurationData
    {
        public bool chargeRoom;
        public bool chargeDaily;
        public bool chargePackage;
        public bool chargeManual;

        public bool resaOwnerOccupied;
        public bool resaZeroRevenue;
        public bool resaUnavailable;
        public bool resaOutOfService;

        public bool holdTravelAgentCommission;
        public bool holdExpenseType;

        /// <summary> Par défaut : tous les frais inclus, rien d'exclu, aucune retenue. </summary>
        public ConfigurationData() : this(true, true, true, true, false, false, false, false, false, false)
        {
        }

        /// <summary>
        /// All ten parameters are positional bools, so callers must keep this exact order; swapping
        /// two of them still compiles.
        /// </summary>
        public ConfigurationData(bool chargeRoom, bool chargeDaily, bool chargePackage, bool chargeManual,
            bool resaOwnerOccupied, bool resaZeroRevenue, bool resaUnavailable, bool resaOutOfService,
            bool holdTravelAgentCommission, bool holdExpenseType)
        {
            this.chargeRoom = chargeRoom;
            this.chargeDaily = chargeDaily;
            this.chargePackage = chargePackage;
            this.chargeManual = chargeManual;
            this.resaOwnerOccupied = resaOwnerOccupied;
            this.resaZeroRevenue = resaZeroRevenue;
            this.resaUnavailable = resaUnavailable;
            this.resaOutOfService = resaOutOfService;
            this.holdTravelAgentCommission = holdTravelAgentCommission;
            this.holdExpenseType = holdExpenseType;
        }
    }
}
