/*
 * Holds numeric display values as bindable objects. Four classes each keep private backing fields
 * behind public properties, and every setter writes its field and then raises PropertyChanged with
 * that property's name, so any listener, such as a data-bound view, can reread the value.
 * BigTable_Delta_Labels and SmallTable_Delta_Labels are fixed sets of fifteen and eight doubles
 * with no reset method, and they start at 0 by default. Fan_Speed_dBA_Object and Chroma_Load add
 * an Initialize method that sets each value back to 0 through the setters, so a reset notifies
 * listeners the same way an ordinary assignment does.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PSU_Load_Calculation
{
    /// <summary>
    /// Fifteen independent doubles, eleven numbered and four with a CL suffix; nothing links one
    /// property to another, so the caller must set each value.
    /// </summary>
    public class BigTable_Delta_Labels : INotifyPropertyChanged {
        /// <summary>
        /// Writing a backing field directly skips the change notification, so only the property
        /// setters keep listeners in step.
        /// </summary>
        private double _Delta_Label1;
        private double _Delta_Label2;
        private double _Delta_Label3;
        private double _Delta_Label4;
        private double _Delta_Label5;
        private double _Delta_Label6;
        private double _Delta_Label7;
        private double _Delta_Label8;
        private double _Delta_Label9;
        private double _Delta_Label10;
        private double _Delta_Label11;
        private double _Delta_LabelCL1;
        private double _Delta_LabelCL2;
        private double _Delta_LabelCL3;
        private double _Delta_LabelCL4;
        public double Delta_Label1 {
            get { return _Delta_Label1; }
            // The event fires on every assignment, even when the new value equals the old one, so
            // setting 1.5 twice raises two notifications.
            set { _Delta_Label1 = value; OnPropertyChanged(nameof(Delta_Label1)); }
        }
        public double Delta_Label2 {
            get { return _Delta_Label2; }
            set { _Delta_Label2 = value; OnPropertyChanged(nameof(Delta_Label2)); }
        }
        public double Delta_Label3 {
            get { return _Delta_Label3; }
            set { _Delta_Label3 = value; OnPropertyChanged(nameof(Delta_Label3)); }
        }
        public double Delta_Label4 {
            get { return _Delta_Label4; }
            set { _Delta_Label4 = value; OnPropertyChanged(nameof(Delta_Label4)); }
        }
        public double Delta_Label5 {
            get { return _Delta_Label5; }
            set { _Delta_Label5 = value; OnPropertyChanged(nameof(Delta_Label5)); }
        }
        public double Delta_Label6 {
            get { return _Delta_Label6; }
            set { _Delta_Label6 = value; OnPropertyChanged(nameof(Delta_Label6)); }
        }
        public double Delta_Label7 {
            get { return _Delta_Label7; }
            set { _Delta_Label7 = value; OnPropertyChanged(nameof(Delta_Label7)); }
        }
        public double Delta_Label8 {
            get { return _Delta_Label8; }
            set { _Delta_Label8 = value; OnPropertyChanged(nameof(Delta_Label8)); }
        }
        public double Delta_Label9 {
            get { return _Delta_Label9; }
            set { _Delta_Label9 = value; OnPropertyChanged(nameof(Delta_Label9)); }
        }
        public double Delta_Label10 {
            get { return _Delta_Label10; }
            set { _Delta_Label10 = value; OnPropertyChanged(nameof(Delta_Label10)); }
        }
        public double Delta_Label11 {
            get { return _Delta_Label11; }
            set { _Delta_Label11 = value; OnPropertyChanged(nameof(Delta_Label11)); }
        }
        public double Delta_LabelCL1 {
            get { return _Delta_LabelCL1; }
            set { _Delta_LabelCL1 = value; OnPropertyChanged(nameof(Delta_LabelCL1)); }
        }
        public double Delta_LabelCL2 {
            get { return _Delta_LabelCL2; }
            set { _Delta_LabelCL2 = value; OnPropertyChanged(nameof(Delta_LabelCL2)); }
        }
        public double Delta_LabelCL3 {
            get { return _Delta_LabelCL3; }
            set { _Delta_LabelCL3 = value; OnPropertyChanged(nameof(Delta_LabelCL3)); }
        }
        public double Delta_LabelCL4 {
            get { return _Delta_LabelCL4; }
            set { _Delta_LabelCL4 = value; OnPropertyChanged(nameof(Delta_LabelCL4)); }
        }
        /// <summary>
        /// Null while nobody has subscribed; a handler added here receives changes from all fifteen
        /// properties of this instance.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Setters pass the name explicitly with nameof; the CallerMemberName default only fills in
        /// when a member calls this with no argument, for example from inside the Delta_Label3
        /// setter it would report Delta_Label3.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string name = null) {
            // The null-conditional call turns raising the event with no subscribers into a no-op
            // instead of a NullReferenceException.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
    /// <summary>
    /// Same pattern as the larger table but with eight doubles under Small_ names; a listener bound
    /// to one instance receives no events from the other.
    /// </summary>
    public class SmallTable_Delta_Labels : INotifyPropertyChanged {
        private double _Small_Delta_Label1;
        private double _Small_Delta_Label2;
        private double _Small_Delta_Label3;
        private double _Small_Delta_Label4;
        private double _Small_Delta_Label5;
        private double _Small_Delta_Label6;
        private double _Small_Delta_Label7;
        private double _Small_Delta_Label8;
        public double Small_Delta_Label1 {
            get { return _Small_Delta_Label1; }
            // The notification comes after the field is written, so a handler reading
            // Small_Delta_Label1 inside the callback already sees the new value.
            set { _Small_Delta_Label1 = value; OnPropertyChanged(nameof(Small_Delta_Label1)); }
        }
        public double Small_Delta_Label2 {
            get { return _Small_Delta_Label2; }
            set { _Small_Delta_Label2 = value; OnPropertyChanged(nameof(Small_Delta_Label2)); }
        }
        public double Small_Delta_Label3 {
            get { return _Small_Delta_Label3; }
            set { _Small_Delta_Label3 = value; OnPropertyChanged(nameof(Small_Delta_Label3)); }
        }
        public double Small_Delta_Label4 {
            get { return _Small_Delta_Label4; }
            set { _Small_Delta_Label4 = value; OnPropertyChanged(nameof(Small_Delta_Label4)); }
        }
        public double Small_Delta_Label5 {
            get { return _Small_Delta_Label5; }
            set { _Small_Delta_Label5 = value; OnPropertyChanged(nameof(Small_Delta_Label5)); }
        }
        public double Small_Delta_Label6 {
            get { return _Small_Delta_Label6; }
            set { _Small_Delta_Label6 = value; OnPropertyChanged(nameof(Small_Delta_Label6)); }
        }
        public double Small_Delta_Label7 {
            get { return _Small_Delta_Label7; }
            set { _Small_Delta_Label7 = value; OnPropertyChanged(nameof(Small_Delta_Label7)); }
        }
        public double Small_Delta_Label8 {
            get { return _Small_Delta_Label8; }
            set { _Small_Delta_Label8 = value; OnPropertyChanged(nameof(Small_Delta_Label8)); }
        }
        public event PropertyChangedEventHandler? PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string name = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
    /// <summary>
    /// Pairs an integer RPM with a double dBA; the two are stored independently, so nothing keeps a
    /// given dBA matched to the RPM it was set with.
    /// </summary>
    public class Fan_Speed_dBA_Object : INotifyPropertyChanged {
        private int _RPM;
        private double _dBA;
        public int RPM { get { return _RPM; } set { _RPM = value; OnPropertyChanged(nameof(RPM)); } }
        public double dBA { get { return _dBA; } set { _dBA = value; OnPropertyChanged(nameof(dBA)); } }
        /// <summary>
        /// Resets through the properties rather than the fields, so listeners get two events, RPM
        /// first and then dBA; a handler running on the first event still sees the old dBA.
        /// </summary>
        public void Initialize() {
            RPM = 0;
            dBA = 0;
        }
        public event PropertyChangedEventHandler? PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string name = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
    /// <summary>
    /// Volt, Power, Current and Resistance are stored separately; setting one never recomputes the
    /// others, so the caller has to keep any relation between them.
    /// </summary>
    public class Chroma_Load : INotifyPropertyChanged {
        private double _Volt;
        private double _Power;
        private double _Current;
        private double _Resistance;
        public double Volt { get { return _Volt; } set { _Volt = value; OnPropertyChanged(nameof(Volt)); } }
        public double Power { get { return _Power; } set { _Power = value; OnPropertyChanged(nameof(Power)); } }
        public double Current { get { return _Current; } set { _Current = value; OnPropertyChanged(nameof(Current)); } }
        public double Resistance { get { return _Resistance; } set { _Resistance = value; OnPropertyChanged(nameof(Resistance)); } }
        /// <summary>
        /// Raises four events in the order Volt, Power, Current, Resistance, each carrying 0, even
        /// for properties that were already 0.
        /// </summary>
        public void Initialize() {
            Volt = 0;
            Power = 0;
            Current = 0;
            Resistance = 0;
        }
        public event PropertyChangedEventHandler? PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string name = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
