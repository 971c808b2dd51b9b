/*
 * Holds one set of result readings as plain settable doubles. Nothing here computes or checks
 * them, so Efficiency against the two watt values, or the combined main rail value, matches only
 * if the filling code keeps it.
 */
namespace PSU_Load_Calculation
{
    public class Table_Results
    {
        public double DCWatt { get; set; }
        public double ACWatt { get; set; }
        public double Efficiency { get; set; }
        public double MainRailVolt1 { get; set; }
        public double MainRailVolt2 { get; set; }
        public double MainRailVoltCombined { get; set; }
        public double Volt5V { get; set; }
        public double Volt33V { get; set; }
        public double VSBRailVolt { get; set; }
        public double VSBRailAmps { get; set; }
        public double VSBRailWatt { get; set; }
        public double dBA { get; set; }
        public double RPM { get; set; }
        public double DeltaTemperature {  get; set; }
    }
}
