/*
 * Holds measurement readings and display values as bindable data objects that raise
 * INotifyPropertyChanged events, so a WPF view bound to them refreshes when code assigns new
 * values. Three classes carry the same 33 double properties, grouped under Volt, Amps, Watts,
 * Ripple, AC, Inrush, Temp and RPM names, as separate minimum, maximum and average sets. A fourth
 * class holds five header strings, and a fifth holds eleven double values. Every setter stores the
 * value and then raises PropertyChanged with its own property name, with no equality check and no
 * validation. Initialize, where present, sets every property back to zero through those setters,
 * so bound views are told of each reset.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace PSU_Load_Calculation
{
        /// <summary>
        /// Bindable holder for one set of 33 readings. Nothing in the class compares values or
        /// tracks a minimum, so the code that fills it decides what the values mean, and the class
        /// only stores them and announces each change.
        /// </summary>
        public class Min_Measurement : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing fields start at 0.0, the double default, so a new instance already reads as
            /// all zero before Initialize is called. Code must write through the properties, not
            /// these fields, or no change event is raised.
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
            private double _DC_Watts;
            private double _AC_Watts;
            private double _Efficiency;
            private double _AC_Volts;
            private double _AC_VoltsACSource;
            private double _AC_Frequency;
            private double _AC_FrequencyACSource;
            private double _PF;
            private double _Inrush_AC_Source;
            private double _Inrush_Power_Meter;
            private double _Temp_In;
            private double _Temp_Out;
            private double _RPM;

            /// <summary>
            /// Each setter assigns first and notifies second, so a handler that reads the property
            /// during the event sees the new value. There is no equality check: setting Volt_Main1
            /// to 12.1 twice raises two events named Volt_Main1, and every subscriber runs both
            /// times. The literal passed to OnPropertyChanged must match the property name exactly,
            /// because binding clients match on that text.
            /// </summary>
            public double Volt_Main1 { get => _Volt_Main1; set { _Volt_Main1 = value; OnPropertyChanged("Volt_Main1"); } }
            public double Volt_Main2 { get => _Volt_Main2; set { _Volt_Main2 = value; OnPropertyChanged("Volt_Main2"); } }
            public double Volt_5V { get => _Volt_5V; set { _Volt_5V = value; OnPropertyChanged("Volt_5V"); } }
            public double Volt_33V { get => _Volt_33V; set { _Volt_33V = value; OnPropertyChanged("Volt_33V"); } }
            public double Volt_VSB { get => _Volt_VSB; set { _Volt_VSB = value; OnPropertyChanged("Volt_VSB"); } }

            /// <summary>
            /// Currents are stored independently of voltages and wattages. Setting an Amps value
            /// recomputes nothing else in this class.
            /// </summary>
            public double Amps_Main1 { get => _Amps_Main1; set { _Amps_Main1 = value; OnPropertyChanged("Amps_Main1"); } }
            public double Amps_Main2 { get => _Amps_Main2; set { _Amps_Main2 = value; OnPropertyChanged("Amps_Main2"); } }
            public double Amps_5V { get => _Amps_5V; set { _Amps_5V = value; OnPropertyChanged("Amps_5V"); } }
            public double Amps_33V { get => _Amps_33V; set { _Amps_33V = value; OnPropertyChanged("Amps_33V"); } }
            public double Amps_VSB { get => _Amps_VSB; set { _Amps_VSB = value; OnPropertyChanged("Amps_VSB"); } }

            /// <summary>
            /// Stored as supplied: nothing here multiplies volts by amps. For example, setting
            /// Volt_Main1 to 12 and Amps_Main1 to 10 leaves Watts_Main1 at its previous value until
            /// a caller writes 120 to it.
            /// </summary>
            public double Watts_Main1 { get => _Watts_Main1; set { _Watts_Main1 = value; OnPropertyChanged("Watts_Main1"); } }
            public double Watts_Main2 { get => _Watts_Main2; set { _Watts_Main2 = value; OnPropertyChanged("Watts_Main2"); } }
            public double Watts_5V { get => _Watts_5V; set { _Watts_5V = value; OnPropertyChanged("Watts_5V"); } }
            public double Watts_33V { get => _Watts_33V; set { _Watts_33V = value; OnPropertyChanged("Watts_33V"); } }
            public double Watts_VSB { get => _Watts_VSB; set { _Watts_VSB = value; OnPropertyChanged("Watts_VSB"); } }

            /// <summary>
            /// Ripple values follow the same store-then-notify pattern with no range check, so
            /// negative or NaN inputs are kept and shown as given.
            /// </summary>
            public double Ripple_Main1 { get => _Ripple_Main1; set { _Ripple_Main1 = value; OnPropertyChanged("Ripple_Main1"); } }
            public double Ripple_Main2 { get => _Ripple_Main2; set { _Ripple_Main2 = value; OnPropertyChanged("Ripple_Main2"); } }
            public double Ripple_5V { get => _Ripple_5V; set { _Ripple_5V = value; OnPropertyChanged("Ripple_5V"); } }
            public double Ripple_33V { get => _Ripple_33V; set { _Ripple_33V = value; OnPropertyChanged("Ripple_33V"); } }
            public double Ripple_VSB { get => _Ripple_VSB; set { _Ripple_VSB = value; OnPropertyChanged("Ripple_VSB"); } }

            /// <summary>
            /// DC_Watts, AC_Watts and Efficiency are independent fields, and Efficiency is not
            /// derived from the two wattages here. Whatever ratio a caller writes is stored
            /// unchanged, including infinity or NaN produced by dividing by a zero AC_Watts.
            /// </summary>
            public double DC_Watts { get => _DC_Watts; set { _DC_Watts = value; OnPropertyChanged("DC_Watts"); } }
            public double AC_Watts { get => _AC_Watts; set { _AC_Watts = value; OnPropertyChanged("AC_Watts"); } }
            public double Efficiency { get => _Efficiency; set { _Efficiency = value; OnPropertyChanged("Efficiency"); } }

            /// <summary>
            /// The two volt properties and the two frequency properties are separate pairs with
            /// separate notifications, so each reading of a pair can be set and displayed without
            /// touching the other.
            /// </summary>
            public double AC_Volts { get => _AC_Volts; set { _AC_Volts = value; OnPropertyChanged("AC_Volts"); } }
            public double AC_VoltsACSource { get => _AC_VoltsACSource; set { _AC_VoltsACSource = value; OnPropertyChanged("AC_VoltsACSource"); } }
            public double AC_Frequency { get => _AC_Frequency; set { _AC_Frequency = value; OnPropertyChanged("AC_Frequency"); } }
            public double AC_FrequencyACSource { get => _AC_FrequencyACSource; set { _AC_FrequencyACSource = value; OnPropertyChanged("AC_FrequencyACSource"); } }
            public double PF { get => _PF; set { _PF = value; OnPropertyChanged("PF"); } }

            /// <summary>
            /// The two inrush values are kept apart in the same way; each setter notifies only
            /// under its own name.
            /// </summary>
            public double Inrush_AC_Source { get => _Inrush_AC_Source; set { _Inrush_AC_Source = value; OnPropertyChanged("Inrush_AC_Source"); } }
            public double Inrush_Power_Meter { get => _Inrush_Power_Meter; set { _Inrush_Power_Meter = value; OnPropertyChanged("Inrush_Power_Meter"); } }

            /// <summary>
            /// Temperature and RPM values follow the same pattern, with no unit conversion or
            /// limits applied.
            /// </summary>
            public double Temp_In { get => _Temp_In; set { _Temp_In = value; OnPropertyChanged("Temp_In"); } }
            public double Temp_Out { get => _Temp_Out; set { _Temp_Out = value; OnPropertyChanged("Temp_Out"); } }
            public double RPM { get => _RPM; set { _RPM = value; OnPropertyChanged("RPM"); } }

            /// <summary>
            /// Resets all 33 properties to zero through the setters rather than the fields. This
            /// raises 33 PropertyChanged events, one per property, in the order listed, so every
            /// bound view refreshes. On a fresh instance the values are already zero, so the call
            /// then only produces notifications. Handlers run inside each assignment, so a handler
            /// that reads other properties mid-reset may see some already zeroed and the rest still
            /// holding old values.
            /// </summary>
            public void Initialize()
            {
                Volt_Main1 = 0;
                Volt_Main2 = 0;
                Volt_5V = 0;
                Volt_33V = 0;
                Volt_VSB = 0;

                Amps_Main1 = 0;
                Amps_Main2 = 0;
                Amps_5V = 0;
                Amps_33V = 0;
                Amps_VSB = 0;

                Watts_Main1 = 0;
                Watts_Main2 = 0;
                Watts_5V = 0;
                Watts_33V = 0;
                Watts_VSB = 0;

                Ripple_Main1 = 0;
                Ripple_Main2 = 0;
                Ripple_5V = 0;
                Ripple_33V = 0;
                Ripple_VSB = 0;

                DC_Watts = 0;
                AC_Watts = 0;
                Efficiency = 0;

                AC_Volts = 0;
                AC_VoltsACSource = 0;
                AC_Frequency = 0;
                AC_FrequencyACSource = 0;
                PF = 0;

                Inrush_AC_Source = 0;
                Inrush_Power_Meter = 0;

                Temp_In = 0;
                Temp_Out = 0;
                RPM = 0;
            }
            /// <summary>
            /// Null until something subscribes. WPF bindings attach a handler here when a view
            /// binds to an instance of an INotifyPropertyChanged source.
            /// </summary>
            public event PropertyChangedEventHandler? PropertyChanged;

            /// <summary>
            /// Public, so outside code can raise a notification for any name. Called with no
            /// argument, CallerMemberName supplies the calling member's name, though every setter
            /// here passes its name explicitly. WPF binding treats a null or empty name as a change
            /// to all properties.
            /// </summary>
            public void OnPropertyChanged([CallerMemberName] string? name = null)
            {
                // The null-conditional call makes raising with no subscribers a no-op. Handlers
                // run synchronously on the thread that set the property, before the setter
                // returns.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    /// <summary>
    /// Same 33 properties and behavior as Min_Measurement, kept as a separate type so a view can
    /// bind the maximum set on its own. The class neither compares values nor keeps a running
    /// maximum; it only stores what it is given.
    /// </summary>
    public class Max_Measurement : INotifyPropertyChanged
    {
        /// <summary>
        /// Fields default to 0.0. A value written to a field directly skips the change
        /// notification, so bound views would keep showing the old number.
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
        private double _DC_Watts;
        private double _AC_Watts;
        private double _Efficiency;
        private double _AC_Volts;
        private double _AC_VoltsACSource;
        private double _AC_Frequency;
        private double _AC_FrequencyACSource;
        private double _PF;
        private double _Inrush_AC_Source;
        private double _Inrush_Power_Meter;
        private double _Temp_In;
        private double _Temp_Out;
        private double _RPM;

        /// <summary>
        /// Same store-then-notify setters as the minimum set, again with no equality check, and
        /// with literal names that must match each property name for bindings to update.
        /// </summary>
        public double Volt_Main1 { get => _Volt_Main1; set { _Volt_Main1 = value; OnPropertyChanged("Volt_Main1"); } }
        public double Volt_Main2 { get => _Volt_Main2; set { _Volt_Main2 = value; OnPropertyChanged("Volt_Main2"); } }
        public double Volt_5V { get => _Volt_5V; set { _Volt_5V = value; OnPropertyChanged("Volt_5V"); } }
        public double Volt_33V { get => _Volt_33V; set { _Volt_33V = value; OnPropertyChanged("Volt_33V"); } }
        public double Volt_VSB { get => _Volt_VSB; set { _Volt_VSB = value; OnPropertyChanged("Volt_VSB"); } }

        public double Amps_Main1 { get => _Amps_Main1; set { _Amps_Main1 = value; OnPropertyChanged("Amps_Main1"); } }
        public double Amps_Main2 { get => _Amps_Main2; set { _Amps_Main2 = value; OnPropertyChanged("Amps_Main2"); } }
        public double Amps_5V { get => _Amps_5V; set { _Amps_5V = value; OnPropertyChanged("Amps_5V"); } }
        public double Amps_33V { get => _Amps_33V; set { _Amps_33V = value; OnPropertyChanged("Amps_33V"); } }
        public double Amps_VSB { get => _Amps_VSB; set { _Amps_VSB = value; OnPropertyChanged("Amps_VSB"); } }

        public double Watts_Main1 { get => _Watts_Main1; set { _Watts_Main1 = value; OnPropertyChanged("Watts_Main1"); } }
        public double Watts_Main2 { get => _Watts_Main2; set { _Watts_Main2 = value; OnPropertyChanged("Watts_Main2"); } }
        public double Watts_5V { get => _Watts_5V; set { _Watts_5V = value; OnPropertyChanged("Watts_5V"); } }
        public double Watts_33V { get => _Watts_33V; set { _Watts_33V = value; OnPropertyChanged("Watts_33V"); } }
        public double Watts_VSB { get => _Watts_VSB; set { _Watts_VSB = value; OnPropertyChanged("Watts_VSB"); } }

        public double Ripple_Main1 { get => _Ripple_Main1; set { _Ripple_Main1 = value; OnPropertyChanged("Ripple_Main1"); } }
        public double Ripple_Main2 { get => _Ripple_Main2; set { _Ripple_Main2 = value; OnPropertyChanged("Ripple_Main2"); } }
        public double Ripple_5V { get => _Ripple_5V; set { _Ripple_5V = value; OnPropertyChanged("Ripple_5V"); } }
        public double Ripple_33V { get => _Ripple_33V; set { _Ripple_33V = value; OnPropertyChanged("Ripple_33V"); } }
        public double Ripple_VSB { get => _Ripple_VSB; set { _Ripple_VSB = value; OnPropertyChanged("Ripple_VSB"); } }

        public double DC_Watts { get => _DC_Watts; set { _DC_Watts = value; OnPropertyChanged("DC_Watts"); } }
        public double AC_Watts { get => _AC_Watts; set { _AC_Watts = value; OnPropertyChanged("AC_Watts"); } }
        public double Efficiency { get => _Efficiency; set { _Efficiency = value; OnPropertyChanged("Efficiency"); } }

        public double AC_Volts { get => _AC_Volts; set { _AC_Volts = value; OnPropertyChanged("AC_Volts"); } }
        public double AC_VoltsACSource { get => _AC_VoltsACSource; set { _AC_VoltsACSource = value; OnPropertyChanged("AC_VoltsACSource"); } }
        public double AC_Frequency { get => _AC_Frequency; set { _AC_Frequency = value; OnPropertyChanged("AC_Frequency"); } }
        public double AC_FrequencyACSource { get => _AC_FrequencyACSource; set { _AC_FrequencyACSource = value; OnPropertyChanged("AC_FrequencyACSource"); } }
        public double PF { get => _PF; set { _PF = value; OnPropertyChanged("PF"); } }

        public double Inrush_AC_Source { get => _Inrush_AC_Source; set { _Inrush_AC_Source = value; OnPropertyChanged("Inrush_AC_Source"); } }
        public double Inrush_Power_Meter { get => _Inrush_Power_Meter; set { _Inrush_Power_Meter = value; OnPropertyChanged("Inrush_Power_Meter"); } }

        public double Temp_In { get => _Temp_In; set { _Temp_In = value; OnPropertyChanged("Temp_In"); } }
        public double Temp_Out { get => _Temp_Out; set { _Temp_Out = value; OnPropertyChanged("Temp_Out"); } }
        public double RPM { get => _RPM; set { _RPM = value; OnPropertyChanged("RPM"); } }

        /// <summary>
        /// Zeroes every property through its setter, raising one notification per property. After
        /// the reset each value is 0. For example, Math.Max(Volt_Main1, -0.2) evaluated afterwards
        /// gives 0, not -0.2, because the stored zero takes part in the comparison.
        /// </summary>
        public void Initialize()
        {
            Volt_Main1 = 0;
            Volt_Main2 = 0;
            Volt_5V = 0;
            Volt_33V = 0;
            Volt_VSB = 0;

            Amps_Main1 = 0;
            Amps_Main2 = 0;
            Amps_5V = 0;
            Amps_33V = 0;
            Amps_VSB = 0;

            Watts_Main1 = 0;
            Watts_Main2 = 0;
            Watts_5V = 0;
            Watts_33V = 0;
            Watts_VSB = 0;

            Ripple_Main1 = 0;
            Ripple_Main2 = 0;
            Ripple_5V = 0;
            Ripple_33V = 0;
            Ripple_VSB = 0;

            DC_Watts = 0;
            AC_Watts = 0;
            Efficiency = 0;

            AC_Volts = 0;
            AC_VoltsACSource = 0;
            AC_Frequency = 0;
            AC_FrequencyACSource = 0;
            PF = 0;

            Inrush_AC_Source = 0;
            Inrush_Power_Meter = 0;

            Temp_In = 0;
            Temp_Out = 0;
            RPM = 0;

        }
        /// <summary>
        /// Null until a binding or other code subscribes; raising with no subscriber does nothing.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Same public helper as in the other classes; an explicit name argument overrides
        /// CallerMemberName.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string? name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// Third copy of the same property set, used for average values. No averaging happens in the
    /// class, so the caller supplies finished numbers. For example, readings 11.9, 12.0 and 12.1
    /// must be summed and divided by 3 elsewhere before 12.0 is stored.
    /// </summary>
    public class AVG_Measurement : INotifyPropertyChanged
    {
        /// <summary>
        /// Only the latest assigned value is kept per property. There is no count or running sum
        /// behind any average.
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
        private double _DC_Watts;
        private double _AC_Watts;
        private double _Efficiency;
        private double _AC_Volts;
        private double _AC_VoltsACSource;
        private double _AC_Frequency;
        private double _AC_FrequencyACSource;
        private double _PF;
        private double _Inrush_AC_Source;
        private double _Inrush_Power_Meter;
        private double _Temp_In;
        private double _Temp_Out;
        private double _RPM;

        /// <summary>
        /// Identical setter pattern to the other measurement classes, with one notification per
        /// assignment even when the value is unchanged.
        /// </summary>
        public double Volt_Main1 { get => _Volt_Main1; set { _Volt_Main1 = value; OnPropertyChanged("Volt_Main1"); } }
        public double Volt_Main2 { get => _Volt_Main2; set { _Volt_Main2 = value; OnPropertyChanged("Volt_Main2"); } }
        public double Volt_5V { get => _Volt_5V; set { _Volt_5V = value; OnPropertyChanged("Volt_5V"); } }
        public double Volt_33V { get => _Volt_33V; set { _Volt_33V = value; OnPropertyChanged("Volt_33V"); } }
        public double Volt_VSB { get => _Volt_VSB; set { _Volt_VSB = value; OnPropertyChanged("Volt_VSB"); } }

        public double Amps_Main1 { get => _Amps_Main1; set { _Amps_Main1 = value; OnPropertyChanged("Amps_Main1"); } }
        public double Amps_Main2 { get => _Amps_Main2; set { _Amps_Main2 = value; OnPropertyChanged("Amps_Main2"); } }
        public double Amps_5V { get => _Amps_5V; set { _Amps_5V = value; OnPropertyChanged("Amps_5V"); } }
        public double Amps_33V { get => _Amps_33V; set { _Amps_33V = value; OnPropertyChanged("Amps_33V"); } }
        public double Amps_VSB { get => _Amps_VSB; set { _Amps_VSB = value; OnPropertyChanged("Amps_VSB"); } }

        public double Watts_Main1 { get => _Watts_Main1; set { _Watts_Main1 = value; OnPropertyChanged("Watts_Main1"); } }
        public double Watts_Main2 { get => _Watts_Main2; set { _Watts_Main2 = value; OnPropertyChanged("Watts_Main2"); } }
        public double Watts_5V { get => _Watts_5V; set { _Watts_5V = value; OnPropertyChanged("Watts_5V"); } }
        public double Watts_33V { get => _Watts_33V; set { _Watts_33V = value; OnPropertyChanged("Watts_33V"); } }
        public double Watts_VSB { get => _Watts_VSB; set { _Watts_VSB = value; OnPropertyChanged("Watts_VSB"); } }

        public double Ripple_Main1 { get => _Ripple_Main1; set { _Ripple_Main1 = value; OnPropertyChanged("Ripple_Main1"); } }
        public double Ripple_Main2 { get => _Ripple_Main2; set { _Ripple_Main2 = value; OnPropertyChanged("Ripple_Main2"); } }
        public double Ripple_5V { get => _Ripple_5V; set { _Ripple_5V = value; OnPropertyChanged("Ripple_5V"); } }
        public double Ripple_33V { get => _Ripple_33V; set { _Ripple_33V = value; OnPropertyChanged("Ripple_33V"); } }
        public double Ripple_VSB { get => _Ripple_VSB; set { _Ripple_VSB = value; OnPropertyChanged("Ripple_VSB"); } }

        public double DC_Watts { get => _DC_Watts; set { _DC_Watts = value; OnPropertyChanged("DC_Watts"); } }
        public double AC_Watts { get => _AC_Watts; set { _AC_Watts = value; OnPropertyChanged("AC_Watts"); } }
        public double Efficiency { get => _Efficiency; set { _Efficiency = value; OnPropertyChanged("Efficiency"); } }

        public double AC_Volts { get => _AC_Volts; set { _AC_Volts = value; OnPropertyChanged("AC_Volts"); } }
        public double AC_VoltsACSource { get => _AC_VoltsACSource; set { _AC_VoltsACSource = value; OnPropertyChanged("AC_VoltsACSource"); } }
        public double AC_Frequency { get => _AC_Frequency; set { _AC_Frequency = value; OnPropertyChanged("AC_Frequency"); } }
        public double AC_FrequencyACSource { get => _AC_FrequencyACSource; set { _AC_FrequencyACSource = value; OnPropertyChanged("AC_FrequencyACSource"); } }
        public double PF { get => _PF; set { _PF = value; OnPropertyChanged("PF"); } }

        public double Inrush_AC_Source { get => _Inrush_AC_Source; set { _Inrush_AC_Source = value; OnPropertyChanged("Inrush_AC_Source"); } }
        public double Inrush_Power_Meter { get => _Inrush_Power_Meter; set { _Inrush_Power_Meter = value; OnPropertyChanged("Inrush_Power_Meter"); } }

        public double Temp_In { get => _Temp_In; set { _Temp_In = value; OnPropertyChanged("Temp_In"); } }
        public double Temp_Out { get => _Temp_Out; set { _Temp_Out = value; OnPropertyChanged("Temp_Out"); } }
        public double RPM { get => _RPM; set { _RPM = value; OnPropertyChanged("RPM"); } }

        /// <summary>
        /// Resets all 33 averages to zero with one notification each. Because the class keeps no
        /// count or sum, the reset leaves no hidden state behind; the only state is the values
        /// themselves.
        /// </summary>
        public void Initialize()
        {
            Volt_Main1 = 0;
            Volt_Main2 = 0;
            Volt_5V = 0;
            Volt_33V = 0;
            Volt_VSB = 0;

            Amps_Main1 = 0;
            Amps_Main2 = 0;
            Amps_5V = 0;
            Amps_33V = 0;
            Amps_VSB = 0;

            Watts_Main1 = 0;
            Watts_Main2 = 0;
            Watts_5V = 0;
            Watts_33V = 0;
            Watts_VSB = 0;

            Ripple_Main1 = 0;
            Ripple_Main2 = 0;
            Ripple_5V = 0;
            Ripple_33V = 0;
            Ripple_VSB = 0;

            DC_Watts = 0;
            AC_Watts = 0;
            Efficiency = 0;

            AC_Volts = 0;
            AC_VoltsACSource = 0;
            AC_Frequency = 0;
            AC_FrequencyACSource = 0;
            PF = 0;

            Inrush_AC_Source = 0;
            Inrush_Power_Meter = 0;

            Temp_In = 0;
            Temp_Out = 0;
            RPM = 0;

        }
        /// <summary>
        /// Subscribed to by bindings; stays null for an instance nothing binds to.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises the event for the given name. Calling it directly with a name that matches no
        /// property has no effect on any binding.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string? name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// Five bindable header strings. Each setter raises a notification under its own name, so bound
    /// header text updates when the string is reassigned.
    /// </summary>
    public class GroupBox_Header : INotifyPropertyChanged
    {
        /// <summary>
        /// String fields start as null. This class has no Initialize to give them starting values,
        /// so a bound header shows nothing until a caller sets it.
        /// </summary>
        private string _Header1;
        private string _Header2;
        private string _Header3;
        private string _Header4;
        private string _Header5;

        /// <summary>
        /// Any string, including null or empty, is stored and announced as given, with no trimming
        /// or checks.
        /// </summary>
        public string Header1 { get => _Header1; set { _Header1 = value; OnPropertyChanged("Header1"); } }
        public string Header2 { get => _Header2; set { _Header2 = value; OnPropertyChanged("Header2"); } }
        public string Header3 { get => _Header3; set { _Header3 = value; OnPropertyChanged("Header3"); } }
        public string Header4 { get => _Header4; set { _Header4 = value; OnPropertyChanged("Header4"); } }
        public string Header5 { get => _Header5; set { _Header5 = value; OnPropertyChanged("Header5"); } }

        /// <summary>
        /// Null until subscribed; the headers update in a view only through handlers attached here.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Same notification helper as the measurement classes, invoked synchronously from each
        /// setter.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string? name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// Eleven bindable double values, set and announced one at a time. There is no Initialize, so
    /// they start at 0, and any reset must assign each of the eleven properties.
    /// </summary>
    public class BigTable_Watt_Labels : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields default to 0.0; writing them directly bypasses notification.
        /// </summary>
        private double _Watts_Label1;
        private double _Watts_Label2;
        private double _Watts_Label3;
        private double _Watts_Label4;
        private double _Watts_Label5;
        private double _Watts_Label6;
        private double _Watts_Label7;
        private double _Watts_Label8;
        private double _Watts_Label9;
        private double _Watts_Label10;
        private double _Watts_Label11;

        /// <summary>
        /// Assigning Watts_Label3 = 150 raises one event named Watts_Label3 and leaves the other
        /// ten untouched. The numbering exists only in the names, so there is no indexed access
        /// across the labels, and code that fills them must name each property.
        /// </summary>
        public double Watts_Label1 { get => _Watts_Label1; set { _Watts_Label1 = value; OnPropertyChanged("Watts_Label1"); } }
        public double Watts_Label2 { get => _Watts_Label2; set { _Watts_Label2 = value; OnPropertyChanged("Watts_Label2"); } }
        public double Watts_Label3 { get => _Watts_Label3; set { _Watts_Label3 = value; OnPropertyChanged("Watts_Label3"); } }
        public double Watts_Label4 { get => _Watts_Label4; set { _Watts_Label4 = value; OnPropertyChanged("Watts_Label4"); } }
        public double Watts_Label5 { get => _Watts_Label5; set { _Watts_Label5 = value; OnPropertyChanged("Watts_Label5"); } }
        public double Watts_Label6 { get => _Watts_Label6; set { _Watts_Label6 = value; OnPropertyChanged("Watts_Label6"); } }
        public double Watts_Label7 { get => _Watts_Label7; set { _Watts_Label7 = value; OnPropertyChanged("Watts_Label7"); } }
        public double Watts_Label8 { get => _Watts_Label8; set { _Watts_Label8 = value; OnPropertyChanged("Watts_Label8"); } }
        public double Watts_Label9 { get => _Watts_Label9; set { _Watts_Label9 = value; OnPropertyChanged("Watts_Label9"); } }
        public double Watts_Label10 { get => _Watts_Label10; set { _Watts_Label10 = value; OnPropertyChanged("Watts_Label10"); } }
        public double Watts_Label11 { get => _Watts_Label11; set { _Watts_Label11 = value; OnPropertyChanged("Watts_Label11"); } }

        /// <summary>
        /// Null until a binding subscribes; each label setter notifies through it.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Public like the other helpers, so callers can also raise a refresh for any label name
        /// without changing its value.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string? name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
