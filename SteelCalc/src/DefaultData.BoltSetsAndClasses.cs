/*
 * Fills two observable collections with default data: ready-made bolt set presets and bolt
 * strength class names. CreateBoltSets assembles each preset from parts taken by fixed index out
 * of a shared boltItems list, so that list must already be filled in the order the index comments
 * give. Both methods clear their target collection first, so calling them again replaces the
 * contents rather than appending.
 */
using System.Collections.ObjectModel;

namespace SteelCalc
{
    static internal partial class DefaultData
    {


        /// <summary>
        /// Reads boltItems indices 0 to 9, so the list needs at least ten items; with fewer, the
        /// first out-of-range index throws ArgumentOutOfRangeException.
        /// </summary>
        private static void CreateBoltSets(ObservableCollection<BoltSet> boltSets, ObservableCollection<BoltItem> boltItems)
        {
            // Presets are then added in a fixed order, so each preset's position in boltSets (0 to
            // 8) depends on the sequence below.
            if (boltSets.Count > 0) boltSets.Clear();

            // Болт: 0
            // Гайка: 1
            // Шайба: 2
            // Шайба прямая увеличенная: 3
            // Шайба косая 10%: 4
            // Болт высокопрочный: 5
            // Гайка высокопрочная: 6
            // Шайба высокопрочная: 7
            // Анкер: 8
            // Шпилька: 9
            BoltSet tempBoltSet = new BoltSet(boltItems);
            tempBoltSet.Name = "ГОСТ 7798-70. Болт, гайка";
            tempBoltSet.BoltOrAnchor = boltItems[0];
            tempBoltSet.Nut = boltItems[1];
            tempBoltSet.NutQuantity = 1;
            tempBoltSet.UpdateSelectedNames();
            boltSets.Add(tempBoltSet);

            tempBoltSet = new BoltSet(boltItems);
            tempBoltSet.Name = "ГОСТ 7798-70. Болт, шайба, гайка";
            tempBoltSet.BoltOrAnchor = boltItems[0];
            tempBoltSet.Washer1 = boltItems[2];
            tempBoltSet.Nut = boltItems[1];
            tempBoltSet.NutQuantity = 1;
            tempBoltSet.UpdateSelectedNames();
            boltSets.Add(tempBoltSet);

            tempBoltSet = new BoltSet(boltItems);
            tempBoltSet.Name = "ГОСТ 7798-70. Болт, 2 шайбы, гайка";
            tempBoltSet.BoltOrAnchor = boltItems[0];
            // WasherUnderHead and Washer1 may point to the same item; here both use index 2,
            // giving two plain washers.
            tempBoltSet.WasherUnderHead = boltItems[2];
            tempBoltSet.Washer1 = boltItems[2];
            tempBoltSet.Nut = boltItems[1];
            tempBoltSet.NutQuantity = 1;
            tempBoltSet.UpdateSelectedNames();
            boltSets.Add(tempBoltSet);

            tempBoltSet = new BoltSet(boltItems);
            tempBoltSet.Name = "ГОСТ 7798-70. Болт, 2 шайбы, 2 гайки";
            tempBoltSet.BoltOrAnchor = boltItems[0];
            tempBoltSet.WasherUnderHead = boltItems[2];
            tempBoltSet.Washer1 = boltItems[2];
            tempBoltSet.Nut = boltItems[1];
            // Same parts as the previous preset; only NutQuantity differs (2 instead of 1).
            tempBoltSet.NutQuantity = 2;
            tempBoltSet.UpdateSelectedNames();
            boltSets.Add(tempBoltSet);

            tempBoltSet = new BoltSet(boltItems);
            tempBoltSet.Name = "ГОСТ 7798-70. Болт, шайба, пр. ш., гайка";
            tempBoltSet.BoltOrAnchor = boltItems[0];
            tempBoltSet.WasherUnderHead = boltItems[2];
            // Keeps the plain washer under the head but puts the enlarged flat washer (index 3) as
            // Washer1.
            tempBoltSet.Washer1 = boltItems[3];
            tempBoltSet.Nut = boltItems[1];
            tempBoltSet.NutQuantity = 1;
            tempBoltSet.UpdateSelectedNames();
            boltSets.Add(tempBoltSet);

            tempBoltSet = new BoltSet(boltItems);
            tempBoltSet.Name = "ГОСТ 7798-70. Болт, шайба, кос. ш., гайка";
            tempBoltSet.BoltOrAnchor = boltItems[0];
            tempBoltSet.WasherUnderHead = boltItems[2];
            // Same layout as the previous preset, with the 10% beveled washer (index 4) as
            // Washer1.
            tempBoltSet.Washer1 = boltItems[4];
            tempBoltSet.Nut = boltItems[1];
            tempBoltSet.NutQuantity = 1;
            tempBoltSet.UpdateSelectedNames();
            boltSets.Add(tempBoltSet);

            tempBoltSet = new BoltSet(boltItems);
            tempBoltSet.Name = "ГОСТ 52644-2006. Болт, 2 шайбы, гайка";
            // The high-strength preset takes bolt, washers and nut only from indices 5, 7 and 6.
            tempBoltSet.BoltOrAnchor = boltItems[5];
            tempBoltSet.WasherUnderHead = boltItems[7];
            tempBoltSet.Washer1 = boltItems[7];
            tempBoltSet.Nut = boltItems[6];
            tempBoltSet.NutQuantity = 1;
            tempBoltSet.UpdateSelectedNames();
            boltSets.Add(tempBoltSet);

            tempBoltSet = new BoltSet(boltItems);
            tempBoltSet.Name = "ГОСТ 28778-2023. Анкер (БСР)";
            // Only BoltOrAnchor is set here, so washers, nut and NutQuantity keep whatever values
            // the BoltSet constructor gives them.
            tempBoltSet.BoltOrAnchor = boltItems[8];
            tempBoltSet.UpdateSelectedNames();
            boltSets.Add(tempBoltSet);

            tempBoltSet = new BoltSet(boltItems);
            tempBoltSet.Name = "ГОСТ 22042-76. Шпилька, 2 шайбы, 4 гайки";
            tempBoltSet.BoltOrAnchor = boltItems[9];
            tempBoltSet.WasherUnderHead = boltItems[2];
            tempBoltSet.Washer1 = boltItems[2];
            tempBoltSet.Nut = boltItems[1];
            // The stud preset is the only one with four nuts, paired with two plain washers.
            tempBoltSet.NutQuantity = 4;
            tempBoltSet.UpdateSelectedNames();
            boltSets.Add(tempBoltSet);
        }


        private static void CreateBoltClasses(ObservableCollection<BoltClass> boltClasses)
        {
            // Cleared first, so the list always ends with exactly these twelve entries in this
            // order.
            if (boltClasses.Count > 0) boltClasses.Clear();
            // This entry with an empty Name sits at index 0, so the numbered classes start at
            // index 1.
            boltClasses.Add(new() { Name = "" });
            // The numbered classes follow in ascending order, from 3.6 up to 12.9.
            boltClasses.Add(new() { Name = "3.6" });
            boltClasses.Add(new() { Name = "4.6" });
            boltClasses.Add(new() { Name = "4.8" });
            boltClasses.Add(new() { Name = "5.6" });
            boltClasses.Add(new() { Name = "5.8" });
            boltClasses.Add(new() { Name = "6.6" });
            boltClasses.Add(new() { Name = "6.8" });
            boltClasses.Add(new() { Name = "8.8" });
            boltClasses.Add(new() { Name = "9.8" });
            boltClasses.Add(new() { Name = "10.9" });
            boltClasses.Add(new() { Name = "12.9" });
        }
    }
}
