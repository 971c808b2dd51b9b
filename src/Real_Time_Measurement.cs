/*
 * Collects readings in one observable object: per-rail volts, amps, watts and ripple, DC and AC
 * power with efficiency, AC values held both with and without an ACSource suffix, inrush,
 * temperatures, RPM and per-rail current measurements. Each setter writes its backing field and
 * raises PropertyChanged with the property's name on every assignment, with no equality check, so
 * listeners refresh even when a reading repeats. Nothing is calculated here, and callers write
 * every value, including watts and efficiency. Initialize returns most readings to zero and
 * restores the background string, but some properties keep their values through it.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace PSU_Load_Calculation
{
    /// <summary>
    /// Class which holds real time measured values from AC source, Electroload and PSU. 
    /// </summary>
    public class Real_Time_Measurement : INotifyPropertyChanged
    {
        /// <summary>
        /// Volts, amps, watts and ripple each have one field per output: Main1, Main2, 5V, 33V and
        /// VSB.
        /// </summary>
        private double _Volt_Main1;
        private double _Volt_Main2;
        private double _Volt_5V;
        private double _Volt_33V;
        private double _Volt_VSB;

        private double _Amps_Main1;
        private double _Amps_Main2;
        private double _Amps_5V;
        private double _Amps_33V;
        private double _Amps_VSB;

        /// <summary>
        /// The per-rail watts are not derived from volts times amps, and Initialize does not reset
        /// them.
        /// </summary>
        private double _Watts_Main1;
        private double _Watts_Main2;
        private double _Watts_5V;
        private double _Watts_33V;
        private double _Watts_VSB;

        private double _Ripple_Main1;
        private double _Ripple_Main2;
        private double _Ripple_5V;
        private double _Ripple_33V;
        private double _Ripple_VSB;

        /// <summary>
        /// DC_Watts, AC_Watts and Efficiency are stored independently; changing the watts does not
        /// update Efficiency.
        /// </summary>
        private double _DC_Watts;
        private double _AC_Watts;
        private double _Efficiency;

        /// <summary>
        /// Each AC reading has a twin with the ACSource suffix; the two are separate fields, and
        /// setting one never changes the other.
        /// </summary>
        private double _AC_Volts;
        private double _AC_VoltsACSource;
        private double _AC_Frequency;
        private double _AC_FrequencyACSource;
        private double _PFACSource;
        private double _PF;

        /// <summary>
        /// Two inrush readings are kept side by side, and Initialize clears both.
        /// </summary>
        private double _Inrush_AC_Source;
        private double _Inrush_Power_Meter;

        /// <summary>
        /// Initialize clears Temp_In, Temp_Out and RPM, as well as Temp_BreakOut_Box.
        /// </summary>
        private double _Temp_In;
        private double _Temp_Out;
        private double _RPM;

        /// <summary>
        /// No equality guard: assigning the same value twice raises PropertyChanged twice, unlike
        /// the guarded setters in CL_Tests_Class.
        /// </summary>
        public double Volt_Main1
        {
            get { return _Volt_Main1; }
            set { _Volt_Main1 = value; OnPropertyChanged("Volt_Main1"); }
        }

        public double Volt_Main2
        {
            get { return _Volt_Main2; }
            set { _Volt_Main2 = value; OnPropertyChanged("Volt_Main2"); }
        }

        public double Volt_5V
        {
            get { return _Volt_5V; }
            set { _Volt_5V = value; OnPropertyChanged("Volt_5V"); }
        }

        public double Volt_33V
        {
            get { return _Volt_33V; }
            set { _Volt_33V = value; OnPropertyChanged("Volt_33V"); }
        }

        public double Volt_VSB
        {
            get { return _Volt_VSB; }
            set { _Volt_VSB = value; OnPropertyChanged("Volt_VSB"); }
        }

        public double Amps_Main1
        {
            get { return _Amps_Main1; }
            set { _Amps_Main1 = value; OnPropertyChanged("Amps_Main1"); }
        }

        public double Amps_Main2
        {
            get { return _Amps_Main2; }
            set { _Amps_Main2 = value; OnPropertyChanged("Amps_Main2"); }
        }

        public double Amps_5V
        {
            get { return _Amps_5V; }
            set { _Amps_5V = value; OnPropertyChanged("Amps_5V"); }
        }

        public double Amps_33V
        {
            get { return _Amps_33V; }
            set { _Amps_33V = value; OnPropertyChanged("Amps_33V"); }
        }

        public double Amps_VSB
        {
            get { return _Amps_VSB; }
            set { _Amps_VSB = value; OnPropertyChanged("Amps_VSB"); }
        }

        public double Watts_Main1
        {
            get { return _Watts_Main1; }
            set { _Watts_Main1 = value; OnPropertyChanged("Watts_Main1"); }
        }

        public double Watts_Main2
        {
            get { return _Watts_Main2; }
            set { _Watts_Main2 = value; OnPropertyChanged("Watts_Main2"); }
        }

        public double Watts_5V
        {
            get { return _Watts_5V; }
            set { _Watts_5V = value; OnPropertyChanged("Watts_5V"); }
        }

        public double Watts_33V
        {
            get { return _Watts_33V; }
            set { _Watts_33V = value; OnPropertyChanged("Watts_33V"); }
        }

        public double Watts_VSB
        {
            get { return _Watts_VSB; }
            set { _Watts_VSB = value; OnPropertyChanged("Watts_VSB"); }
        }

        /// <summary>
        /// Ripple values are plain stored numbers with no range checks; negative or NaN values are
        /// accepted and announced.
        /// </summary>
        public double Ripple_Main1
        {
            get { return _Ripple_Main1; }
            set { _Ripple_Main1 = value; OnPropertyChanged("Ripple_Main1"); }
        }

        public double Ripple_Main2
        {
            get { return _Ripple_Main2; }
            set { _Ripple_Main2 = value; OnPropertyChanged("Ripple_Main2"); }
        }

        public double Ripple_5V
        {
            get { return _Ripple_5V; }
            set { _Ripple_5V = value; OnPropertyChanged("Ripple_5V"); }
        }

        public double Ripple_33V
        {
            get { return _Ripple_33V; }
            set { _Ripple_33V = value; OnPropertyChanged("Ripple_33V"); }
        }

        public double Ripple_VSB
        {
            get { return _Ripple_VSB; }
            set { _Ripple_VSB = value; OnPropertyChanged("Ripple_VSB"); }
        }

        public double DC_Watts
        {
            get { return _DC_Watts; }
            set { _DC_Watts = value; OnPropertyChanged("DC_Watts"); }
        }

        public double AC_Watts
        {
            get { return _AC_Watts; }
            set { _AC_Watts = value; OnPropertyChanged("AC_Watts"); }
        }

        /// <summary>
        /// A caller sets this directly. For example, DC_Watts 450 and AC_Watts 500 leave Efficiency
        /// at whatever was last written, not 0.9.
        /// </summary>
        public double Efficiency
        {
            get { return _Efficiency; }
            set { _Efficiency = value; OnPropertyChanged("Efficiency"); }
        }

        public double AC_Volts
        {
            get { return _AC_Volts; }
            set { _AC_Volts = value; OnPropertyChanged("AC_Volts"); }
        }
        /// <summary>
        /// Kept apart from AC_Volts, so both readings can be held at once.
        /// </summary>
        public double AC_VoltsACSource
        {
            get { return _AC_VoltsACSource; }
            set { _AC_VoltsACSource = value; OnPropertyChanged("AC_VoltsACSource"); }
        }

        public double AC_Frequency
        {
            get { return _AC_Frequency; }
            set { _AC_Frequency = value; OnPropertyChanged("AC_Frequency"); }
        }
        /// <summary>
        /// Frequency twin of AC_Frequency; Initialize zeros both.
        /// </summary>
        public double AC_FrequencyACSource
        {
            get { return _AC_FrequencyACSource; }
            set { _AC_FrequencyACSource = value; OnPropertyChanged("AC_FrequencyACSource"); }
        }

        /// <summary>
        /// Follows the same pairing as the AC volts and frequency: PFACSource and PF are separate
        /// values.
        /// </summary>
        public double PFACSource
        {
            get { return _PFACSource; }
            set { _PFACSource = value; OnPropertyChanged("PFACSource"); }
        }

        public double PF
        {
            get { return _PF; }
            set { _PF = value; OnPropertyChanged("PF"); }
        }

        /// <summary>
        /// Inrush values are written like any other reading; nothing here keeps a peak or compares
        /// a new value with the old one.
        /// </summary>
        public double Inrush_AC_Source
        {
            get { return _Inrush_AC_Source; }
            set { _Inrush_AC_Source = value; OnPropertyChanged("Inrush_AC_Source"); }
        }

        public double Inrush_Power_Meter
        {
            get { return _Inrush_Power_Meter; }
            set { _Inrush_Power_Meter = value; OnPropertyChanged("Inrush_Power_Meter"); }
        }

        public double Temp_In
        {
            get { return _Temp_In; }
            set { _Temp_In = value; OnPropertyChanged("Temp_In"); }
        }

        public double Temp_Out
        {
            get { return _Temp_Out; }
            set { _Temp_Out = value; OnPropertyChanged("Temp_Out"); }
        }

        public double RPM
        {
            get { return _RPM; }
            set { _RPM = value; OnPropertyChanged("RPM"); }
        }

        /// <summary>
        /// The Current_Measurement properties are separate from the Amps_ values, and writing one
        /// does not change the other. Initialize leaves all five of them untouched.
        /// </summary>
        private double _Main_Rail1_Current_Measurement;
        public double Main_Rail1_Current_Measurement
        {
            get { return _Main_Rail1_Current_Measurement; }
            set { _Main_Rail1_Current_Measurement = value; OnPropertyChanged("Main_Rail1_Current_Measurement"); }
        }

        private double _Main_Rail2_Current_Measurement;
        public double Main_Rail2_Current_Measurement
        {
            get { return _Main_Rail2_Current_Measurement; }
            set { _Main_Rail2_Current_Measurement = value; OnPropertyChanged("Main_Rail2_Current_Measurement"); }
        }

        private double _Rail_5V_Current_Measurement;
        public double Rail_5V_Current_Measurement
        {
            get { return _Rail_5V_Current_Measurement; }
            set { _Rail_5V_Current_Measurement = value; OnPropertyChanged("Rail_5V_Current_Measurement"); }
        }

        private double _Rail_33V_Current_Measurement;
        public double Rail_33V_Current_Measurement
        {
            get { return _Rail_33V_Current_Measurement; }
            set { _Rail_33V_Current_Measurement = value; OnPropertyChanged("Rail_33V_Current_Measurement"); }
        }

        /// <summary>
        /// Stored as a double alongside a separate background string; the class does not change the
        /// string when the temperature changes.
        /// </summary>
        private double _Temp_BreakOut_Box;
        public double Temp_BreakOut_Box
        {
            get { return _Temp_BreakOut_Box; }
            set { _Temp_BreakOut_Box = value; OnPropertyChanged("Temp_BreakOut_Box"); }
        }

        /// <summary>
        /// The initializer and Initialize use the same literal, so a reset returns this property to
        /// its starting value; change both together.
        /// </summary>
        private string _Temp_BreakOut_Box_EditBox_Background = "#FF080000";
        public string Temp_BreakOut_Box_EditBox_Background
        {
            get { return _Temp_BreakOut_Box_EditBox_Background; }
            set { _Temp_BreakOut_Box_EditBox_Background = value; OnPropertyChanged("Temp_BreakOut_Box_EditBox_Background"); }
        }


        /// <summary>
        /// Declared after the other current measurements and, like them, not reset by Initialize.
        /// </summary>
        private double _VSB_Rail_Current_Measurement;
        public double VSB_Rail_Current_Measurement
        {
            get { return _VSB_Rail_Current_Measurement; }
            set { _VSB_Rail_Current_Measurement = value; OnPropertyChanged("VSB_Rail_Current_Measurement"); }
        }

        #region INotifyPropertyChanged Members


        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName] string name = null)
        {
            // Without subscribers the event is null, and the setter only stores the value.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion



        /// <summary>
        /// Each of the 31 assignments goes through its setter, so every listed property raises an
        /// event even if it already held zero. That means 31 notifications per call.
        /// </summary>
        public void Initialize()
        {
            this.Volt_Main1 = 0.00;
            this.Volt_Main2 = 0.00;
            this.Volt_5V = 0.00;
            this.Volt_33V = 0.00;
            this.Volt_VSB = 0.00;
            this.Amps_Main1 = 0.00;
            this.Amps_Main2 = 0.00;
            this.Amps_5V = 0.00;
            this.Amps_33V = 0.00;
            this.Amps_VSB = 0.00;
            this.Ripple_Main1 = 0.00;
            this.Ripple_Main2 = 0.00;
            this.Ripple_5V = 0.00;
            this.Ripple_33V = 0.00;
            this.Ripple_VSB = 0.00;
            // Efficiency is zeroed together with DC_Watts and AC_Watts, so all three read 0 after
            // a reset.
            this.DC_Watts = 0.00;
            this.AC_Watts = 0.00;
            this.Efficiency = 0.00;
            this.AC_Volts = 0.00;
            this.AC_VoltsACSource = 0.00;
            this.AC_Frequency = 0.00;
            this.AC_FrequencyACSource = 0.00;
            this.PF = 0.00;
            this.PFACSource = 0.00;
            this.Inrush_AC_Source = 0.00;
            this.Inrush_Power_Meter = 0.00;
            this.RPM = 0.00;
            this.Temp_In = 0.00;
            this.Temp_Out = 0.00;
            this.Temp_BreakOut_Box = 0.00;
            // Restores the same string the field starts with, so this property reads as it does on
            // a new instance.
            this.Temp_BreakOut_Box_EditBox_Background = "#FF080000";
        }

    }
}
