/*
 * Checks how Load_Setting resets: ZeroAllLoads must clear only the channel levels and rail totals,
 * and Initialize must also return the mode and range flags to a fixed choice. The levels and
 * totals are found once by name prefix through reflection, then filled with 7 and read back. A
 * property added under either prefix is covered without editing the test, but it changes the
 * expected count.
 */
using System.Linq;
using Xunit;

namespace PSU_Load_Calculation.Tests
{
    public class Load_Setting_Tests
    {
        // Every channel level and every rail total, the values ZeroAllLoads must clear.
        private static readonly System.Reflection.PropertyInfo[] Levels_And_Totals = typeof(Load_Setting).GetProperties()
            .Where(p => p.Name.StartsWith("Load_Level") || p.Name.StartsWith("Total_Load")).ToArray();

        [Fact]
        public void ZeroAllLoads_Clears_Levels_And_Totals_And_Keeps_The_Setup()
        {
            var settings = new Load_Setting
            {
                Load_Mode_Current = true,
                Load_Range_Low = true,
                Load_Range_Mid1a = true,
                Load_Transient_Duration1 = 50,
                Load_Transient_SlewRate_5VSB_Fall = 3
            };
            foreach (var property in Levels_And_Totals)
            {
                // Boxing 7d means every matched property must be a double; another type makes
                // SetValue throw.
                property.SetValue(settings, 7d);
            }

            settings.ZeroAllLoads();

            // Pinning the count at 19 catches a renamed or added property that would otherwise
            // slip in or out of the prefix match unnoticed.
            Assert.Equal(19, Levels_And_Totals.Length);
            Assert.All(Levels_And_Totals, p => Assert.Equal(0d, (double)p.GetValue(settings)));
            Assert.True(settings.Load_Mode_Current);
            Assert.True(settings.Load_Range_Low);
            Assert.True(settings.Load_Range_Mid1a);
            Assert.Equal(50, settings.Load_Transient_Duration1);
            // Duration2 and the 12V rise slew rate were never set here, so 200 and 1 are their
            // starting values, which ZeroAllLoads must also leave alone.
            Assert.Equal(200, settings.Load_Transient_Duration2);
            Assert.Equal(3, settings.Load_Transient_SlewRate_5VSB_Fall);
            Assert.Equal(1, settings.Load_Transient_SlewRate_12V_Rise);
        }

        [Fact]
        public void Initialize_Selects_Power_Mode_And_High_Range_And_Clears_Levels_And_Totals()
        {
            var settings = new Load_Setting
            {
                Load_Mode_Current = true,
                Load_Mode_Impedance = true,
                Load_Range_Mid = true,
                Load_Level1d = 4,
                Total_Load_Main_Rail1 = 5,
                Total_Load_VSB_Rail = 2,
                Total_Load = 9
            };

            settings.Initialize();

            Assert.True(settings.Load_Mode_Power);
            // Power must win even though two other modes were set true, so Initialize has to clear
            // each mode flag and not only set Power.
            Assert.False(settings.Load_Mode_Current || settings.Load_Mode_Resistance || settings.Load_Mode_Impedance);
            Assert.True(settings.Load_Range_High);
            Assert.False(settings.Load_Range_Mid || settings.Load_Range_Low);
            Assert.Equal(0, settings.Load_Level1d);
            Assert.Equal(0, settings.Total_Load_Main_Rail1);
            Assert.Equal(0, settings.Total_Load_VSB_Rail);
            Assert.Equal(0, settings.Total_Load);
        }
    }
}
