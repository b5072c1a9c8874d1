/*
 * Looks up a thread pitch and a not-recommended flag for a whole-number bolt diameter in the
 * constructor, then builds a text label whose form depends on that flag. Diameter and ThreadPitch
 * can be reassigned later, but the flag is set only in the constructor, so changing Diameter
 * afterwards keeps the original pitch and flag.
 */
namespace SteelCalc
{
    public class BoltDiameter
    {
        public int Diameter { get; set; }
        public double ThreadPitch { get; set; }
        /// <summary>
        /// Only the constructor sets this, and ToString reads it to choose the bracketed form.
        /// </summary>
        private bool isNotRecommended;

        public BoltDiameter(int diameter)
        {
            Diameter = diameter;

            // Each listed size sets both pitch and flag. 14 and 16 share pitch 2, and 18, 20 and
            // 22 share pitch 2.5.
            switch (diameter)
            {
                case 6:
                    ThreadPitch = 1;
                    isNotRecommended = false;
                    break;
                case 8:
                    ThreadPitch = 1.25;
                    isNotRecommended = false;
                    break;
                case 10:
                    ThreadPitch = 1.5;
                    isNotRecommended = false;
                    break;
                case 12:
                    ThreadPitch = 1.75;
                    isNotRecommended = false;
                    break;
                case 14:
                    ThreadPitch = 2;
                    isNotRecommended = true;
                    break;
                case 16:
                    ThreadPitch = 2;
                    isNotRecommended = false;
                    break;
                case 18:
                    ThreadPitch = 2.5;
                    isNotRecommended = true;
                    break;
                case 20:
                    ThreadPitch = 2.5;
                    isNotRecommended = false;
                    break;
                case 22:
                    ThreadPitch = 2.5;
                    isNotRecommended = true;
                    break;
                case 24:
                    ThreadPitch = 3;
                    isNotRecommended = false;
                    break;
                case 27:
                    ThreadPitch = 3;
                    isNotRecommended = true;
                    break;
                case 30:
                    ThreadPitch = 3.5;
                    isNotRecommended = false;
                    break;
                case 36:
                    ThreadPitch = 4;
                    isNotRecommended = false;
                    break;
                case 42:
                    ThreadPitch = 4.5;
                    isNotRecommended = false;
                    break;
                case 48:
                    ThreadPitch = 5;
                    isNotRecommended = false;
                    break;
                // Any unlisted diameter, including zero or a negative value, gets pitch 2 and is
                // not flagged, so its pitch looks the same as size 16's.
                default:
                    ThreadPitch = 2;
                    isNotRecommended = false;
                    break;
            }
        }

        /// <summary>
        /// Flagged sizes are wrapped in parentheses, so 14 gives "(М14)" while 12 gives "М12". The
        /// label is rebuilt from the current Diameter on each call.
        /// </summary>
        public override string ToString()
        {
            if (isNotRecommended)
                return "(М" + Diameter.ToString() + ")";
            else
                return "М" + Diameter.ToString();
        }
    }
}
