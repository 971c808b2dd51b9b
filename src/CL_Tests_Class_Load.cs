/*
 * Holds per-rail load values, a Total_Load and a Count as an observable object. Its setters raise
 * PropertyChanged only when a value actually changes. Initialize zeros the load values so an
 * instance can be reused.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PSU_Load_Calculation
{
    public class CL_Tests_Class_Load : INotifyPropertyChanged
	{
		/// <summary>
		/// Initialize does not touch Count, so it keeps its value across a reset.
		/// </summary>
		private int _Count;
		public int Count
		{
			get { return _Count; }
			set { if (value != _Count) { _Count = value; OnPropertyChanged("Count"); } }
		}

		private double _Main_Rail1;
		public double Main_Rail1
		{
			get 
			{ 
				return _Main_Rail1; 
			}
			set { if (value != _Main_Rail1) { _Main_Rail1 = value; OnPropertyChanged("Main_Rail1"); } }
		}

		private double _Main_Rail2;
		public double Main_Rail2
		{
			get { return _Main_Rail2; }
			set { if (value != _Main_Rail2) { _Main_Rail2 = value; OnPropertyChanged("Main_Rail2"); } }
		}

		private double _Rail_5V;
		public double Rail_5V
		{
			get { return _Rail_5V; }
			set { if (value != _Rail_5V) { _Rail_5V = value; OnPropertyChanged("Rail_5V"); } }
		}

		private double _Rail_33V; 
		public double Rail_33V
		{
			get { return _Rail_33V; }
			set { if (value != _Rail_33V) { _Rail_33V = value; OnPropertyChanged("Rail_33V"); } }
		}

		private double _VSB;
		public double VSB
		{
			get { return _VSB; }
			set { if (value != _VSB) { _VSB = value; OnPropertyChanged("VSB"); } }
		}

		/// <summary>
		/// Stored, not summed from the rail properties; setting a rail leaves Total_Load as it was.
		/// </summary>
		private double _Total_Load;
		public double Total_Load
		{
			get { return _Total_Load; }
			set { if (value != _Total_Load) { _Total_Load = value; OnPropertyChanged("Total_Load"); } }
		}

		#region INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged;

		public void OnPropertyChanged([CallerMemberName] string name = null)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// Because of the change guard, only properties that were not already 0.0 raise an event
		/// here; an already-zeroed instance raises none.
		/// </summary>
		public void Initialize()
		{
			this.Main_Rail1 = 0.0;
			this.Main_Rail2 = 0.0;
			this.Rail_5V = 0.0;
			this.Rail_33V = 0.0;
			this.VSB = 0.0;
			this.Total_Load = 0.0;
		}
		#endregion
	}
}
