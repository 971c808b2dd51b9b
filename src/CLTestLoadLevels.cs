/*
 * Plain holder of a Count and five per-rail load levels, with no change notification. Initialize
 * zeroes the five rail values but leaves Count as it was.
 */
namespace PSU_Load_Calculation
{
    public class CLTestLoadLevels
    {
        public int Count { get; set; }
        public double Main_Rail1 { get; set; }
        public double Main_Rail2 { get; set; }
        public double Rail_5V { get; set; }
        public double Rail_33V { get; set; }
        public double VSB { get; set; }

        public void Initialize()
        {
            Main_Rail1 = 0.0;
            Main_Rail2 = 0.0;
            Rail_5V = 0.0;
            Rail_33V = 0.0;
            VSB = 0.0;
        }
    }
}
