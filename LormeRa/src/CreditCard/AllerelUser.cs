/*
 * Holds a user's number, first name and surname, which are set once by the constructor and are
 * only readable after that through getter-only properties.
 */
namespace LormeRa.CreditCard
{
    public class AllerelUser
    {
        private int opeNumber;
        public int OPENumber
        {
            get { return opeNumber; }
        }
        private string opeFirstName;
        public string OPEFirstName
        {
            get { return opeFirstName; }
        }
        private string opeSurname;
        public string OPESurname
        {
            get { return opeSurname; }
        }

        /// <summary>
        /// Stores the arguments exactly as given, with no null or range checks.
        /// </summary>
        public AllerelUser(int opeNumber , string opeFirstName, string opeSurname)
        {
            this.opeNumber = opeNumber;
            this.opeFirstName = opeFirstName;
            this.opeSurname = opeSurname;
        }
    }

}
