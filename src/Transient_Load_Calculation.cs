/*
 * Keeps a set of transient power values and one integer ROP_Watt as bindable properties, and each
 * setter stores its value and then raises PropertyChanged with its own name. Eight doubles come in
 * Te/Tc pairs for four time labels: 100us, 1ms, 10ms and 100ms.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PSU_Load_Calculation
{
    public class Transient_Load_Calculation : INotifyPropertyChanged {
        /// <summary>
        /// Every field starts at 200, so a new instance reports 200 for all nine values until
        /// Initialize or a setter changes them.
        /// </summary>
        private double _Transient_Power_Te_100us = 200;
        private double _Transient_Power_Tc_100us = 200;
        private double _Transient_Power_Te_1ms = 200;
        private double _Transient_Power_Tc_1ms = 200;
        private double _Transient_Power_Te_10ms = 200;
        private double _Transient_Power_Tc_10ms = 200;
        private double _Transient_Power_Te_100ms = 200;
        private double _Transient_Power_Tc_100ms = 200;
        /// <summary>
        /// ROP_Watt is an int while the transient values are doubles, so assigning a fractional
        /// result to it needs an explicit conversion at the caller.
        /// </summary>
        private int _ROP_Watt = 200;
        public double Transient_Power_Te_100us { get { return _Transient_Power_Te_100us; } set { _Transient_Power_Te_100us = value; OnPropertyChanged(nameof(Transient_Power_Te_100us)); } }
        public double Transient_Power_Tc_100us { get { return _Transient_Power_Tc_100us; } set { _Transient_Power_Tc_100us = value; OnPropertyChanged(nameof(Transient_Power_Tc_100us)); } }
        public double Transient_Power_Te_1ms { get { return _Transient_Power_Te_1ms; } set { _Transient_Power_Te_1ms = value; OnPropertyChanged(nameof(Transient_Power_Te_1ms)); } }
        public double Transient_Power_Tc_1ms { get { return _Transient_Power_Tc_1ms; } set { _Transient_Power_Tc_1ms = value; OnPropertyChanged(nameof(Transient_Power_Tc_1ms)); } }
        public double Transient_Power_Te_10ms { get { return _Transient_Power_Te_10ms; } set { _Transient_Power_Te_10ms = value; OnPropertyChanged(nameof(Transient_Power_Te_10ms)); } }
        public double Transient_Power_Tc_10ms { get { return _Transient_Power_Tc_10ms; } set { _Transient_Power_Tc_10ms = value; OnPropertyChanged(nameof(Transient_Power_Tc_10ms)); } }
        public double Transient_Power_Te_100ms { get { return _Transient_Power_Te_100ms; } set { _Transient_Power_Te_100ms = value; OnPropertyChanged(nameof(Transient_Power_Te_100ms)); } }
        public double Transient_Power_Tc_100ms { get { return _Transient_Power_Tc_100ms; } set { _Transient_Power_Tc_100ms = value; OnPropertyChanged(nameof(Transient_Power_Tc_100ms)); } }
        public int ROP_Watt { get => _ROP_Watt; set { _ROP_Watt = value; OnPropertyChanged(nameof(ROP_Watt)); } }
        /// <summary>
        /// Zeroes all nine values through their setters, raising nine PropertyChanged events in
        /// declaration order; once it has run, nothing in this class restores the 200 defaults.
        /// </summary>
        public void Initialize() {
            this.Transient_Power_Te_100us = 0;
            this.Transient_Power_Tc_100us = 0;
            this.Transient_Power_Te_1ms = 0;
            this.Transient_Power_Tc_1ms = 0;
            this.Transient_Power_Te_10ms = 0;
            this.Transient_Power_Tc_10ms = 0;
            this.Transient_Power_Te_100ms = 0;
            this.Transient_Power_Tc_100ms = 0;
            this.ROP_Watt = 0;
        }
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// With no subscribers the invocation does nothing; the CallerMemberName default matters
        /// only when a member calls this without a name.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string name = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
