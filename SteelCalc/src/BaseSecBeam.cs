using System.Xml.Serialization;

namespace SteelCalc
{
    public class BaseSecBeam
    {
        public string Name { get; set; }

        private double lmw;
        /// <summary> Линейная масса 1 метра, кг/м</summary>
        public double LinearMeterWeight
        {
            get { return lmw; }
            // Values of zero or below are ignored, so the property keeps its previous value (0 if
            // never set).
            set { if (value > 0) lmw = value; }
        }

        private double sa;
        /// <summary> Площадь Поперечного сечения в см2 </summary>
        public double SectionArea
        {
            get { return sa; }
            // Non-positive values are dropped, so the area never goes negative.
            set { if (value > 0) sa = value; }
        }

        private double perimeter;
        /// <summary> Периметр окраски в м2/м </summary>
        public double Perimeter
        {
            get { return perimeter; }
            // Non-positive input is ignored; the old perimeter stays.
            set { if (value > 0) perimeter = value; }
        }
    }
}
