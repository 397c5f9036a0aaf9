/*
 * Carries one inventory item as a code, a hotel description and an array of customer descriptions,
 * set through the constructor or the properties and stored as given.
 */
namespace Database
{
	/// <summary>
	/// Data storage for Inventory.
	/// </summary>
	public sealed class Inventory
	{
		private string inventoryCode;
		public string InventoryCode
		{
			get
			{
				return this.inventoryCode;
			}
			set
			{
				this.inventoryCode = value;
			}
		}
		private string hotelDescription;
		public string HotelDescription
		{
			get
			{
				return this.hotelDescription;
			}
			set
			{
				this.hotelDescription = value;
			}
		}
		/// <summary>
		/// The getter returns and the setter stores the same array reference, so changes to its
		/// elements by a caller show up in this object; null is kept as is.
		/// </summary>
		private string[] customerDescriptions;
		public string[] CustomerDescriptions
		{
			get
			{
				return this.customerDescriptions;
			}
			set
			{
				this.customerDescriptions = value;
			}
		}
		public Inventory(string inventoryCode, string hotelDescription, string[] customerDescriptions)
		{
			this.inventoryCode = inventoryCode;
			this.hotelDescription = hotelDescription;
			this.customerDescriptions = customerDescriptions;
		}
		
	}
}
