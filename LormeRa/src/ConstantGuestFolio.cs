namespace LormeRa
{
	/// <summary>
	/// Constants of the guest folio interface.
	/// </summary>
	public static class ConstantGuestFolio
	{
		/// <summary>
		/// Action of a replicated reservation, stored and written to XML as its number.
		/// </summary>
		public enum ActionType
		{
			Book = 1,
			Update = 2,
			Cancel = 3,

			NEW = Book,
			CREATE = Book,
			UPDATE = Update,
			MODIFY = Update,
			DELETE = Cancel
		}
	}
}
