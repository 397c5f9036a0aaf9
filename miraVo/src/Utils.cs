/*
 * Two small helpers: a check that a string holds only letters, digits, underscore, hyphen or
 * space, and a test for bits shared by two integers.
 */
using System.Windows.Forms;
using System.Net.NetworkInformation;
using miraVo.Forms;

namespace miraVo
{
    public static class Utils
    {    
		/// <summary>
		/// Any Unicode letter or digit passes; an empty string returns true, and a null string
		/// throws when its length is read.
		/// </summary>
		public static bool IsAlphanumeric(string text) {
			for (int i = 0; i < text.Length; i++)
				if (char.IsLetterOrDigit(text[i]) == false && text[i] != '_' && text[i] != '-' && text[i] != ' ')
					return false;
			return true;
		}
		

        // Vérifier les bits d'un entier
		public static bool IsBitSet(int bitmask, int bitpositionvalue) {
			// True when the two values share at least one bit: 6 and 2 give 2, so true; 6 and 1
			// give 0, so false. A result holding only the sign bit, such as int.MinValue with
			// itself, is negative and gives false.
			return (bitmask & bitpositionvalue) > 0 ? true : false;
		}
    }
}
