using LormeRa;
using static LormeRa.Constant;
using System;
using System.Xml.Serialization;

namespace Structure
{
	[Serializable()]
	[XmlRootAttribute("DataRequest")]
	public class DataRequest
	{

		//-------- ATTRIBUTES ---------------
		// Tell the serializer to ignore parameters when not specified
		[XmlIgnore()]
		public bool ParametersSpecified = true;


		//-------- CONSTRUCTOR -----------
		private DataRequest() { }

		/// <summary>
		/// Constructor for actions requiring NO parameters
		/// </summary>
		/// <param name="username"></param>
		/// <param name="password"></param>
		/// <param name="hotel"></param>
		public DataRequest(string username, string password, Hotel hotel)
		{
			// Both constructors keep the values as given; nothing is checked here, so empty
			// credentials are only caught by Validate.
			this.Username = username;
			this.Password = password;
			this.Hotel = hotel;

			// Don't serialize parameters
			ParametersSpecified = false;
		}

		/// <summary>
		/// Constructor for actions requiring MANY parameters
		/// </summary>
		/// <param name="username"></param>
		/// <param name="password"></param>
		/// <param name="hotel"></param>
		/// <param name="parameters"></param>
		public DataRequest(string username, string password, Hotel hotel, Parameters parameters)
		{
			this.Username = username;
			this.Password = password;
			this.Hotel = hotel;
			this.Parameters = parameters;
		}

		//---- PROPERTIES -------

		[XmlElementAttribute("Username")]
		public string Username { get; set; }

		[XmlElementAttribute("Password")]
		public string Password { get; set; }

		[XmlElementAttribute("Hotel")]
		public Hotel Hotel { get; set; }

		[XmlElementAttribute("Parameters")]
		public Parameters Parameters { get; set; }


		/// <summary>
		/// Builds a MemoGetList request with every parameter filled in, so all optional elements
		/// are written.
		/// </summary>
		public static DataRequest GetTestObject()
		{
			// Create a new Reservation object:
			DataRequest i = new DataRequest(
				"testuser1",
				"PASSWORD",
				new Hotel(
					2,
					new Interface(Protocol.XmlMings, new SubHotel(3))),
				new Parameters(
					ActionType.MemoGetList,
					2655,
					125,
					new DateTime(2014, 1, 1),
					new DateTime(2014, 1, 25),
					0,
					0)
				);

			return i;
		}

		/// <summary>
		/// Checks credentials only; Hotel and Parameters may still be null.
		/// </summary>
		public void Validate()
		{
			if (String.IsNullOrWhiteSpace(Username))
				throw new Exception("DataRequest doesn't contain a username.");

			if (String.IsNullOrWhiteSpace(Password))
				throw new Exception("DataRequest doesn't contain a password.");
		}

		/// <summary>
		/// Uses reference hashing while Equals compares by content, so two equal requests can hash
		/// differently in dictionaries or sets.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			return UnitTestHelper.AreObjectsEqual(obj as DataRequest, this);
		}
	}
}
