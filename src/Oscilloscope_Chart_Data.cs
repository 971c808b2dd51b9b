/*
 * Plain record of a Count, a DateTime and four ripple values; setting a property raises no change
 * event.
 */
using System;

namespace PSU_Load_Calculation
{
    public class Oscilloscope_Chart_Data
    {
        public int Count { get; set; }
        public DateTime Date { get; set; }
        public double Ripple1 { get; set; }
        public double Ripple2 { get; set; }
        public double Ripple3 { get; set; }
        public double Ripple4 { get; set; }

    }
}
