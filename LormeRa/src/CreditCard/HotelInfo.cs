/*
 * Pairs a hotel's serial number with its name, both set once by the constructor and read-only
 * afterwards.
 */
namespace LormeRa.CreditCard
{
    public class HotelInfo
    {
        private string hotelName;
        public string HotelName
        {
            get { return hotelName; }
        }

        private int serialNumber;
        public int SerialNumber
        {
            get { return serialNumber; }
        }

        /// <summary>
        /// Takes the serial number first and performs no validation.
        /// </summary>
        public HotelInfo(int serialNumber, string hotelName)
        {
            this.hotelName = hotelName;
            this.serialNumber = serialNumber;
        }

    }
}
