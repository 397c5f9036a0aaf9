/*
 * Models the OTA_HotelRateAmountNotifRQ message: a time stamp, an optional echo token, header
 * attributes, a POS element and four lists (rate amount messages, availability status messages,
 * errors and warnings). Each constructor sets up one message shape by choosing which members carry
 * data and clearing the ...Specified flags of the rest. Every constructor leaves all four lists
 * non-null, which lets the Contains methods read Count directly. Interface and RequestId travel
 * with the object but are never serialized. Static factories build fixed sample requests for
 * tests, and Equals hands comparison to UnitTestHelper.AreObjectsEqual.
 */
using LormeRa;
using static LormeRa.Constant;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Structure
{
    [Serializable]
    [XmlRoot(ElementName = "OTA_HotelRateAmountNotifRQ")]
    public class OTAHotelRateAmountNotifRQ
    {
        #region Attribute
        /// <summary>
        /// There is one presence switch per serialized member, eleven in all. Each starts true, and
        /// the constructors clear the ones their message shape does not use.
        /// </summary>
        [XmlIgnore]
        public bool AvailStatusMessagesSpecified = true;

        [XmlIgnore]
        public bool EchoTokenSpecified = true;

        [XmlIgnore]
        public bool ErrorsSpecified = true;

        [XmlIgnore]
        public bool HotelCodeSpecified = true;

        [XmlIgnore]
        public bool POSSpecified = true;

        [XmlIgnore]
        public bool PrimaryLangIDSpecified = true;

        [XmlIgnore]
        public bool RateAmountMessagesSpecified = true;

        [XmlIgnore]
        public bool TargetSpecified = true;

        [XmlIgnore]
        public bool TimeStampSpecified = true;

        [XmlIgnore]
        public bool VersionSpecified = true;
        [XmlIgnore]
        public bool WarningsSpecified = true;
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves all eleven flags true and creates four empty lists, so an instance made here
        /// reports no errors, warnings or rate messages.
        /// </summary>
        private OTAHotelRateAmountNotifRQ()
        {
            RateAmountMessages = new List<RateAmountMessage>();
            AvailStatusMessages = new List<AvailStatusMessage>();
            Errors = new List<Error>();
            Warnings = new List<Warning>();
        }

        /// <summary>
        /// Plain rate-update shape: only TimeStamp, EchoToken and RateAmountMessages keep their
        /// flags. The header attributes, POS and the other three lists are switched off.
        /// </summary>
        public OTAHotelRateAmountNotifRQ(string timeStamp, string echoToken, List<RateAmountMessage> rateAmountMessages)
        {
            TimeStamp = timeStamp;
            EchoToken = echoToken;

            // The five header members are never assigned by this overload, so their flags are
            // cleared here.
            TargetSpecified = false;
            VersionSpecified = false;
            PrimaryLangIDSpecified = false;
            HotelCodeSpecified = false;
            POSSpecified = false;

            // The caller's list is copied, so adding or removing messages on the original
            // afterwards does not change this request; the message objects themselves are shared.
            if (rateAmountMessages != null)
            { RateAmountMessages = new List<RateAmountMessage>(rateAmountMessages); }
            else
            {
                // A null list becomes an empty one while RateAmountMessagesSpecified stays true,
                // so ContainsRateAmountMessages returns false instead of throwing.
                RateAmountMessages = new List<RateAmountMessage>();
            }

            // The unused lists are still created, even though their flags are off, so that
            // ContainsError and ContainsWarning never dereference null.
            AvailStatusMessages = new List<AvailStatusMessage>();
            AvailStatusMessagesSpecified = false;

            Errors = new List<Error>();
            ErrorsSpecified = false;

            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// Same as the rate-only shape, plus availability status messages whose flag is left true.
        /// GetSuccessTestObjectV2 builds its sample through this overload.
        /// </summary>
        public OTAHotelRateAmountNotifRQ(string timeStamp, string echoToken, List<RateAmountMessage> rateAmountMessages, List<AvailStatusMessage> availStatusMessages)
        {
            TimeStamp = timeStamp;
            EchoToken = echoToken;

            TargetSpecified = false;
            VersionSpecified = false;
            PrimaryLangIDSpecified = false;
            HotelCodeSpecified = false;
            POSSpecified = false;

            // Each list argument is handled on its own. For example, (ts, token, null, statusList)
            // gives an empty RateAmountMessages and a copy of statusList.
            if (rateAmountMessages != null)
            { RateAmountMessages = new List<RateAmountMessage>(rateAmountMessages); }
            else
            {
                RateAmountMessages = new List<RateAmountMessage>();
            }
            if (availStatusMessages != null)
            { AvailStatusMessages = new List<AvailStatusMessage>(availStatusMessages); }
            else
            {
                AvailStatusMessages = new List<AvailStatusMessage>();
            }

            Errors = new List<Error>();
            ErrorsSpecified = false;

            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// Error-only shape: EchoToken, the header members and the rate, status and warning lists
        /// are switched off, and only TimeStamp and Errors keep their flags.
        /// </summary>
        public OTAHotelRateAmountNotifRQ(string timeStamp, List<Error> errors)
        {
            TimeStamp = timeStamp;
            EchoTokenSpecified = false;
            TargetSpecified = false;
            VersionSpecified = false;
            PrimaryLangIDSpecified = false;
            HotelCodeSpecified = false;
            POSSpecified = false;

            // Rate messages are created empty and flagged absent, so the error shape carries no
            // rate data.
            RateAmountMessages = new List<RateAmountMessage>();
            RateAmountMessagesSpecified = false;

            // A null errors argument still leaves Errors marked present but empty, and
            // ContainsError then returns false.
            if (errors != null)
            { Errors = new List<Error>(errors); }
            else
            {
                Errors = new List<Error>();
            }

            AvailStatusMessages = new List<AvailStatusMessage>();
            AvailStatusMessagesSpecified = false;

            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// Warning-only counterpart of the errors overload. The two differ only by list type, so a
        /// bare null second argument matches both and does not compile without a cast.
        /// </summary>
        public OTAHotelRateAmountNotifRQ(string timeStamp, List<Warning> warnings)
        {
            TimeStamp = timeStamp;
            EchoTokenSpecified = false;
            TargetSpecified = false;
            VersionSpecified = false;
            PrimaryLangIDSpecified = false;
            HotelCodeSpecified = false;
            POSSpecified = false;

            RateAmountMessages = new List<RateAmountMessage>();
            RateAmountMessagesSpecified = false;

            Errors = new List<Error>();
            ErrorsSpecified = false;

            AvailStatusMessages = new List<AvailStatusMessage>();
            AvailStatusMessagesSpecified = false;

            // The warnings list is copied like the other list arguments, and WarningsSpecified
            // keeps its default of true.
            if (warnings != null)
            { Warnings = new List<Warning>(warnings); }
            else
            {
                Warnings = new List<Warning>();
            }
        }

        /// <summary>
        /// Full shape that sets every header attribute and POS; only EchoToken is switched off. The
        /// rate, status, error and warning lists follow the same rules as the shorter overloads.
        /// </summary>
        public OTAHotelRateAmountNotifRQ(Interface @interface, string requestId, string timeStamp, string target, string version,
            string primaryLangID, string hotelCode, Pos pos,
            List<RateAmountMessage> rateAmountMessages)
        {
            // Interface and RequestId are stored for in-process use only, since both properties
            // are XmlIgnore.
            this.Interface = @interface;
            this.RequestId = requestId;
            this.TimeStamp = timeStamp;
            this.EchoTokenSpecified = false;
            this.Target = target;
            this.Version = version;
            this.PrimaryLangID = primaryLangID;
            this.HotelCode = hotelCode;
            this.Pos = pos;

            if (rateAmountMessages != null)
            { RateAmountMessages = new List<RateAmountMessage>(rateAmountMessages); }
            else
            {
                RateAmountMessages = new List<RateAmountMessage>();
            }

            // Errors, status messages and warnings are created empty and flagged absent, so only
            // the rate messages carry list data in this shape.
            Errors = new List<Error>();
            ErrorsSpecified = false;

            AvailStatusMessages = new List<AvailStatusMessage>();
            AvailStatusMessagesSpecified = false;

            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        #endregion

        #region Element
        /// <summary>
        /// Not read from or written to XML; it exists only on the in-memory request.
        /// </summary>
        [XmlIgnore]
        public Interface Interface { get; set; }

        [XmlIgnore]
        public string RequestId { get; set; }

        /// <summary>
        /// Kept as the raw string passed in. The samples use the UTC form 2012-10-23T13:57:52Z.
        /// </summary>
        [XmlAttribute("TimeStamp")]
        public string TimeStamp { get; set; }

        [XmlAttribute("EchoToken")]
        public string EchoToken { get; set; }

        [XmlAttribute("Target")]
        public string Target { get; set; }

        /// <summary>
        /// Stored as text, for example "1.003" in the customized sample, so no version parsing
        /// takes place.
        /// </summary>
        [XmlAttribute("Version")]
        public string Version { get; set; }

        [XmlAttribute("PrimaryLangID")]
        public string PrimaryLangID { get; set; }

        [XmlAttribute("HotelCode")]
        public string HotelCode { get; set; }

        /// <summary>
        /// Serialized under the element name POS, although the property is named Pos.
        /// </summary>
        [XmlElement("POS")]
        public Pos Pos { get; set; }

        /// <summary>
        /// XmlArray writes a RateAmountMessages wrapper element with one child element per item.
        /// </summary>
        [XmlArray("RateAmountMessages")]
        public List<RateAmountMessage> RateAmountMessages { get; set; }

        [XmlArray("AvailStatusMessages")]
        public List<AvailStatusMessage> AvailStatusMessages { get; set; }

        /// <summary>
        /// Uses the same Errors and Warnings wrapper names as OTAHotelRateAmountNotifRS.
        /// </summary>
        [XmlArray("Errors")]
        public List<Error> Errors { get; set; }

        [XmlArray("Warnings")]
        public List<Warning> Warnings { get; set; }
        #endregion

        #region Method
        /// <summary>
        /// Depends on Errors being non-null. Every constructor assigns a list, so this can only
        /// throw if a caller later sets the property to null.
        /// </summary>
        public bool ContainsError()
        {
            return Errors.Count != 0;
        }

        /// <summary>
        /// True when at least one rate amount message is present; each sample below holds two.
        /// </summary>
        public bool ContainsRateAmountMessages()
        {
            return RateAmountMessages.Count != 0;
        }

        /// <summary>
        /// Like ContainsError, this reads Count directly because every constructor assigns Warnings
        /// a list.
        /// </summary>
        public bool ContainsWarning()
        {
            return Warnings.Count != 0;
        }

        #region GetErrorTestObject, GetSuccessTestObject, GetCustomizedMessageTestObject

        /// <summary>
        /// Sample built with the rate-only constructor: echo token 209683 and two rate messages
        /// with the codes CUF/TEST and CUNF/TEST. Each message has one rate holding four
        /// BaseByGuestAmt entries numbered 1 to 4 and two AdditionalGuestAmount entries.
        /// </summary>
        public static OTAHotelRateAmountNotifRQ GetErrorTestObject()
        {
            // 60.00M carries a decimal scale of two, so it equals 60M numerically, but ToString
            // gives "60.00" where the success samples' 60M gives "60".
            return new OTAHotelRateAmountNotifRQ("2012-10-23T13:57:52Z", "209683", new List<RateAmountMessage>()
                {
                    new RateAmountMessage(new StatusApplicationControl("CUF", "TEST", 1, 2),
                        new List<Rate>()
                        {
                            new Rate(new DateTime(2013, 1, 1), new DateTime(2013, 1, 2),
                                new List<BaseByGuestAmt>()
                                {
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 1, 60.00M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 2, 68.00M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 3, 78M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 4, 85M, "CAD")
                                },
                                new List<AdditionalGuestAmount>()
                                {
                                    new AdditionalGuestAmount(10M, AgeQualifyingCode.Adult),
                                    new AdditionalGuestAmount(5M, AgeQualifyingCode.Child)
                                })
                        }),
                    new RateAmountMessage(new StatusApplicationControl("CUNF", "TEST", 1, 6),
                        new List<Rate>()
                        {
                            new Rate(new DateTime(2012, 6, 23), new DateTime(2012, 6, 27),
                                new List<BaseByGuestAmt>()
                                {
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 1, 109M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 2, 119M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 3, 134M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 4, 149M, "CAD")
                                },
                                new List<AdditionalGuestAmount>()
                                {
                                    new AdditionalGuestAmount(10M, AgeQualifyingCode.Adult),
                                    new AdditionalGuestAmount(8M, AgeQualifyingCode.Child)
                                })
                        })
                });
        }

        /// <summary>
        /// Sample request with the same amounts as the error sample, but with BELSATRA/URQ and
        /// BAR/CUNF codes and 2013 dates.
        /// </summary>
        public static OTAHotelRateAmountNotifRQ GetSuccessTestObject()
        {
            // Uses the same rate-only constructor as the error sample, so again only TimeStamp,
            // EchoToken and RateAmountMessages are marked present.
            return new OTAHotelRateAmountNotifRQ("2012-10-23T13:57:52Z", "209683", new List<RateAmountMessage>()
                {
                    new RateAmountMessage(new StatusApplicationControl("BELSATRA", "URQ", 1, 2),
                        new List<Rate>()
                        {
                            new Rate(new DateTime(2013, 1, 1), new DateTime(2013, 1, 2),
                                new List<BaseByGuestAmt>()
                                {
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 1, 60M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 2, 68M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 3, 78M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 4, 85M, "CAD")
                                },
                                new List<AdditionalGuestAmount>()
                                {
                                    new AdditionalGuestAmount(10M, AgeQualifyingCode.Adult),
                                    new AdditionalGuestAmount(5M, AgeQualifyingCode.Child)
                                })
                        }),
                    new RateAmountMessage(new StatusApplicationControl("BAR", "CUNF", 1, 6),
                        new List<Rate>()
                        {
                            new Rate(new DateTime(2013, 6, 23), new DateTime(2013, 6, 27),
                                new List<BaseByGuestAmt>()
                                {
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 1, 109M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 2, 119M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 3, 134M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 4, 149M, "CAD")
                                },
                                new List<AdditionalGuestAmount>()
                                {
                                    new AdditionalGuestAmount(10M, AgeQualifyingCode.Adult),
                                    new AdditionalGuestAmount(8M, AgeQualifyingCode.Child)
                                })
                        })
                });
        }

        /// <summary>
        /// Extends the success sample with four availability status messages through the
        /// four-argument constructor, so AvailStatusMessagesSpecified also stays true.
        /// </summary>
        public static OTAHotelRateAmountNotifRQ GetSuccessTestObjectV2()
        {
            // Each code pair gets two status messages over the same dates as its rate: one Arrival
            // and one Master restriction, each with a single LengthOfStay of 1 with
            // MinimumLengthOfStay. The Master entries differ: true for BELSATRA/URQ and false for
            // BAR/CUNF.
            return new OTAHotelRateAmountNotifRQ("2012-10-23T13:57:52Z", "209683", new List<RateAmountMessage>()
                {
                    new RateAmountMessage(new StatusApplicationControl("BELSATRA", "URQ", 1, 2),
                        new List<Rate>()
                        {
                            new Rate(new DateTime(2013, 1, 1), new DateTime(2013, 1, 2),
                                new List<BaseByGuestAmt>()
                                {
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 1, 60M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 2, 68M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 3, 78M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 4, 85M, "CAD")
                                },
                                new List<AdditionalGuestAmount>()
                                {
                                    new AdditionalGuestAmount(10M, AgeQualifyingCode.Adult),
                                    new AdditionalGuestAmount(5M, AgeQualifyingCode.Child)
                                })
                        }),
                    new RateAmountMessage(new StatusApplicationControl("BAR", "CUNF", 1, 6),
                        new List<Rate>()
                        {
                            new Rate(new DateTime(2013, 6, 23), new DateTime(2013, 6, 27),
                                new List<BaseByGuestAmt>()
                                {
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 1, 109M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 2, 119M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 3, 134M, "CAD"),
                                    new BaseByGuestAmt(AgeQualifyingCode.Adult, 4, 149M, "CAD")
                                },
                                new List<AdditionalGuestAmount>()
                                {
                                    new AdditionalGuestAmount(10M, AgeQualifyingCode.Adult),
                                    new AdditionalGuestAmount(8M, AgeQualifyingCode.Child)
                                })
                        })
                },
                    new List<AvailStatusMessage>()
                    {
                        new AvailStatusMessage(new StatusApplicationControl(new DateTime(2013, 1, 1), new DateTime(2013, 1, 2), "BELSATRA", "URQ", true),
                            new RestrictionStatus(RestrictionType.Arrival, false),
                            new List<LengthOfStay>() {new LengthOfStay(1, RestrictionType.MinimumLengthOfStay)}),
                        new AvailStatusMessage(new StatusApplicationControl(new DateTime(2013, 1, 1), new DateTime(2013, 1, 2), "BELSATRA", "URQ", true),
                            new RestrictionStatus(RestrictionType.Master, true),
                            new List<LengthOfStay>() {new LengthOfStay(1, RestrictionType.MinimumLengthOfStay)}),
                        new AvailStatusMessage(new StatusApplicationControl(new DateTime(2013, 6, 23), new DateTime(2013, 6, 27), "BAR", "CUNF", true),
                            new RestrictionStatus(RestrictionType.Arrival, false),
                            new List<LengthOfStay>() {new LengthOfStay(1, RestrictionType.MinimumLengthOfStay)}),
                        new AvailStatusMessage(new StatusApplicationControl(new DateTime(2013, 6, 23), new DateTime(2013, 6, 27), "BAR", "CUNF", true),
                            new RestrictionStatus(RestrictionType.Master, false),
                            new List<LengthOfStay>() {new LengthOfStay(1, RestrictionType.MinimumLengthOfStay)}),
                    });
        }

        /// <summary>
        /// Sample built with the full constructor. It passes null Interface and RequestId, which is
        /// harmless because neither is serialized, fixed header strings and the POS from
        /// Pos.GetTestObject.
        /// </summary>
        public static OTAHotelRateAmountNotifRQ GetCustomizedMessageTestObject()
        {
            // Child amounts appear here as BaseByGuestAmt entries rather than
            // AdditionalGuestAmount entries, and they grow linearly with the count. In the first
            // message they are 5 and 10 for counts 1 and 2; in the second they are 8, 16, 24, 32,
            // 40 and 48 for counts 1 to 6, that is 8 × count.
            return new OTAHotelRateAmountNotifRQ(null, null, "2012-10-23T13:57:52Z", "Test", "1.003",
                "en-us", "Excelsior_Palace", Pos.GetTestObject(),
                new List<RateAmountMessage>()
                    {
                        new RateAmountMessage(1,
                            new StatusApplicationControl(true, new DateTime(2013, 1, 1), new DateTime(2013, 1, 2),
                                "RatePlanCode", "BELSATRA", "InvCode", "URQ", true),
                            new List<Rate>()
                                {
                                    new Rate(1, TimeUnit.Day, 1, 2,
                                        new List<BaseByGuestAmt>()
                                        {
                                            new BaseByGuestAmt(AgeQualifyingCode.Adult, 1, 60M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Adult, 2, 68M, "CAD"),    
                                            new BaseByGuestAmt(AgeQualifyingCode.Child, 1, 5M, "CAD"),   
                                            new BaseByGuestAmt(AgeQualifyingCode.Child, 2, 10M, "CAD")
                                        })
                                }),
                        new RateAmountMessage(2,
                            new StatusApplicationControl(true, new DateTime(2013, 6, 23), new DateTime(2013, 6, 27),
                                "RatePlanCode", "BAR", "InvCode", "CUNF", true),
                            new List<Rate>()
                                {
                                    new Rate(1, TimeUnit.Day, 4, 2,
                                        new List<BaseByGuestAmt>()
                                        {
                                            new BaseByGuestAmt(AgeQualifyingCode.Adult, 1, 109M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Adult, 2, 119M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Adult, 3, 134M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Adult, 4, 149M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Adult, 5, 159M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Adult, 6, 169M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Child, 1, 8M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Child, 2, 16M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Child, 3, 24M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Child, 4, 32M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Child, 5, 40M, "CAD"),
                                            new BaseByGuestAmt(AgeQualifyingCode.Child, 6, 48M, "CAD")
                                        })
                                })
                    });
        }

        /// <summary>
        /// Keeps object's default hash alongside the overridden Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The as cast turns any argument that is not an OTAHotelRateAmountNotifRQ into null before
        /// the helper compares.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as OTAHotelRateAmountNotifRQ, this);
        }
        #endregion
        #endregion
    }
}
