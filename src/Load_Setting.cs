/*
 * Holds load settings as plain mutable state and announces every write through
 * INotifyPropertyChanged, so a bound view refreshes whenever a value changes. Four mode flags and
 * three global range flags sit beside thirteen per-channel High/Mid/Low triples, thirteen level
 * values, transient durations and slew rates, and six totals. Nothing here derives one value from
 * another: flags, levels and totals are all written from outside. Initialize resets mode, global
 * range, levels and totals, Initialize_Load_States clears the per-channel triples, and
 * ZeroAllLoads clears only levels and totals. A reset of every flag and level needs both of the
 * first two, and none of the three restores transient durations or slew rates.
 */
using System.ComponentModel;
using System.Windows;
using PSU_Load_Calculation;

namespace PSU_Load_Calculation
{
    /// <summary>
    /// Every public property is a field plus a setter that raises PropertyChanged. There is no
    /// validation, clamping or cross-checking, so any double (negative, NaN or infinite) and any
    /// combination of flags is stored as given.
    /// </summary>
    public class Load_Setting : INotifyPropertyChanged
    {
        /// <summary>
        /// Mode flags are independent booleans, and no rule keeps exactly one of them true. After
        /// construction all four are false until Initialize selects Power, and any caller that sets
        /// one must clear the others itself.
        /// </summary>
        private bool _Load_Mode_Current;
        private bool _Load_Mode_Power;
        private bool _Load_Mode_Resistance;
        private bool _Load_Mode_Impedance;
        /// <summary>
        /// Global range flags follow the same pattern: nothing keeps them exclusive, and only
        /// Initialize picks High.
        /// </summary>
        private bool _Load_Range_High;
        private bool _Load_Range_Mid;
        private bool _Load_Range_Low;
        /// <summary>
        /// Per-channel range flags come in High/Mid/Low triples for thirteen suffixes (1a to 5a, 1b
        /// to 5b, then 1c, 1d and 1e), matching the thirteen level fields below. That makes 39
        /// flags, all false at construction and again after Initialize_Load_States.
        /// </summary>
        private bool _Load_Range_High1a;
        private bool _Load_Range_Mid1a;
        private bool _Load_Range_Low1a;
        private bool _Load_Range_High2a;
        private bool _Load_Range_Mid2a;
        private bool _Load_Range_Low2a;
        private bool _Load_Range_High3a;
        private bool _Load_Range_Mid3a;
        private bool _Load_Range_Low3a;
        private bool _Load_Range_High4a;
        private bool _Load_Range_Mid4a;
        private bool _Load_Range_Low4a;
        private bool _Load_Range_High5a;
        private bool _Load_Range_Mid5a;
        private bool _Load_Range_Low5a;
        private bool _Load_Range_High1b;
        private bool _Load_Range_Mid1b;
        private bool _Load_Range_Low1b;
        private bool _Load_Range_High2b;
        private bool _Load_Range_Mid2b;
        private bool _Load_Range_Low2b;
        private bool _Load_Range_High3b;
        private bool _Load_Range_Mid3b;
        private bool _Load_Range_Low3b;
        private bool _Load_Range_High4b;
        private bool _Load_Range_Mid4b;
        private bool _Load_Range_Low4b;
        private bool _Load_Range_High5b;
        private bool _Load_Range_Mid5b;
        private bool _Load_Range_Low5b;
        private bool _Load_Range_High1c;
        private bool _Load_Range_Mid1c;
        private bool _Load_Range_Low1c;
        private bool _Load_Range_High1d;
        private bool _Load_Range_Mid1d;
        private bool _Load_Range_Low1d;
        private bool _Load_Range_High1e;
        private bool _Load_Range_Mid1e;
        private bool _Load_Range_Low1e;
        /// <summary>
        /// Levels use the same thirteen suffixes as the per-channel range triples. They start at 0,
        /// and both Initialize and ZeroAllLoads reset them.
        /// </summary>
        private double _Load_Level1a;
        private double _Load_Level2a;
        private double _Load_Level3a;
        private double _Load_Level4a;
        private double _Load_Level5a;
        private double _Load_Level1b;
        private double _Load_Level2b;
        private double _Load_Level3b;
        private double _Load_Level4b;
        private double _Load_Level5b;
        private double _Load_Level1c;
        private double _Load_Level1d;
        private double _Load_Level1e;

