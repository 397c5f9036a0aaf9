/*
 * Represents a distributor element holding a list of comment elements. The public constructor
 * copies the given list, or creates an empty one and clears CommentsSpecified when the argument is
 * null. The private constructor always starts with an empty list. Three static methods build the
 * same two-comment sample for the creation, modification and cancellation cases.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable()]
    [XmlRoot("distributor")]
    public class BrisavelDistributor
    {
        [XmlIgnore()]
        public bool CommentsSpecified = true;

        /// <summary>
        /// Private constructor, only serialization usage available
        /// </summary>
        private BrisavelDistributor()
        {
            // Keeps Comment non-null for objects built this way.
            this.Comment = new List<BrisavelComment>();
        }

        /// <summary>
        /// Constructor use to create an object
        /// </summary>
        public BrisavelDistributor( List<BrisavelComment> comments )
        {
            if( comments != null )
            {
                // The list is copied, so later changes to the caller's list do not alter this
                // object; the comment objects themselves are shared.
                this.Comment = new List<BrisavelComment>(comments);
            }
            else
            {
                this.Comment = new List<BrisavelComment>();
                this.CommentsSpecified = false;
            }
        }

        /// <summary>
        /// Each item is written as its own comment element directly under distributor, with no
        /// wrapping list element.
        /// </summary>
        [XmlElement("comment")]
        public List<BrisavelComment> Comment { get; set; }

        public static BrisavelDistributor GetBrisavelCreationTestObject()
        {
            // Each call returns new objects. The null stack means neither comment is wrapped in
            // stack tags.
            return new BrisavelDistributor( new List<BrisavelComment>() 
            { 
                new BrisavelComment("Taxes",null,"La taxe de sejour est comprise"),
                new BrisavelComment("BreakFast",null,"Breakfast included")
            });
        }

        public static BrisavelDistributor GetBrisavelModificationTestObject()
        {
            return new BrisavelDistributor(new List<BrisavelComment>() 
            { 
                new BrisavelComment("Taxes",null,"La taxe de sejour est comprise"),
                new BrisavelComment("BreakFast",null,"Breakfast included")
            });
        }

        public static BrisavelDistributor GetBrisavelCancellationTestObject()
        {
            return new BrisavelDistributor(new List<BrisavelComment>() 
            { 
                new BrisavelComment("Taxes",null,"La taxe de sejour est comprise"),
                new BrisavelComment("BreakFast",null,"Breakfast included")
            });
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelDistributor, this);
        }
    }
}
