/*
 * Updates running statistics one reading at a time: average is the incremental mean (average 1.5,
 * value 2, count 3 gives 1.6667), and count 1 seeds highest and lowest.
 */
namespace Caliper_Timing_Data
{
    public class Statistic
    {
        public double average(double value, double average, int count)
        {
            return average + (value - average) / count;
        }

        public double _highest(double value, double highest, int count)
        {
            return (count == 1 || value > highest) ? value : highest;
        }

        public double _lowest(double value, double lowest, int count)
        {
            return (count == 1 || value < lowest) ? value : lowest;
        }
    }
}
