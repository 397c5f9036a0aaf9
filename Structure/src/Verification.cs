/*
 * Wraps an optional PersonName for XML serialization as the Verification element.
 */
namespace Structure
{
#pragma warning disable 1591

	using System;
	using System.Xml.Serialization;
	using LormeRa;

	[Serializable()]
	[XmlRoot("Verification")]
	public class Verification
	{
		private Verification()
		{
		}

		public Verification(PersonName personName)
		{
			// A null name sets PersonNameSpecified false, so no PersonName element is written;
			// otherwise the flag keeps its initial true.
			if (personName != null)
				this.PersonName = personName;
			else
				this.PersonNameSpecified = false;
		}

		[XmlElement("PersonName")]
		public PersonName PersonName { get; set; }

		[XmlIgnore()]
		public bool PersonNameSpecified = true;

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return UnitTestHelper.AreObjectsEqual(obj as Verification, this);
		}
	}

#pragma warning restore 1591
}
