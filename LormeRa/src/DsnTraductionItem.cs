/*
 * Pairs an English string with its French translation.
 */
namespace LormeRa
{
	public class DsnTraductionItem
	{
		/// <summary>
		/// Lookups match either field, then return the field for the current language.
		/// </summary>
		public string english;
		public string french;

		public DsnTraductionItem(string english, string french)
		{
			this.english = english;
			this.french = french;
		}
	}
}
