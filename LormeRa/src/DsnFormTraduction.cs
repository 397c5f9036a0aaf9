using System.Collections;
using System.Windows.Forms;


namespace LormeRa
{
	/// <summary>
	/// Translates Windows Forms text through a list of English/French pairs. BuildTraduction must
	/// run first, or get returns every string unchanged.
	/// </summary>
	public static class DsnFormTraduction
	{
		//globale resources
		private static readonly ArrayList dictionary = new ArrayList();

		/// <summary>
		/// Language selected in english
		/// </summary>
		public static string language;

		/// <summary>
		/// load inside the method BuildTraduction all translations
		/// </summary>
		public static void BuildTraduction()
		{
			// Clearing allows repeated calls without duplicating pairs.
			dictionary.Clear();

			//form
			dictionary.Add(new DsnTraductionItem("Select Database", "Choisir la base de données"));
			dictionary.Add(new DsnTraductionItem("Cancel", "Annuler"));
			dictionary.Add(new DsnTraductionItem("Français", "Français"));
			dictionary.Add(new DsnTraductionItem("English", "English"));
			dictionary.Add(new DsnTraductionItem("Language:", "Langue :"));
			dictionary.Add(new DsnTraductionItem("Select", "Sélectionner"));
			dictionary.Add(new DsnTraductionItem("You're using a production hToken !", "Vous utilisez un hToken de production !"));
		}

		/// <summary>
		/// Translate a explicit a form with Title and inside controls
		/// </summary>
		/// <param name="form"></param>
		/// <param name="title"></param>
		public static void TranslateForm(Form form, string title)
		{
			// A title with no matching pair is used as given.
			form.Text = get(title);
			TranslateControls(form.Controls);
		}

		//Translate controls
		public static void TranslateControls(Control.ControlCollection controls)
		{
			if (controls == null || controls.Count == 0) return;

			foreach (Control control in controls)
			{
				// For a DataGridView only the column headers are translated, and its child
				// controls are not visited.
				if (control is DataGridView)
				{
					var dataGrid = (DataGridView) control;
					foreach (DataGridViewColumn col in dataGrid.Columns)
						col.HeaderText = get(col.HeaderText);
				}
				else if (control is CheckedListBox)
				{
					var lbox = (CheckedListBox) control;
					for (int i = 0; i < lbox.Items.Count; i++)
						lbox.Items[i] = get(lbox.Items[i] as string);
				}
				else
				{
					//if its a datatimepicker normally we should not translate it and keep it as it is
					if (control.GetType() != typeof(DateTimePicker))
						control.Text = get(control.Text);
					//recurs
					TranslateControls(control.Controls);
				}
			}
		}

		//menu
		public static void TranslateMenu(ToolStripItemCollection items)
		{
			if (items == null || items.Count == 0) return;

			foreach (ToolStripItem item in items)
			{
				item.Text = get(item.Text);
				// Only ToolStripMenuItem entries have drop-down items to recurse into.
				var menuItem = item as ToolStripMenuItem;
				if (menuItem != null)
					TranslateMenu(menuItem.DropDownItems);
			}
		}


		/// <summary>
		/// Main method to get a traduction uding the global variable language
		/// </summary>
		/// <param name="traductionString"></param>
		/// <returns></returns>
		public static string get(string traductionString)
		{
			foreach (DsnTraductionItem dti in dictionary)
			{
				// The match is exact and case-sensitive, against either language. So with language
				// "fr", both "Cancel" and "Annuler" give "Annuler".
				if (string.Equals(traductionString, dti.english) ||
				    string.Equals(traductionString, dti.french))
				{
					// If language is neither "en" nor "fr", the loop goes on and the input comes
					// back unchanged.
					if (string.Equals(language, "en")) return dti.english;
					if (string.Equals(language, "fr")) return dti.french;
				}
			}

			return traductionString;
		}


		/// <summary>
		/// Alternative script to get a traduction using an explicite language param ignoring the global variable 
		/// </summary>
		/// <param name="traductionString"></param>
		/// <param name="desiredLanguage"></param>
		/// <returns></returns>
		public static string get(string traductionString, string desiredLanguage)
		{
			foreach (DsnTraductionItem dti in dictionary)
			{
				if (string.Equals(traductionString, dti.english) ||
				    string.Equals(traductionString, dti.french))
				{
					if (string.Equals(desiredLanguage, "en")) return dti.english;
					if (string.Equals(desiredLanguage, "fr")) return dti.french;
				}
			}

			return traductionString;
		}

		/// <summary>
		/// Set global variable language
		/// </summary>
		/// <param name="language"></param>
		public static void SetLanguage(string language)
		{
			//set the language only if the parameter is correct
			if (language.CompareTo("en") == 0 || language.CompareTo("fr") == 0)
				DsnFormTraduction.language = language;
		}
	}
}