        /// <summary>
        /// Durations start at 200 and the six slew rates start at 1. These initializers run only at
        /// construction, and neither Initialize nor ZeroAllLoads touches these fields, so edited
        /// values survive every reset until a new instance is made.
        /// </summary>
        private double _Load_Transient_Duration1 = 200;
        private double _Load_Transient_Duration2 = 200;
        private double _Load_Transient_SlewRate_12V_Rise = 1;
        private double _Load_Transient_SlewRate_12V_Fall = 1;
        private double _Load_Transient_SlewRate_Minor_Rails_Rise = 1;
        private double _Load_Transient_SlewRate_Minor_Rails_Fall = 1;
        private double _Load_Transient_SlewRate_5VSB_Rise = 1;
        private double _Load_Transient_SlewRate_5VSB_Fall = 1;

        /// <summary>
        /// Totals are stored, not computed. Changing a level neither updates these nor raises their
        /// notifications, so code that writes levels must also write the matching totals for the
        /// view to stay consistent.
        /// </summary>
        private double _Total_Load_Main_Rail1;
        private double _Total_Load_Main_Rail2;
        private double _Total_Load_5V_Rail;
        private double _Total_Load_33V_Rail;
        private double _Total_Load_VSB_Rail;
        private double _Total_Load;



        //modes
        public bool Load_Mode_Current
        {
            get { return _Load_Mode_Current; }
            // This setter pattern is used by every property: store first, then notify, so handlers
            // that read the property see the new value. There is no equality check, so assigning
            // the current value still raises PropertyChanged. The name is passed as a literal
            // instead of being left to CallerMemberName, so renaming a property without updating
            // its string makes bindings miss the change.
            set { _Load_Mode_Current = value; OnPropertyChanged("Load_Mode_Current"); }
        }
        public bool Load_Mode_Power
        {
            get { return _Load_Mode_Power; }
            set { _Load_Mode_Power = value; OnPropertyChanged("Load_Mode_Power"); }
        }
        public bool Load_Mode_Resistance
        {
            get { return _Load_Mode_Resistance; }
            set { _Load_Mode_Resistance = value; OnPropertyChanged("Load_Mode_Resistance"); }
        }
        public bool Load_Mode_Impedance
        {
            get { return _Load_Mode_Impedance; }
            set { _Load_Mode_Impedance = value; OnPropertyChanged("Load_Mode_Impedance"); }
        }

