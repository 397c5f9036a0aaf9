/*
 * Groups plannings under a rate code as an XML inventory element. The code is written as an
 * attribute and each planning as a child planning element. The constructor copies the plannings
 * list and clears a Specified flag for a null code or a null list. Three static factories build
 * fixed test data through BrisavelPlanning's factories: the single-date overload is used when one
 * date is passed, and the range overload when two are.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [XmlRoot("inventory"), Serializable()]
    public class BrisavelRate
    {
        /// <summary>
        /// Both flags follow XmlSerializer's Specified-suffix convention and start true; only the
        /// constructor clears them.
        /// </summary>
        [XmlIgnore()]
        public bool PlanningsSpecified = true;

        [XmlIgnore()]
        public bool RateCodeSpecified = true;

        /// <summary>
        /// Gives Plannings an empty list so a rate made here never exposes a null collection.
        /// </summary>
        private BrisavelRate()
        {
            Plannings = new List<BrisavelPlanning>();
        }

        public BrisavelRate(string rateCode, List<BrisavelPlanning> brisavelPlannings)
        {
            // A null code leaves RateCode null and clears its flag, so no rateCode attribute is
            // written.
            if (rateCode != null)
                RateCode = rateCode;
            else
                RateCodeSpecified = false;

            if (brisavelPlannings != null)
            {
                // Copies the list, so later changes by the caller do not affect this rate, though
                // the planning objects are shared.
                Plannings = new List<BrisavelPlanning>(brisavelPlannings);
            }
            else
            {
                Plannings = new List<BrisavelPlanning>();
                PlanningsSpecified = false;
            }
        }

        [XmlAttribute("rateCode")]
        public String RateCode
        { get; set; }

        [XmlElement("planning")]
        public List<BrisavelPlanning> Plannings
        { get; set; }

        /// <summary>
        /// Builds three rates with five plannings each. In every rate the first and third plannings
        /// are single days and the other three are ranges. All use minimum stay 1, open, arrival
        /// allowed and no occupancies; only the unit price varies, for example unitPrice="210.0000"
        /// for the first BAR planning.
        /// </summary>
        public static List<BrisavelRate> GetBrisavelInventoryRateRequestTestObject()
        {
            var result = new List<BrisavelRate>()
            {
            new BrisavelRate("BAR", new List<BrisavelPlanning>()
            {
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 28), 1,210, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 29), new DateTime(2010, 12, 31), 1 ,273, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2011, 1, 1), 1, 340, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2011, 1, 2), new DateTime(2011, 3, 31), 1, 294, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2011, 4, 1), new DateTime(2011, 12, 30), 1, 340, false, false, null),
            }),
            new BrisavelRate("PACKAGE1", new List<BrisavelPlanning>()
            {
           BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 28), 1, 380, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 29), new DateTime(2010, 12, 31), 1, 380, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2011, 1, 1), 1, 357, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2011, 1, 2), new DateTime(2011, 3, 31), 1, 340, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2011, 4, 1), new DateTime(2011, 12, 30), 1, 340, false, false, null),
        
            }),
            new BrisavelRate("RACKPRI", new List<BrisavelPlanning>()
            {
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 28), 1, 380, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 29), new DateTime(2010, 12, 31), 1, 380, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2011, 1, 1), 1, 340, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2011, 1, 2), new DateTime(2011, 3, 31), 1, 340, false, false, null),
            BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2011, 4, 1), new DateTime(2011, 12, 30), 1, 340, false, false, null),
            })

            };

            return result;
        }

        /// <summary>
        /// Prices are given per occupancy. BAR plannings pass a null unit price, so their unitPrice
        /// attribute is dropped and prices appear only on the occupancy elements: one adult at 205
        /// and two adults at 210 on the first day. RACKPRI sets both a planning-level price and
        /// occupancy prices, so both are written.
        /// </summary>
        public static List<BrisavelRate> GetBrisavelInventoryRateRequestPerDetailedOccupancyTestObject()
        {
            var result = new List<BrisavelRate>();

            result.Add(new BrisavelRate("BAR",
                new List<BrisavelPlanning>()
                {
                BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 28), 1,null, false, false, 
                    new List<BrisavelOccupancy>()
                    {
                        new BrisavelOccupancy(1,0, 0, 205,false),
                        new BrisavelOccupancy(2,0, 0, 210,false),
                    }),
                 BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 29), new DateTime(2010, 12, 31), 1, null, false, false, 
                    new List<BrisavelOccupancy>()
                    {
                        new BrisavelOccupancy(1,0, 0, 271,false),
                        new BrisavelOccupancy(2,0, 0, 273,false),
                    }),
                })
            );

            result.Add(new BrisavelRate("RACKPRI",
                new List<BrisavelPlanning>()
                {
                BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 28), 1, 380, false, false, 
                    new List<BrisavelOccupancy>()
                    {
                        new BrisavelOccupancy(1,0, 0, 380,false),
                        new BrisavelOccupancy(2,0, 0, 380,false),
                    }),
                 BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 29), new DateTime(2010, 12, 31), 1, 380, false, false, 
                    new List<BrisavelOccupancy>()
                    {
                        new BrisavelOccupancy(1,0, 0, 379,false),
                        new BrisavelOccupancy(2,0, 0, 380,false),
                    }),
            }));

            return result;
        }

        /// <summary>
        /// Each rate has one single-day planning that compares a two-adult occupancy with a
        /// two-adult, one-child occupancy. BAR omits the planning-level price, while PACKAGE1 also
        /// gives 380 at planning level.
        /// </summary>
        public static List<BrisavelRate> GetBrisavelRatePerDetailedOccupancyRequestTestObject()
        {
            var result = new List<BrisavelRate>()
            {
                new BrisavelRate("BAR", new List<BrisavelPlanning>()
                {
                    BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 28), 1, null, false,
                        false, new List<BrisavelOccupancy>()
                        {
                            new BrisavelOccupancy(2, 0, 0, 210, false),
                            new BrisavelOccupancy(2, 1, 0, 250,false)
                        })
                }), 
                new BrisavelRate("PACKAGE1", new List<BrisavelPlanning>()
                {
                    BrisavelPlanning.GetBrisavelPlanningTestObject(new DateTime(2010, 12, 28), 1, 380, false, false, 
                        new List<BrisavelOccupancy>()
                        {
                            new BrisavelOccupancy(2, 0, 0, 380, false),
                            new BrisavelOccupancy(2, 1, 0, 400, false)
                        })
                })
            };

            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The argument is cast with as, so a non-rate object reaches AreObjectsEqual as null.
            // The hash code stays the base object hash.
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelRate, this);
        }
    }
}
