/*
 * Adds a Time string to a test record and calls OnPropertyChanged("Time") only when the value
 * actually changes.
 */
namespace PSU_Load_Calculation
{
    public class Log_Data_Class : CL_Tests_Class
    {
        public string Time
        {
            get => _Time;
            set
            {
                if (value == _Time) return;
                _Time = value;
                OnPropertyChanged("Time");
            }
        }
        string _Time;

    }
}
