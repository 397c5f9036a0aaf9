namespace CommonDatabase
{
	//Contient les règles de pré-autorisation
	//Non requis
	//Pourcentage de la réservation
	//Pourcentage de la réservation et montant nuit
	//Pourcentage de la réservation et montant fix
	//Montant fix
	public static class PreAuthoRules
	{
		/// <summary>
		/// The numeric values are the rule ids, so existing entries must keep their numbers.
		/// </summary>
		public enum PreAuthoRulesId
		{
			/// <summary>
			/// Zero is the default value of the enum, so an unset rule reads as not required.
			/// </summary>
			NonRequis = 0,
			PourcentageReservation = 1,
			PourcentageReservationEtMontantNuit = 2,
			PourcentageReservationEtMontantFix = 3,
			MontantFix = 4,
		}
	}
}
