/*
 * Holds AC source settings as an observable object. Each property setter writes its backing field
 * and then raises PropertyChanged with that property's name, so listeners see every assignment. No
 * value is checked, clamped or derived from another here.
 */
using System.ComponentModel;
using System.Runtime;

namespace PSU_Load_Calculation
{
    /// <summary>
    /// Class for AC source settings. 
    /// </summary>
    public class ACSourceSetting : INotifyPropertyChanged
    {
        private double _Volts;
        private double _Frequency;
        private double _Current;
        /// <summary>
        /// A bool flag kept apart from the Resistance and Inductance values; setting it does not
        /// change either of them.
        /// </summary>
        private bool _Impedance;
        private double _Resistance;
        private double _Inductance;

        public double Volts
        {
            get { return _Volts; }
            // There is no equality check, so assigning the current value again still raises the
            // event.
            set { _Volts = value;  OnPropertyChanged("Volts");}
        }

        public double Frequency
        {
            get { return _Frequency; }
            set { _Frequency = value; OnPropertyChanged("Frequency"); }
        }

        public double Current
        {
            get { return _Current; }
            set { _Current = value; OnPropertyChanged("Current"); }
        }

        public bool Impedance
        {
            get { return _Impedance; }
            set { _Impedance = value; OnPropertyChanged("Impedance"); }
        }

        public double Resistance
        {
            get { return _Resistance; }
            set { _Resistance = value; OnPropertyChanged("Resistance"); }
        }

        public double Inductance
        {
            get { return _Inductance; }
            set { _Inductance = value; OnPropertyChanged("Inductance"); }
        }

        #region INotifyPropertyChanged Members


        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {

            // With no subscribers the event field is null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