        //ranges
        public bool Load_Range_High
        {
            get { return _Load_Range_High; }
            // Global range setters, like the mode setters, only store and notify; setting High
            // does not clear Mid or Low.
            set { _Load_Range_High = value; OnPropertyChanged("Load_Range_High"); }
        }
        public bool Load_Range_Mid
        {
            get { return _Load_Range_Mid; }
            set { _Load_Range_Mid = value; OnPropertyChanged("Load_Range_Mid"); }
        }
        public bool Load_Range_Low
        {
            get { return _Load_Range_Low; }
            set { _Load_Range_Low = value; OnPropertyChanged("Load_Range_Low"); }
        }
        public bool Load_Range_High1a
        {
            get { return _Load_Range_High1a; }
            // Per-channel range setters are independent of the global High/Mid/Low flags and of
            // each other. Nothing here copies the global choice into a channel, or a channel's
            // choice back to the global flags.
            set { _Load_Range_High1a = value; OnPropertyChanged("Load_Range_High1a"); }
        }
        public bool Load_Range_Mid1a
        {
            get { return _Load_Range_Mid1a; }
            set { _Load_Range_Mid1a = value; OnPropertyChanged("Load_Range_Mid1a"); }
        }
        public bool Load_Range_Low1a
        {
            get { return _Load_Range_Low1a; }
            set { _Load_Range_Low1a = value; OnPropertyChanged("Load_Range_Low1a"); }
        }
        public bool Load_Range_High2a
        {
            get { return _Load_Range_High2a; }
            set { _Load_Range_High2a = value; OnPropertyChanged("Load_Range_High2a"); }
        }
        public bool Load_Range_Mid2a
        {
            get { return _Load_Range_Mid2a; }
            set { _Load_Range_Mid2a = value; OnPropertyChanged("Load_Range_Mid2a"); }
        }
        public bool Load_Range_Low2a
        {
            get { return _Load_Range_Low2a; }
            set { _Load_Range_Low2a = value; OnPropertyChanged("Load_Range_Low2a"); }
        }
        public bool Load_Range_High3a
        {
            get { return _Load_Range_High3a; }
            set { _Load_Range_High3a = value; OnPropertyChanged("Load_Range_High3a"); }
        }
        public bool Load_Range_Mid3a
        {
            get { return _Load_Range_Mid3a; }
            set { _Load_Range_Mid3a = value; OnPropertyChanged("Load_Range_Mid3a"); }
        }
        public bool Load_Range_Low3a
        {
            get { return _Load_Range_Low3a; }
            set { _Load_Range_Low3a = value; OnPropertyChanged("Load_Range_Low3a"); }
        }
        public bool Load_Range_High4a
        {
            get { return _Load_Range_High4a; }
            set { _Load_Range_High4a = value; OnPropertyChanged("Load_Range_High4a"); }
        }
        public bool Load_Range_Mid4a
        {
            get { return _Load_Range_Mid4a; }
            set { _Load_Range_Mid4a = value; OnPropertyChanged("Load_Range_Mid4a"); }
        }
        public bool Load_Range_Low4a
        {
            get { return _Load_Range_Low4a; }
            set { _Load_Range_Low4a = value; OnPropertyChanged("Load_Range_Low4a"); }
        }
        public bool Load_Range_High5a
        {
            get { return _Load_Range_High5a; }
            set { _Load_Range_High5a = value; OnPropertyChanged("Load_Range_High5a"); }
        }
        public bool Load_Range_Mid5a
        {
            get { return _Load_Range_Mid5a; }
            set { _Load_Range_Mid5a = value; OnPropertyChanged("Load_Range_Mid5a"); }
        }
        public bool Load_Range_Low5a
        {
            get { return _Load_Range_Low5a; }
            set { _Load_Range_Low5a = value; OnPropertyChanged("Load_Range_Low5a"); }
        }
        public bool Load_Range_High1b
        {
            get { return _Load_Range_High1b; }
            set { _Load_Range_High1b = value; OnPropertyChanged("Load_Range_High1b"); }
        }
        public bool Load_Range_Mid1b
        {
            get { return _Load_Range_Mid1b; }
            set { _Load_Range_Mid1b = value; OnPropertyChanged("Load_Range_Mid1b"); }
        }
        public bool Load_Range_Low1b
        {
            get { return _Load_Range_Low1b; }
            set { _Load_Range_Low1b = value; OnPropertyChanged("Load_Range_Low1b"); }
        }
        public bool Load_Range_High2b
        {
            get { return _Load_Range_High2b; }
            set { _Load_Range_High2b = value; OnPropertyChanged("Load_Range_High2b"); }
        }
        public bool Load_Range_Mid2b
        {
            get { return _Load_Range_Mid2b; }
            set { _Load_Range_Mid2b = value; OnPropertyChanged("Load_Range_Mid2b"); }
        }
        public bool Load_Range_Low2b
        {
            get { return _Load_Range_Low2b; }
            set { _Load_Range_Low2b = value; OnPropertyChanged("Load_Range_Low2b"); }
        }
        public bool Load_Range_High3b
        {
            get { return _Load_Range_High3b; }
            set { _Load_Range_High3b = value; OnPropertyChanged("Load_Range_High3b"); }
        }
        public bool Load_Range_Mid3b
        {
            get { return _Load_Range_Mid3b; }
            set { _Load_Range_Mid3b = value; OnPropertyChanged("Load_Range_Mid3b"); }
        }
        public bool Load_Range_Low3b
        {
            get { return _Load_Range_Low3b; }
            set { _Load_Range_Low3b = value; OnPropertyChanged("Load_Range_Low3b"); }
        }
        public bool Load_Range_High4b
        {
            get { return _Load_Range_High4b; }
            set { _Load_Range_High4b = value; OnPropertyChanged("Load_Range_High4b"); }
        }
        public bool Load_Range_Mid4b
        {
            get { return _Load_Range_Mid4b; }
            set { _Load_Range_Mid4b = value; OnPropertyChanged("Load_Range_Mid4b"); }
        }
        public bool Load_Range_Low4b
        {
            get { return _Load_Range_Low4b; }
            set { _Load_Range_Low4b = value; OnPropertyChanged("Load_Range_Low4b"); }
        }
        public bool Load_Range_High5b
        {
            get { return _Load_Range_High5b; }
            set { _Load_Range_High5b = value; OnPropertyChanged("Load_Range_High5b"); }
        }
        public bool Load_Range_Mid5b
        {
            get { return _Load_Range_Mid5b; }
            set { _Load_Range_Mid5b = value; OnPropertyChanged("Load_Range_Mid5b"); }
        }
        public bool Load_Range_Low5b
        {
            get { return _Load_Range_Low5b; }
            set { _Load_Range_Low5b = value; OnPropertyChanged("Load_Range_Low5b"); }
        }
        public bool Load_Range_High1c
        {
            get { return _Load_Range_High1c; }
            set { _Load_Range_High1c = value; OnPropertyChanged("Load_Range_High1c"); }
        }
        public bool Load_Range_Mid1c
        {
            get { return _Load_Range_Mid1c; }
            set { _Load_Range_Mid1c = value; OnPropertyChanged("Load_Range_Mid1c"); }
        }
        public bool Load_Range_Low1c
        {
            get { return _Load_Range_Low1c; }
            set { _Load_Range_Low1c = value; OnPropertyChanged("Load_Range_Low1c"); }
        }
        public bool Load_Range_High1d
        {
            get { return _Load_Range_High1d; }
            set { _Load_Range_High1d = value; OnPropertyChanged("Load_Range_High1d"); }
        }
        public bool Load_Range_Mid1d
        {
            get { return _Load_Range_Mid1d; }
            set { _Load_Range_Mid1d = value; OnPropertyChanged("Load_Range_Mid1d"); }
        }
        public bool Load_Range_Low1d
        {
            get { return _Load_Range_Low1d; }
            set { _Load_Range_Low1d = value; OnPropertyChanged("Load_Range_Low1d"); }
        }
        public bool Load_Range_High1e
        {
            get { return _Load_Range_High1e; }
            set { _Load_Range_High1e = value; OnPropertyChanged("Load_Range_High1e"); }
        }
        public bool Load_Range_Mid1e
        {
            get { return _Load_Range_Mid1e; }
            set { _Load_Range_Mid1e = value; OnPropertyChanged("Load_Range_Mid1e"); }
        }
        public bool Load_Range_Low1e
        {
            get { return _Load_Range_Low1e; }
            set { _Load_Range_Low1e = value; OnPropertyChanged("Load_Range_Low1e"); }
        }


