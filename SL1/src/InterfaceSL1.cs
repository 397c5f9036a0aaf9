/*
 * Gives the common Interface base an SL1 database layer. The constructor passes the DEVELNET
 * protocol and a DatabaseSL1 whose connection string is built over RegistryManagement. The three
 * public methods forward their arguments unchanged to that DatabaseSL1.
 */
using CommonInterface;
using LormeRa;
using static LormeRa.ConstantSL1;

namespace SL1
{
    public class InterfaceSL1 : CommonInterface.Interface
    {
        /// <summary>
        /// Constructor of MesSL1InterfaceManager system
        /// </summary>
        public InterfaceSL1()
            : base(CommonInterface.Types.Protocol.DEVELNET, new DatabaseSL1(new ConnectionString(new RegistryManagement())))
        {
        }

        /// <summary>
        /// Get Next Command
        /// </summary>
        public CommandSL1 GetNextCommand(ConfigurationInterface configInterface, ConstantSL1.SL1System systemType)
        {
            // The as-cast relies on the base holding the DatabaseSL1 supplied by the constructor;
            // any other database type would yield null here.
            return (this.database as DatabaseSL1).GetNextCommand(configInterface, systemType);
        }

        /// <summary>
        /// Send Command Result
        /// </summary>
        public void SendCommandResult(ConfigurationInterface configInterface, int commandIdentifier, CommonInterface.Types.CommandResult CommandResult)
        {
            (this.database as DatabaseSL1).SendCommandResult(configInterface, commandIdentifier, CommandResult);
        }
        /// <summary>
        /// Send Room Status
        /// </summary>
        public void SendRoomStatus(ConfigurationInterface configInterface, ConstantSL1.SL1System systemType, int directoryNumber, int roomStatus, int maidCode = 0)
        {
            (this.database as DatabaseSL1).SendRoomStatus(configInterface, systemType, directoryNumber, roomStatus, maidCode);
        }
    }
}
