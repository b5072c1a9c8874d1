/*
 * Holds a name and a per-metre weight that accepts only positive values.
 */
namespace SteelCalc
{
    public class BaseSecPSheet
    {
        private double lmw;

        public string Name { get; set; }
        public double LinearMeterWeight
        {
            get => lmw;
            // Zero or negative input leaves the previous weight, so new instances stay 0.
            set { if (value > 0) lmw = value; }
        }
    }
}
