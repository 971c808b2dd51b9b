/*
 * Holds one set of twenty-four double readings: a voltage, current and ripple value for each of
 * the rails named Main1, Main2, 5V, 33V and VSB, plus DC_Watts, AC_Watts, Efficiency, AC_Volts,
 * PF, RPM, dBA, Temp_In and Temp_Out. Every property setter stores its value and then calls
 * OnPropertyChanged with its own name, so anything subscribed to PropertyChanged hears about each
 * write. Nothing is computed here, and every value is only stored as given. Initialize brings all
 * twenty-four back to zero through those same setters.
 */
using System.ComponentModel;

namespace PSU_Load_Calculation;

/// <summary>
///     Representa uma tabela HTML que contém dados relacionados a tensões, correntes, potências, eficiência e outros
///     parâmetros de um sistema.
///     Implementa a interface INotifyPropertyChanged para suportar notificações de mudanças de propriedade.
/// </summary>
public class All_HTML_Table : INotifyPropertyChanged
{
    /// <summary>
    /// Backing fields start at 0.0 by the language default, so a new instance reads the same as one
    /// after Initialize, except that Initialize also raises one notification per property.
    /// </summary>
    private double _AC_Volts;
    private double _AC_Watts;
    private double _Amps_33V;
    private double _Amps_5V;
    private double _Amps_Main1;
    private double _Amps_Main2;
    private double _Amps_VSB;
    private double _dBA;
    private double _DC_Watts;
    private double _Efficiency;
    private double _PF;
    private double _Ripple_33V;
    private double _Ripple_5V;
    private double _Ripple_Main1;
    private double _Ripple_Main2;
    private double _Ripple_VSB;
    private double _RPM;
    private double _Temp_In;
    private double _Temp_Out;
    private double _Volt_33V;

    private double _Volt_5V;
    private double _Volt_Main1;
    private double _Volt_Main2;
    private double _Volt_VSB;

    /// <summary>
    /// Each setter in this class follows the same pattern. It has no equality check, so assigning
    /// the value already held still raises PropertyChanged. The field is written before the event
    /// fires, so a handler that reads the property sees the new value.
    /// </summary>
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

    /// <summary>
    /// Stored as supplied and not derived from the rail volts and amps, so changing those leaves
    /// DC_Watts as it was.
    /// </summary>
    public double DC_Watts
    {
        get => _DC_Watts;
        set
        {
            _DC_Watts = value;
            OnPropertyChanged(nameof(DC_Watts));
        }
    }

    public double AC_Watts
    {
        get => _AC_Watts;
        set
        {
            _AC_Watts = value;
            OnPropertyChanged(nameof(AC_Watts));
        }
    }

    /// <summary>
    /// Likewise only stored; it is not recomputed from DC_Watts and AC_Watts.
    /// </summary>
    public double Efficiency
    {
        get => _Efficiency;
        set
        {
            _Efficiency = value;
            OnPropertyChanged(nameof(Efficiency));
        }
    }

    public double AC_Volts
    {
        get => _AC_Volts;
        set
        {
            _AC_Volts = value;
            OnPropertyChanged(nameof(AC_Volts));
        }
    }

    public double PF
    {
        get => _PF;
        set
        {
            _PF = value;
            OnPropertyChanged(nameof(PF));
        }
    }

    public double RPM
    {
        get => _RPM;
        set
        {
            _RPM = value;
            OnPropertyChanged(nameof(RPM));
        }
    }

    public double dBA
    {
        get => _dBA;
        set
        {
            _dBA = value;
            OnPropertyChanged(nameof(dBA));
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

    public double Ripple_Main1
    {
        get => _Ripple_Main1;
        set
        {
            _Ripple_Main1 = value;
            OnPropertyChanged(nameof(Ripple_Main1));
        }
    }

    public double Ripple_Main2
    {
        get => _Ripple_Main2;
        set
        {
            _Ripple_Main2 = value;
            OnPropertyChanged(nameof(Ripple_Main2));
        }
    }

    public double Ripple_5V
    {
        get => _Ripple_5V;
        set
        {
            _Ripple_5V = value;
            OnPropertyChanged(nameof(Ripple_5V));
        }
    }

    public double Ripple_33V
    {
        get => _Ripple_33V;
        set
        {
            _Ripple_33V = value;
            OnPropertyChanged(nameof(Ripple_33V));
        }
    }

    public double Ripple_VSB
    {
        get => _Ripple_VSB;
        set
        {
            _Ripple_VSB = value;
            OnPropertyChanged(nameof(Ripple_VSB));
        }
    }

    /// <summary>
    /// Resets by assigning through the properties rather than the fields, so subscribers get
    /// twenty-four PropertyChanged events, one per property, in the order listed; writing the
    /// fields directly would zero the values without any listener being told.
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
        AC_Watts = 0.0;
        Efficiency = 0.0;
        AC_Volts = 0.0;
        PF = 0.0;
        RPM = 0.0;
        dBA = 0.0;
        Temp_In = 0.0;
        Temp_Out = 0.0;
        Ripple_Main1 = 0.0;
        Ripple_Main2 = 0.0;
        Ripple_5V = 0.0;
        Ripple_33V = 0.0;
        Ripple_VSB = 0.0;
    }

    /// <summary>
    /// Null while nobody has subscribed.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Public, so outside code can raise a notification for any name. The setters pass nameof
    /// explicitly, and the CallerMemberName default only fills in the calling member's name when no
    /// argument is given.
    /// </summary>
    public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? name = null)
    {
        // The null-conditional call does nothing when no handler is attached, so setting
        // properties before anything subscribes raises no error.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
