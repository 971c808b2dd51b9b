/*
 * Holds a tab number and notifies listeners when ChangeTab or the setter changes it.
 */
using System.ComponentModel;

namespace PSU_Load_Calculation
{
    public sealed class Get_TabIndex_Change_Tab : INotifyPropertyChanged
    {
		private int _tabNumber;
		public int TabNumber
		{
			get { return _tabNumber; }
			set 
			{ 
				if (value != _tabNumber)
				{
					_tabNumber = value;
					OnPropertyChanged("TabNumber");
				}
			}
		}

		/// <summary>
		/// Passing the current number raises nothing, because the setter compares first.
		/// </summary>
		public void ChangeTab(int tabNumber)
        {
			TabNumber = tabNumber;
        }

		#region Implement INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
		{
			// The local copy lets the null check and the call use the same delegate.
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
