namespace Caliper_Timing_Data
{
    public class Statistic
    {
        public double average(double value, double average, int count)
        {
            return average + (value - average) / count;
        }

        public double _highest(double value, double highest)
        {
            return (highest == 0 || value > highest) ? value : highest;
        }

        public double _lowest(double value, double lowest)
        {
            return (lowest == 0 || value < lowest) ? value : lowest;
        }
    }
}
