/*
 * Holds one English and French text pair plus a control string, as a struct that is copied on
 * assignment.
 */
using System;

namespace dorraTec
{
    public struct TraductionItem
    {
        public String english;
        public String french;
        public String control;

        /// <summary>
        /// Sets control to an empty string, so it is not null after this constructor.
        /// </summary>
        public TraductionItem(String english, String french)
        {
            this.english = english;
            this.french = french;
            this.control = "";
        }

        public TraductionItem(String english, String french, String control)
        {
            this.english = english;
            this.french = french;
            this.control = control;
        }

    }

}
