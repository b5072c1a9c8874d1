/*
 * Groups observable collections of profiles, steels, bolt items, bolt sets and bolt classes in one
 * object; none is created here, so each starts null.
 */
using System.Collections.ObjectModel;

namespace SteelCalc
{
    public class Data
    {
        public ObservableCollection<BaseProfile> Profiles { get; set; }
        public ObservableCollection<BaseSteel> Steels { get; set; }
        public ObservableCollection<BoltItem> BoltItems { get; set; }
        public ObservableCollection<BoltSet> BoltSets { get; set; }
        public ObservableCollection<BoltClass> BoltClasses { get; set; }
    }
}
