// Stand-in for the UIntegerUpDown control of the NumericUpDownLib package, which is not served
// here. It holds only what the program uses: a uint Value typed into a text box, and ValueChanged.
using System.Windows;
using System.Windows.Controls;

namespace NumericUpDownLib
{
    public class UIntegerUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(uint), typeof(UIntegerUpDown), new FrameworkPropertyMetadata(0u, On_Value_Changed));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<uint>), typeof(UIntegerUpDown));

        public UIntegerUpDown()
        {
            Text = Value.ToString();
        }

        public uint Value
        {
            get { return (uint)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<uint> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        private static void On_Value_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (UIntegerUpDown)d;
            control.Text = e.NewValue.ToString();
            control.RaiseEvent(new RoutedPropertyChangedEventArgs<uint>((uint)e.OldValue, (uint)e.NewValue, ValueChangedEvent));
        }

        // A typed unsigned whole number becomes the Value; other text leaves Value as it was.
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (uint.TryParse(Text, out var typed))
            {
                Value = typed;
            }
        }
    }
}
