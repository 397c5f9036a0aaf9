/*
 * Holds the occupancy limits that a property grid edits as one expandable entry with three
 * expandable parts. Each setter stores its value and then raises a change notice through the
 * shared Occupant base. The tab's GeneralNotifyPropertyChange parses the raised name as a
 * WebGroupGeneralConstant and saves the value under it.
 */
using System.ComponentModel;

namespace WebGroupConfig.UI
{
    /// <summary>
    /// The occupancy limits shown under one entry of the property grid. Each part raises PropertyChanged
    /// under the name of GeneralProperties' pass-through property (MaxNumberAdults, UseTeens ...), so the
    /// tab saves it under that name; nothing is raised while LoadInfoProcessing is true.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MaxNumberOfOccupants
    {
        public MaxNumberOfOccupants()
        {
            // Only Adults is created here, so Teens and Childrens stay null until something
            // assigns them.
            Adults = new Adult();
        }

        [DisplayName("Adults")]
        public Adult Adults { get; set; }

        [DisplayName("Teens")]
        public Teen Teens { get; set; }

        [DisplayName("Children")]
        public Children Childrens { get; set; }

        public override string ToString()
        {
            // The empty summary keeps the collapsed row blank, and the parts appear beneath it
            // when it is expanded.
            return string.Empty;
        }
    }

    /// <summary>
    /// Base of the three parts: the change notice, held back while values are loaded.
    /// </summary>
    public abstract class Occupant : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Browsable(false) keeps this flag out of the grid, so only code can set it.
        /// </summary>
        [Browsable(false)]
        public bool LoadInfoProcessing { get; set; }

        protected void OnPropertyChanged(string propertyName)
        {
            // Copying to a local keeps a handler removed after the null check from being read
            // again as null.
            PropertyChangedEventHandler handler = PropertyChanged;
            // Held-back notices are dropped rather than queued, so a value set during loading is
            // never reported later.
            if (handler != null && !LoadInfoProcessing)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString()
        {
            return string.Empty;
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Adult : Occupant
    {
        private int maxNumberAdults;

        [DisplayName("Max Number")]
        public int MaxNumberAdults1
        {
            get { return maxNumberAdults; }
            // This is raised on every set, even when the value is unchanged, and the name must
            // parse as a WebGroupGeneralConstant or the tab's handler shows its error box.
            set { maxNumberAdults = value; OnPropertyChanged("MaxNumberAdults"); }
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Teen : Occupant
    {
        private int maxNumberTeens;
        private bool useTeens;

        [DisplayName("Max Number")]
        public int MaxNumberTeens1
        {
            get { return maxNumberTeens; }
            set { maxNumberTeens = value; OnPropertyChanged("MaxNumberTeens"); }
        }

        [DisplayName("Use")]
        public bool UseTeens1
        {
            get { return useTeens; }
            set { useTeens = value; OnPropertyChanged("UseTeens"); }
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Children : Occupant
    {
        private int maxNumberChildren;
        private bool useChildren;

        [DisplayName("Max Number")]
        public int MaxNumberChildren1
        {
            get { return maxNumberChildren; }
            set { maxNumberChildren = value; OnPropertyChanged("MaxNumberChildren"); }
        }

        [DisplayName("Use")]
        public bool UseChildren1
        {
            get { return useChildren; }
            set { useChildren = value; OnPropertyChanged("UseChildren"); }
        }
    }
}
