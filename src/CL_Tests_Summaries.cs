/*
 * Keeps four summary figures, Efficiency, RPM, Noise and PF. Each setter stores its value and then
 * raises PropertyChanged with the property's name, even when the value has not changed.
 */
using System.ComponentModel;

namespace PSU_Load_Calculation;

public class CL_Tests_Summaries : INotifyPropertyChanged
{
    private double _Efficiency;
    private double _Noise;
    private double _PF;
    private double _RPM;

    public double Efficiency
    {
        get => _Efficiency;
        set
        {
            _Efficiency = value;
            OnPropertyChanged(nameof(Efficiency));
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

    public double Noise
    {
        get => _Noise;
        set
        {
            _Noise = value;
            OnPropertyChanged(nameof(Noise));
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

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// No reset method exists here, so clearing the figures means setting each property, which
    /// raises one event apiece.
    /// </summary>
    public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? name = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
