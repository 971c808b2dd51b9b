/*
 * Stores a Test number and a set of named double readings as an observable object: rail volts,
 * amps and watts, combined figures, STB values, DC and AC power, efficiency, PF, ripple,
 * temperatures and fan values. Every setter raises PropertyChanged only when the new value differs
 * from the stored one, so re-assigning an equal value stays silent. No property is computed from
 * another, so whatever fills the object must set the watts, combined and delta values itself.
 * CompareTo orders instances by Ripple_Main2 alone, so sorting through the non-generic IComparable
 * ranks them by that value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PSU_Load_Calculation
{
    public class CL_Tests_Class : INotifyPropertyChanged ,IComparable
    {
        /// <summary>
        /// Integer value for the instance; it takes no part in CompareTo.
        /// </summary>
        private int _Test;

        public int Test
        {
            get { return _Test; }
            // Every setter in this class uses this guard: an equal value returns without touching
            // the field or raising the event.
            set { if (value != _Test)
                {
                    _Test = value;
                    OnPropertyChanged("Test");
                } }
        }

        private double _Rail1_V;

        public double Rail1_V
        {
            get { return _Rail1_V; }
            set
            {
                // For doubles the != test is true when either side is NaN, so assigning NaN raises
                // the event on every assignment, even NaN over NaN.
                if (value != _Rail1_V)
                {
                    _Rail1_V = value;
                    OnPropertyChanged("Rail1_V");

                }
            }
        }

        private double _Rail1_A;

        public double Rail1_A
        {
            get { return _Rail1_A; }
            set { if (value != _Rail1_A) { _Rail1_A = value; OnPropertyChanged("Rail1_A"); } }
        }

        private double _Rail1_W;

        /// <summary>
        /// Stored as given; nothing here multiplies Rail1_V by Rail1_A, so a caller that changes
        /// either one must update this value too.
        /// </summary>
        public double Rail1_W
        {
            get { return _Rail1_W; }
            set { if (value != _Rail1_W) { _Rail1_W = value; OnPropertyChanged("Rail1_W"); } }
        }

        private double _Rail2_V;

        public double Rail2_V
        {
            get { return _Rail2_V; }
            set { if (value != _Rail2_V) { _Rail2_V = value; OnPropertyChanged("Rail2_V"); } }
        }

        private double _Rail2_A;

        public double Rail2_A
        {
            get { return _Rail2_A; }
            set { if (value != _Rail2_A) { _Rail2_A = value; OnPropertyChanged("Rail2_A"); } }
        }

        private double _Rail2_W;

        public double Rail2_W
        {
            get { return _Rail2_W; }
            set { if (value != _Rail2_W) { _Rail2_W = value; OnPropertyChanged("Rail2_W"); } }
        }

        /// <summary>
        /// The combined main-rail values are independent fields and are not summed from Rail1 and
        /// Rail2 here. For example, setting Rail1_A to 10 and Rail2_A to 12 leaves
        /// Main_Rails_Combined_A unchanged until a caller writes 22 or another value.
        /// </summary>
        private double _Main_Rails_Combined_Volt;

        public double Main_Rails_Combined_Volt
        {
            get { return _Main_Rails_Combined_Volt; }
            set { if (value != _Main_Rails_Combined_Volt) { _Main_Rails_Combined_Volt = value; OnPropertyChanged("Main_Rails_Combined_Volt"); } }
        }


        private double _Main_Rails_Combined_A;

        public double Main_Rails_Combined_A
        {
            get { return _Main_Rails_Combined_A; }
            set { if (value != _Main_Rails_Combined_A) { _Main_Rails_Combined_A = value; OnPropertyChanged("Main_Rails_Combined_A"); } }
        }

        private double _Main_Rails_Combined_W;

        public double Main_Rails_Combined_W
        {
            get { return _Main_Rails_Combined_W; }
            set { if (value != _Main_Rails_Combined_W) { _Main_Rails_Combined_W = value; OnPropertyChanged("Main_Rails_Combined_W"); } }
        }

        /// <summary>
        /// Rail_5V and Rail_33V each keep volts, amps and watts as three separate fields, with the
        /// same change guard as the main rails.
        /// </summary>
        private double _Rail_5V_V;

        public double Rail_5V_V
        {
            get { return _Rail_5V_V; }
            set { if (value != _Rail_5V_V) { _Rail_5V_V = value; OnPropertyChanged("Rail_5V_V"); } }
        }

        private double _Rail_5V_A;

        public double Rail_5V_A
        {
            get { return _Rail_5V_A; }
            set { if (value != _Rail_5V_A) { _Rail_5V_A = value; OnPropertyChanged("Rail_5V_A"); } }
        }

        private double _Rail_5V_W;

        public double Rail_5V_W
        {
            get { return _Rail_5V_W; }
            set { if (value != _Rail_5V_W) { _Rail_5V_W = value; OnPropertyChanged("Rail_5V_W"); } }
        }

        private double _Rail_33V_V;

        public double Rail_33V_V
        {
            get { return _Rail_33V_V; }
            set { if (value != _Rail_33V_V) { _Rail_33V_V = value; OnPropertyChanged("Rail_33V_V"); } }
        }

        private double _Rail_33V_A;

        public double Rail_33V_A
        {
            get { return _Rail_33V_A; }
            set { if (value != _Rail_33V_A) { _Rail_33V_A = value; OnPropertyChanged("Rail_33V_A"); } }
        }

        private double _Rail_33V_W;

        public double Rail_33V_W
        {
            get { return _Rail_33V_W; }
            set { if (value != _Rail_33V_W) { _Rail_33V_W = value; OnPropertyChanged("Rail_33V_W"); } }
        }

        /// <summary>
        /// The minor-rail combination has only amps and watts, with no volts property.
        /// </summary>
        private double _Minor_Rails_Combined_A;

        public double Minor_Rails_Combined_A
        {
            get { return _Minor_Rails_Combined_A; }
            set { if (value != _Minor_Rails_Combined_A) { _Minor_Rails_Combined_A = value; OnPropertyChanged("Minor_Rails_Combined_A"); } }
        }

        private double _Minor_Rails_Combined_W;

        public double Minor_Rails_Combined_W
        {
            get { return _Minor_Rails_Combined_W; }
            set { if (value != _Minor_Rails_Combined_W) { _Minor_Rails_Combined_W = value; OnPropertyChanged("Minor_Rails_Combined_W"); } }
        }

        /// <summary>
        /// The STB group mirrors the rail groups: volts, amps and watts are stored side by side,
        /// and none is computed from the others.
        /// </summary>
        private double _STB_V;

        public double STB_V
        {
            get { return _STB_V; }
            set { if (value != _STB_V) { _STB_V = value; OnPropertyChanged("STB_V"); } }
        }

        private double _STB_A;

        public double STB_A
        {
            get { return _STB_A; }
            set { if (value != _STB_A) { _STB_A = value; OnPropertyChanged("STB_A"); } }
        }

        private double _STB_W;

        public double STB_W
        {
            get { return _STB_W; }
            set { if (value != _STB_W) { _STB_W = value; OnPropertyChanged("STB_W"); } }
        }

        /// <summary>
        /// DC_W and AC_W are stored separately from Efficiency, which is not recomputed when either
        /// changes.
        /// </summary>
        private double _DC_W;

        public double DC_W
        {
            get { return _DC_W; }
            set { if (value != _DC_W) { _DC_W = value; OnPropertyChanged("DC_W"); } }
        }

        private double _AC_W;

        public double AC_W
        {
            get { return _AC_W; }
            set { if (value != _AC_W) { _AC_W = value; OnPropertyChanged("AC_W"); } }
        }

        private double _Efficiency;

        public double Efficiency
        {
            get { return _Efficiency; }
            set { if (value != _Efficiency) { _Efficiency = value; OnPropertyChanged("Efficiency"); } }
        }

        private double _AC_Volts;

        public double AC_Volts
        {
            get { return _AC_Volts; }
            set { if (value != _AC_Volts) { _AC_Volts = value; OnPropertyChanged("AC_Volts"); } }
        }

        private double _PF;

        public double PF
        {
            get { return _PF; }
            set { if (value != _PF) { _PF = value; OnPropertyChanged("PF"); } }
        }


        /// <summary>
        /// There is one ripple value per output; Ripple_Main2 is also the sort key used by
        /// CompareTo.
        /// </summary>
        private double _Ripple_Main1;

        public double Ripple_Main1
        {
            get { return _Ripple_Main1; }
            set { if (value != _Ripple_Main1) { _Ripple_Main1 = value; OnPropertyChanged("Ripple_Main1"); } }
        }


        private double _Ripple_Main2;

        public double Ripple_Main2
        {
            get { return _Ripple_Main2; }
            set { if (value != _Ripple_Main2) { _Ripple_Main2 = value; OnPropertyChanged("Ripple_Main2"); } }
        }


        private double _Ripple_5V;

        public double Ripple_5V
        {
            get { return _Ripple_5V; }
            set { if (value != _Ripple_5V) { _Ripple_5V = value; OnPropertyChanged("Ripple_5V"); } }
        }


        private double _Ripple_33V;

        public double Ripple_33V
        {
            get { return _Ripple_33V; }
            set { if (value != _Ripple_33V) { _Ripple_33V = value; OnPropertyChanged("Ripple_33V"); } }
        }


        private double _Ripple_VSB;

        public double Ripple_VSB
        {
            get { return _Ripple_VSB; }
            set { if (value != _Ripple_VSB) { _Ripple_VSB = value; OnPropertyChanged("Ripple_VSB"); } }
        }


        private double _Temp_In;

        public double Temp_In
        {
            get { return _Temp_In; }
            set { if (value != _Temp_In) { _Temp_In = value; OnPropertyChanged("Temp_In"); } }
        }


        private double _Temp_Out;

        public double Temp_Out
        {
            get { return _Temp_Out; }
            set { if (value != _Temp_Out) { _Temp_Out = value; OnPropertyChanged("Temp_Out"); } }
        }


        /// <summary>
        /// Held independently of Temp_In and Temp_Out; changing either temperature leaves this
        /// value and its event untouched.
        /// </summary>
        private double _Delta_Temp;

        public double Delta_Temp
        {
            get { return _Delta_Temp; }
            set { if (value != _Delta_Temp) { _Delta_Temp = value; OnPropertyChanged("Delta_Temp"); } }
        }

        private double _Fan_RPM;

        public double Fan_RPM
        {
            get { return _Fan_RPM; }
            set { if (value != _Fan_RPM) { _Fan_RPM = value; OnPropertyChanged("Fan_RPM"); } }
        }

        private double _Fan_Noise;

        public double Fan_Noise
        {
            get { return _Fan_Noise; }
            set { if (value != _Fan_Noise) { _Fan_Noise = value; OnPropertyChanged("Fan_Noise"); } }
        }


		#region INotifyPropertyChanged Members


		/// <summary>
		/// Nullable event; it stays null until a listener subscribes.
		/// </summary>
		public event PropertyChangedEventHandler? PropertyChanged;

		/// <summary>
		/// Callers may raise the event for any name; when the argument is omitted, CallerMemberName
		/// supplies the calling member's name.
		/// </summary>
		public void OnPropertyChanged([CallerMemberName] string name = null)
		{
			if (PropertyChanged != null)
				PropertyChanged(this ,new PropertyChangedEventArgs(name));

		}


		#endregion


	/// <summary>
	/// Ordering uses double.CompareTo on Ripple_Main2 only. An instance with 0.02 compared to one
	/// with 0.05 returns a negative number, so it sorts first. Equal ripples return 0 regardless of
	/// any other field, and NaN sorts before every number.
	/// </summary>
	public int CompareTo(object? obj)
	{
	// The as cast yields null both for a null argument and for an object of another type.
	CL_Tests_Class? t2 = obj as CL_Tests_Class;
	// Either case throws ArgumentException, so a collection containing nulls or other types cannot
	// be sorted through this method.
	if (t2 == null)
		throw new ArgumentException("Object is not cl_tests_class");

	return this.Ripple_Main2.CompareTo(t2.Ripple_Main2);
}

    }
}
