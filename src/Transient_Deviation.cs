/*
 * Holds transient-response results as plain mutable state for six rail entries: combined main
 * rails, main rail 1, main rail 2, 5V, 33V and VSB. The values fall into three groups: voltage
 * change, deviation and averaged deviation. Each of the eighteen values is written from outside
 * and announced through INotifyPropertyChanged so a bound view refreshes. None is computed from
 * another, so the groups agree only if the writer keeps them so. Initialize zeroes all eighteen.
 */
using System.ComponentModel;

namespace PSU_Load_Calculation
{
    /// <summary>
    /// The setter pattern matches Load_Setting: store, then notify, with no validation and no
    /// equality check. NaN, negative and repeated values are all stored and announced.
    /// </summary>
    public class Transient_Deviation : INotifyPropertyChanged
    {
        /// <summary>
        /// There is one volt-change field per rail entry. Main_Rails is its own value beside Rail1
        /// and Rail2, and nothing keeps it related to the two separate rails.
        /// </summary>
        private double _Transient_Main_Rails_Volt_Change;
        private double _Transient_Main_Rail1_Volt_Change;
        private double _Transient_Main_Rail2_Volt_Change;
        private double _Transient_5V_Volt_Change;
        private double _Transient_33V_Volt_Change;
        private double _Transient_VSB_Volt_Change;

        /// <summary>
        /// Deviation fields cover the same six rail entries in the same order as the volt changes;
        /// all start at 0.
        /// </summary>
        private double _Transient_Main_Rails_Deviation;
        private double _Transient_Main_Rail1_Deviation;
        private double _Transient_Main_Rail2_Deviation;
        private double _Transient_5V_Deviation;
        private double _Transient_33V_Deviation;
        private double _Transient_VSB_Deviation;

        /// <summary>
        /// Averaged deviations are stored, not averaged here. The class keeps no history, so
        /// whoever writes these supplies the finished average.
        /// </summary>
        private double _Transient_Main_Rails_AVG_Deviation;
        private double _Transient_Main_Rail1_AVG_Deviation;
        private double _Transient_Main_Rail2_AVG_Deviation;
        private double _Transient_5V_AVG_Deviation;
        private double _Transient_33V_AVG_Deviation;
        private double _Transient_VSB_AVG_Deviation;

        //rail voltage changes
        public double Transient_Main_Rails_Volt_Change
        {
            get { return _Transient_Main_Rails_Volt_Change; }
            // Names are string literals, so renaming a property must also update its literal, or
            // bindings to the new name stop updating.
            set { _Transient_Main_Rails_Volt_Change = value; OnPropertyChanged("Transient_Main_Rails_Volt_Change"); }
        }
        public double Transient_Main_Rail1_Volt_Change
        {
            get { return _Transient_Main_Rail1_Volt_Change; }
            set { _Transient_Main_Rail1_Volt_Change = value; OnPropertyChanged("Transient_Main_Rail1_Volt_Change"); }
        }
        public double Transient_Main_Rail2_Volt_Change
        {
            get { return _Transient_Main_Rail2_Volt_Change; }
            set { _Transient_Main_Rail2_Volt_Change = value; OnPropertyChanged("Transient_Main_Rail2_Volt_Change"); }
        }
        public double Transient_5V_Volt_Change
        {
            get { return _Transient_5V_Volt_Change; }
            set { _Transient_5V_Volt_Change = value; OnPropertyChanged("Transient_5V_Volt_Change"); }
        }
        public double Transient_33V_Volt_Change
        {
            get { return _Transient_33V_Volt_Change; }
            set { _Transient_33V_Volt_Change = value; OnPropertyChanged("Transient_33V_Volt_Change"); }
        }
        public double Transient_VSB_Volt_Change
        {
            get { return _Transient_VSB_Volt_Change; }
            set { _Transient_VSB_Volt_Change = value; OnPropertyChanged("Transient_VSB_Volt_Change"); }
        }

