/*
 * Holds the text and visibility of one label and raises PropertyChanged after every write to
 * either property, so a bound view can update.
 */
using System.ComponentModel;

namespace PSU_Load_Calculation;

public class Tacho_Battery : INotifyPropertyChanged
{
    /// <summary>
    /// Null until LabelContent is first assigned, since nothing else sets it.
    /// </summary>
    private string _LabelContent;

    private bool _LabelVisible;

    public bool LabelVisible
    {
        get => _LabelVisible;
        set
        {
            _LabelVisible = value;
            OnPropertyChanged(nameof(LabelVisible));
        }
    }

    public string LabelContent
    {
        get => _LabelContent;
        set
        {
            _LabelContent = value;
            OnPropertyChanged(nameof(LabelContent));
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? name = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
