/*
 * Binds charge posting to a DatabaseHobic store: the constructor hands the HOTLINE protocol and
 * the database to the base Interface, and both methods forward to that database.
 */
using System;
using CommonInterface;
using CommonDatabase;

namespace Hobic
{
    public class InterfaceHobic : CommonInterface.Interface
    {
        public InterfaceHobic()
            : base(Types.Protocol.HOTLINE, new DatabaseHobic(new LormeRa.ConnectionString(new LormeRa.RegistryManagement())))
        {
        }

        public bool SendCharge(ConfigurationInterface item, DateTime chargeDateTime, string roomNumber, int duration, decimal amount, string telephoneNumber, string callType)
        {
            // Zero-amount charges are not written, and the false result makes the callers skip
            // their insert message.
            if (amount == 0)
            {
                return false;
            }
            (this.database as DatabaseHobic).SendCharge(item, chargeDateTime, roomNumber, duration, amount, telephoneNumber, callType);
            return true;
        }

        public string GetRoomNumber(ConfigurationInterface item, string telephoneNumber)
        {
            return (this.database as DatabaseHobic).GetRoomNumber(item, telephoneNumber);
        }
    }
}