        //load values
        public double Load_Level1a
        {
            get { return _Load_Level1a; }
            // Level setters do not touch the totals or any range flag, so a sum shown from
            // Total_Load stays stale until a total is written.
            set { _Load_Level1a = value; OnPropertyChanged("Load_Level1a"); }
        }
        public double Load_Level2a
        {
            get { return _Load_Level2a; }
            set { _Load_Level2a = value; OnPropertyChanged("Load_Level2a"); }
        }
        public double Load_Level3a
        {
            get { return _Load_Level3a; }
            set { _Load_Level3a = value; OnPropertyChanged("Load_Level3a"); }
        }
        public double Load_Level4a
        {
            get { return _Load_Level4a; }
            set { _Load_Level4a = value; OnPropertyChanged("Load_Level4a"); }
        }
        public double Load_Level5a
        {
            get { return _Load_Level5a; }
            set { _Load_Level5a = value; OnPropertyChanged("Load_Level5a"); }
        }
        public double Load_Level1b
        {
            get { return _Load_Level1b; }
            set { _Load_Level1b = value; OnPropertyChanged("Load_Level1b"); }
        }
        public double Load_Level2b
        {
            get { return _Load_Level2b; }
            set { _Load_Level2b = value; OnPropertyChanged("Load_Level2b"); }
        }
        public double Load_Level3b
        {
            get { return _Load_Level3b; }
            set { _Load_Level3b = value; OnPropertyChanged("Load_Level3b"); }
        }
        public double Load_Level4b
        {
            get { return _Load_Level4b; }
            set { _Load_Level4b = value; OnPropertyChanged("Load_Level4b"); }
        }
        public double Load_Level5b
        {
            get { return _Load_Level5b; }
            set { _Load_Level5b = value; OnPropertyChanged("Load_Level5b"); }
        }
        public double Load_Level1c
        {
            get { return _Load_Level1c; }
            set { _Load_Level1c = value; OnPropertyChanged("Load_Level1c"); }
        }
        public double Load_Level1d
        {
            get { return _Load_Level1d; }
            set { _Load_Level1d = value; OnPropertyChanged("Load_Level1d"); }
        }
        public double Load_Level1e
        {
            get { return _Load_Level1e; }
            set { _Load_Level1e = value; OnPropertyChanged("Load_Level1e"); }
        }
        public double Load_Transient_Duration1
        {
            get { return _Load_Transient_Duration1; }
            // Durations accept any value, zero and negative included; the default of 200 comes
            // only from the field initializer.
            set { _Load_Transient_Duration1 = value; OnPropertyChanged("Load_Transient_Duration1"); }
        }
        public double Load_Transient_Duration2
        {
            get { return _Load_Transient_Duration2; }
            set { _Load_Transient_Duration2 = value; OnPropertyChanged("Load_Transient_Duration2"); }
        }
        public double Load_Transient_SlewRate_12V_Rise
        {
            get { return _Load_Transient_SlewRate_12V_Rise; }
            // Slew rates are split by rail group and direction: three groups, each with Rise and
            // Fall, six values in all. Each defaults to 1 and keeps whatever was last set across
            // every reset method.
            set { _Load_Transient_SlewRate_12V_Rise = value; OnPropertyChanged("Load_Transient_SlewRate_12V_Rise"); }
        }
        public double Load_Transient_SlewRate_12V_Fall
        {
            get { return _Load_Transient_SlewRate_12V_Fall; }
            set { _Load_Transient_SlewRate_12V_Fall = value; OnPropertyChanged("Load_Transient_SlewRate_12V_Fall"); }
        }
        public double Load_Transient_SlewRate_Minor_Rails_Rise
        {
            get { return _Load_Transient_SlewRate_Minor_Rails_Rise; }
            set { _Load_Transient_SlewRate_Minor_Rails_Rise = value; OnPropertyChanged("Load_Transient_SlewRate_Minor_Rails_Rise"); }
        }
        public double Load_Transient_SlewRate_Minor_Rails_Fall
        {
            get { return _Load_Transient_SlewRate_Minor_Rails_Fall; }
            set { _Load_Transient_SlewRate_Minor_Rails_Fall = value; OnPropertyChanged("Load_Transient_SlewRate_Minor_Rails_Fall"); }
        }
        public double Load_Transient_SlewRate_5VSB_Rise
        {
            get { return _Load_Transient_SlewRate_5VSB_Rise; }
            set { _Load_Transient_SlewRate_5VSB_Rise = value; OnPropertyChanged("Load_Transient_SlewRate_5VSB_Rise"); }
        }
        public double Load_Transient_SlewRate_5VSB_Fall
        {
            get { return _Load_Transient_SlewRate_5VSB_Fall; }
            set { _Load_Transient_SlewRate_5VSB_Fall = value; OnPropertyChanged("Load_Transient_SlewRate_5VSB_Fall"); }
        }

