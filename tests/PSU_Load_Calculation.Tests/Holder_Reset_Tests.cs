/*
 * Sets chosen properties on each measurement and load holder, calls Initialize, and checks which
 * values return to zero and which survive. Real_Time_Measurement keeps its watts and VSB rail
 * current, Watts_Calc keeps its temperatures and test number, and the load rows keep their Count,
 * while readings, amps and loads are cleared.
 */
using Xunit;

namespace PSU_Load_Calculation.Tests
{
    public class Holder_Reset_Tests
    {
        [Fact]
        public void Initialize_Resets_Only_What_Each_Holder_Names()
        {
            var measurement = new Real_Time_Measurement
            {
                Volt_Main1 = 12.1,
                Ripple_Main2 = 0.02,
                Watts_Main1 = 300,
                VSB_Rail_Current_Measurement = 2.5,
                Temp_BreakOut_Box_EditBox_Background = "#FFFF0000"
            };
            measurement.Initialize();
            Assert.Equal(0, measurement.Volt_Main1);
            Assert.Equal(0, measurement.Ripple_Main2);
            Assert.Equal(300, measurement.Watts_Main1);
            Assert.Equal(2.5, measurement.VSB_Rail_Current_Measurement);
            // Initialize does not keep the earlier background; it writes this fixed color string
            // in its place.
            Assert.Equal("#FF080000", measurement.Temp_BreakOut_Box_EditBox_Background);

            var watts = new Watts_Calc { Amps_Main1 = 20, DC_Watts = 480, Temp_In = 25, Temp_Out = 40, Test_Number = 7 };
            watts.Initialize();
            Assert.Equal(0, watts.Amps_Main1);
            Assert.Equal(0, watts.DC_Watts);
            Assert.Equal(25, watts.Temp_In);
            Assert.Equal(40, watts.Temp_Out);
            // Temperatures and the test number survive, unlike the amps and DC watts above.
            Assert.Equal(7, watts.Test_Number);

            var row = new CL_Tests_Class_Load { Count = 4, Main_Rail1 = 100, Total_Load = 250 };
            row.Initialize();
            // Count survives the reset while the rail load and total are cleared.
            Assert.Equal(4, row.Count);
            Assert.Equal(0, row.Main_Rail1);
            Assert.Equal(0, row.Total_Load);

            var levels = new CLTestLoadLevels { Count = 3, VSB = 5 };
            levels.Initialize();
            Assert.Equal(3, levels.Count);
            Assert.Equal(0, levels.VSB);

            // The min, max and average holders clear their per-rail watts too, so no stale
            // extreme from an earlier run survives a reset.
            var max = new Max_Measurement { Watts_Main1 = 310 };
            var min = new Min_Measurement { Watts_5V = 20 };
            var avg = new AVG_Measurement { Watts_VSB = 12 };
            max.Initialize();
            min.Initialize();
            avg.Initialize();
            Assert.Equal(0, max.Watts_Main1);
            Assert.Equal(0, min.Watts_5V);
            Assert.Equal(0, avg.Watts_VSB);

            // A fresh instance is used, so these checks show only that Initialize leaves the
            // transient powers and ROP_Watt at 0, not that it clears values set beforehand.
            var transient = new Transient_Load_Calculation();
            transient.Initialize();
            Assert.Equal(0, transient.Transient_Power_Te_100us);
            Assert.Equal(0, transient.Transient_Power_Tc_100ms);
            Assert.Equal(0, transient.ROP_Watt);
        }
    }
}
