using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using OfficeOpenXml;
using Application = System.Windows.Forms.Application;
using CheckBox = System.Windows.Controls.CheckBox;
using DialogResult = System.Windows.Forms.DialogResult;
using MessageBox = System.Windows.MessageBox;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace PSU_Load_Calculation
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// Filled from Tests_Selection_Grid in logical-tree order. A button's position in this list
        /// is the test number FindWhichTestIsSelected returns, so the order of the buttons in the
        /// grid decides which case of SetLoadTest (0 to 31) each one runs.
        /// </summary>
        public List<RadioButton> Tests_Selection = [];
        public List<RadioButton> Transient_Selection = [];

        public List<Slider> Watt_Slider = [];

        public List<TextBox> Watt_TextBoxes = [];

        public List<TextBox> Transient_All_TextBoxes = [];

        /// <summary>
        /// Text boxes of Normal_Loads_Grid in tree order. SetLoadTest reads indexes 0 to 10 as
        /// percentages of the maximum power for tests 9 to 19 and index 9 again for test 23: the
        /// text is multiplied by max power / 100, so "50" on a 750 W unit means 375 W.
        /// </summary>
        public List<TextBox> Load_Levels_Normal = [];
        /// <summary>
        /// Text boxes of Light_Loads_Grid in tree order. Tests 1 to 8 read indexes 1 to 8 as
        /// absolute watt targets, with no scaling by the rating; index 0 is overwritten by
        /// Change_Loads_When_New_Values_Are_Loaded with Load_level_2_Percent.
        /// </summary>
        public List<TextBox> Load_Levels_Light = [];
        /// <summary>
        /// Text boxes of VSB_Loads_Grid in tree order; tests 24 to 31 read index test − 24 as the
        /// standby current in amps, with every other rail at zero.
        /// </summary>
        public List<TextBox> Load_Levels_VSB = [];

        /// <summary>
        /// Both paths stay null until EnsureSavesTestsPathExists sets them under the application's
        /// startup folder; the save and export methods call it before writing.
        /// </summary>
        private string savesPath = null;
        private string autosavesPath = null;

        /// <summary>
        /// Static, so every window instance shares one result object. Show_Load_To_Text_Boxes
        /// writes the rounded rail loads and their total here, the mode handlers call ZeroAllLoads
        /// before recalculating, and Window_LoadedAsync calls Initialize once after the lists are
        /// filled.
        /// </summary>
        public static Load_Setting Load_Settings = new Load_Setting();
        /// <summary>
        /// Static holder of the transient power values; Transient_Load_Calculations resets the four
        /// Tc fields to zero and then sets the Tc and Te fields from the maximum power.
        /// </summary>
        public static Transient_Load_Calculation _Transient_Load_Calculation = new Transient_Load_Calculation();

        public List<CLTestLoadLevels> _CLTestLoadLevels;

        /// <summary>
        /// Bound as the DataContext of CL_Tests_DataGrid. The file loaders and the Clear button
        /// change this same instance with ClearAll and Add, while CreateCLTestLoadTable replaces it
        /// with a new instance and therefore has to bind the grid again.
        /// </summary>
        public CL_Tests_Class_Load_List _CL_Tests_Class_Load_List = new CL_Tests_Class_Load_List();

        /// <summary>
        /// False until the last step of Window_LoadedAsync copies the Enable_Debug_Log setting, so
        /// exceptions caught before that are dropped without a message.
        /// </summary>
        public bool Debug_Mode = false;

        /// <summary>
        /// Fixed nominal voltages of the 5 V and 3.3 V rails, used to convert amps to watts; the 12
        /// V and standby voltages are instead read from the Main_Rail_Voltage and VSB_Rail_Voltage
        /// controls each time they are needed.
        /// </summary>
        private double Rail_5V_Voltage = 5d;
        private double Rail_33V_Voltage = 3.3d;

        /// <summary>
        /// Light-load target in watts written into Load_Levels_Light[0]: 10 for a rating above 0
        /// and up to 500 W, otherwise 2 % of the rating, so 850 W gives 17.
        /// </summary>
        private double Load_level_2_Percent = 10d;

        /// <summary>
        /// Runs before the window is loaded; the control lists are still empty until
        /// Window_LoadedAsync fills them, so nothing called from here may index them.
        /// </summary>
        public MainWindow()
        {
            // Turns the compatibility flag off before InitializeComponent creates any text box, so
            // a bound text box keeps showing what the user typed instead of being rewritten with
            // the source's formatted value. WPF fixes these preferences once they are in use,
            // which is why this comes first.
            if (FrameworkCompatibilityPreferences.KeepTextBoxDisplaySynchronizedWithTextProperty == true)
            {
                FrameworkCompatibilityPreferences.KeepTextBoxDisplaySynchronizedWithTextProperty = false;
            }

            // Making the window its own DataContext before InitializeComponent lets the XAML
            // bindings resolve against the public members of this class; the grid then gets its
            // own context.
            DataContext = this;
            InitializeComponent();

            //Enable CL tests data grid    
            CL_Tests_DataGrid.DataContext = _CL_Tests_Class_Load_List;
            // Reads the CL-test boxes once, so _CLTestSettings starts from the values set in XAML
            // instead of all zeros; the call does nothing while Main_Form is not initialized.
            Set_CL_Test_Settings();
        }

        /// <summary>
        /// Shared TextChanged handler that identifies its sender by Name. Only the CL-test boxes
        /// listed below refresh _CLTestSettings; other boxes fall through with no effect. The
        /// IsInitialized check skips events that arrive before the window has finished
        /// initializing.
        /// </summary>
        private void Settings_Save(object sender, TextChangedEventArgs e)
        {
            string name = ((TextBox)sender).Name;

            if (Main_Form.IsInitialized)
            {
                try
                {
                    if (name == "Rail_1_2_min_load_CL_tests" || name == "Minor_Rails_min_load_CL_tests" || name == "Rail_1_2_step_Watts_CL_tests" || name == "Minor_Rails_step_Watts_CL_tests"
                       || name == "VSB_Rail_Watts_CL_tests" || name == "Load_test_period_CL_tests"
                       || name == "OPP_Threshold_CL_Tests" || name == "VSB_Mode_Step_CL_Tests" || name == "VSB_Mode_test_period_CL_Tests")
                    {
                        Set_CL_Test_Settings();
                    }

                }
                catch (Exception ex)
                {
                    if (Debug_Mode == true)
                    {
                        System.Windows.MessageBox.Show("Settings_Save " + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Numeric snapshot of the CL-test inputs. Set_CL_Test_Settings fills the minimum, step,
        /// standby-load, threshold and standby-step fields; VSB_Rail_Step, both periods and
        /// Protections_Enabled are not assigned there and keep the zero or false they start with.
        /// </summary>
        public struct CLTestSettings
        {
            public double Main_Rail_Min, Minor_Rails_Min, Main_Rail_Step, Minor_Rails_Step, VSB_Rail_Load, VSB_Rail_Step;
            public int Normal_CL_Period;
            public double VSB_CL_Step;
            public int VSB_CL_Period;
            public double OPP_Test_Threshold;
            public bool Protections_Enabled;
        }

        /// <summary>
        /// A struct held in a field, so Set_CL_Test_Settings updates it in place through the field;
        /// copying it into a local and changing the copy would leave this field untouched.
        /// </summary>
        public CLTestSettings _CLTestSettings;

        /// <summary>
        /// Parses each box with the invariant culture, so "." is the decimal mark whatever the
        /// system locale. The fields are assigned one by one, so a box that fails to parse throws
        /// midway: fields before it hold the new values and the rest keep their old ones.
        /// CallerMemberName puts the calling method's name in the debug message.
        /// </summary>
        public void Set_CL_Test_Settings([CallerMemberName] string callerName = null)
        {
            if (Main_Form.IsInitialized)
            {
                try
                {
                    _CLTestSettings.Main_Rail_Min = Convert.ToDouble(Rail_1_2_min_load_CL_tests.Text, CultureInfo.InvariantCulture);
                    _CLTestSettings.Minor_Rails_Min = Convert.ToDouble(Minor_Rails_min_load_CL_tests.Text, CultureInfo.InvariantCulture);
                    _CLTestSettings.Main_Rail_Step = Convert.ToDouble(Rail_1_2_step_Watts_CL_tests.Text, CultureInfo.InvariantCulture);
                    _CLTestSettings.Minor_Rails_Step = Convert.ToDouble(Minor_Rails_step_Watts_CL_tests.Text, CultureInfo.InvariantCulture);
                    _CLTestSettings.VSB_Rail_Load = Convert.ToDouble(VSB_Rail_Watts_CL_tests.Text, CultureInfo.InvariantCulture);
                    _CLTestSettings.OPP_Test_Threshold = Convert.ToDouble(OPP_Threshold_CL_Tests.Text, CultureInfo.InvariantCulture);
                    _CLTestSettings.VSB_CL_Step = Convert.ToDouble(VSB_Mode_Step_CL_Tests.Text, CultureInfo.InvariantCulture);

                }
                catch (Exception ex)
                {
                    if (Debug_Mode == true)
                    {
                        System.Windows.MessageBox.Show(callerName + " " + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// When both boxes parse and the new maximum standby current is larger than
        /// Load_Level_VSB7, the maximum is copied into Load_Level_VSB8. For example, VSB7 "2.5" and
        /// a typed "3" make VSB8 "3", while a typed "2" leaves it alone. If either box fails to
        /// parse, the message names the max-amps box and that box is reset to "3".
        /// </summary>
        private void VSB_Rail_Amps_Textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
               if (double.TryParse(VSB_Rail_Amps_Textbox.Text, out _) && double.TryParse(Load_Level_VSB7.Text, out var result))                
                {
                    // Parsed again with the current culture, the same culture TryParse used above,
                    // so this call cannot fail once the first check passed.
                    if (double.Parse(VSB_Rail_Amps_Textbox.Text) > result)
                    {
                        Load_Level_VSB8.Text = VSB_Rail_Amps_Textbox.Text;
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("Wrong input in VSB Rail Max Amps Box!!!");
                    VSB_Rail_Amps_Textbox.Text = "3";
                }
            }
            catch (Exception ex)
            {
                if (Debug_Mode == true)
                {
                    System.Windows.MessageBox.Show("VSB_Rail_Amps_Textbox_LostFocus " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// PreviewTextInput filter: setting Handled to true drops the typed text, so any input
        /// chunk that contains a non-digit is refused. Only typed text passes through this event;
        /// pasted text does not.
        /// </summary>
        private void NumberValidationTextBox_Integers(object sender, TextCompositionEventArgs e)
        {
            var regex = new Regex("[^0-9]+");

            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Accepts digits, "." and "-" in any position; whether the whole text forms a number is
        /// decided later by the Convert and TryParse calls that read the box.
        /// </summary>
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            var regex = new Regex("[^0-9.-]+");

            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Recalculates the light-load level and the transient values each time the maximum-power
        /// box loses focus.
        /// </summary>
        private void PSU_Max_Power_Textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            Change_Loads_When_New_Values_Are_Loaded(null, null);
        }


        /// <summary>
        /// Parses the maximum power with the current culture, sets Load_level_2_Percent, writes it
        /// into Load_Levels_Light[0] and recomputes the transient values. Non-numeric text shows a
        /// message and resets the box to "500"; that reset is not followed by a recalculation in
        /// this call.
        /// </summary>
        private void Change_Loads_When_New_Values_Are_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (double.TryParse(PSU_Max_Power_Textbox.Text, out var result))
	            {
		            // The range excludes 0, so a rating of 0 or below takes the 2 % branch and
		            // yields 0 or a negative level. For example, 500 gives 10 and 501 gives 10.02.
		            if (result <= 500d && result > 0d)
		            {
			            Load_level_2_Percent = 10d;
		            }
		            else
		            {
			            try
			            {
				            // 2 % of the rating: 1000 W gives 1000 × 2 / 100 = 20 W.
				            Load_level_2_Percent = (result * 2d) / 100d;
			            }
			            catch (Exception ex)
			            {
				            if (Debug_Mode == true)
				            {
					            System.Windows.MessageBox.Show("PSU_Max_Power_Textbox_LostFocus1 " + ex.ToString());
				            }
			            }
		            }

		            // Written with the invariant culture so that SetLoadTest, which reads the
		            // light levels with the invariant culture, parses it back. If
		            // Load_Levels_Light is still empty because Window_LoadedAsync has not filled
		            // it, the indexing throws here and goes to the catch.
		            Load_Levels_Light[0].Text = Load_level_2_Percent.ToString(CultureInfo.InvariantCulture);
		            Transient_Selection_Radio_Button_Change(null, null);
		            Transient_Load_Calculations();
	            }
	            else
	            {
		            System.Windows.MessageBox.Show("Wrong input in PSU Max Power Box!!!");
		            PSU_Max_Power_Textbox.Text = "500";
	            }

            }
            catch (Exception ex)
            {
                if (Debug_Mode == true)
                {
                    System.Windows.MessageBox.Show("PSU_Max_Power_Textbox_LostFocus2 " + ex.ToString());
                }

	            // Falls back to a 10 W light level after any failure in the steps above.
	            Load_Levels_Light[0].Text = 10.ToString();
            }
        }

        /// <summary>
        /// Also called directly with null arguments after mode changes. It runs only once Main_Form
        /// is initialized and then recomputes the loads of the checked test.
        /// </summary>
        private void SelectLoadPerTest(object sender, RoutedEventArgs e)
        {
            if (Main_Form.IsInitialized)
            {
                int SelectedTestNumber = FindWhichTestIsSelected();
                SetLoadTest(SelectedTestNumber);
            }
        }

        /// <summary>
        /// Computes the five rail loads for TestNumber and stores them through
        /// Show_Load_To_Text_Boxes. The Cydelin_Mode block picks a watts table (constant power) or
        /// an amps table (constant current); the Intel_80_Plus_Mode block runs after it and always
        /// works in amps. A test number without a matching case, or no mode checked, leaves all
        /// five loads at zero. Parse failures are not caught here and propagate to the caller.
        /// </summary>
        private void SetLoadTest(int TestNumber)
        {
            double Max_Power_PSU = 0, Max_Power_Minor_Rails = 0, Rail_5V_Max_Amps = 0, Rail_33V_Max_Amps = 0, VSB_Rail_Max_Amps, VSB_Voltage, Rail_12V_Test_Percentage = 0, Main_Voltage,
                PSU_Peak_Power, Min_Load_12V_Indy_PSUs = 0, Min_Load_12V_Value = 0, Min_Load_5V_Value = 0, Min_Load_33V_Value = 0, Light_Load = 0;

            double Load_12V1 = 0d, Load_12V2 = 0d, Load_5V = 0d, Load_33V = 0d, Load_VSB = 0d;

            // Each rating is read only when its box is not empty, so an empty box leaves the value
            // at 0. Text that is not an invariant-culture number throws FormatException, which
            // this method does not catch.
            if (!string.IsNullOrEmpty(Minor_Rails_Max_Power_Textbox.Text))
            {
                Max_Power_Minor_Rails = Convert.ToDouble(Minor_Rails_Max_Power_Textbox.Text, CultureInfo.InvariantCulture);
            }

            if (!string.IsNullOrEmpty(Rail_5V_Amps_Textbox.Text))
            {
                Rail_5V_Max_Amps = Convert.ToDouble(Rail_5V_Amps_Textbox.Text, CultureInfo.InvariantCulture);
            }

            if (!string.IsNullOrEmpty(Rail_33V_Amps_Textbox.Text))
            {
                Rail_33V_Max_Amps = Convert.ToDouble(Rail_33V_Amps_Textbox.Text, CultureInfo.InvariantCulture);
            }

            if (!string.IsNullOrEmpty(VSB_Rail_Amps_Textbox.Text))
            {
                VSB_Rail_Max_Amps = Convert.ToDouble(VSB_Rail_Amps_Textbox.Text, CultureInfo.InvariantCulture);
                VSB_Voltage = VSB_Rail_Voltage.Value;
            }

            if (!string.IsNullOrEmpty(PSU_Max_Power_Textbox.Text))
            {
                Max_Power_PSU = Convert.ToDouble(PSU_Max_Power_Textbox.Text, CultureInfo.InvariantCulture);
                // Factor that turns a Normal percentage into watts: a 750 W rating gives 7.5, so a
                // level of "20" means 150 W.
                Rail_12V_Test_Percentage = Convert.ToDouble(PSU_Max_Power_Textbox.Text, CultureInfo.InvariantCulture) / 100d;
            }

            if (!string.IsNullOrEmpty(PSU_Peak_Power_Textbox.Text))
            {
                PSU_Peak_Power = Convert.ToDouble(PSU_Peak_Power_Textbox.Text, CultureInfo.InvariantCulture);
            }

            if (!string.IsNullOrEmpty(Min_Load_12V1_Indy_PSUs.Text))
            {
                Min_Load_12V_Indy_PSUs = Convert.ToDouble(Min_Load_12V1_Indy_PSUs.Text, CultureInfo.InvariantCulture);
            }

            if (!string.IsNullOrEmpty(Min_Load_12V.Text))
            {
                Min_Load_12V_Value = Convert.ToDouble(Min_Load_12V.Text, CultureInfo.InvariantCulture);
            }

            if (!string.IsNullOrEmpty(Min_Load_5V.Text))
            {
                Min_Load_5V_Value = Convert.ToDouble(Min_Load_5V.Text, CultureInfo.InvariantCulture);
            }

            if (!string.IsNullOrEmpty(Min_Load_33V.Text))
            {
                Min_Load_33V_Value = Convert.ToDouble(Min_Load_33V.Text, CultureInfo.InvariantCulture);
            }

            // Light_Load is the watt target for test 0, and dividing it by Max_Power_PSU gives the
            // fraction passed to Load_Calculations: 10 W on a 500 W unit gives 0.02. With a blank
            // max-power box, Load_Calculations cannot parse that box itself and returns zeros.
            if (!string.IsNullOrEmpty(Load_Level_2_Percent.Text))
            {
                Light_Load = Convert.ToDouble(Load_Level_2_Percent.Text, CultureInfo.InvariantCulture);
            }

            // Read again unconditionally, so the standby voltage is set even when
            // VSB_Rail_Amps_Textbox is empty.
            VSB_Voltage = VSB_Rail_Voltage.Value;
            Main_Voltage = Main_Rail_Voltage.Value;
            // Tests 24 to 31 exist only in the amps tables, so selecting one forces
            // constant-current mode before the Cydelin_Mode block chooses its table.
            if (TestNumber >= 24 && TestNumber <= 31)
            {
                Constant_Current_Radio_Button.IsChecked = true;
            }

            if (Cydelin_Mode.IsChecked == true)
            {
                if (Constant_Power_Radio_Button.IsChecked == true)
                {
                    // Constant-power table, where every value is in watts. Case 0 scales the
                    // full-load distribution with Load_Calculations in watt mode (1) by Light_Load
                    // / Max_Power_PSU.
                    switch (TestNumber)
                    {
                        case 0:
                            Load_Calculations(1, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                            break;
                        // Light tests 1 to 8 use fixed 5 V, 3.3 V and standby watts and split the
                        // rest of the Load_Levels_Light target evenly over the two 12 V rails.
                        // 12V2 is computed as the remainder, so the five values add up exactly to
                        // the target. For example, a 20 W target gives 20 − 2.5 − 1.65 − 1 =
                        // 14.85, or 7.425 W on each 12 V rail.
                        case 1:
                            Load_5V = 2.5d;
                            Load_33V = 1.65d;
                            Load_VSB = 1d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Light[1].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Light[1].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 2:
                            Load_5V = 3.5d;
                            Load_33V = 2.31d;
                            Load_VSB = 1.5d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Light[2].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Light[2].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 3:
                            Load_5V = 4.5d;
                            Load_33V = 2.97d;
                            Load_VSB = 2d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Light[3].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Light[3].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 4:
                            Load_5V = 5.5d;
                            Load_33V = 3.63d;
                            Load_VSB = 2.5;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Light[4].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Light[4].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 5:
                            Load_5V = 6.5d;
                            Load_33V = 4.29d;
                            Load_VSB = 3d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Light[5].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Light[5].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 6:
                            Load_5V = 7.5d;
                            Load_33V = 4.95d;
                            Load_VSB = 3.5d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Light[6].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Light[6].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 7:
                            Load_5V = 8.5d;
                            Load_33V = 5.61d;
                            Load_VSB = 4d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Light[7].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Light[7].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 8:
                            Load_5V = 9.5d;
                            Load_33V = 6.27d;
                            Load_VSB = 4.5d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Light[8].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Light[8].Text, CultureInfo.InvariantCulture) - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        // Tests 9 to 19 take their target from Load_Levels_Normal (percent ×
                        // Rail_12V_Test_Percentage) instead of an absolute wattage. For example,
                        // 20 % of 750 W is 150 W, and 150 − 10 − 6.6 − 5 = 128.4, so each 12 V
                        // rail gets 64.2 W. A target smaller than the fixed minor loads makes both
                        // 12 V values negative.
                        case 9:
                            Load_5V = 10d;
                            Load_33V = 6.6d;
                            Load_VSB = 5d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[0].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[0].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 10:
                            Load_5V = 15d;
                            Load_33V = 9.9d;
                            Load_VSB = 6d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[1].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[1].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 11:
                            Load_5V = 17.5d;
                            Load_33V = 11.55d;
                            Load_VSB = 7d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[2].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[2].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 12:
                            Load_5V = 20d;
                            Load_33V = 13.2d;
                            Load_VSB = 8d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[3].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[3].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 13:
                            Load_5V = 25d;
                            Load_33V = 16.5d;
                            Load_VSB = 9d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[4].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[4].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 14:
                            Load_5V = 30d;
                            Load_33V = 19.8d;
                            Load_VSB = 10d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[5].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[5].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 15:
                            Load_5V = 35d;
                            Load_33V = 23.1d;
                            Load_VSB = 11d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[6].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[6].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 16:
                            Load_5V = 40d;
                            Load_33V = 26.4d;
                            Load_VSB = 11.5d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[7].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[7].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 17:
                            Load_5V = 42.5d;
                            Load_33V = 28.05d;
                            Load_VSB = 12d;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[8].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[8].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        // Tests 18 and 19 set the standby rail to Load_Level_VSB8 amps times the
                        // standby voltage instead of a fixed wattage (3 A at 5 V is 15 W); the 12
                        // V split then subtracts that.
                        case 18:
                            Load_5V = 45d;
                            Load_33V = 29.7d;
                            Load_VSB = Convert.ToDouble(Load_Level_VSB8.Text, CultureInfo.InvariantCulture) * VSB_Voltage;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        case 19:
                            Load_5V = 50d;
                            Load_33V = 33d;
                            Load_VSB = Convert.ToDouble(Load_Level_VSB8.Text, CultureInfo.InvariantCulture) * VSB_Voltage;
                            Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[10].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                            Load_12V2 = Convert.ToDouble(Load_Levels_Normal[10].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            break;
                        // Dividing the minor-rail power by 8.3 (5 + 3.3) gives one current for
                        // both minor rails, so their watts add back up to the full minor power:
                        // 100 W gives 12.048 A, which is 60.24 W on 5 V and 39.76 W on 3.3 V.
                        // Without group regulation only 12V1 carries its independent minimum; with
                        // it, both 12 V rails carry Min_Load_12V and standby gets 2.5 W. A null
                        // IsChecked matches neither branch and leaves every load at zero.
                        case 20:
                            if (Group_Regulation_Checkbox.IsChecked == false)
                            {
                                Load_5V = Max_Power_Minor_Rails / 8.3d * Rail_5V_Voltage;
                                Load_33V = Max_Power_Minor_Rails / 8.3d * Rail_33V_Voltage;
                                Load_VSB = 0d;
                                Load_12V1 = Min_Load_12V_Indy_PSUs * Main_Voltage;
                                Load_12V2 = 0d;
                            }
                            else if (Group_Regulation_Checkbox.IsChecked == true)
                            {
                                Load_5V = Max_Power_Minor_Rails / 8.3d * Rail_5V_Voltage;
                                Load_33V = Max_Power_Minor_Rails / 8.3d * Rail_33V_Voltage;
                                Load_VSB = 2.5d;
                                Load_12V1 = Min_Load_12V_Value * Main_Voltage;
                                Load_12V2 = Load_12V1;
                            }
                            break;
                        // The 5 V rail runs at its full rated power. With group regulation the 3.3
                        // V rail is held at its minimum and that wattage is taken off the 5 V
                        // load, keeping the 5 V + 3.3 V sum at the 5 V rating: 20 A × 5 = 100 W
                        // and 1 A × 3.3 = 3.3 W leave 96.7 W on 5 V.
                        case 21:
                            if (Group_Regulation_Checkbox.IsChecked == false)
                            {
                                Load_5V = Rail_5V_Max_Amps * Rail_5V_Voltage;
                                Load_33V = 0d;
                                Load_VSB = 0d;
                                Load_12V1 = Min_Load_12V_Indy_PSUs * Main_Voltage;
                                Load_12V2 = 0d;
                            }
                            else if (Group_Regulation_Checkbox.IsChecked == true)
                            {
                                Load_33V = Min_Load_33V_Value * Rail_33V_Voltage;
                                Load_5V = Rail_5V_Max_Amps * Rail_5V_Voltage - Load_33V;
                                Load_VSB = 2.5d;
                                Load_12V1 = Min_Load_12V_Value * Main_Voltage;
                                Load_12V2 = Load_12V1;
                            }
                            break;
                        // Mirror of test 21 for the 3.3 V rail: 3.3 V runs at full rated power,
                        // with the 5 V minimum subtracted from it when group regulation is
                        // checked.
                        case 22:
                            if (Group_Regulation_Checkbox.IsChecked == false)
                            {
                                Load_5V = 0d;
                                Load_33V = Rail_33V_Max_Amps * Rail_33V_Voltage;
                                Load_VSB = 0d;
                                Load_12V1 = Min_Load_12V_Indy_PSUs * Main_Voltage;
                                Load_12V2 = 0d;
                            }
                            else if (Group_Regulation_Checkbox.IsChecked == true)
                            {
                                Load_5V = Min_Load_5V_Value * Rail_5V_Voltage;
                                Load_33V = Rail_33V_Max_Amps * Rail_33V_Voltage - Load_5V;
                                Load_VSB = 2.5d;
                                Load_12V1 = Min_Load_12V_Value * Main_Voltage;
                                Load_12V2 = Load_12V1;
                            }
                            break;
                        // Without group regulation there is no minor load, so the whole Normal[9]
                        // target is split over the two 12 V rails. With group regulation the minor
                        // rails sit at their minimum current × voltage and standby at 2.5 W before
                        // the split.
                        case 23:
                            if (Group_Regulation_Checkbox.IsChecked == false)
                            {
                                Load_5V = 0d;
                                Load_33V = 0d;
                                Load_VSB = 0d;
                                Load_12V1 = Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage / 2d;
                                Load_12V2 = Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_12V1;
                            }
                            else if (Group_Regulation_Checkbox.IsChecked == true)
                            {
                                Load_5V = Min_Load_5V_Value * Rail_5V_Voltage;
                                Load_33V = Min_Load_33V_Value * Rail_33V_Voltage;
                                Load_VSB = 2.5d;
                                Load_12V1 = (Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB) / 2d;
                                Load_12V2 = Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V - Load_33V - Load_VSB - Load_12V1;
                            }
                            break;
                    }
                }
                else if (Constant_Current_Radio_Button.IsChecked == true)
                {
                    switch (TestNumber)
                    {
                        // Case 0 calls Load_Calculations in amp mode (0) with the same Light_Load
                        // / Max_Power_PSU fraction as the watt table.
                        case 0:
                            Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                            break;
                        case 1:
                            Load_5V = 0.5d;
                            Load_33V = 0.5d;
                            Load_VSB = 0.2d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Light[1].Text, CultureInfo.InvariantCulture) - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 2:
                            Load_5V = 0.7d;
                            Load_33V = 0.7d;
                            Load_VSB = 0.3d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Light[2].Text, CultureInfo.InvariantCulture) - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 3:
                            Load_5V = 0.9d;
                            Load_33V = 0.9d;
                            Load_VSB = 0.4d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Light[3].Text, CultureInfo.InvariantCulture) - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 4:
                            Load_5V = 1.1d;
                            Load_33V = 1.1d;
                            Load_VSB = 0.5d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Light[4].Text, CultureInfo.InvariantCulture) - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 5:
                            Load_5V = 1.3d;
                            Load_33V = 1.3d;
                            Load_VSB = 0.6d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Light[5].Text, CultureInfo.InvariantCulture) - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 6:
                            Load_5V = 1.5d;
                            Load_33V = 1.5d;
                            Load_VSB = 0.7d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Light[6].Text, CultureInfo.InvariantCulture) - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 7:
                            Load_5V = 1.7d;
                            Load_33V = 1.7d;
                            Load_VSB = 0.8d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Light[7].Text, CultureInfo.InvariantCulture) - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 8:
                            Load_5V = 1.9d;
                            Load_33V = 1.9d;
                            Load_VSB = 0.9d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Light[8].Text, CultureInfo.InvariantCulture) - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 9:
                            Load_5V = 2d;
                            Load_33V = 2d;
                            Load_VSB = 1d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[0].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 10:
                            Load_5V = 3d;
                            Load_33V = 3d;
                            Load_VSB = 1.2d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[1].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 11:
                            Load_5V = 3.5d;
                            Load_33V = 3.5d;
                            Load_VSB = 1.4d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[2].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 12:
                            Load_5V = 4d;
                            Load_33V = 4d;
                            Load_VSB = 1.6d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[3].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 13:
                            Load_5V = 5d;
                            Load_33V = 5d;
                            Load_VSB = 1.8d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[4].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 14:
                            Load_5V = 6d;
                            Load_33V = 6d;
                            Load_VSB = 2d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[5].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 15:
                            Load_5V = 7d;
                            Load_33V = 7d;
                            Load_VSB = 2.2d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[6].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 16:
                            Load_5V = 8d;
                            Load_33V = 8d;
                            Load_VSB = 2.3d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[7].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 17:
                            Load_5V = 8.5d;
                            Load_33V = 8.5d;
                            Load_VSB = 2.4d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[8].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        // Tests 18 and 19 take Load_Level_VSB8 directly as standby amps; its
                        // wattage, through VSB_Voltage, is subtracted from the 12 V budget.
                        case 18:
                            Load_5V = 9d;
                            Load_33V = 9d;
                            Load_VSB = Convert.ToDouble(Load_Level_VSB8.Text, CultureInfo.InvariantCulture);
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        case 19:
                            Load_5V = 10d;
                            Load_33V = 10d;
                            Load_VSB = Convert.ToDouble(Load_Level_VSB8.Text, CultureInfo.InvariantCulture);
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[10].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                            break;
                        // The same current, Max_Power_Minor_Rails / 8.3, goes on both minor rails,
                        // so I × 5 + I × 3.3 equals the minor-rail power; 100 W gives 12.048 A on
                        // each. The 12 V minimums are used as amps without conversion.
                        case 20:
                            if (Group_Regulation_Checkbox.IsChecked == false)
                            {
                                Load_5V = Max_Power_Minor_Rails / 8.3d;
                                Load_33V = Max_Power_Minor_Rails / 8.3d;
                                Load_VSB = 0d;
                                Load_12V1 = Min_Load_12V_Indy_PSUs;
                                Load_12V2 = 0d;
                            }
                            else if (Group_Regulation_Checkbox.IsChecked == true)
                            {
                                Load_5V = Max_Power_Minor_Rails / 8.3d;
                                Load_33V = Max_Power_Minor_Rails / 8.3d;
                                Load_VSB = 0.5d;
                                Load_12V1 = Min_Load_12V_Value;
                                Load_12V2 = Load_12V1;
                            }
                            break;
                        // With group regulation the 5 V rail stays at its full rated current, the
                        // 3.3 V rail at its minimum, standby at 2.5 A, and both 12 V rails at
                        // Min_Load_12V.
                        case 21:
                            if (Group_Regulation_Checkbox.IsChecked == false)
                            {
                                Load_5V = Rail_5V_Max_Amps;
                                Load_33V = 0d;
                                Load_VSB = 0d;
                                Load_12V1 = Min_Load_12V_Indy_PSUs;
                                Load_12V2 = 0d;
                            }
                            else if (Group_Regulation_Checkbox.IsChecked == true)
                            {
                                Load_33V = Min_Load_33V_Value;
                                Load_5V = Rail_5V_Max_Amps;
                                Load_VSB = 2.5d;
                                Load_12V1 = Min_Load_12V_Value;
                                Load_12V2 = Load_12V1;
                            }
                            break;
                        // Test 22 in amps: 3.3 V runs at full rated current; group regulation adds
                        // the 5 V minimum, 0.5 A standby and the 12 V minimum on both rails.
                        case 22:
                            if (Group_Regulation_Checkbox.IsChecked == false)
                            {
                                Load_5V = 0d;
                                Load_33V = Rail_33V_Max_Amps;
                                Load_VSB = 0d;
                                Load_12V1 = Min_Load_12V_Indy_PSUs;
                                Load_12V2 = 0d;
                            }
                            else if (Group_Regulation_Checkbox.IsChecked == true)
                            {
                                Load_5V = Min_Load_5V_Value;
                                Load_33V = Rail_33V_Max_Amps;
                                Load_VSB = 0.5d;
                                Load_12V1 = Min_Load_12V_Value;
                                Load_12V2 = Load_12V1;
                            }
                            break;
                        // Test 23 in amps: the Normal[9] watts, less any minor and standby watts,
                        // are converted to current and halved over the two 12 V rails.
                        case 23:
                            if (Group_Regulation_Checkbox.IsChecked == false)
                            {
                                Load_5V = 0d;
                                Load_33V = 0d;
                                Load_VSB = 0d;
                                Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                                Load_12V2 = Load_12V1;
                            }
                            else if (Group_Regulation_Checkbox.IsChecked == true)
                            {
                                Load_5V = Min_Load_5V_Value;
                                Load_33V = Min_Load_33V_Value;
                                Load_VSB = 0.5d;
                                Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                                Load_12V2 = Load_12V1;
                            }
                            break;
                        // Standby-only tests: all other rails are 0 and the standby current is
                        // read from Load_Levels_VSB[test − 24].
                        case 24:
                            Load_12V1 = 0d;
                            Load_12V2 = 0d;
                            Load_5V = 0d;
                            Load_33V = 0d;
                            Load_VSB = Convert.ToDouble(Load_Levels_VSB[0].Text, CultureInfo.InvariantCulture);
                            break;
                        case 25:
                            Load_12V1 = 0d;
                            Load_12V2 = 0d;
                            Load_5V = 0d;
                            Load_33V = 0d;
                            Load_VSB = Convert.ToDouble(Load_Levels_VSB[1].Text, CultureInfo.InvariantCulture);
                            break;
                        case 26:
                            Load_12V1 = 0d;
                            Load_12V2 = 0d;
                            Load_5V = 0d;
                            Load_33V = 0d;
                            Load_VSB = Convert.ToDouble(Load_Levels_VSB[2].Text, CultureInfo.InvariantCulture);
                            break;
                        case 27:
                            Load_12V1 = 0d;
                            Load_12V2 = 0d;
                            Load_5V = 0d;
                            Load_33V = 0d;
                            Load_VSB = Convert.ToDouble(Load_Levels_VSB[3].Text, CultureInfo.InvariantCulture);
                            break;
                        case 28:
                            Load_12V1 = 0d;
                            Load_12V2 = 0d;
                            Load_5V = 0d;
                            Load_33V = 0d;
                            Load_VSB = Convert.ToDouble(Load_Levels_VSB[4].Text, CultureInfo.InvariantCulture);
                            break;
                        case 29:
                            Load_12V1 = 0d;
                            Load_12V2 = 0d;
                            Load_5V = 0d;
                            Load_33V = 0d;
                            Load_VSB = Convert.ToDouble(Load_Levels_VSB[5].Text, CultureInfo.InvariantCulture);
                            break;
                        case 30:
                            Load_12V1 = 0d;
                            Load_12V2 = 0d;
                            Load_5V = 0d;
                            Load_33V = 0d;
                            Load_VSB = Convert.ToDouble(Load_Levels_VSB[6].Text, CultureInfo.InvariantCulture);
                            break;
                        case 31:
                            Load_12V1 = 0d;
                            Load_12V2 = 0d;
                            Load_5V = 0d;
                            Load_33V = 0d;
                            Load_VSB = Convert.ToDouble(Load_Levels_VSB[7].Text, CultureInfo.InvariantCulture);
                            break;
                    }
                }
            }

            // Runs after the Cydelin_Mode block, assigns the same locals and forces constant
            // current, so whatever this table assigns replaces the Cydelin_Mode values when both
            // mode boxes are checked.
            if (Intel_80_Plus_Mode.IsChecked == true)
            {
                Constant_Current_Radio_Button.IsChecked = true;
                switch (TestNumber)
                {
                    // Tests 0 to 19 all come from Load_Calculations in amp mode with the fraction
                    // target / Max_Power_PSU. Case 0 uses the Light_Load read from
                    // Load_Level_2_Percent. For the Normal tests, Light_Load is reassigned to
                    // percent × max / 100, so the fraction reduces to the percentage itself: "50"
                    // gives 0.5 whatever the rating.
                    case 0:
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 1:
                        Light_Load = Convert.ToDouble(Load_Levels_Light[1].Text, CultureInfo.InvariantCulture);
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 2:
                        Light_Load = Convert.ToDouble(Load_Levels_Light[2].Text, CultureInfo.InvariantCulture);
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 3:
                        Light_Load = Convert.ToDouble(Load_Levels_Light[3].Text, CultureInfo.InvariantCulture);
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 4:
                        Light_Load = Convert.ToDouble(Load_Levels_Light[4].Text, CultureInfo.InvariantCulture);
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 5:
                        Light_Load = Convert.ToDouble(Load_Levels_Light[5].Text, CultureInfo.InvariantCulture);
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 6:
                        Light_Load = Convert.ToDouble(Load_Levels_Light[6].Text, CultureInfo.InvariantCulture);
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 7:
                        Light_Load = Convert.ToDouble(Load_Levels_Light[7].Text, CultureInfo.InvariantCulture);
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 8:
                        Light_Load = Convert.ToDouble(Load_Levels_Light[8].Text, CultureInfo.InvariantCulture);
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 9:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[0].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 10:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[1].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 11:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[2].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 12:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[3].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 13:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[4].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 14:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[5].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 15:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[6].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 16:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[7].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 17:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[8].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 18:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    case 19:
                        Light_Load = Convert.ToDouble(Load_Levels_Normal[10].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage;
                        Load_Calculations(0, Light_Load / Max_Power_PSU, out Load_12V1, out Load_12V2, out Load_5V, out Load_33V, out Load_VSB);
                        break;
                    // Tests 20 to 22 repeat the constant-current values of the Cydelin_Mode block,
                    // including the 8.3 split of the minor-rail power.
                    case 20:
                        if (Group_Regulation_Checkbox.IsChecked == false)
                        {
                            Load_5V = Max_Power_Minor_Rails / 8.3d;
                            Load_33V = Max_Power_Minor_Rails / 8.3d;
                            Load_VSB = 0d;
                            Load_12V1 = Min_Load_12V_Indy_PSUs;
                            Load_12V2 = 0d;
                        }
                        else if (Group_Regulation_Checkbox.IsChecked == true)
                        {
                            Load_5V = Max_Power_Minor_Rails / 8.3d;
                            Load_33V = Max_Power_Minor_Rails / 8.3d;
                            Load_VSB = 0.5d;
                            Load_12V1 = Min_Load_12V_Value;
                            Load_12V2 = Load_12V1;
                        }
                        break;
                    case 21:
                        if (Group_Regulation_Checkbox.IsChecked == false)
                        {
                            Load_5V = Rail_5V_Max_Amps;
                            Load_33V = 0d;
                            Load_VSB = 0d;
                            Load_12V1 = Min_Load_12V_Indy_PSUs;
                            Load_12V2 = 0d;
                        }
                        else if (Group_Regulation_Checkbox.IsChecked == true)
                        {
                            Load_33V = Min_Load_33V_Value;
                            Load_5V = Rail_5V_Max_Amps;
                            Load_VSB = 2.5d;
                            Load_12V1 = Min_Load_12V_Value;
                            Load_12V2 = Load_12V1;
                        }
                        break;
                    case 22:
                        if (Group_Regulation_Checkbox.IsChecked == false)
                        {
                            Load_5V = 0d;
                            Load_33V = Rail_33V_Max_Amps;
                            Load_VSB = 0d;
                            Load_12V1 = Min_Load_12V_Indy_PSUs;
                            Load_12V2 = 0d;
                        }
                        else if (Group_Regulation_Checkbox.IsChecked == true)
                        {
                            Load_5V = Min_Load_5V_Value;
                            Load_33V = Rail_33V_Max_Amps;
                            Load_VSB = 0.5d;
                            Load_12V1 = Min_Load_12V_Value;
                            Load_12V2 = Load_12V1;
                        }
                        break;
                    // Test 23 without group regulation puts Normal[9] watts / Main_Voltage / 2 on
                    // each 12 V rail; 100 % of 600 W at 12 V gives 25 A per rail.
                    case 23:
                        if (Group_Regulation_Checkbox.IsChecked == false)
                        {
                            Load_5V = 0d;
                            Load_33V = 0d;
                            Load_VSB = 0d;
                            Load_12V1 = RoundI(Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                        }
                        else if (Group_Regulation_Checkbox.IsChecked == true)
                        {
                            Load_5V = Min_Load_5V_Value;
                            Load_33V = Min_Load_33V_Value;
                            Load_VSB = 0.5d;
                            Load_12V1 = RoundI((Convert.ToDouble(Load_Levels_Normal[9].Text, CultureInfo.InvariantCulture) * Rail_12V_Test_Percentage - Load_5V * Rail_5V_Voltage - Load_33V * Rail_33V_Voltage - Load_VSB * VSB_Voltage) / Main_Voltage / 2d, 0.01);
                            Load_12V2 = Load_12V1;
                        }
                        break;
                    case 24:
                        Load_12V1 = 0d;
                        Load_12V2 = 0d;
                        Load_5V = 0d;
                        Load_33V = 0d;
                        Load_VSB = Convert.ToDouble(Load_Levels_VSB[0].Text, CultureInfo.InvariantCulture);
                        break;
                    case 25:
                        Load_12V1 = 0d;
                        Load_12V2 = 0d;
                        Load_5V = 0d;
                        Load_33V = 0d;
                        Load_VSB = Convert.ToDouble(Load_Levels_VSB[1].Text, CultureInfo.InvariantCulture);
                        break;
                    case 26:
                        Load_12V1 = 0d;
                        Load_12V2 = 0d;
                        Load_5V = 0d;
                        Load_33V = 0d;
                        Load_VSB = Convert.ToDouble(Load_Levels_VSB[2].Text, CultureInfo.InvariantCulture);
                        break;
                    case 27:
                        Load_12V1 = 0d;
                        Load_12V2 = 0d;
                        Load_5V = 0d;
                        Load_33V = 0d;
                        Load_VSB = Convert.ToDouble(Load_Levels_VSB[3].Text, CultureInfo.InvariantCulture);
                        break;
                    case 28:
                        Load_12V1 = 0d;
                        Load_12V2 = 0d;
                        Load_5V = 0d;
                        Load_33V = 0d;
                        Load_VSB = Convert.ToDouble(Load_Levels_VSB[4].Text, CultureInfo.InvariantCulture);
                        break;
                    case 29:
                        Load_12V1 = 0d;
                        Load_12V2 = 0d;
                        Load_5V = 0d;
                        Load_33V = 0d;
                        Load_VSB = Convert.ToDouble(Load_Levels_VSB[5].Text, CultureInfo.InvariantCulture);
                        break;
                    case 30:
                        Load_12V1 = 0d;
                        Load_12V2 = 0d;
                        Load_5V = 0d;
                        Load_33V = 0d;
                        Load_VSB = Convert.ToDouble(Load_Levels_VSB[6].Text, CultureInfo.InvariantCulture);
                        break;
                    case 31:
                        Load_12V1 = 0d;
                        Load_12V2 = 0d;
                        Load_5V = 0d;
                        Load_33V = 0d;
                        Load_VSB = Convert.ToDouble(Load_Levels_VSB[7].Text, CultureInfo.InvariantCulture);
                        break;
                }
            }

            // Passes the five values in the unit of the table that produced them;
            // Show_Load_To_Text_Boxes uses the power radio button to decide how to total them.
            Show_Load_To_Text_Boxes(Load_12V1, Load_12V2, Load_5V, Load_33V, Load_VSB);
        }

        /// <summary>
        /// Stores the five loads and their total in Load_Settings, each rounded to 0.001; the rail
        /// values keep the table's unit. The total is always in watts: in constant-power mode the
        /// values are summed as they are, otherwise each current is first multiplied by its rail
        /// voltage. For example, 0.62 A on both 12 V rails at 12 V, 0.5 A on 5 V, 0.5 A on 3.3 V
        /// and 0.2 A standby at 5 V give 14.88 + 2.5 + 1.65 + 1 = 20.03 W. The (bool) cast throws
        /// if the radio button's IsChecked is null.
        /// </summary>
        private void Show_Load_To_Text_Boxes(double V12a, double V12b, double V5, double V33, double STB)
        {
            double Temporary_Total_Load = 0d;

            if ((bool)Constant_Power_Radio_Button.IsChecked)
            {
                Temporary_Total_Load = V12a + V12b + V5 + V33 + STB;
            }
            else
            {
                Temporary_Total_Load = (V12a + V12b) * Main_Rail_Voltage.Value + V5 * Rail_5V_Voltage + V33 * Rail_33V_Voltage + STB * VSB_Rail_Voltage.Value;
            }

            Load_Settings.Total_Load_Main_Rail1 = RoundI(V12a, 0.001);
            Load_Settings.Total_Load_Main_Rail2 = RoundI(V12b, 0.001);
            Load_Settings.Total_Load_5V_Rail = RoundI(V5, 0.001);
            Load_Settings.Total_Load_33V_Rail = RoundI(V33, 0.001);
            Load_Settings.Total_Load_VSB_Rail = RoundI(STB, 0.001);
            Load_Settings.Total_Load = RoundI(Temporary_Total_Load, 0.001);
        }

        /// <summary>
        /// Returns the index of the first checked button in Tests_Selection. With no button
        /// checked, or an empty list, it returns 0, which cannot be told apart from the first test
        /// being selected.
        /// </summary>
        public int FindWhichTestIsSelected()
        {
            var SelectedTestNumber = 0;
            for (var i = 0; i <= Tests_Selection.Count - 1; i++)
            {
                if ((bool)Tests_Selection[i].IsChecked)
                {
                    SelectedTestNumber = i;
                    break;
                }
            }

            return SelectedTestNumber;
        }

        /// <summary>
        /// Derives two sets of transient power values from the maximum power and the 12V-2x6
        /// connector checkbox and stores them in _Transient_Load_Calculation. Each Tc value is
        /// rating × √((k − e²) / (k − 1)), using an excursion factor e per time window; the Te
        /// values are fixed percentages of the rating. A box that does not parse leaves result at
        /// 0, so every output becomes 0.
        /// </summary>
        private void Transient_Load_Calculations()
        {
            var IsMoreThan450W = true;
            var Is2x6ConnectorPresent = true;

            // TryParse with the current culture; its return value is ignored, and on failure
            // result stays 0.
            double.TryParse(PSU_Max_Power_Textbox.Text, out var result);

            _Transient_Load_Calculation.Transient_Power_Tc_100us = 0d;
            _Transient_Load_Calculation.Transient_Power_Tc_1ms = 0d;
            _Transient_Load_Calculation.Transient_Power_Tc_10ms = 0d;
            _Transient_Load_Calculation.Transient_Power_Tc_100ms = 0d;

            // The test is strictly above 450 W, so a 450 W rating counts as the lower class.
            if (result > 450d)
            {
                IsMoreThan450W = true;
            }
            else
            {
                IsMoreThan450W = false;
            }

            if ((bool)Connector_12V_2x6_Present_CheckBox.IsChecked)
            {
                Is2x6ConnectorPresent = true;
            }
            else
            {
                Is2x6ConnectorPresent = false;
            }

            double ATXv3_Excursion_mWs_100uS = 2d;
            double ATXv3_Excursion_mWs_1mS = 1.8d;
            double ATXv3_Excursion_mWs_10mS = 1.6d;
            double ATXv3_Excursion_mWs_100mS = 1.2d;

            // The two conditions are exact complements, so one of these branches always runs and
            // the starting values above are always replaced.
            if (IsMoreThan450W && Is2x6ConnectorPresent)
            {
                ATXv3_Excursion_mWs_100uS = 2d;
                ATXv3_Excursion_mWs_1mS = 1.8d;
                ATXv3_Excursion_mWs_10mS = 1.6d;
                ATXv3_Excursion_mWs_100mS = 1.2d;
            }
            else if (!IsMoreThan450W || !Is2x6ConnectorPresent)
            {
                ATXv3_Excursion_mWs_100uS = 1.5d;
                ATXv3_Excursion_mWs_1mS = 1.45d;
                ATXv3_Excursion_mWs_10mS = 1.35d;
                ATXv3_Excursion_mWs_100mS = 1.1d;
            }

            // Each window's ratio is (k − e²) / (k − 1). For the 100 us window, e = 2 gives (20 −
            // 4) / 19 = 0.842 and e = 1.5 gives (20 − 2.25) / 19 = 0.934.
            var Pmax_Test_100uS = (20d - Math.Pow(ATXv3_Excursion_mWs_100uS, 2d)) / 19d;
            var Pmax_Test_1mS = (12.5d - Math.Pow(ATXv3_Excursion_mWs_1mS, 2d)) / 11.5d;
            var Pmax_Test_10mS = (8d - Math.Pow(ATXv3_Excursion_mWs_10mS, 2d)) / 7d;
            var Pmax_Test_100mS = (4d - Math.Pow(ATXv3_Excursion_mWs_100mS, 2d)) / 3d;

            // Te candidates as percentages of the rating, rounded to 0.1 W except the 200 % value.
            // A 400 W rating gives 720, 640, 600, 580, 540, 480 and 440 W for the 180 % to 110 %
            // entries.
            var ATXv3_Et_100us = result * 2d;
            var ATXv3_Et_1ms = RoundI(result * 180d / 100d, 0.1);
            var ATXv3_Et_10ms = RoundI(result * 160d / 100d, 0.1);
            var ATXv3_Et_20ms = RoundI(result * 150d / 100d, 0.1);
            var ATXv3_Et_30ms = RoundI(result * 145d / 100d, 0.1);
            var ATXv3_Et_50ms = RoundI(result * 135d / 100d, 0.1);
            var ATXv3_Et_100ms = RoundI(result * 120d / 100d, 0.1);
            var ATXv3_Et_200ms = RoundI(result * 110d / 100d, 0.1);

            // Squaring the rating here and taking the square root below yields rating × √ratio for
            // any non-negative rating: 500 W × √0.842 = 458.8 W. Because of the squaring, a
            // negative rating comes out positive.
            double Transient_Simplified = Math.Pow(result, 2d);

            // Each value is rounded to 0.1 W through RoundI's N1 path.
            _Transient_Load_Calculation.Transient_Power_Tc_100us = RoundI(Math.Sqrt(Pmax_Test_100uS * Transient_Simplified), 0.1);
            _Transient_Load_Calculation.Transient_Power_Tc_1ms = RoundI(Math.Sqrt(Pmax_Test_1mS * Transient_Simplified), 0.1);
            _Transient_Load_Calculation.Transient_Power_Tc_10ms = RoundI(Math.Sqrt(Pmax_Test_10mS * Transient_Simplified), 0.1);
            _Transient_Load_Calculation.Transient_Power_Tc_100ms = RoundI(Math.Sqrt(Pmax_Test_100mS * Transient_Simplified), 0.1);

            // Units above 450 W with the connector get 200, 180, 160 and 120 % of the rating. All
            // others get 150, 145, 135 and 110 %, taken from the 20 ms, 30 ms, 50 ms and 200 ms
            // candidates. Both branches return, so nothing after them runs.
            if (IsMoreThan450W && Is2x6ConnectorPresent)
            {
                _Transient_Load_Calculation.Transient_Power_Te_100us = ATXv3_Et_100us;
                _Transient_Load_Calculation.Transient_Power_Te_1ms = ATXv3_Et_1ms;
                _Transient_Load_Calculation.Transient_Power_Te_10ms = ATXv3_Et_10ms;
                _Transient_Load_Calculation.Transient_Power_Te_100ms = ATXv3_Et_100ms;
                return;

            }
            if (!IsMoreThan450W || !Is2x6ConnectorPresent)
            {
                _Transient_Load_Calculation.Transient_Power_Te_100us = ATXv3_Et_20ms;
                _Transient_Load_Calculation.Transient_Power_Te_1ms = ATXv3_Et_30ms;
                _Transient_Load_Calculation.Transient_Power_Te_10ms = ATXv3_Et_50ms;
                _Transient_Load_Calculation.Transient_Power_Te_100ms = ATXv3_Et_200ms;
                return;
            }       
        }

        /// <summary>
        /// Rounds number to one of seven fixed intervals. An interval of 1 uses decimal arithmetic
        /// with halves away from zero (2.5 becomes 3); the others format to N1 … N6 with the
        /// invariant culture and parse the text back. Any other interval matches no case and
        /// returns 0, as does any exception, such as a value too large or NaN for the decimal cast.
        /// </summary>
        public static double RoundI(double number, double roundingInterval)
        {
            try
            {
                var result = 0d;
                switch (roundingInterval)
                {
                    case 1d:
                        result = (double)((decimal)roundingInterval * Math.Round((decimal)number / (decimal)roundingInterval, MidpointRounding.AwayFromZero));
                        break;
                    case 0.1d:
                        result = Convert.ToDouble(number.ToString("N1", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        break;
                    case 0.01d:
                        result = Convert.ToDouble(number.ToString("N2", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        break;
                    case 0.001d:
                        result = Convert.ToDouble(number.ToString("N3", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        break;
                    case 0.0001d:
                        result = Convert.ToDouble(number.ToString("N4", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        break;
                    case 0.00001d:
                        result = Convert.ToDouble(number.ToString("N5", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        break;
                    case 0.000001d:
                        result = Convert.ToDouble(number.ToString("N6", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        break;
                }

                return result;
            }
            catch
            {
                return 0d;
            }

        }

        private void Transient_Selection_Radio_Button_Change(object sender, RoutedEventArgs e)
        {
	        if (Main_Form.IsInitialized)
	        {
		       
	        }
        }

        private void Settings_Save_UIntegerUpDown(object sender, RoutedPropertyChangedEventArgs<uint> e)
        {
            string name = ((NumericUpDownLib.UIntegerUpDown)sender).Name;

            if (Main_Form.IsInitialized)
            {

            }
        }

        /// <summary>
        /// Persists a checkbox by using its Name as the settings key and saves immediately, so each
        /// checkbox handled here needs a user setting with exactly that name. A missing setting
        /// throws inside the try and is reported only in debug mode. Window_LoadedAsync reads two
        /// of these settings back at startup.
        /// </summary>
        private void Settings_Save_Checkbox(object sender, RoutedEventArgs e)
        {
            var checkBox = (CheckBox)sender;
            var name = checkBox.Name;

            if (Main_Form.IsInitialized)
            {
                try
                {
                    Properties.Settings.Default[name] = checkBox.IsChecked;
                    Properties.Settings.Default.Save();

                    // After storing, New_Transient_Load_Method_CheckBox and
                    // Connector_12VHPWR_Present_CheckBox also call
                    // Transient_Selection_Radio_Button_Change; all other names,
                    // ATXv3_Transient_12V_Limits included, are only stored.
                    switch (name)
                    {
                        case "New_Transient_Load_Method_CheckBox":
                            Transient_Selection_Radio_Button_Change(null, null);
                            break;

                        case "Connector_12VHPWR_Present_CheckBox":
                            Transient_Selection_Radio_Button_Change(null, null);
                            break;

                        case "ATXv3_Transient_12V_Limits":
                            break;
                    }
                }
                catch (Exception ex)
                {
                    if (Debug_Mode == true)
                    {
                        System.Windows.MessageBox.Show("Settings_Save_Checkbox " + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Spreads a fraction of the supply's full load over the five rails in three capping
        /// passes. Pass 1 caps the 12 V pair at the rating and the minor pair at the minor-rail
        /// power, pass 2 caps the four rails together at the rating, and pass 3 adds full standby
        /// power, caps again and multiplies by Percentage. It returns amps when Amps_or_Watts is 0,
        /// watts when it is 1, and all zeros for any other value or any exception, such as a box
        /// that does not parse.
        /// </summary>
        private void Load_Calculations(int Amps_or_Watts, double Percentage, out double load12V1_Intel, out double load12V2_Intel, out double load5V_Intel, out double load3V_Intel,
            out double load5VSB_Intel)
        {
            double Max_Power_PSU, Max_Power_Main_Rail, Max_Power_Minor_Rails, Rail_5V_Max_Amps, Rail_33V_Max_Amps, Rail_12V1_Max_Amps, Rail_12V2_Max_Amps, VSB_Rail_Max_Amps, Main_Voltage,
                n_test1_main_rails, n_test1_minor_rails;
            // The test1 values hold the rails after per-group capping, test2 after the overall
            // cap, and the result values after standby and Percentage.
            double load12V1_test1 = 0, load12V2_test1 = 0, load5V_test1 = 0, load3V_test1 = 0;
            double load12V1_test2 = 0, load12V2_test2 = 0, load5V_test2 = 0, load3V_test2 = 0;
            double load12V1_result, load12V2_result, load5V_result, load3V_result, load5VSB_result;

            try
            {
                Max_Power_PSU = Convert.ToDouble(PSU_Max_Power_Textbox.Text, CultureInfo.InvariantCulture);
                Max_Power_Main_Rail = Convert.ToDouble(Main_Rail_Max_Power_Textbox.Text, CultureInfo.InvariantCulture);
                Max_Power_Minor_Rails = Convert.ToDouble(Minor_Rails_Max_Power_Textbox.Text, CultureInfo.InvariantCulture);
                Rail_12V1_Max_Amps = Convert.ToDouble(Rail1_Amps_Textbox.Text, CultureInfo.InvariantCulture);
                Rail_12V2_Max_Amps = Convert.ToDouble(Rail2_Amps_Textbox.Text, CultureInfo.InvariantCulture);
                Rail_5V_Max_Amps = Convert.ToDouble(Rail_5V_Amps_Textbox.Text, CultureInfo.InvariantCulture);
                Rail_33V_Max_Amps = Convert.ToDouble(Rail_33V_Amps_Textbox.Text, CultureInfo.InvariantCulture);
                VSB_Rail_Max_Amps = Convert.ToDouble(VSB_Rail_Amps_Textbox.Text, CultureInfo.InvariantCulture);
                Main_Voltage = Main_Rail_Voltage.Value;

                // Standby power at full rated current, counted only in the third pass.
                double STB_Power = VSB_Rail_Max_Amps * VSB_Rail_Voltage.Value;
                load12V1_Intel = 0;
                load12V2_Intel = 0;
                load5V_Intel = 0;
                load3V_Intel = 0;
                load5VSB_Intel = 0;
                load12V1_result = 0;
                load12V2_result = 0;
                load5V_result = 0;
                load3V_result = 0;
                load5VSB_result = 0;

                // Ratio of the rating to the combined 12 V capacity: 1000 W over (50 A + 50 A) ×
                // 12 V = 1200 W gives 0.833, so each rail drops to 41.67 A. Zero rail currents
                // make the ratio infinite, and the ≥ 1 branch keeps them at 0; 0 / 0 gives NaN,
                // which matches neither branch and leaves the loads at 0.
                n_test1_main_rails = Max_Power_PSU / ((Rail_12V1_Max_Amps + Rail_12V2_Max_Amps) * Main_Voltage);
                // The same check for the minor rails against their shared power limit: 130 W over
                // 20 A × 5 V + 20 A × 3.3 V = 166 W gives 0.783, or 15.66 A on each.
                n_test1_minor_rails = Max_Power_Minor_Rails / (Rail_5V_Max_Amps * Rail_5V_Voltage + Rail_33V_Max_Amps * Rail_33V_Voltage);

                // Scaling only ever reduces: a ratio of 1 or more leaves the rails at their rated
                // current.
                if (n_test1_main_rails < 1)
                {
                    load12V1_test1 = Rail_12V1_Max_Amps * n_test1_main_rails;
                    load12V2_test1 = Rail_12V2_Max_Amps * n_test1_main_rails;
                }
                else if (n_test1_main_rails >= 1)
                {
                    load12V1_test1 = Rail_12V1_Max_Amps;
                    load12V2_test1 = Rail_12V2_Max_Amps;
                }

                if (n_test1_minor_rails < 1)
                {
                    load5V_test1 = Rail_5V_Max_Amps * n_test1_minor_rails;
                    load3V_test1 = Rail_33V_Max_Amps * n_test1_minor_rails;
                }
                else if (n_test1_minor_rails >= 1)
                {
                    load5V_test1 = Rail_5V_Max_Amps;
                    load3V_test1 = Rail_33V_Max_Amps;
                }

                double Total_Load_PSU_Main_Rail1 = load12V1_test1 * Main_Voltage;
                double Total_Load_PSU_Main_Rail2 = load12V2_test1 * Main_Voltage;
                double Total_Load_PSU_5V = load5V_test1 * Rail_5V_Voltage;
                double Total_Load_PSU_33V = load3V_test1 * Rail_33V_Voltage;

                // The second pass checks the four scaled rails together. With the examples above,
                // 1000 W + 130 W = 1130 W against a 1000 W rating gives 0.885, applied to all four
                // currents.
                double n_test2 = Max_Power_PSU / (Total_Load_PSU_Main_Rail1 + Total_Load_PSU_Main_Rail2 + Total_Load_PSU_5V + Total_Load_PSU_33V);

                if (n_test2 < 1)
                {
                    load12V1_test2 = load12V1_test1 * n_test2;
                    load12V2_test2 = load12V2_test1 * n_test2;
                    load5V_test2 = load5V_test1 * n_test2;
                    load3V_test2 = load3V_test1 * n_test2;
                }
                else if (n_test2 >= 1)
                {
                    load12V1_test2 = load12V1_test1;
                    load12V2_test2 = load12V2_test1;
                    load5V_test2 = load5V_test1;
                    load3V_test2 = load3V_test1;
                }

                Total_Load_PSU_Main_Rail1 = load12V1_test2 * Main_Voltage;
                Total_Load_PSU_Main_Rail2 = load12V2_test2 * Main_Voltage;
                Total_Load_PSU_5V = load5V_test2 * Rail_5V_Voltage;
                Total_Load_PSU_33V = load3V_test2 * Rail_33V_Voltage;

                // The third pass adds standby power at its full rated current. The standby current
                // itself is scaled only by this ratio and Percentage, never by the first two
                // passes.
                double n_test3 = Max_Power_PSU / (Total_Load_PSU_Main_Rail1 + Total_Load_PSU_Main_Rail2 + Total_Load_PSU_5V + Total_Load_PSU_33V + STB_Power);

                if (n_test3 < 1)
                {
                    load12V1_result = load12V1_test2 * n_test3 * Percentage;
                    load12V2_result = load12V2_test2 * n_test3 * Percentage;
                    load5V_result = load5V_test2 * n_test3 * Percentage;
                    load3V_result = load3V_test2 * n_test3 * Percentage;
                    load5VSB_result = VSB_Rail_Max_Amps * n_test3 * Percentage;
                }
                else if (n_test3 >= 1)
                {
                    load12V1_result = load12V1_test2 * Percentage;
                    load12V2_result = load12V2_test2 * Percentage;
                    load5V_result = load5V_test2 * Percentage;
                    load3V_result = load3V_test2 * Percentage;
                    load5VSB_result = VSB_Rail_Max_Amps * Percentage;
                }

                // For ratings of 500 W or less with Intel_2Percent_Load_Selection checked, fixed
                // small loads replace the computed ones whatever Percentage is, and the method
                // returns early.
                if (Max_Power_PSU <= 500)
                {
                    if ((bool)Intel_2Percent_Load_Selection.IsChecked)
                    {
                        if (Amps_or_Watts == 0)
                        {
                            // Fixed currents in amps; the watt branch below multiplies the same
                            // numbers by each rail's voltage.
                            load12V1_Intel = 0.33d;
                            load12V2_Intel = 0.22d;
                            load5V_Intel = 0.5d;
                            load3V_Intel = 0.15d;
                            load5VSB_Intel = 0.1d;
                            return;
                        }

                        if (Amps_or_Watts == 1)
                        {
                            load12V1_Intel = 0.33d * Main_Rail_Voltage.Value;
                            load12V2_Intel = 0.22d * Main_Rail_Voltage.Value;
                            load5V_Intel = 0.5d * Rail_5V_Voltage;
                            load3V_Intel = 0.15d * Rail_33V_Voltage;
                            load5VSB_Intel = 0.1d * VSB_Rail_Voltage.Value;
                            return;
                        }
                    }
                }

                // Watt mode multiplies each current by its rail voltage; the 12 V and standby
                // voltages come from their controls, and the 5 V and 3.3 V voltages from the fixed
                // fields.
                if (Amps_or_Watts == 0)
                {
                    load12V1_Intel = load12V1_result;
                    load12V2_Intel = load12V2_result;
                    load5V_Intel = load5V_result;
                    load3V_Intel = load3V_result;
                    load5VSB_Intel = load5VSB_result;
                }
                else if (Amps_or_Watts == 1)
                {
                    load12V1_Intel = load12V1_result * Main_Rail_Voltage.Value;
                    load12V2_Intel = load12V2_result * Main_Rail_Voltage.Value;
                    load5V_Intel = load5V_result * Rail_5V_Voltage;
                    load3V_Intel = load3V_result * Rail_33V_Voltage;
                    load5VSB_Intel = load5VSB_result * VSB_Rail_Voltage.Value;
                }
            }
            catch
            {
                load12V1_Intel = 0;
                load12V2_Intel = 0;
                load5V_Intel = 0;
                load3V_Intel = 0;
                load5VSB_Intel = 0;
            }
        }

        /// <summary>
        /// Switching to amps changes the group header and clears the stored loads, so no watt
        /// values remain, then recomputes the checked test in the new unit.
        /// </summary>
        private void Constant_Current_Radio_Button_Checked(object sender, RoutedEventArgs e)
        {
            if (Main_Form.IsInitialized)
            {
                try
                {
                    Total_Selected_Watts_Amps_Groupbox.Header = "Total Selected Amps";
                    Load_Settings.ZeroAllLoads();
                    SelectLoadPerTest(null, null);
                }
                catch (Exception ex)
                {
                    if (Debug_Mode == true)
                    {
                        System.Windows.MessageBox.Show("Constant_Current_Radio_Button_Checked " + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence for watts: header, ZeroAllLoads, then a recalculation of the checked test.
        /// </summary>
        private void Constant_Power_Radio_Button_Checked(object sender, RoutedEventArgs e)
        {
            if (Main_Form.IsInitialized)
            {
                try
                {
                    Total_Selected_Watts_Amps_Groupbox.Header = "Total Selected Watts";
                    Load_Settings.ZeroAllLoads();
                    SelectLoadPerTest(null, null);
                }
                catch (Exception ex)
                {
                    if (Debug_Mode == true)
                    {
                        System.Windows.MessageBox.Show("Constant_Power_Radio_Button_Checked " + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Button route to the same transient calculation that runs after a new maximum power is
        /// entered.
        /// </summary>
        private void Transient_Load_Calculations_click(object sender, RoutedEventArgs e)
        {
            Transient_Load_Calculations();
        }

        /// <summary>
        /// Startup order matters. The control lists are filled first because the load tables index
        /// them, Load_Settings is initialized before the first results are written into it, and
        /// Debug_Mode is read last, so debug messages from handlers triggered during these steps
        /// stay off.
        /// </summary>
        private async void Window_LoadedAsync(object sender, RoutedEventArgs e)
        {
            // Fill_All_ListsAsync contains no await, so it finishes synchronously and the lists
            // are complete before the next line runs.
            await Fill_All_ListsAsync();

            Load_Settings.Initialize();

            // The checkboxes saved by Settings_Save_Checkbox are restored before the first test
            // is calculated.
            Connector_12V_2x6_Present_CheckBox.IsChecked = Properties.Settings.Default.Connector_12V_2x6_Present_CheckBox;
            Group_Regulation_Checkbox.IsChecked = Properties.Settings.Default.Group_Regulation_Checkbox;

            // Computes whichever test is checked by default; if none is checked,
            // FindWhichTestIsSelected returns 0.
            SelectLoadPerTest(null, null);

            Debug_Mode = Properties.Settings.Default.Enable_Debug_Log;
        }

        /// <summary>
        /// Collects the test radio buttons and the three groups of level boxes by walking the
        /// logical tree of their grids. It appends without clearing, so a second call would list
        /// each control twice, with the first copies still at the front.
        /// </summary>
        private async Task Fill_All_ListsAsync()
        {
            if (Main_Form.IsInitialized)
            {
                foreach (var child in FindLogicalChildren<RadioButton>(Tests_Selection_Grid))
                {
                    Tests_Selection.Add(child);
                }

                foreach (var child in FindLogicalChildren<TextBox>(Normal_Loads_Grid))
                {
                    Load_Levels_Normal.Add(child);
                }

                foreach (var child in FindLogicalChildren<TextBox>(Light_Loads_Grid))
                {
                    Load_Levels_Light.Add(child);
                }

                foreach (var child in FindLogicalChildren<TextBox>(VSB_Loads_Grid))
                {
                    Load_Levels_VSB.Add(child);
                }

            }
        }

        /// <summary>
        /// Depth-first, parent-before-children walk of the logical tree that yields every
        /// descendant of type T, including matches nested inside another match. Children that are
        /// not DependencyObjects, such as plain string content, are skipped, and a null root yields
        /// nothing. The sequence is lazy: the tree is walked only as the caller enumerates it.
        /// </summary>
        public static IEnumerable<T> FindLogicalChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
            {
                foreach (var rawChild in LogicalTreeHelper.GetChildren(depObj))
                {
                    if (rawChild is DependencyObject)
                    {
                        var child = (DependencyObject)rawChild;
                        if (child is T)
                        {
                            yield return (T)child;
                        }

                        foreach (var childOfChild in FindLogicalChildren<T>(child))
                        {
                            yield return childOfChild;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same walk, keeping only T elements whose Name contains name as a case-sensitive
        /// substring; an empty name matches every element of type T.
        /// </summary>
        public static IEnumerable<T> FindLogicalChildren_by_name<T>(DependencyObject depObj, string name) where T : DependencyObject
        {
            if (depObj != null)
            {
                foreach (var rawChild in LogicalTreeHelper.GetChildren(depObj))
                {
                    if (rawChild is DependencyObject)
                    {
                        var child = (DependencyObject)rawChild;
                        var element = child as FrameworkElement;
                        if (child is T && element.Name.IndexOf(name) >= 0)
                        {
                            yield return (T)child;
                        }

                        foreach (var childOfChild in FindLogicalChildren_by_name<T>(child, name))
                        {
                            yield return childOfChild;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Changing the calculation mode clears the stored loads and recomputes the checked test
        /// under the new mode.
        /// </summary>
        private void Cydelin_Mode_Checked(object sender, RoutedEventArgs e)
        {
            Load_Settings.ZeroAllLoads();
            SelectLoadPerTest(null, null);
        }

        /// <summary>
        /// Same reset and recalculation as Cydelin_Mode_Checked, for the other mode.
        /// </summary>
        private void Intel_80_Plus_Mode_Checked(object sender, RoutedEventArgs e)
        {
            Load_Settings.ZeroAllLoads();
            SelectLoadPerTest(null, null);
        }

        /// <summary>
        /// Drag-and-drop loading that uses only the first dropped file. A .str file is parsed line
        /// by line into the grid list and the rating boxes, an .xlsx or .xls file goes to
        /// Load_CL_DataGrid_From_Excel, and any other ending is ignored. Any failure ends in the
        /// incompatible-file message.
        /// </summary>
        private void CL_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
            {
                var files = (string[])e.Data.GetData(System.Windows.DataFormats.FileDrop);
                string CL_Filepath = files[0];
                // Left at 0 here, so every row read from the file, including the leading zero row,
                // is added.
                var CLFile_Version = 0;
                try
                {
                    // CL Load files
                    if (CL_Filepath != "")
                    {
                        // Reading the third line requires at least three lines; a shorter file
                        // throws here whatever its extension and ends in the incompatible-file
                        // message.
                        string oldFormatCheck = File.ReadLines(CL_Filepath).Skip(2).Take(1).First();

	                    // The extension checks compare the last characters case-sensitively, so a
	                    // name ending in ".STR" matches neither branch and nothing is loaded.
	                    if (CL_Filepath.Substring(CL_Filepath.Length - 3) == "str")
	                    {
		                    using TextReader tr = new StreamReader(CL_Filepath);
		                    // The list is cleared before parsing, so a malformed file leaves only
		                    // the rows read before the failure.
		                    _CL_Tests_Class_Load_List.ClearAll();
		                    // Layout is seven lines per row (the row's Count, both 12 V loads, 5
		                    // V, 3.3 V, standby and total) followed by 15 setting lines. Integer
		                    // division drops any partial row: 100 lines give (100 − 15) / 7 = 12
		                    // rows.
		                    var rowCount = (File.ReadLines(CL_Filepath).Count() - 15) / 7;

		                    for (int i = 0; i < rowCount; i++)
		                    {
			                    int n;
			                    if (CLFile_Version == 0)
			                    {
				                    // The first line of each row is the row counter, kept as the
				                    // row's Count.
				                    n = Convert.ToInt32(tr.ReadLine(), CultureInfo.InvariantCulture);
			                    }
			                    else
			                    {
				                    n = Convert.ToInt32(tr.ReadLine(), CultureInfo.InvariantCulture);
			                    }

			                    // Values are parsed with the invariant culture, matching the
			                    // invariant formatting used by Save_CL_Datagrid_Method.
			                    var CL_Load_12V1 = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
			                    var CL_Load_12V2 = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
			                    var CL_Load_5V = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
			                    var CL_Load_33V = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
			                    var CL_Load_STB = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
			                    var CL_Total_Load = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);

			                    if (CLFile_Version == 0 || (CLFile_Version > 0 && i > 0))
			                    {
				                    // Count comes from the file rather than from the list
				                    // position, so loaded rows keep their saved numbering.
				                    _CL_Tests_Class_Load_List.Add(new CL_Tests_Class_Load
				                    {
					                    Count = n,
					                    Main_Rail1 = CL_Load_12V1,
					                    Main_Rail2 = CL_Load_12V2,
					                    Rail_5V = CL_Load_5V,
					                    Rail_33V = CL_Load_33V,
					                    VSB = CL_Load_STB,
					                    Total_Load = CL_Total_Load
				                    });
			                    }
		                    }

		                    // The 15 trailing lines go back into the boxes in the order
		                    // Save_CL_Datagrid_Method writes them; changing either side means
		                    // changing the other and the 15 in the row count.
		                    Rail1_Amps_Textbox.Text = tr.ReadLine();
		                    Rail2_Amps_Textbox.Text = tr.ReadLine();
		                    Rail_5V_Amps_Textbox.Text = tr.ReadLine();
		                    Rail_33V_Amps_Textbox.Text = tr.ReadLine();
		                    VSB_Rail_Amps_Textbox.Text = tr.ReadLine();
		                    PSU_Max_Power_Textbox.Text = tr.ReadLine();
		                    PSU_Peak_Power_Textbox.Text = tr.ReadLine();
		                    Main_Rail_Max_Power_Textbox.Text = tr.ReadLine();
		                    Minor_Rails_Max_Power_Textbox.Text = tr.ReadLine();
		                    Rail_1_2_min_load_CL_tests.Text = tr.ReadLine();
		                    Minor_Rails_min_load_CL_tests.Text = tr.ReadLine();
		                    Rail_1_2_step_Watts_CL_tests.Text = tr.ReadLine();
		                    Minor_Rails_step_Watts_CL_tests.Text = tr.ReadLine();
		                    OPP_Threshold_CL_Tests.Text = tr.ReadLine();
		                    VSB_Mode_Step_CL_Tests.Text = tr.ReadLine();
		                    tr.Close();
	                    }
	                    else if (CL_Filepath.Substring(CL_Filepath.Length - 4) == "xlsx" || CL_Filepath.Substring(CL_Filepath.Length - 3) == "xls")
	                    {
		                    Load_CL_DataGrid_From_Excel(CL_Filepath);
	                    }
                    }
                }
                catch (Exception ex)
                {
                    if (Debug_Mode == true)
                    {
                        System.Windows.MessageBox.Show("Load_CL_DataGrid " + ex.ToString());
                    }

                    System.Windows.MessageBox.Show("Not Compatible CL File!");
                }
            }
        }

        /// <summary>
        /// Reads the first worksheet, skipping row 1 as headers. Each later row fills a new
        /// CL_Tests_Class_Load by matching columns 1, 2, … to the properties in GetProperties
        /// order, the same order Excel_CL_Datagrid_Click writes. Count is parsed as int and
        /// everything else as double, both with the current culture. An empty cell throws and
        /// leaves the rows added before it; an empty sheet has no Dimension and throws before the
        /// list is cleared.
        /// </summary>
        private void Load_CL_DataGrid_From_Excel(string FilenamePath)
        {
            try
            {
                FileInfo fi_savetest = new FileInfo(FilenamePath);

                using ExcelPackage ExcelPkg = new ExcelPackage(fi_savetest);
                var wsTest = ExcelPkg.Workbook.Worksheets.FirstOrDefault();
                int rowCount = wsTest.Dimension.Rows;
                int ColCount = wsTest.Dimension.Columns;
                _CL_Tests_Class_Load_List.ClearAll();

                PropertyInfo[] properties = typeof(CL_Tests_Class_Load).GetProperties();
                for (int row = 2; row <= rowCount; row++)
                {
                    // col restarts at 0 for every row and is incremented before use, so the first
                    // property maps to column 1.
                    int col = 0;
                    CL_Tests_Class_Load CL_Row = new CL_Tests_Class_Load();
                    foreach (PropertyInfo prop in properties)
                    {
                        col += 1;
                        if (prop.Name == "Count")
                            prop.SetValue(CL_Row, Convert.ToInt32(wsTest.Cells[row, col].Value.ToString()));
                        else
                            prop.SetValue(CL_Row, Convert.ToDouble(wsTest.Cells[row, col].Value.ToString()));
                    }
                    _CL_Tests_Class_Load_List.Add(CL_Row);
                }
            }
            catch (Exception ex)
            {
                if (Debug_Mode == true)
                {
                    System.Windows.MessageBox.Show("Load_CL_DataGrid_From_Excel " + ex.ToString());
                }
            }
        }

        private void CLTestsButton_Click(object sender, RoutedEventArgs e)
        {
            CreateCLTestLoadTable(1);
        }

        /// <summary>
        /// Builds the cross-load list for one of three modes. Mode 1 steps the 12 V and minor rails
        /// up from their minimums within the rating, mode 2 steps 12 V up from half the main-rail
        /// power within the OPP limit, and mode 3 steps only the standby rail. It then replaces
        /// _CL_Tests_Class_Load_List and rebinds the grid. Every list starts with an all-zero row
        /// as Count 1. A parse failure leaves the old list bound and shows a message only in debug
        /// mode.
        /// </summary>
        public void CreateCLTestLoadTable(int mode)
        {
            try
            {
                var Total_Load_PSU = Convert.ToDouble(PSU_Max_Power_Textbox.Text, CultureInfo.InvariantCulture);
                var Max_Power_Main_Rail = Convert.ToDouble(Main_Rail_Max_Power_Textbox.Text, CultureInfo.InvariantCulture);
                var Max_Power_Minor_Rails = Convert.ToDouble(Minor_Rails_Max_Power_Textbox.Text, CultureInfo.InvariantCulture);
                // The 5 V and 3.3 V amps are parsed only as a check: a box that does not parse
                // aborts the table before the list is replaced.
                Convert.ToDouble(Rail_5V_Amps_Textbox.Text, CultureInfo.InvariantCulture);
                Convert.ToDouble(Rail_33V_Amps_Textbox.Text, CultureInfo.InvariantCulture);
                // Power_STB holds the number in VSB_Rail_Amps_Textbox; mode 3 steps the standby
                // load from VSB_Step up to this value.
                var Power_STB = Convert.ToDouble(VSB_Rail_Amps_Textbox.Text, CultureInfo.InvariantCulture);

                var Max_Power_Main_Rail_Minimum = Convert.ToDouble(Rail_1_2_min_load_CL_tests.Text, CultureInfo.InvariantCulture);
                var Max_Power_Minor_Rails_Minimum = Convert.ToDouble(Minor_Rails_min_load_CL_tests.Text, CultureInfo.InvariantCulture);

                var VSB_Step = Convert.ToDouble(VSB_Mode_Step_CL_Tests.Text, CultureInfo.InvariantCulture);

                // Converts percent to a fraction: 110 becomes 1.1, so mode 2 allows totals up to
                // 110 % of the rating.
                var OPP_Test_Percentage = Convert.ToDouble(OPP_Threshold_CL_Tests.Text, CultureInfo.InvariantCulture) / 100;

                double Max_Power_Main_Rail_Range = 0, Max_Power_Minor_Rails_5V_Range = 0, Max_Power_Minor_Rails_33V_Range = 0;
                var VSB_Rail_Load = Convert.ToDouble(VSB_Rail_Watts_CL_tests.Text, CultureInfo.InvariantCulture);
                // Mode 1 ranges give each 12 V rail half the main-rail power, the 5 V rail 3/5 and
                // the 3.3 V rail 2/5 of the minor power, each less its minimum. For example, 1000
                // W main with a 10 W minimum gives 490 W, and 150 W minor with a 5 W minimum gives
                // 85 W and 55 W.
                if (mode == 1)
                {
                    Max_Power_Main_Rail_Range = Max_Power_Main_Rail / 2d - Max_Power_Main_Rail_Minimum;
                    Max_Power_Minor_Rails_5V_Range = Max_Power_Minor_Rails / 5d * 3d - Max_Power_Minor_Rails_Minimum;
                    Max_Power_Minor_Rails_33V_Range = Max_Power_Minor_Rails / 5d * 2d - Max_Power_Minor_Rails_Minimum;
                }
                else if (mode == 2)
                {
                    Max_Power_Main_Rail_Range = (Total_Load_PSU * OPP_Test_Percentage - Max_Power_Minor_Rails) / 2d;
                    Max_Power_Minor_Rails_5V_Range = Max_Power_Minor_Rails / 5d * 3d;
                    Max_Power_Minor_Rails_33V_Range = Max_Power_Minor_Rails / 5d * 2d;
                }

                var Max_Power_Main_Rail_Step = Convert.ToDouble(Rail_1_2_step_Watts_CL_tests.Text, CultureInfo.InvariantCulture);
                var Max_Power_Minor_Rails_Step = Convert.ToDouble(Minor_Rails_step_Watts_CL_tests.Text, CultureInfo.InvariantCulture);

                var Total_Max_Power_Main_Loads_CL_Test = 0;
                int Total_Max_Power_Minor_Loads_5V_CL_Test = 0,
                    Total_Max_Power_Minor_Loads_33V_CL_Test = 0,
                    Total_STB_CL_Test = 0;

                try
                {
                    // Convert.ToInt32 rounds to the nearest integer with halves to even, so 490 /
                    // 20 = 24.5 gives 24 steps and 85 / 10 = 8.5 gives 8. A zero step makes the
                    // quotient infinite or NaN, which Convert.ToInt32 rejects with an exception.
                    // Counts assigned before that point are kept, the rest stay 0, and the table
                    // is still built.
                    Total_Max_Power_Main_Loads_CL_Test = Convert.ToInt32(Max_Power_Main_Rail_Range / Max_Power_Main_Rail_Step);
                    Total_Max_Power_Minor_Loads_5V_CL_Test =
                        Convert.ToInt32(Max_Power_Minor_Rails_5V_Range / Max_Power_Minor_Rails_Step);
                    Total_Max_Power_Minor_Loads_33V_CL_Test =
                        Convert.ToInt32(Max_Power_Minor_Rails_33V_Range / Max_Power_Minor_Rails_Step);
                    Total_STB_CL_Test = Convert.ToInt32(Power_STB / VSB_Step);
                }
                catch
                {
                    System.Windows.MessageBox.Show("Watt intervals for CL tests cannot be zero!");
                }

                double Rail12V = 0, Rail5V = 0, Rail33V = 0, Rail_STB = 0;

                // A new instance rather than ClearAll, which is why the grid's DataContext is set
                // again at the end.
                _CL_Tests_Class_Load_List = new CL_Tests_Class_Load_List();
                // Count is taken from the list size before each Add, so rows are numbered 1, 2, 3
                // … in insertion order. This first row is all zero, and its Total_Load is not set.
                _CL_Tests_Class_Load_List.Add(new CL_Tests_Class_Load
                {
                    Count = _CL_Tests_Class_Load_List.Count + 1,
                    Main_Rail1 = 0d,
                    Main_Rail2 = 0d,
                    Rail_5V = 0d,
                    Rail_33V = 0d,
                    VSB = 0d
                });
                if (mode == 1)
                {
                    // n steps the 12 V rails and m the 5 V rail. The 3.3 V index o follows m but
                    // stops at its own step count, so with 8 steps for 5 V and 5 for 3.3 V, o runs
                    // from 0 to 5 and then stays at 5 while 5 V keeps rising.
                    for (var n = 0; n < Total_Max_Power_Main_Loads_CL_Test + 1; n++)
                    {
                        for (var m = 0; m < Total_Max_Power_Minor_Loads_5V_CL_Test + 1; m++)
                        {
                            var o = m;
                            if (o > Total_Max_Power_Minor_Loads_33V_CL_Test)
                            {
                                o = Total_Max_Power_Minor_Loads_33V_CL_Test;
                            }
                            // Both 12 V rails always get the same value Rail12V, so the 12 V share
                            // counts twice in the check and the total below.
                            Rail12V = Max_Power_Main_Rail_Minimum + Max_Power_Main_Rail_Step * n;
                            Rail5V = Max_Power_Minor_Rails_Minimum + Max_Power_Minor_Rails_Step * m;
                            Rail33V = Max_Power_Minor_Rails_Minimum + Max_Power_Minor_Rails_Step * o;
                            // Keeps a combination only if both 12 V rails plus the minor rails fit
                            // within the rating; the standby load is not part of this check but is
                            // added to Total_Load.
                            if (Rail12V * 2d + Rail5V + Rail33V <= Total_Load_PSU
                                && Rail12V >= 0d)
                            {
                                // Skips the all-zero combination, which occurs at n = m = 0 when
                                // both minimums are 0, because the list already starts with a zero
                                // row.
                                if (Rail12V > 0d || Rail5V > 0d || Rail33V > 0d)
                                {
                                    _CL_Tests_Class_Load_List.Add(new CL_Tests_Class_Load
                                    {
                                        Count = _CL_Tests_Class_Load_List.Count + 1,
                                        Main_Rail1 = Rail12V,
                                        Main_Rail2 = Rail12V,
                                        Rail_5V = Rail5V,
                                        Rail_33V = Rail33V,
                                        VSB = VSB_Rail_Load,
                                        Total_Load = 2d * Rail12V + Rail5V + Rail33V + VSB_Rail_Load
                                    });
                                }
                            }
                        }
                    }
                }
                else if (mode == 2)
                {
                    for (var n = 0; n < Total_Max_Power_Main_Loads_CL_Test + 1; n++)
                    {
                        for (var m = 0; m < Total_Max_Power_Minor_Loads_5V_CL_Test + 1; m++)
                        {
                            var o = m;
                            if (o > Total_Max_Power_Minor_Loads_33V_CL_Test)
                            {
                                o = Total_Max_Power_Minor_Loads_33V_CL_Test;
                            }
                            // Mode 2 starts each 12 V rail at half the main-rail power and steps
                            // upward, so its rows lie between the main-rail rating and the OPP
                            // limit checked below.
                            Rail12V = Max_Power_Main_Rail / 2d + Max_Power_Main_Rail_Step * n;
                            Rail5V = Max_Power_Minor_Rails_Minimum + Max_Power_Minor_Rails_Step * m;
                            Rail33V = Max_Power_Minor_Rails_Minimum + Max_Power_Minor_Rails_Step * o;
                            // Compares against the rating times OPP_Test_Percentage rather than
                            // the rating itself.
                            if (Rail12V * 2d + Rail5V + Rail33V <= Total_Load_PSU * OPP_Test_Percentage
                                && Rail12V >= 0)
                            {
                                if (Rail12V > 0d || Rail5V > 0d || Rail33V > 0d)
                                {
                                    _CL_Tests_Class_Load_List.Add(new CL_Tests_Class_Load
                                    {
                                        Count = _CL_Tests_Class_Load_List.Count + 1,
                                        Main_Rail1 = Rail12V,
                                        Main_Rail2 = Rail12V,
                                        Rail_5V = Rail5V,
                                        Rail_33V = Rail33V,
                                        VSB = VSB_Rail_Load,
                                        Total_Load = 2d * Rail12V + Rail5V + Rail33V + VSB_Rail_Load
                                    });
                                }
                            }
                        }
                    }
                }
                else if (mode == 3)
                {
                    // In mode 3 all other rails stay 0 and standby rises one step at a time: 3 A
                    // with a 0.5 step gives 6 rows, from 0.5 A to 3 A.
                    Rail33V = Rail5V = Rail12V = Rail_STB = 0;
                    for (var o = 1; o < Total_STB_CL_Test + 1; o++)
                    {
                        Rail_STB = VSB_Step * o;
                        // Filters steps pushed past the ceiling by rounding of the step count: 2.8
                        // A with a 0.5 step rounds to 6 steps, and the sixth, 3.0 A, is dropped
                        // here.
                        if (Rail_STB <= Power_STB)
                        {
                            _CL_Tests_Class_Load_List.Add(new CL_Tests_Class_Load
                            {
                                Count = _CL_Tests_Class_Load_List.Count + 1,
                                Main_Rail1 = Rail12V,
                                Main_Rail2 = Rail12V,
                                Rail_5V = Rail5V,
                                Rail_33V = Rail33V,
                                VSB = Rail_STB,
                                Total_Load = 2d * Rail12V + Rail5V + Rail33V + Rail_STB
                            });
                        }
                    }
                }

                // Rebinding makes the grid show the new instance; Load_Combos shows the row count,
                // including the zero row.
                CL_Tests_DataGrid.DataContext = _CL_Tests_Class_Load_List;
                Load_Combos.Content = _CL_Tests_Class_Load_List.Count.ToString();

                // In debug mode every row is written to the console as name: value pairs.
                if (Debug_Mode == true)
                {
                    foreach (var CL_Row in _CL_Tests_Class_Load_List)
                    {
                        Console.WriteLine(PrintAllProperties_Of_A_Class_Of_Objects(CL_Row));
                    }
                }
            }
            catch (Exception ex)
            {
                if (Debug_Mode == true)
                {
                    System.Windows.MessageBox.Show("CreateCLTestLoadTable " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Lists every readable public property as "Name: value " on one line; a null value appends
        /// nothing after the colon.
        /// </summary>
        public static string PrintAllProperties_Of_A_Class_Of_Objects(object obj)
        {
            PropertyInfo[] properties = obj.GetType().GetProperties();
            var sb = new StringBuilder();

            foreach (var property in properties)
            {
                if (property.CanRead)
                {
                    sb.Append(property.Name);
                    sb.Append(": ");
                    sb.Append(property.GetValue(obj, null));
                    sb.Append(" ");
                }
            }

            return sb.ToString();
        }

        private void Save_CL_Datagrid_Click(object sender, RoutedEventArgs e)
        {
            Save_CL_Datagrid_Method(false);
        }

        /// <summary>
        /// Writes the current list and the 15 rating and CL-setting boxes to a .str file in the
        /// saves folder. The file name comes from the current time to the second, so two saves
        /// within the same second use the same name and the second replaces the first. Each
        /// property value goes on its own line with the invariant culture, in GetProperties order,
        /// which is the order both .str readers expect. Errors are shown only in debug mode.
        /// </summary>
        public void Save_CL_Datagrid_Method(Boolean auto, [CallerMemberName] string callerName = null)
        {
            try
            {
                EnsureSavesTestsPathExists();
                var dt = DateTime.Now;
                // Commas between the date and time parts keep the name free of characters such as
                // ":" and "/", which Windows does not allow in file names.
                string Date_Format = "dd,MM,yyyy,HH,mm,ss";
                using TextWriter tw_files = new StreamWriter(Application.StartupPath + @"\saves\_Date_" + dt.ToString(Date_Format) + ".str");

                foreach (CL_Tests_Class_Load CL_Row in _CL_Tests_Class_Load_List)
                {
                    // Get each property name and value for the current row
                    foreach (var property in typeof(CL_Tests_Class_Load).GetProperties())
                    {
                        tw_files.WriteLine(Convert.ToString(property.GetValue(CL_Row, null), CultureInfo.InvariantCulture));
                    }
                }

                // The trailing lines follow the property lines in the exact order both readers
                // restore them; the readers subtract these 15 lines before counting rows.
                tw_files.WriteLine(Rail1_Amps_Textbox.Text);
                tw_files.WriteLine(Rail2_Amps_Textbox.Text);
                tw_files.WriteLine(Rail_5V_Amps_Textbox.Text);
                tw_files.WriteLine(Rail_33V_Amps_Textbox.Text);
                tw_files.WriteLine(VSB_Rail_Amps_Textbox.Text);
                tw_files.WriteLine(PSU_Max_Power_Textbox.Text);
                tw_files.WriteLine(PSU_Peak_Power_Textbox.Text);
                tw_files.WriteLine(Main_Rail_Max_Power_Textbox.Text);
                tw_files.WriteLine(Minor_Rails_Max_Power_Textbox.Text);
                tw_files.WriteLine(Rail_1_2_min_load_CL_tests.Text);
                tw_files.WriteLine(Minor_Rails_min_load_CL_tests.Text);
                tw_files.WriteLine(Rail_1_2_step_Watts_CL_tests.Text);
                tw_files.WriteLine(Minor_Rails_step_Watts_CL_tests.Text);
                tw_files.WriteLine(OPP_Threshold_CL_Tests.Text);
                tw_files.WriteLine(VSB_Mode_Step_CL_Tests.Text);
                tw_files.Close();
            }
            catch (Exception ex)
            {
                if (Debug_Mode == true)
                {
                    System.Windows.MessageBox.Show(callerName + " " + ex.ToString());
                }
            }
        }

        private void Clear_CL_Charts_Click(object sender, RoutedEventArgs e)
        {
            _CL_Tests_Class_Load_List.ClearAll();
        }

        /// <summary>
        /// Exports the list to an .xlsx file in the saves folder: row 1 holds the grid's column
        /// headers, and each following row holds one list item with its properties in GetProperties
        /// order. Load_CL_DataGrid_From_Excel skips row 1 and maps columns to properties in that
        /// same order, so the property order decides whether the file reads back. The file name
        /// uses the same timestamp pattern as the .str save.
        /// </summary>
        private void Excel_CL_Datagrid_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                EnsureSavesTestsPathExists();
                var dt = DateTime.Now;
                string Date_Format = "dd,MM,yyyy,HH,mm,ss";

                int iRow = 1, iCol = 1;

                using (var p = new ExcelPackage())
                {
                    p.Workbook.Properties.Author = "Cydelin";
                    p.Workbook.Properties.Title = "CL Loads List";
                    p.Workbook.Properties.Created = DateTime.Now;
                    var ws = p.Workbook.Worksheets.Add("CL Load Combinations");
                    foreach (DataGridColumn column in CL_Tests_DataGrid.Columns)
                    {
                        // Header.ToString() throws for a column without a header, and the catch
                        // then drops the whole export.
                        ws.Cells[iRow, iCol].Value = column.Header.ToString();
                        iCol++;
                    }

                    iCol = 1;
                    // Data rows start at row 2 and column 1, directly below the headers.
                    iRow = 2;

                    foreach (CL_Tests_Class_Load CL_Row in _CL_Tests_Class_Load_List)
                    {
                        // Get each property name and value for the current row
                        foreach (var property in typeof(CL_Tests_Class_Load).GetProperties())
                        {
                            ws.Cells[iRow, iCol].Value = property.GetValue(CL_Row, null);
                            iCol++;
                        }

                        iRow++;
                        iCol = 1;
                    }

                    FileInfo fi_savetest = new FileInfo(Application.StartupPath + @"\saves\_Date_" + dt.ToString(Date_Format) + ".xlsx");
                    p.SaveAs(fi_savetest);
                }
            }
            catch (Exception ex)
            {
                if (Debug_Mode == true)
                {
                    System.Windows.MessageBox.Show("Excel_CL_Datagrid_Click " + ex.ToString());
                }
            }
        }

        private void Load_CL_Datagrid_Click(object sender, RoutedEventArgs e)
        {
            Load_CL_DataGrid(0);
        }

        /// <summary>
        /// Same .str and Excel loading as CL_Drop, starting in the saves folder. The dialog filter
        /// limits the choice to .xls, .xlsx and .str, and Cancel leaves the list untouched.
        /// </summary>
        private void Load_CL_DataGrid(int CLFile_Version)
        {
            var openFileDialog = new OpenFileDialog();
            try
            {
                openFileDialog.InitialDirectory = Application.StartupPath + @"\saves\";
                openFileDialog.Filter = "CL Test Load files|*.xls;*.xlsx;*.str";
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string CL_Filepath = openFileDialog.FileName;
                    if (CL_Filepath.Substring(CL_Filepath.Length - 3) == "str")
                    {
                        using TextReader tr = new StreamReader(openFileDialog.FileName);
                        _CL_Tests_Class_Load_List.ClearAll();
                        // Counts the file's lines in a separate read before parsing, at seven per
                        // row plus 15 setting lines, so 64 lines give 7 rows.
                        var rowCount = (File.ReadLines(openFileDialog.FileName).Count() - 15) / 7;

                        for (int i = 0; i < rowCount; i++)
                        {
                            int n;
                            // CLFile_Version is always 0 from the Load button, so every row is
                            // added, including the zero row.
                            if (CLFile_Version == 0)
                            {
                                n = Convert.ToInt32(tr.ReadLine(), CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                n = Convert.ToInt32(tr.ReadLine(), CultureInfo.InvariantCulture);
                            }

                            var CL_Load_12V1 = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
                            var CL_Load_12V2 = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
                            var CL_Load_5V = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
                            var CL_Load_33V = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
                            var CL_Load_STB = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);
                            var CL_Total_Load = Convert.ToDouble(tr.ReadLine(), CultureInfo.InvariantCulture);

                            if (CLFile_Version == 0 || (CLFile_Version > 0 && i > 0))
                            {
                                _CL_Tests_Class_Load_List.Add(new CL_Tests_Class_Load
                                {
                                    Count = n,
                                    Main_Rail1 = CL_Load_12V1,
                                    Main_Rail2 = CL_Load_12V2,
                                    Rail_5V = CL_Load_5V,
                                    Rail_33V = CL_Load_33V,
                                    VSB = CL_Load_STB,
                                    Total_Load = CL_Total_Load
                                });
                            }
                        }

                        // Restores the setting lines in the same order Save_CL_Datagrid_Method
                        // writes them.
                        Rail1_Amps_Textbox.Text = tr.ReadLine();
                        Rail2_Amps_Textbox.Text = tr.ReadLine();
                        Rail_5V_Amps_Textbox.Text = tr.ReadLine();
                        Rail_33V_Amps_Textbox.Text = tr.ReadLine();
                        VSB_Rail_Amps_Textbox.Text = tr.ReadLine();
                        PSU_Max_Power_Textbox.Text = tr.ReadLine();
                        PSU_Peak_Power_Textbox.Text = tr.ReadLine();
                        Main_Rail_Max_Power_Textbox.Text = tr.ReadLine();
                        Minor_Rails_Max_Power_Textbox.Text = tr.ReadLine();
                        Rail_1_2_min_load_CL_tests.Text = tr.ReadLine();
                        Minor_Rails_min_load_CL_tests.Text = tr.ReadLine();
                        Rail_1_2_step_Watts_CL_tests.Text = tr.ReadLine();
                        Minor_Rails_step_Watts_CL_tests.Text = tr.ReadLine();
                        OPP_Threshold_CL_Tests.Text = tr.ReadLine();
                        VSB_Mode_Step_CL_Tests.Text = tr.ReadLine();
                        tr.Close();
                    }
                    else if (CL_Filepath.Substring(CL_Filepath.Length - 4) == "xlsx" || CL_Filepath.Substring(CL_Filepath.Length - 3) == "xls")
                    {
                        Load_CL_DataGrid_From_Excel(openFileDialog.FileName);
                    }

                }
            }
            catch (Exception ex)
            {
                if (Debug_Mode == true)
                {
                    System.Windows.MessageBox.Show("Load_CL_DataGrid " + ex.ToString());
                }

                System.Windows.MessageBox.Show("Not Compatible CL File!");
            }
        }

        /// <summary>
        /// Sets both folder paths under the application's startup folder and creates the folders if
        /// they are missing. Creation failures are reported only in debug mode; the later file
        /// write then fails inside its own try.
        /// </summary>
        public void EnsureSavesTestsPathExists([CallerMemberName] string callerName = null)
        {
            savesPath = Application.StartupPath + @"\saves\";
            autosavesPath = Application.StartupPath + @"\saves\" + @"\Autosaves";
            try
            {
                if (!Directory.Exists(savesPath))
                {
                    Directory.CreateDirectory(savesPath);
                }

                if (!Directory.Exists(autosavesPath))
                {
                    Directory.CreateDirectory(autosavesPath);
                }
            }
            catch (Exception ex)
            {
                if (Debug_Mode == true)
                {
                    System.Windows.MessageBox.Show(callerName + " " + ex.ToString());
                }
            }
        }
    }
}