        //Load sums
        public double Total_Load_Main_Rail1
        {
            get { return _Total_Load_Main_Rail1; }
            // Writing one rail total raises only its own notification; Total_Load is not
            // recomputed when a rail total changes.
            set { _Total_Load_Main_Rail1 = value; OnPropertyChanged("Total_Load_Main_Rail1"); }
        }
        public double Total_Load_Main_Rail2
        {
            get { return _Total_Load_Main_Rail2; }
            set { _Total_Load_Main_Rail2 = value; OnPropertyChanged("Total_Load_Main_Rail2"); }
        }
        public double Total_Load_5V_Rail
        {
            get { return _Total_Load_5V_Rail; }
            set { _Total_Load_5V_Rail = value; OnPropertyChanged("Total_Load_5V_Rail"); }
        }
        public double Total_Load_33V_Rail
        {
            get { return _Total_Load_33V_Rail; }
            set { _Total_Load_33V_Rail = value; OnPropertyChanged("Total_Load_33V_Rail"); }
        }
        public double Total_Load_VSB_Rail
        {
            get { return _Total_Load_VSB_Rail; }
            set { _Total_Load_VSB_Rail = value; OnPropertyChanged("Total_Load_VSB_Rail"); }
        }
        public double Total_Load
        {
            get { return _Total_Load; }
            set { _Total_Load = value; OnPropertyChanged("Total_Load"); }
        }