        //rail deviations
        public double Transient_Main_Rails_Deviation
        {
            get { return _Transient_Main_Rails_Deviation; }
            set { _Transient_Main_Rails_Deviation = value; OnPropertyChanged("Transient_Main_Rails_Deviation"); }
        }
        public double Transient_Main_Rail1_Deviation
        {
            get { return _Transient_Main_Rail1_Deviation; }
            set { _Transient_Main_Rail1_Deviation = value; OnPropertyChanged("Transient_Main_Rail1_Deviation"); }
        }
        public double Transient_Main_Rail2_Deviation
        {
            get { return _Transient_Main_Rail2_Deviation; }
            set { _Transient_Main_Rail2_Deviation = value; OnPropertyChanged("Transient_Main_Rail2_Deviation"); }
        }
        public double Transient_5V_Deviation
        {
            get { return _Transient_5V_Deviation; }
            set { _Transient_5V_Deviation = value; OnPropertyChanged("Transient_5V_Deviation"); }
        }
        public double Transient_33V_Deviation
        {
            get { return _Transient_33V_Deviation; }
            set { _Transient_33V_Deviation = value; OnPropertyChanged("Transient_33V_Deviation"); }
        }
        public double Transient_VSB_Deviation
        {
            get { return _Transient_VSB_Deviation; }
            set { _Transient_VSB_Deviation = value; OnPropertyChanged("Transient_VSB_Deviation"); }
        }

        //rail averaged deviations
        public double Transient_Main_Rails_AVG_Deviation
        {
            get { return _Transient_Main_Rails_AVG_Deviation; }
            set { _Transient_Main_Rails_AVG_Deviation = value; OnPropertyChanged("Transient_Main_Rails_AVG_Deviation"); }
        }
        public double Transient_Main_Rail1_AVG_Deviation
        {
            get { return _Transient_Main_Rail1_AVG_Deviation; }
            set { _Transient_Main_Rail1_AVG_Deviation = value; OnPropertyChanged("Transient_Main_Rail1_AVG_Deviation"); }
        }
        public double Transient_Main_Rail2_AVG_Deviation
        {
            get { return _Transient_Main_Rail2_AVG_Deviation; }
            set { _Transient_Main_Rail2_AVG_Deviation = value; OnPropertyChanged("Transient_Main_Rail2_AVG_Deviation"); }
        }
        public double Transient_5V_AVG_Deviation
        {
            get { return _Transient_5V_AVG_Deviation; }
            set { _Transient_5V_AVG_Deviation = value; OnPropertyChanged("Transient_5V_AVG_Deviation"); }
        }
        public double Transient_33V_AVG_Deviation
        {
            get { return _Transient_33V_AVG_Deviation; }
            set { _Transient_33V_AVG_Deviation = value; OnPropertyChanged("Transient_33V_AVG_Deviation"); }
        }
        public double Transient_VSB_AVG_Deviation
        {
            get { return _Transient_VSB_AVG_Deviation; }
            set { _Transient_VSB_AVG_Deviation = value; OnPropertyChanged("Transient_VSB_AVG_Deviation"); }
        }

        /// <summary>
        /// Zeroes all three groups in order, raising eighteen notifications, one per assignment.
        /// During the sequence a handler can see cleared volt changes beside deviations that still
        /// hold old values. On a fresh instance this changes nothing but still notifies.
        /// </summary>
        public void Initialize()
        {
            Transient_Main_Rails_Volt_Change = 0;
            Transient_Main_Rail1_Volt_Change = 0;
            Transient_Main_Rail2_Volt_Change = 0;
            Transient_5V_Volt_Change = 0;
            Transient_33V_Volt_Change = 0;
            Transient_VSB_Volt_Change = 0;

            Transient_Main_Rails_Deviation = 0;
            Transient_Main_Rail1_Deviation = 0;
            Transient_Main_Rail2_Deviation = 0;
            Transient_5V_Deviation = 0;
            Transient_33V_Deviation = 0;
            Transient_VSB_Deviation = 0;

            // Averages are cleared last; after this, every value again equals its construction
            // default of 0.
            Transient_Main_Rails_AVG_Deviation = 0;
            Transient_Main_Rail1_AVG_Deviation = 0;
            Transient_Main_Rail2_AVG_Deviation = 0;
            Transient_5V_AVG_Deviation = 0;
            Transient_33V_AVG_Deviation = 0;
            Transient_VSB_AVG_Deviation = 0;
        }

        // INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no argument, CallerMemberName supplies the caller's member name; the setters pass
        /// their names explicitly instead.
        /// </summary>
        public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            // Nothing is raised when no handler is attached. A throwing handler surfaces in the
            // setter after the field is already updated.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
