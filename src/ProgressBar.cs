/*
 * Holds minimum, maximum and progress integers for listeners and raises PropertyChanged only when
 * one of them changes value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PSU_Load_Calculation
{
    public class ProgressBar :INotifyPropertyChanged
    {

		private int _Minimum;
		public int Minimum
		{
			get { return _Minimum; }
			set
			{
				if (value != _Minimum)
				{
					_Minimum = value;
					OnPropertyChanged("Minimum");
				}
			}

		}

		private int _Maximum;
		public int Maximum
		{
			get { return _Maximum; }
			set
			{
				if (value != _Maximum)
				{
					_Maximum = value;
					OnPropertyChanged("Maximum");
				}
			}

		}

		/// <summary>
		/// Progress is not kept within Minimum and Maximum; for example, Minimum 0, Maximum 100 and
		/// Progress 150 are all accepted as given.
		/// </summary>
		private int _Progress;
		public int Progress
		{
			get { return _Progress; }
			set
			{
				if (value != _Progress)
				{
					_Progress = value;
					OnPropertyChanged("Progress");
				}
			}

		}


		#region INotifyPropertyChanged Members


		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected virtual, so a subclass can override how change notifications are raised.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{

			PropertyChangedEventHandler handler = PropertyChanged;

			if (handler != null)
			{
				var e = new PropertyChangedEventArgs(propertyName);
				handler(this, e);
			}

		}

		#endregion


	}
}