        /// <summary>
        /// Resets mode, range, levels and totals to a starting state and raises 26 notifications,
        /// one per assignment. Per-channel range flags are left as they are; Initialize_Load_States
        /// handles those.
        /// </summary>
        public void Initialize()
        {
            // Power is set true before Current is cleared. If Current was true, a handler running
            // between these two notifications sees two modes true at once, so listeners that
            // enforce exclusivity must tolerate that brief state.
            Load_Mode_Power = true;
            Load_Mode_Current = false;
            Load_Mode_Resistance = false;
            Load_Mode_Impedance = false;
            // The range follows the same order: High turns on before Mid and Low turn off.
            Load_Range_High = true;
            Load_Range_Mid = false;
            Load_Range_Low = false;
            // Levels are zeroed before totals. Until the totals are cleared, they still hold their
            // old sums while every level already reads 0.
            Load_Level1a = 0;
            Load_Level2a = 0;
            Load_Level3a = 0;
            Load_Level4a = 0;
            Load_Level5a = 0;
            Load_Level1b = 0;
            Load_Level2b = 0;
            Load_Level3b = 0;
            Load_Level4b = 0;
            Load_Level5b = 0;
            Load_Level1c = 0;
            Load_Level1d = 0;
            Load_Level1e = 0;
            // Totals are cleared last. After this line every level and total is 0, the same value
            // state that ZeroAllLoads produces.
            Total_Load_Main_Rail1 = 0;
            Total_Load_Main_Rail2 = 0;
            Total_Load_5V_Rail = 0;
            Total_Load_33V_Rail = 0;
            Total_Load_VSB_Rail = 0;
            Total_Load = 0;
        }

        /// <summary>
        /// Clears per-channel range flags, leaving every triple with no range selected. It
        /// raises 39 notifications. Mode, the three global range flags and all levels keep their
        /// values.
        /// </summary>
        public void Initialize_Load_States()
        {
            // Channels are cleared in the order 1a to 5a, 1b to 5b, then 1c, 1d and 1e, each as
            // High, Mid, Low. Handlers that run during the sequence can see triples that are only
            // partly cleared.
            Load_Range_High1a = false;
            Load_Range_Mid1a = false;
            Load_Range_Low1a = false;
            Load_Range_High2a = false;
            Load_Range_Mid2a = false;
            Load_Range_Low2a = false;
            Load_Range_High3a = false;
            Load_Range_Mid3a = false;
            Load_Range_Low3a = false;
            Load_Range_High4a = false;
            Load_Range_Mid4a = false;
            Load_Range_Low4a = false;
            Load_Range_High5a = false;
            Load_Range_Mid5a = false;
            Load_Range_Low5a = false;
            Load_Range_High1b = false;
            Load_Range_Mid1b = false;
            Load_Range_Low1b = false;
            Load_Range_High2b = false;
            Load_Range_Mid2b = false;
            Load_Range_Low2b = false;
            Load_Range_High3b = false;
            Load_Range_Mid3b = false;
            Load_Range_Low3b = false;
            Load_Range_High4b = false;
            Load_Range_Mid4b = false;
            Load_Range_Low4b = false;
            Load_Range_High5b = false;
            Load_Range_Mid5b = false;
            Load_Range_Low5b = false;
            Load_Range_High1c = false;
            Load_Range_Mid1c = false;
            Load_Range_Low1c = false;
            Load_Range_High1d = false;
            Load_Range_Mid1d = false;
            Load_Range_Low1d = false;
            Load_Range_High1e = false;
            Load_Range_Mid1e = false;
            Load_Range_Low1e = false;

        }
        /// <summary>
        /// Clears the thirteen levels and six totals, 19 notifications in all. Mode, global and
        /// per-channel range flags and transient settings keep their values, so this matches the
        /// value part of Initialize without forcing Power mode or High range.
        /// </summary>
        public void ZeroAllLoads()
        {
            Load_Level1a = 0;
            Load_Level2a = 0;
            Load_Level3a = 0;
            Load_Level4a = 0;
            Load_Level5a = 0;
            Load_Level1b = 0;
            Load_Level2b = 0;
            Load_Level3b = 0;
            Load_Level4b = 0;
            Load_Level5b = 0;
            Load_Level1c = 0;
            Load_Level1d = 0;
            Load_Level1e = 0;
            // Totals are zeroed after the levels, so both end at 0 and the stored sums agree with
            // the levels again.
            Total_Load_Main_Rail1 = 0;
            Total_Load_Main_Rail2 = 0;
            Total_Load_5V_Rail = 0;
            Total_Load_33V_Rail = 0;
            Total_Load_VSB_Rail = 0;
            Total_Load = 0;
        }
        // INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This method is public, so outside code can raise a notification without writing a
        /// property. When it is called with no argument, CallerMemberName fills name with the
        /// calling member's name; every setter here passes its name explicitly instead.
        /// </summary>
        public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            // The null-conditional call makes this a no-op when nothing is subscribed. Handlers
            // run synchronously on the caller's thread, and an exception from one leaves the
            // setter after the field has already changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
