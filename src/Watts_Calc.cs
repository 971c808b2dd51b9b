/*
 * Holds voltages and currents for five rails, a DC_Watts value, Temp_In, Temp_Out,
 * Delta_Temperature and two integers, HTML_Table and Test_Number. Each setter writes its field and
 * then raises PropertyChanged with the property's name, with no check for an unchanged value. No
 * value here is derived from another. DC_Watts is not computed from volts and amps, and
 * Delta_Temperature is not updated when either temperature changes, so callers must set them.
 * Initialize clears only the electrical readings.
 */
using System.ComponentModel;

namespace PSU_Load_Calculation;

public class Watts_Calc : INotifyPropertyChanged
{
    private double _Amps_33V;
    private double _Amps_5V;
    private double _Amps_Main1;
    private double _Amps_Main2;
    private double _Amps_VSB;
    private double _DC_Watts;
    /// <summary>
    /// Stored on its own; setting Temp_In or Temp_Out does not change it, so it can disagree with
    /// them until the caller assigns it.
    /// </summary>
    private double _Delta_Temperature;
    /// <summary>
    /// An int rather than an All_HTML_Table instance, despite the shared name; the code here only
    /// stores it.
    /// </summary>
    private int _HTML_Table;
    private double _Temp_In;
    private double _Temp_Out;
    private int _Test_Number;
    private double _Volt_33V;
    private double _Volt_5V;
    private double _Volt_Main1;
    private double _Volt_Main2;
    private double _Volt_VSB;

    public double Volt_Main1
    {
        get => _Volt_Main1;
        set
        {
            _Volt_Main1 = value;
            OnPropertyChanged(nameof(Volt_Main1));
        }
    }

    public double Volt_Main2
    {
        get => _Volt_Main2;
        set
        {
            _Volt_Main2 = value;
            OnPropertyChanged(nameof(Volt_Main2));
        }
    }

    public double Volt_5V
    {
        get => _Volt_5V;
        set
        {
            _Volt_5V = value;
            OnPropertyChanged(nameof(Volt_5V));
        }
    }

    public double Volt_33V
    {
        get => _Volt_33V;
        set
        {
            _Volt_33V = value;
            OnPropertyChanged(nameof(Volt_33V));
        }
    }

    public double Volt_VSB
    {
        get => _Volt_VSB;
        set
        {
            _Volt_VSB = value;
            OnPropertyChanged(nameof(Volt_VSB));
        }
    }

    public double Amps_Main1
    {
        get => _Amps_Main1;
        set
        {
            _Amps_Main1 = value;
            OnPropertyChanged(nameof(Amps_Main1));
        }
    }

    public double Amps_Main2
    {
        get => _Amps_Main2;
        set
        {
            _Amps_Main2 = value;
            OnPropertyChanged(nameof(Amps_Main2));
        }
    }

    public double Amps_5V
    {
        get => _Amps_5V;
        set
        {
            _Amps_5V = value;
            OnPropertyChanged(nameof(Amps_5V));
        }
    }

    public double Amps_33V
    {
        get => _Amps_33V;
        set
        {
            _Amps_33V = value;
            OnPropertyChanged(nameof(Amps_33V));
        }
    }

    public double Amps_VSB
    {
        get => _Amps_VSB;
        set
        {
            _Amps_VSB = value;
            OnPropertyChanged(nameof(Amps_VSB));
        }
    }

    public double DC_Watts
    {
        get => _DC_Watts;
        set
        {
            _DC_Watts = value;
            OnPropertyChanged(nameof(DC_Watts));
        }
    }

    public double Temp_In
    {
        get => _Temp_In;
        set
        {
            _Temp_In = value;
            OnPropertyChanged(nameof(Temp_In));
        }
    }

    public double Temp_Out
    {
        get => _Temp_Out;
        set
        {
            _Temp_Out = value;
            OnPropertyChanged(nameof(Temp_Out));
        }
    }

    public double Delta_Temperature
    {
        get => _Delta_Temperature;
        set
        {
            _Delta_Temperature = value;
            OnPropertyChanged(nameof(Delta_Temperature));
        }
    }

    public int HTML_Table
    {
        get => _HTML_Table;
        set
        {
            _HTML_Table = value;
            OnPropertyChanged(nameof(HTML_Table));
        }
    }

    public int Test_Number
    {
        get => _Test_Number;
        set
        {
            _Test_Number = value;
            OnPropertyChanged(nameof(Test_Number));
        }
    }

    /// <summary>
    /// Resets the ten rail readings and DC_Watts, raising eleven notifications, but leaves Temp_In,
    /// Temp_Out, Delta_Temperature, HTML_Table and Test_Number alone. For example, with Test_Number
    /// 3 and Temp_In 25, after Initialize Volt_Main1 reads 0 while those two still read 3 and 25.
    /// </summary>
    public void Initialize()
    {
        Volt_Main1 = 0.0;
        Volt_Main2 = 0.0;
        Volt_5V = 0.0;
        Volt_33V = 0.0;
        Volt_VSB = 0.0;
        Amps_Main1 = 0.0;
        Amps_Main2 = 0.0;
        Amps_5V = 0.0;
        Amps_33V = 0.0;
        Amps_VSB = 0.0;
        DC_Watts = 0.0;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Does nothing when no handler is subscribed. Setters pass their name explicitly, so the
    /// CallerMemberName default matters only for calls made without an argument.
    /// </summary>
    public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? name = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
