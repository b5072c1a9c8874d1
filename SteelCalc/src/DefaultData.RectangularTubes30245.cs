/*
 * Fills a caller-supplied ObservableCollection<BaseSecBeam> with a fixed table of 644 rows, each
 * built by an object initializer that sets Name, LinearMeterWeight, SectionArea and Perimeter from
 * literals. Data moves one way, from the code into the collection, in the exact order written:
 * grouped by the first two parts of Name, then by the third, all ascending as numbers. The one
 * method reads nothing and computes nothing, and it neither clears nor inspects the collection, so
 * the caller decides whether it starts empty and how often it is filled. Each Add raises the
 * collection's change notifications, so listeners see the rows arrive one at a time.
 */
using System.Collections.ObjectModel;

namespace SteelCalc {
    internal static partial class DefaultData {
        /// <summary>
        /// Appends without clearing, so entries already in sections stay ahead of these rows, and a
        /// second call adds the whole table again. A null argument fails at the first Add with a
        /// NullReferenceException, before any row is stored. The collection passed in is the one
        /// mutated, so the caller sees the rows as soon as the call returns. ObservableCollection
        /// raises CollectionChanged once per Add, so a handler attached beforehand runs once for
        /// every row below.
        /// </summary>
        static void CreateBeams7(ObservableCollection<BaseSecBeam> sections) {
            // Rows land in the order written, so if sections starts empty this row sits at index
            // 0. In this first group the third Name part climbs from 2 to 4 by 0.5 while
            // LinearMeterWeight rises 2.15 to 3.88, Perimeter falls 14.31 to 13.62, and
            // SectionArea grows by shrinking amounts (+0.60, +0.57, +0.53, +0.51). Later groups
            // show the same trend, which makes a mistyped figure easy to spot when a row is
            // edited.
            sections.Add(new BaseSecBeam() { Name = "50x25x2", LinearMeterWeight = 2.15, SectionArea = 2.74, Perimeter = 14.31 });
            sections.Add(new BaseSecBeam() { Name = "50x25x2.5", LinearMeterWeight = 2.62, SectionArea = 3.34, Perimeter = 14.14 });
            sections.Add(new BaseSecBeam() { Name = "50x25x3", LinearMeterWeight = 3.07, SectionArea = 3.91, Perimeter = 13.97 });
            sections.Add(new BaseSecBeam() { Name = "50x25x3.5", LinearMeterWeight = 3.49, SectionArea = 4.44, Perimeter = 13.80 });
            sections.Add(new BaseSecBeam() { Name = "50x25x4", LinearMeterWeight = 3.88, SectionArea = 4.95, Perimeter = 13.62 });
            // The 50x30 group jumps from 4 straight to 5 with no 4.5 entry, so the collection
            // simply holds no row for that combination. The doubled gap shows in the numbers:
            // Perimeter drops 14.62 to 14.28, twice the 0.17 seen between half steps, and
            // SectionArea grows 5.35 to 6.36.
            sections.Add(new BaseSecBeam() { Name = "50x30x2", LinearMeterWeight = 2.31, SectionArea = 2.94, Perimeter = 15.31 });
            sections.Add(new BaseSecBeam() { Name = "50x30x2.5", LinearMeterWeight = 2.82, SectionArea = 3.59, Perimeter = 15.14 });
            sections.Add(new BaseSecBeam() { Name = "50x30x3", LinearMeterWeight = 3.30, SectionArea = 4.21, Perimeter = 14.97 });
            sections.Add(new BaseSecBeam() { Name = "50x30x3.5", LinearMeterWeight = 3.76, SectionArea = 4.79, Perimeter = 14.80 });
            sections.Add(new BaseSecBeam() { Name = "50x30x4", LinearMeterWeight = 4.20, SectionArea = 5.35, Perimeter = 14.62 });
            sections.Add(new BaseSecBeam() { Name = "50x30x5", LinearMeterWeight = 4.99, SectionArea = 6.36, Perimeter = 14.28 });
            // Rows whose first two Name parts add to the same total carry the same, or nearly the
            // same, numbers in this list. Here 50x40 (total 90) lines up with 60x30 (also 90)
            // below: 50x40x2.5 and 60x30x2.5 both hold 3.21, 4.09 and 17.14. Only Name tells such
            // rows apart, so a first-match search by a numeric field, run over the collection in
            // order, stops at whichever row was added first, here the 50x40 one.
            sections.Add(new BaseSecBeam() { Name = "50x40x2", LinearMeterWeight = 2.62, SectionArea = 3.34, Perimeter = 17.31 });
            sections.Add(new BaseSecBeam() { Name = "50x40x2.5", LinearMeterWeight = 3.21, SectionArea = 4.09, Perimeter = 17.14 });
            sections.Add(new BaseSecBeam() { Name = "50x40x3", LinearMeterWeight = 3.77, SectionArea = 4.81, Perimeter = 16.97 });
            sections.Add(new BaseSecBeam() { Name = "50x40x3.5", LinearMeterWeight = 4.31, SectionArea = 5.49, Perimeter = 16.80 });
            sections.Add(new BaseSecBeam() { Name = "50x40x4", LinearMeterWeight = 4.83, SectionArea = 6.15, Perimeter = 16.62 });
            sections.Add(new BaseSecBeam() { Name = "50x40x4.5", LinearMeterWeight = 5.31, SectionArea = 6.77, Perimeter = 16.45 });
            // 50x40 ends at 5, while its 60x30 counterpart goes on to 5.5 and 6, so those two
            // 60x30 rows have no 50x40 twin.
            sections.Add(new BaseSecBeam() { Name = "50x40x5", LinearMeterWeight = 5.77, SectionArea = 7.36, Perimeter = 16.28 });
            // Written with three decimals (2.618, 3.336, 17.310), where the matching 50x40x2 row
            // uses two (2.62, 3.34, 17.31). As doubles these are different values, so an exact
            // equality test between the two rows is false even though both round to the same
            // figures.
            sections.Add(new BaseSecBeam() { Name = "60x30x2", LinearMeterWeight = 2.618, SectionArea = 3.336, Perimeter = 17.310 });
            sections.Add(new BaseSecBeam() { Name = "60x30x2.5", LinearMeterWeight = 3.21, SectionArea = 4.09, Perimeter = 17.14 });
            sections.Add(new BaseSecBeam() { Name = "60x30x3", LinearMeterWeight = 3.77, SectionArea = 4.81, Perimeter = 16.97 });
            sections.Add(new BaseSecBeam() { Name = "60x30x3.5", LinearMeterWeight = 4.31, SectionArea = 5.49, Perimeter = 16.80 });
            sections.Add(new BaseSecBeam() { Name = "60x30x4", LinearMeterWeight = 4.83, SectionArea = 6.15, Perimeter = 16.62 });
            sections.Add(new BaseSecBeam() { Name = "60x30x4.5", LinearMeterWeight = 5.31, SectionArea = 6.77, Perimeter = 16.45 });
            sections.Add(new BaseSecBeam() { Name = "60x30x5", LinearMeterWeight = 5.77, SectionArea = 7.36, Perimeter = 16.28 });
            // The 5.5 and 6 rows carry the 0.17 Perimeter step onward (16.28, 16.11, 15.94) and
            // are the only 60x30 entries without a 50x40 match.
            sections.Add(new BaseSecBeam() { Name = "60x30x5.5", LinearMeterWeight = 6.21, SectionArea = 7.91, Perimeter = 16.11 });
            sections.Add(new BaseSecBeam() { Name = "60x30x6", LinearMeterWeight = 6.62, SectionArea = 8.43, Perimeter = 15.94 });
            // LinearMeterWeight follows SectionArea by a near-constant factor of about 0.785 in
            // these rows: 3.74 × 0.785 ≈ 2.94 against the stored 2.93, and 9.63 × 0.785 ≈ 7.56 for
            // the 6 row. Nothing in the code ties the two together; each is typed in separately,
            // so changing one leaves the other as it was.
            sections.Add(new BaseSecBeam() { Name = "60x40x2", LinearMeterWeight = 2.93, SectionArea = 3.74, Perimeter = 19.31 });
            sections.Add(new BaseSecBeam() { Name = "60x40x2.5", LinearMeterWeight = 3.60, SectionArea = 4.59, Perimeter = 19.14 });
            sections.Add(new BaseSecBeam() { Name = "60x40x3", LinearMeterWeight = 4.25, SectionArea = 5.41, Perimeter = 18.97 });
            sections.Add(new BaseSecBeam() { Name = "60x40x3.5", LinearMeterWeight = 4.86, SectionArea = 6.19, Perimeter = 18.80 });
            sections.Add(new BaseSecBeam() { Name = "60x40x4", LinearMeterWeight = 5.45, SectionArea = 6.95, Perimeter = 18.62 });
            sections.Add(new BaseSecBeam() { Name = "60x40x4.5", LinearMeterWeight = 6.02, SectionArea = 7.67, Perimeter = 18.45 });
            sections.Add(new BaseSecBeam() { Name = "60x40x5", LinearMeterWeight = 6.56, SectionArea = 8.36, Perimeter = 18.28 });
            sections.Add(new BaseSecBeam() { Name = "60x40x5.5", LinearMeterWeight = 7.07, SectionArea = 9.01, Perimeter = 18.11 });
            // Closes the 60x40 group. Groups follow one another with no separator, so only the
            // Name prefix shows where one ends and the next begins.
            sections.Add(new BaseSecBeam() { Name = "60x40x6", LinearMeterWeight = 7.56, SectionArea = 9.63, Perimeter = 17.94 });
            // The nine 70x50 rows and the nine 80x40 rows after them hold identical numbers field
            // for field (both totals are 120), each covering third parts 2 to 6. The collection
            // gains eighteen rows here but only nine distinct value triples.
            sections.Add(new BaseSecBeam() { Name = "70x50x2", LinearMeterWeight = 3.56, SectionArea = 4.54, Perimeter = 23.31 });
            sections.Add(new BaseSecBeam() { Name = "70x50x2.5", LinearMeterWeight = 4.39, SectionArea = 5.59, Perimeter = 23.14 });
            sections.Add(new BaseSecBeam() { Name = "70x50x3", LinearMeterWeight = 5.19, SectionArea = 6.61, Perimeter = 22.97 });
            sections.Add(new BaseSecBeam() { Name = "70x50x3.5", LinearMeterWeight = 5.96, SectionArea = 7.59, Perimeter = 22.80 });
            sections.Add(new BaseSecBeam() { Name = "70x50x4", LinearMeterWeight = 6.71, SectionArea = 8.55, Perimeter = 22.62 });
            sections.Add(new BaseSecBeam() { Name = "70x50x4.5", LinearMeterWeight = 7.43, SectionArea = 9.47, Perimeter = 22.45 });
            // 70x50x5 holds 8.13, 10.36, 22.28, the same as 80x40x5 below; SectionArea 10.36 ×
            // 0.785 ≈ 8.13 fits the ratio seen earlier.
            sections.Add(new BaseSecBeam() { Name = "70x50x5", LinearMeterWeight = 8.13, SectionArea = 10.36, Perimeter = 22.28 });
            sections.Add(new BaseSecBeam() { Name = "70x50x5.5", LinearMeterWeight = 8.80, SectionArea = 11.21, Perimeter = 22.11 });
            sections.Add(new BaseSecBeam() { Name = "70x50x6", LinearMeterWeight = 9.45, SectionArea = 12.03, Perimeter = 21.94 });
            // Order follows the first Name part, then the second, then the third, compared as
            // numbers: 80x40 comes after 70x50 because 80 is larger, not by text order, where
            // "100x..." would sort ahead of "50x...". New rows inserted at their numeric place
            // keep the list in the same ordering as the rest.
            sections.Add(new BaseSecBeam() { Name = "80x40x2", LinearMeterWeight = 3.56, SectionArea = 4.54, Perimeter = 23.31 });
            sections.Add(new BaseSecBeam() { Name = "80x40x2.5", LinearMeterWeight = 4.39, SectionArea = 5.59, Perimeter = 23.14 });
            sections.Add(new BaseSecBeam() { Name = "80x40x3", LinearMeterWeight = 5.19, SectionArea = 6.61, Perimeter = 22.97 });
            sections.Add(new BaseSecBeam() { Name = "80x40x3.5", LinearMeterWeight = 5.96, SectionArea = 7.59, Perimeter = 22.80 });
            sections.Add(new BaseSecBeam() { Name = "80x40x4", LinearMeterWeight = 6.71, SectionArea = 8.55, Perimeter = 22.62 });
            sections.Add(new BaseSecBeam() { Name = "80x40x4.5", LinearMeterWeight = 7.43, SectionArea = 9.47, Perimeter = 22.45 });
            sections.Add(new BaseSecBeam() { Name = "80x40x5", LinearMeterWeight = 8.13, SectionArea = 10.36, Perimeter = 22.28 });
            sections.Add(new BaseSecBeam() { Name = "80x40x5.5", LinearMeterWeight = 8.80, SectionArea = 11.21, Perimeter = 22.11 });
            sections.Add(new BaseSecBeam() { Name = "80x40x6", LinearMeterWeight = 9.45, SectionArea = 12.03, Perimeter = 21.94 });
            // 80x60 is the first group that goes past 6, reaching 7. From 3 up its rows repeat the
            // values of 90x50 and 100x40 below (totals of 140): 80x60x3, 90x50x3 and 100x40x3 all
            // hold 6.13, 7.81 and 26.97. The 2 and 2.5 rows here have no twin, since those two
            // groups start at 3.
            sections.Add(new BaseSecBeam() { Name = "80x60x2", LinearMeterWeight = 4.19, SectionArea = 5.34, Perimeter = 27.31 });
            sections.Add(new BaseSecBeam() { Name = "80x60x2.5", LinearMeterWeight = 5.17, SectionArea = 6.59, Perimeter = 27.14 });
            sections.Add(new BaseSecBeam() { Name = "80x60x3", LinearMeterWeight = 6.13, SectionArea = 7.81, Perimeter = 26.97 });
            sections.Add(new BaseSecBeam() { Name = "80x60x3.5", LinearMeterWeight = 7.06, SectionArea = 8.99, Perimeter = 26.80 });
            sections.Add(new BaseSecBeam() { Name = "80x60x4", LinearMeterWeight = 7.97, SectionArea = 10.15, Perimeter = 26.62 });
            sections.Add(new BaseSecBeam() { Name = "80x60x4.5", LinearMeterWeight = 8.85, SectionArea = 11.27, Perimeter = 26.45 });
            // The literal 9.7 and the 9.70 used elsewhere are the same double; trailing zeros in a
            // literal change nothing stored.
            sections.Add(new BaseSecBeam() { Name = "80x60x5", LinearMeterWeight = 9.7, SectionArea = 12.36, Perimeter = 26.28 });
            sections.Add(new BaseSecBeam() { Name = "80x60x5.5", LinearMeterWeight = 10.53, SectionArea = 13.41, Perimeter = 26.11 });
            sections.Add(new BaseSecBeam() { Name = "80x60x6", LinearMeterWeight = 11.33, SectionArea = 14.43, Perimeter = 25.94 });
            // From 6.5 on the Perimeter steps change: 25.94 at 6 drops to 25.21 at 6.5 (0.73),
            // then to 24.99 at 7 (0.22), against the steady 0.17 per half step up to 6. An edited
            // row past 6 should be checked against neighbours past 6, not against the start of the
            // group.
            sections.Add(new BaseSecBeam() { Name = "80x60x6.5", LinearMeterWeight = 11.82, SectionArea = 15.06, Perimeter = 25.21 });
            sections.Add(new BaseSecBeam() { Name = "80x60x7", LinearMeterWeight = 12.53, SectionArea = 15.96, Perimeter = 24.99 });
            // 80x70 starts at 3, with no 2 or 2.5 rows. Its values match 90x60 and 100x50 below
            // (totals of 150): 80x70x3, 90x60x3 and 100x50x3 each hold 6.60, 8.41 and 28.97.
            sections.Add(new BaseSecBeam() { Name = "80x70x3", LinearMeterWeight = 6.60, SectionArea = 8.41, Perimeter = 28.97 });
            sections.Add(new BaseSecBeam() { Name = "80x70x3.5", LinearMeterWeight = 7.61, SectionArea = 9.69, Perimeter = 28.80 });
            sections.Add(new BaseSecBeam() { Name = "80x70x4", LinearMeterWeight = 8.59, SectionArea = 10.95, Perimeter = 28.62 });
            sections.Add(new BaseSecBeam() { Name = "80x70x4.5", LinearMeterWeight = 9.55, SectionArea = 12.17, Perimeter = 28.45 });
            sections.Add(new BaseSecBeam() { Name = "80x70x5", LinearMeterWeight = 10.48, SectionArea = 13.36, Perimeter = 28.28 });
            sections.Add(new BaseSecBeam() { Name = "80x70x5.5", LinearMeterWeight = 11.39, SectionArea = 14.51, Perimeter = 28.11 });
            sections.Add(new BaseSecBeam() { Name = "80x70x6", LinearMeterWeight = 12.27, SectionArea = 15.63, Perimeter = 27.94 });
            // Same 6.5 pattern as 80x60: Perimeter 27.94 at 6 falls to 27.21, then to 26.99 at 7,
            // while LinearMeterWeight rises 12.27, 12.84, 13.63.
            sections.Add(new BaseSecBeam() { Name = "80x70x6.5", LinearMeterWeight = 12.84, SectionArea = 16.36, Perimeter = 27.21 });
            sections.Add(new BaseSecBeam() { Name = "80x70x7", LinearMeterWeight = 13.63, SectionArea = 17.36, Perimeter = 26.99 });
            // Second copy of the 140-total series from 3 to 7; every field matches 80x60 at the
            // same third part, so 90x50x4 and 80x60x4 are both 7.97, 10.15, 26.62.
            sections.Add(new BaseSecBeam() { Name = "90x50x3", LinearMeterWeight = 6.13, SectionArea = 7.81, Perimeter = 26.97 });
            sections.Add(new BaseSecBeam() { Name = "90x50x3.5", LinearMeterWeight = 7.06, SectionArea = 8.99, Perimeter = 26.80 });
            sections.Add(new BaseSecBeam() { Name = "90x50x4", LinearMeterWeight = 7.97, SectionArea = 10.15, Perimeter = 26.62 });
            sections.Add(new BaseSecBeam() { Name = "90x50x4.5", LinearMeterWeight = 8.85, SectionArea = 11.27, Perimeter = 26.45 });
            sections.Add(new BaseSecBeam() { Name = "90x50x5", LinearMeterWeight = 9.7, SectionArea = 12.36, Perimeter = 26.28 });
            sections.Add(new BaseSecBeam() { Name = "90x50x5.5", LinearMeterWeight = 10.53, SectionArea = 13.41, Perimeter = 26.11 });
            sections.Add(new BaseSecBeam() { Name = "90x50x6", LinearMeterWeight = 11.33, SectionArea = 14.43, Perimeter = 25.94 });
            sections.Add(new BaseSecBeam() { Name = "90x50x6.5", LinearMeterWeight = 11.82, SectionArea = 15.06, Perimeter = 25.21 });
            // 90x50x7 ends on 12.53, 15.96, 24.99, the triple that also closes 80x60 and 100x40.
            sections.Add(new BaseSecBeam() { Name = "90x50x7", LinearMeterWeight = 12.53, SectionArea = 15.96, Perimeter = 24.99 });
            // 90x60 shares its values with 80x70 above and 100x50 below, row for row, but one row
            // short, as the entry at 7 shows.
            sections.Add(new BaseSecBeam() { Name = "90x60x3", LinearMeterWeight = 6.60, SectionArea = 8.41, Perimeter = 28.97 });
            sections.Add(new BaseSecBeam() { Name = "90x60x3.5", LinearMeterWeight = 7.61, SectionArea = 9.69, Perimeter = 28.80 });
            sections.Add(new BaseSecBeam() { Name = "90x60x4", LinearMeterWeight = 8.59, SectionArea = 10.95, Perimeter = 28.62 });
            sections.Add(new BaseSecBeam() { Name = "90x60x4.5", LinearMeterWeight = 9.55, SectionArea = 12.17, Perimeter = 28.45 });
            sections.Add(new BaseSecBeam() { Name = "90x60x5", LinearMeterWeight = 10.48, SectionArea = 13.36, Perimeter = 28.28 });
            sections.Add(new BaseSecBeam() { Name = "90x60x5.5", LinearMeterWeight = 11.39, SectionArea = 14.51, Perimeter = 28.11 });
            sections.Add(new BaseSecBeam() { Name = "90x60x6", LinearMeterWeight = 12.27, SectionArea = 15.63, Perimeter = 27.94 });
            // 90x60 has no 6.5 row: after 6 comes 7, and Perimeter falls 27.94 to 26.99, the 0.95
            // that 80x70 covers in two steps (0.73 then 0.22). So 90x60 has 8 rows against 9 for
            // 80x70 and 100x50.
            sections.Add(new BaseSecBeam() { Name = "90x60x7", LinearMeterWeight = 13.63, SectionArea = 17.36, Perimeter = 26.99 });
            // Third copy of the 140-total series: 100x40x3 repeats 6.13, 7.81, 26.97 from 80x60x3
            // and 90x50x3.
            sections.Add(new BaseSecBeam() { Name = "100x40x3", LinearMeterWeight = 6.13, SectionArea = 7.81, Perimeter = 26.97 });
            sections.Add(new BaseSecBeam() { Name = "100x40x3.5", LinearMeterWeight = 7.06, SectionArea = 8.99, Perimeter = 26.80 });
            sections.Add(new BaseSecBeam() { Name = "100x40x4", LinearMeterWeight = 7.97, SectionArea = 10.15, Perimeter = 26.62 });
            sections.Add(new BaseSecBeam() { Name = "100x40x4.5", LinearMeterWeight = 8.85, SectionArea = 11.27, Perimeter = 26.45 });
            sections.Add(new BaseSecBeam() { Name = "100x40x5", LinearMeterWeight = 9.7, SectionArea = 12.36, Perimeter = 26.28 });
            sections.Add(new BaseSecBeam() { Name = "100x40x5.5", LinearMeterWeight = 10.53, SectionArea = 13.41, Perimeter = 26.11 });
            sections.Add(new BaseSecBeam() { Name = "100x40x6", LinearMeterWeight = 11.33, SectionArea = 14.43, Perimeter = 25.94 });
            sections.Add(new BaseSecBeam() { Name = "100x40x6.5", LinearMeterWeight = 11.82, SectionArea = 15.06, Perimeter = 25.21 });
            // Last of the 140-total rows; the next group starts the 150-total set already seen in
            // 80x70 and 90x60.
            sections.Add(new BaseSecBeam() { Name = "100x40x7", LinearMeterWeight = 12.53, SectionArea = 15.96, Perimeter = 24.99 });
            // 100x50 runs 3 to 7 with the 6.5 row included, matching 80x70 field for field, 12.84,
            // 16.36, 27.21 at 6.5 included.
            sections.Add(new BaseSecBeam() { Name = "100x50x3", LinearMeterWeight = 6.60, SectionArea = 8.41, Perimeter = 28.97 });
            sections.Add(new BaseSecBeam() { Name = "100x50x3.5", LinearMeterWeight = 7.61, SectionArea = 9.69, Perimeter = 28.80 });
            sections.Add(new BaseSecBeam() { Name = "100x50x4", LinearMeterWeight = 8.59, SectionArea = 10.95, Perimeter = 28.62 });
            sections.Add(new BaseSecBeam() { Name = "100x50x4.5", LinearMeterWeight = 9.55, SectionArea = 12.17, Perimeter = 28.45 });
            sections.Add(new BaseSecBeam() { Name = "100x50x5", LinearMeterWeight = 10.48, SectionArea = 13.36, Perimeter = 28.28 });
            sections.Add(new BaseSecBeam() { Name = "100x50x5.5", LinearMeterWeight = 11.39, SectionArea = 14.51, Perimeter = 28.11 });
            sections.Add(new BaseSecBeam() { Name = "100x50x6", LinearMeterWeight = 12.27, SectionArea = 15.63, Perimeter = 27.94 });
            sections.Add(new BaseSecBeam() { Name = "100x50x6.5", LinearMeterWeight = 12.84, SectionArea = 16.36, Perimeter = 27.21 });
            sections.Add(new BaseSecBeam() { Name = "100x50x7", LinearMeterWeight = 13.63, SectionArea = 17.36, Perimeter = 26.99 });
            // The nine 100x60 rows and the nine 120x40 rows below are identical (totals of 160),
            // from 7.07, 9.01, 30.97 at 3 to 14.72, 18.76, 28.99 at 7.
            sections.Add(new BaseSecBeam() { Name = "100x60x3", LinearMeterWeight = 7.07, SectionArea = 9.01, Perimeter = 30.97 });
            sections.Add(new BaseSecBeam() { Name = "100x60x3.5", LinearMeterWeight = 8.16, SectionArea = 10.39, Perimeter = 30.80 });
            sections.Add(new BaseSecBeam() { Name = "100x60x4", LinearMeterWeight = 9.22, SectionArea = 11.75, Perimeter = 30.62 });
            sections.Add(new BaseSecBeam() { Name = "100x60x4.5", LinearMeterWeight = 10.26, SectionArea = 13.07, Perimeter = 30.45 });
            sections.Add(new BaseSecBeam() { Name = "100x60x5", LinearMeterWeight = 11.27, SectionArea = 14.36, Perimeter = 30.28 });
            sections.Add(new BaseSecBeam() { Name = "100x60x5.5", LinearMeterWeight = 12.25, SectionArea = 15.61, Perimeter = 30.11 });
            sections.Add(new BaseSecBeam() { Name = "100x60x6", LinearMeterWeight = 13.21, SectionArea = 16.83, Perimeter = 29.94 });
            // 100x60x6.5: Perimeter 29.94 at 6 drops 0.73 to 29.21, the same step size as in the
            // smaller groups.
            sections.Add(new BaseSecBeam() { Name = "100x60x6.5", LinearMeterWeight = 13.86, SectionArea = 17.66, Perimeter = 29.21 });
            sections.Add(new BaseSecBeam() { Name = "100x60x7", LinearMeterWeight = 14.72, SectionArea = 18.76, Perimeter = 28.99 });
            // Repeats 100x60 exactly; a change made to one of these rows leaves its twin in the
            // other group unchanged.
            sections.Add(new BaseSecBeam() { Name = "120x40x3", LinearMeterWeight = 7.07, SectionArea = 9.01, Perimeter = 30.97 });
            sections.Add(new BaseSecBeam() { Name = "120x40x3.5", LinearMeterWeight = 8.16, SectionArea = 10.39, Perimeter = 30.80 });
            sections.Add(new BaseSecBeam() { Name = "120x40x4", LinearMeterWeight = 9.22, SectionArea = 11.75, Perimeter = 30.62 });
            sections.Add(new BaseSecBeam() { Name = "120x40x4.5", LinearMeterWeight = 10.26, SectionArea = 13.07, Perimeter = 30.45 });
            sections.Add(new BaseSecBeam() { Name = "120x40x5", LinearMeterWeight = 11.27, SectionArea = 14.36, Perimeter = 30.28 });
            sections.Add(new BaseSecBeam() { Name = "120x40x5.5", LinearMeterWeight = 12.25, SectionArea = 15.61, Perimeter = 30.11 });
            sections.Add(new BaseSecBeam() { Name = "120x40x6", LinearMeterWeight = 13.21, SectionArea = 16.83, Perimeter = 29.94 });
            sections.Add(new BaseSecBeam() { Name = "120x40x6.5", LinearMeterWeight = 13.86, SectionArea = 17.66, Perimeter = 29.21 });
            sections.Add(new BaseSecBeam() { Name = "120x40x7", LinearMeterWeight = 14.72, SectionArea = 18.76, Perimeter = 28.99 });
            // 120x60 (total 180) has no twin group in this list, so its values appear only here.
            // It runs 3 to 7 in half steps, nine rows.
            sections.Add(new BaseSecBeam() { Name = "120x60x3", LinearMeterWeight = 8.01, SectionArea = 10.21, Perimeter = 34.97 });
            sections.Add(new BaseSecBeam() { Name = "120x60x3.5", LinearMeterWeight = 9.26, SectionArea = 11.79, Perimeter = 34.80 });
            sections.Add(new BaseSecBeam() { Name = "120x60x4", LinearMeterWeight = 10.48, SectionArea = 13.35, Perimeter = 34.62 });
            sections.Add(new BaseSecBeam() { Name = "120x60x4.5", LinearMeterWeight = 11.67, SectionArea = 14.87, Perimeter = 34.45 });
            sections.Add(new BaseSecBeam() { Name = "120x60x5", LinearMeterWeight = 12.84, SectionArea = 16.36, Perimeter = 34.28 });
            sections.Add(new BaseSecBeam() { Name = "120x60x5.5", LinearMeterWeight = 13.98, SectionArea = 17.81, Perimeter = 34.11 });
            sections.Add(new BaseSecBeam() { Name = "120x60x6", LinearMeterWeight = 15.10, SectionArea = 19.23, Perimeter = 33.94 });
            // Written as 15.9 with one decimal; 20.26 × 0.785 ≈ 15.90, so the value fits the
            // weight-to-area ratio of its neighbours.
            sections.Add(new BaseSecBeam() { Name = "120x60x6.5", LinearMeterWeight = 15.9, SectionArea = 20.26, Perimeter = 33.21 });
            sections.Add(new BaseSecBeam() { Name = "120x60x7", LinearMeterWeight = 16.92, SectionArea = 21.56, Perimeter = 32.99 });
            // Four groups share the 200 total: 120x80 here, then 140x60, 150x50 and 160x40. They
            // run 3 to 7 and match field for field, except one SectionArea in 150x50.
            sections.Add(new BaseSecBeam() { Name = "120x80x3", LinearMeterWeight = 8.96, SectionArea = 11.41, Perimeter = 38.97 });
            sections.Add(new BaseSecBeam() { Name = "120x80x3.5", LinearMeterWeight = 10.36, SectionArea = 13.19, Perimeter = 38.80 });
            sections.Add(new BaseSecBeam() { Name = "120x80x4", LinearMeterWeight = 11.73, SectionArea = 14.95, Perimeter = 38.62 });
            sections.Add(new BaseSecBeam() { Name = "120x80x4.5", LinearMeterWeight = 13.08, SectionArea = 16.67, Perimeter = 38.45 });
            sections.Add(new BaseSecBeam() { Name = "120x80x5", LinearMeterWeight = 14.41, SectionArea = 18.36, Perimeter = 38.28 });
            sections.Add(new BaseSecBeam() { Name = "120x80x5.5", LinearMeterWeight = 15.71, SectionArea = 20.01, Perimeter = 38.11 });
            sections.Add(new BaseSecBeam() { Name = "120x80x6", LinearMeterWeight = 16.98, SectionArea = 21.63, Perimeter = 37.94 });
            sections.Add(new BaseSecBeam() { Name = "120x80x6.5", LinearMeterWeight = 17.94, SectionArea = 22.86, Perimeter = 37.21 });
            // 120x80x7 holds 24.36 for SectionArea, as do 140x60x7 and 160x40x7; the 150x50x7 row
            // holds 24.35.
            sections.Add(new BaseSecBeam() { Name = "120x80x7", LinearMeterWeight = 19.12, SectionArea = 24.36, Perimeter = 36.99 });
            // Second copy of the 200-total series; 140x60x5 and 120x80x5 are both 14.41, 18.36,
            // 38.28.
            sections.Add(new BaseSecBeam() { Name = "140x60x3", LinearMeterWeight = 8.96, SectionArea = 11.41, Perimeter = 38.97 });
            sections.Add(new BaseSecBeam() { Name = "140x60x3.5", LinearMeterWeight = 10.36, SectionArea = 13.19, Perimeter = 38.80 });
            sections.Add(new BaseSecBeam() { Name = "140x60x4", LinearMeterWeight = 11.73, SectionArea = 14.95, Perimeter = 38.62 });
            sections.Add(new BaseSecBeam() { Name = "140x60x4.5", LinearMeterWeight = 13.08, SectionArea = 16.67, Perimeter = 38.45 });
            sections.Add(new BaseSecBeam() { Name = "140x60x5", LinearMeterWeight = 14.41, SectionArea = 18.36, Perimeter = 38.28 });
            sections.Add(new BaseSecBeam() { Name = "140x60x5.5", LinearMeterWeight = 15.71, SectionArea = 20.01, Perimeter = 38.11 });
            sections.Add(new BaseSecBeam() { Name = "140x60x6", LinearMeterWeight = 16.98, SectionArea = 21.63, Perimeter = 37.94 });
            sections.Add(new BaseSecBeam() { Name = "140x60x6.5", LinearMeterWeight = 17.94, SectionArea = 22.86, Perimeter = 37.21 });
            sections.Add(new BaseSecBeam() { Name = "140x60x7", LinearMeterWeight = 19.12, SectionArea = 24.36, Perimeter = 36.99 });
            // 140x100 (total 240) lists 4, 4.5, 5, 6, 6.5 and 7 with no 5.5 row, so it has six
            // entries, while 160x80, 180x60 and 200x40, which share its totals, each include 5.5.
            sections.Add(new BaseSecBeam() { Name = "140x100x4", LinearMeterWeight = 14.25, SectionArea = 18.15, Perimeter = 46.62 });
            sections.Add(new BaseSecBeam() { Name = "140x100x4.5", LinearMeterWeight = 15.91, SectionArea = 20.27, Perimeter = 46.45 });
            sections.Add(new BaseSecBeam() { Name = "140x100x5", LinearMeterWeight = 17.55, SectionArea = 22.36, Perimeter = 46.28 });
            // The skipped 5.5 row shows as a Perimeter drop of 0.34 (46.28 to 45.94), twice the
            // usual half step.
            sections.Add(new BaseSecBeam() { Name = "140x100x6", LinearMeterWeight = 20.75, SectionArea = 26.43, Perimeter = 45.94 });
            sections.Add(new BaseSecBeam() { Name = "140x100x6.5", LinearMeterWeight = 22.03, SectionArea = 28.06, Perimeter = 45.21 });
            sections.Add(new BaseSecBeam() { Name = "140x100x7", LinearMeterWeight = 23.52, SectionArea = 29.96, Perimeter = 44.99 });
            // 140x110 and 150x100 (totals of 250) are near twins: equal at 4, 4.5, 5 and 6, but
            // 0.01 apart in a few fields, such as LinearMeterWeight 20.02 here against 20.03 at
            // 150x100x5.5.
            sections.Add(new BaseSecBeam() { Name = "140x110x4", LinearMeterWeight = 14.87, SectionArea = 18.95, Perimeter = 48.62 });
            sections.Add(new BaseSecBeam() { Name = "140x110x4.5", LinearMeterWeight = 16.62, SectionArea = 21.17, Perimeter = 48.45 });
            sections.Add(new BaseSecBeam() { Name = "140x110x5", LinearMeterWeight = 18.33, SectionArea = 23.36, Perimeter = 48.28 });
            sections.Add(new BaseSecBeam() { Name = "140x110x5.5", LinearMeterWeight = 20.02, SectionArea = 25.51, Perimeter = 48.11 });
            sections.Add(new BaseSecBeam() { Name = "140x110x6", LinearMeterWeight = 21.69, SectionArea = 27.63, Perimeter = 47.94 });
            sections.Add(new BaseSecBeam() { Name = "140x110x6.5", LinearMeterWeight = 23.04, SectionArea = 29.36, Perimeter = 47.21 });
            // 140x110x7 holds 24.61 and 31.35; 150x100x7 below holds 24.62 and 31.36, both 0.01
            // higher.
            sections.Add(new BaseSecBeam() { Name = "140x110x7", LinearMeterWeight = 24.61, SectionArea = 31.35, Perimeter = 46.99 });
            // 140x120 (total 260) runs 4 to 8, nine rows. 160x100 repeats it up to 7.5, and 180x80
            // repeats it except at 5, where 180x80 has no row.
            sections.Add(new BaseSecBeam() { Name = "140x120x4", LinearMeterWeight = 15.50, SectionArea = 19.75, Perimeter = 50.62 });
            sections.Add(new BaseSecBeam() { Name = "140x120x4.5", LinearMeterWeight = 17.32, SectionArea = 22.07, Perimeter = 50.45 });
            sections.Add(new BaseSecBeam() { Name = "140x120x5", LinearMeterWeight = 19.12, SectionArea = 24.36, Perimeter = 50.28 });
            sections.Add(new BaseSecBeam() { Name = "140x120x5.5", LinearMeterWeight = 20.89, SectionArea = 26.61, Perimeter = 50.11 });
            sections.Add(new BaseSecBeam() { Name = "140x120x6", LinearMeterWeight = 22.63, SectionArea = 28.83, Perimeter = 49.94 });
            sections.Add(new BaseSecBeam() { Name = "140x120x6.5", LinearMeterWeight = 24.07, SectionArea = 30.66, Perimeter = 49.21 });
            sections.Add(new BaseSecBeam() { Name = "140x120x7", LinearMeterWeight = 25.71, SectionArea = 32.76, Perimeter = 48.99 });
            // Past 7 the Perimeter steps settle near 0.21 to 0.22 (48.99, 48.78, 48.56), smaller
            // than the 0.17 step up to 6 plus the 0.73 drop at 6.5 would suggest.
            sections.Add(new BaseSecBeam() { Name = "140x120x7.5", LinearMeterWeight = 27.33, SectionArea = 34.82, Perimeter = 48.78 });
            sections.Add(new BaseSecBeam() { Name = "140x120x8", LinearMeterWeight = 28.92, SectionArea = 36.84, Perimeter = 48.56 });
            // Fourth copy of the 200-total series, matching 120x80 through 6.5.
            sections.Add(new BaseSecBeam() { Name = "150x50x3", LinearMeterWeight = 8.96, SectionArea = 11.41, Perimeter = 38.97 });
            sections.Add(new BaseSecBeam() { Name = "150x50x3.5", LinearMeterWeight = 10.36, SectionArea = 13.19, Perimeter = 38.80 });
            sections.Add(new BaseSecBeam() { Name = "150x50x4", LinearMeterWeight = 11.73, SectionArea = 14.95, Perimeter = 38.62 });
            sections.Add(new BaseSecBeam() { Name = "150x50x4.5", LinearMeterWeight = 13.08, SectionArea = 16.67, Perimeter = 38.45 });
            sections.Add(new BaseSecBeam() { Name = "150x50x5", LinearMeterWeight = 14.41, SectionArea = 18.36, Perimeter = 38.28 });
            sections.Add(new BaseSecBeam() { Name = "150x50x5.5", LinearMeterWeight = 15.71, SectionArea = 20.01, Perimeter = 38.11 });
            sections.Add(new BaseSecBeam() { Name = "150x50x6", LinearMeterWeight = 16.98, SectionArea = 21.63, Perimeter = 37.94 });
            sections.Add(new BaseSecBeam() { Name = "150x50x6.5", LinearMeterWeight = 17.94, SectionArea = 22.86, Perimeter = 37.21 });
            // SectionArea is 24.35 here but 24.36 in the other three 7 rows of this series;
            // LinearMeterWeight is 19.12 in all four, since 24.35 × 0.785 and 24.36 × 0.785 both
            // round to 19.12.
            sections.Add(new BaseSecBeam() { Name = "150x50x7", LinearMeterWeight = 19.12, SectionArea = 24.35, Perimeter = 36.99 });
            // Near twin of 140x110: equal at 4, 4.5, 5 and 6, with 0.01 differences at 5.5, 6.5
            // and 7.
            sections.Add(new BaseSecBeam() { Name = "150x100x4", LinearMeterWeight = 14.87, SectionArea = 18.95, Perimeter = 48.62 });
            sections.Add(new BaseSecBeam() { Name = "150x100x4.5", LinearMeterWeight = 16.62, SectionArea = 21.17, Perimeter = 48.45 });
            sections.Add(new BaseSecBeam() { Name = "150x100x5", LinearMeterWeight = 18.33, SectionArea = 23.36, Perimeter = 48.28 });
            sections.Add(new BaseSecBeam() { Name = "150x100x5.5", LinearMeterWeight = 20.03, SectionArea = 25.51, Perimeter = 48.11 });
            sections.Add(new BaseSecBeam() { Name = "150x100x6", LinearMeterWeight = 21.69, SectionArea = 27.63, Perimeter = 47.94 });
            // 23.05 here against 23.04 at 140x110x6.5, while SectionArea is 29.36 in both.
            sections.Add(new BaseSecBeam() { Name = "150x100x6.5", LinearMeterWeight = 23.05, SectionArea = 29.36, Perimeter = 47.21 });
            sections.Add(new BaseSecBeam() { Name = "150x100x7", LinearMeterWeight = 24.62, SectionArea = 31.36, Perimeter = 46.99 });
            // Four groups share the 280 total: 150x130 here, then 160x120, 180x100 and 200x80,
            // each from 4 to 8. Most fields match, with 0.01 differences at 7 and 7.5.
            sections.Add(new BaseSecBeam() { Name = "150x130x4", LinearMeterWeight = 16.76, SectionArea = 21.35, Perimeter = 54.62 });
            sections.Add(new BaseSecBeam() { Name = "150x130x4.5", LinearMeterWeight = 18.74, SectionArea = 23.87, Perimeter = 54.45 });
            sections.Add(new BaseSecBeam() { Name = "150x130x5", LinearMeterWeight = 20.69, SectionArea = 26.36, Perimeter = 54.28 });
            sections.Add(new BaseSecBeam() { Name = "150x130x5.5", LinearMeterWeight = 22.62, SectionArea = 28.81, Perimeter = 54.11 });
            sections.Add(new BaseSecBeam() { Name = "150x130x6", LinearMeterWeight = 24.52, SectionArea = 31.23, Perimeter = 53.94 });
            sections.Add(new BaseSecBeam() { Name = "150x130x6.5", LinearMeterWeight = 26.11, SectionArea = 33.26, Perimeter = 53.21 });
            // SectionArea 35.55 here; 160x120x7, 180x100x7 and 200x80x7 all hold 35.56.
            sections.Add(new BaseSecBeam() { Name = "150x130x7", LinearMeterWeight = 27.91, SectionArea = 35.55, Perimeter = 52.99 });
            // LinearMeterWeight 29.68 here; the 7.5 rows of the other 280-total groups hold 29.69.
            sections.Add(new BaseSecBeam() { Name = "150x130x7.5", LinearMeterWeight = 29.68, SectionArea = 37.82, Perimeter = 52.78 });
            sections.Add(new BaseSecBeam() { Name = "150x130x8", LinearMeterWeight = 31.43, SectionArea = 40.04, Perimeter = 52.56 });
            // Last of the four 200-total groups, identical to 120x80 and 140x60 including 24.36 at
            // 7.
            sections.Add(new BaseSecBeam() { Name = "160x40x3", LinearMeterWeight = 8.96, SectionArea = 11.41, Perimeter = 38.97 });
            sections.Add(new BaseSecBeam() { Name = "160x40x3.5", LinearMeterWeight = 10.36, SectionArea = 13.19, Perimeter = 38.80 });
            sections.Add(new BaseSecBeam() { Name = "160x40x4", LinearMeterWeight = 11.73, SectionArea = 14.95, Perimeter = 38.62 });
            sections.Add(new BaseSecBeam() { Name = "160x40x4.5", LinearMeterWeight = 13.08, SectionArea = 16.67, Perimeter = 38.45 });
            sections.Add(new BaseSecBeam() { Name = "160x40x5", LinearMeterWeight = 14.41, SectionArea = 18.36, Perimeter = 38.28 });
            sections.Add(new BaseSecBeam() { Name = "160x40x5.5", LinearMeterWeight = 15.71, SectionArea = 20.01, Perimeter = 38.11 });
            sections.Add(new BaseSecBeam() { Name = "160x40x6", LinearMeterWeight = 16.98, SectionArea = 21.63, Perimeter = 37.94 });
            sections.Add(new BaseSecBeam() { Name = "160x40x6.5", LinearMeterWeight = 17.94, SectionArea = 22.86, Perimeter = 37.21 });
            sections.Add(new BaseSecBeam() { Name = "160x40x7", LinearMeterWeight = 19.12, SectionArea = 24.36, Perimeter = 36.99 });
            // 160x80 shares the 240 total with 140x100, 180x60 and 200x40; its values match theirs
            // at each third part they have in common.
            sections.Add(new BaseSecBeam() { Name = "160x80x4", LinearMeterWeight = 14.25, SectionArea = 18.15, Perimeter = 46.62 });
            sections.Add(new BaseSecBeam() { Name = "160x80x4.5", LinearMeterWeight = 15.91, SectionArea = 20.27, Perimeter = 46.45 });
            sections.Add(new BaseSecBeam() { Name = "160x80x5", LinearMeterWeight = 17.55, SectionArea = 22.36, Perimeter = 46.28 });
            // The 5.5 row absent from 140x100 is present here: 19.16, 24.41, 46.11, and 180x60x5.5
            // and 200x40x5.5 hold the same.
            sections.Add(new BaseSecBeam() { Name = "160x80x5.5", LinearMeterWeight = 19.16, SectionArea = 24.41, Perimeter = 46.11 });
            sections.Add(new BaseSecBeam() { Name = "160x80x6", LinearMeterWeight = 20.75, SectionArea = 26.43, Perimeter = 45.94 });
            sections.Add(new BaseSecBeam() { Name = "160x80x6.5", LinearMeterWeight = 22.03, SectionArea = 28.06, Perimeter = 45.21 });
            sections.Add(new BaseSecBeam() { Name = "160x80x7", LinearMeterWeight = 23.52, SectionArea = 29.96, Perimeter = 44.99 });
            // 160x100 matches 140x120 from 4 to 7.5 and then stops, so the 8 row of that series
            // appears only in 140x120 and 180x80.
            sections.Add(new BaseSecBeam() { Name = "160x100x4", LinearMeterWeight = 15.50, SectionArea = 19.75, Perimeter = 50.62 });
            sections.Add(new BaseSecBeam() { Name = "160x100x4.5", LinearMeterWeight = 17.32, SectionArea = 22.07, Perimeter = 50.45 });
            sections.Add(new BaseSecBeam() { Name = "160x100x5", LinearMeterWeight = 19.12, SectionArea = 24.36, Perimeter = 50.28 });
            sections.Add(new BaseSecBeam() { Name = "160x100x5.5", LinearMeterWeight = 20.89, SectionArea = 26.61, Perimeter = 50.11 });
            sections.Add(new BaseSecBeam() { Name = "160x100x6", LinearMeterWeight = 22.63, SectionArea = 28.83, Perimeter = 49.94 });
            sections.Add(new BaseSecBeam() { Name = "160x100x6.5", LinearMeterWeight = 24.07, SectionArea = 30.66, Perimeter = 49.21 });
            sections.Add(new BaseSecBeam() { Name = "160x100x7", LinearMeterWeight = 25.71, SectionArea = 32.76, Perimeter = 48.99 });
            // Last 160x100 row: 27.33, 34.82, 48.78, as at 140x120x7.5 and 180x80x7.5.
            sections.Add(new BaseSecBeam() { Name = "160x100x7.5", LinearMeterWeight = 27.33, SectionArea = 34.82, Perimeter = 48.78 });
            // 160x120 is the second of the four 280-total groups, nine rows from 4 to 8.
            sections.Add(new BaseSecBeam() { Name = "160x120x4", LinearMeterWeight = 16.76, SectionArea = 21.35, Perimeter = 54.62 });
            sections.Add(new BaseSecBeam() { Name = "160x120x4.5", LinearMeterWeight = 18.74, SectionArea = 23.87, Perimeter = 54.45 });
            sections.Add(new BaseSecBeam() { Name = "160x120x5", LinearMeterWeight = 20.69, SectionArea = 26.36, Perimeter = 54.28 });
            sections.Add(new BaseSecBeam() { Name = "160x120x5.5", LinearMeterWeight = 22.62, SectionArea = 28.81, Perimeter = 54.11 });
            sections.Add(new BaseSecBeam() { Name = "160x120x6", LinearMeterWeight = 24.52, SectionArea = 31.23, Perimeter = 53.94 });
            sections.Add(new BaseSecBeam() { Name = "160x120x6.5", LinearMeterWeight = 26.11, SectionArea = 33.26, Perimeter = 53.21 });
            // 35.56 here against 35.55 at 150x130x7; LinearMeterWeight 27.91 is the same in both.
            sections.Add(new BaseSecBeam() { Name = "160x120x7", LinearMeterWeight = 27.91, SectionArea = 35.56, Perimeter = 52.99 });
            sections.Add(new BaseSecBeam() { Name = "160x120x7.5", LinearMeterWeight = 29.69, SectionArea = 37.82, Perimeter = 52.78 });
            sections.Add(new BaseSecBeam() { Name = "160x120x8", LinearMeterWeight = 31.43, SectionArea = 40.04, Perimeter = 52.56 });
            // 160x140 (total 300) matches 180x120 and 200x100 below, nine rows each from 4 to 8,
            // with 0.01 differences at the 7 and 8 rows of 180x120.
            sections.Add(new BaseSecBeam() { Name = "160x140x4", LinearMeterWeight = 18.01, SectionArea = 22.95, Perimeter = 58.62 });
            sections.Add(new BaseSecBeam() { Name = "160x140x4.5", LinearMeterWeight = 20.15, SectionArea = 25.67, Perimeter = 58.45 });
            sections.Add(new BaseSecBeam() { Name = "160x140x5", LinearMeterWeight = 22.26, SectionArea = 28.36, Perimeter = 58.28 });
            sections.Add(new BaseSecBeam() { Name = "160x140x5.5", LinearMeterWeight = 24.34, SectionArea = 31.01, Perimeter = 58.11 });
            sections.Add(new BaseSecBeam() { Name = "160x140x6", LinearMeterWeight = 26.40, SectionArea = 33.63, Perimeter = 57.94 });
            sections.Add(new BaseSecBeam() { Name = "160x140x6.5", LinearMeterWeight = 28.15, SectionArea = 35.86, Perimeter = 57.21 });
            sections.Add(new BaseSecBeam() { Name = "160x140x7", LinearMeterWeight = 30.11, SectionArea = 38.36, Perimeter = 56.99 });
            sections.Add(new BaseSecBeam() { Name = "160x140x7.5", LinearMeterWeight = 32.04, SectionArea = 40.82, Perimeter = 56.78 });
            // 33.95 here and at 200x100x8; 180x120x8 holds 33.94. SectionArea 43.24 is the same in
            // all three.
            sections.Add(new BaseSecBeam() { Name = "160x140x8", LinearMeterWeight = 33.95, SectionArea = 43.24, Perimeter = 56.56 });
            // 180x60 follows the 240-total series but goes on to 8, while 140x100, 160x80 and
            // 200x40 stop at 7.
            sections.Add(new BaseSecBeam() { Name = "180x60x4", LinearMeterWeight = 14.25, SectionArea = 18.15, Perimeter = 46.62 });
            sections.Add(new BaseSecBeam() { Name = "180x60x4.5", LinearMeterWeight = 15.91, SectionArea = 20.27, Perimeter = 46.45 });
            sections.Add(new BaseSecBeam() { Name = "180x60x5", LinearMeterWeight = 17.55, SectionArea = 22.36, Perimeter = 46.28 });
            sections.Add(new BaseSecBeam() { Name = "180x60x5.5", LinearMeterWeight = 19.16, SectionArea = 24.41, Perimeter = 46.11 });
            sections.Add(new BaseSecBeam() { Name = "180x60x6", LinearMeterWeight = 20.75, SectionArea = 26.43, Perimeter = 45.94 });
            sections.Add(new BaseSecBeam() { Name = "180x60x6.5", LinearMeterWeight = 22.03, SectionArea = 28.06, Perimeter = 45.21 });
            sections.Add(new BaseSecBeam() { Name = "180x60x7", LinearMeterWeight = 23.52, SectionArea = 29.96, Perimeter = 44.99 });
            // The 7.5 and 8 rows of the 240-total series exist only in this group: 24.98, 31.82,
            // 44.78 and 26.41, 33.64, 44.56.
            sections.Add(new BaseSecBeam() { Name = "180x60x7.5", LinearMeterWeight = 24.98, SectionArea = 31.82, Perimeter = 44.78 });
            sections.Add(new BaseSecBeam() { Name = "180x60x8", LinearMeterWeight = 26.41, SectionArea = 33.64, Perimeter = 44.56 });
            // 180x80 matches 140x120 but lists no 5 row: after 4.5 comes 5.5.
            sections.Add(new BaseSecBeam() { Name = "180x80x4", LinearMeterWeight = 15.50, SectionArea = 19.75, Perimeter = 50.62 });
            sections.Add(new BaseSecBeam() { Name = "180x80x4.5", LinearMeterWeight = 17.32, SectionArea = 22.07, Perimeter = 50.45 });
            // The missing 5 row shows as a Perimeter drop of 0.34 (50.45 to 50.11) in one step,
            // and a SectionArea jump 22.07 to 26.61.
            sections.Add(new BaseSecBeam() { Name = "180x80x5.5", LinearMeterWeight = 20.89, SectionArea = 26.61, Perimeter = 50.11 });
            sections.Add(new BaseSecBeam() { Name = "180x80x6", LinearMeterWeight = 22.63, SectionArea = 28.83, Perimeter = 49.94 });
            sections.Add(new BaseSecBeam() { Name = "180x80x6.5", LinearMeterWeight = 24.07, SectionArea = 30.66, Perimeter = 49.21 });
            sections.Add(new BaseSecBeam() { Name = "180x80x7", LinearMeterWeight = 25.71, SectionArea = 32.76, Perimeter = 48.99 });
            sections.Add(new BaseSecBeam() { Name = "180x80x7.5", LinearMeterWeight = 27.33, SectionArea = 34.82, Perimeter = 48.78 });
            sections.Add(new BaseSecBeam() { Name = "180x80x8", LinearMeterWeight = 28.92, SectionArea = 36.84, Perimeter = 48.56 });
            // 180x100, third of the 280-total groups, nine rows from 4 to 8 matching 160x120 at
            // each third part.
            sections.Add(new BaseSecBeam() { Name = "180x100x4", LinearMeterWeight = 16.76, SectionArea = 21.35, Perimeter = 54.62 });
            sections.Add(new BaseSecBeam() { Name = "180x100x4.5", LinearMeterWeight = 18.74, SectionArea = 23.87, Perimeter = 54.45 });
            sections.Add(new BaseSecBeam() { Name = "180x100x5", LinearMeterWeight = 20.69, SectionArea = 26.36, Perimeter = 54.28 });
            sections.Add(new BaseSecBeam() { Name = "180x100x5.5", LinearMeterWeight = 22.62, SectionArea = 28.81, Perimeter = 54.11 });
            sections.Add(new BaseSecBeam() { Name = "180x100x6", LinearMeterWeight = 24.52, SectionArea = 31.23, Perimeter = 53.94 });
            sections.Add(new BaseSecBeam() { Name = "180x100x6.5", LinearMeterWeight = 26.11, SectionArea = 33.26, Perimeter = 53.21 });
            sections.Add(new BaseSecBeam() { Name = "180x100x7", LinearMeterWeight = 27.91, SectionArea = 35.56, Perimeter = 52.99 });
            sections.Add(new BaseSecBeam() { Name = "180x100x7.5", LinearMeterWeight = 29.69, SectionArea = 37.82, Perimeter = 52.78 });
            // Ends on 31.43, 40.04, 52.56, the same closing triple as 150x130x8, 160x120x8 and
            // 200x80x8.
            sections.Add(new BaseSecBeam() { Name = "180x100x8", LinearMeterWeight = 31.43, SectionArea = 40.04, Perimeter = 52.56 });
            // 180x120, second of the three 300-total groups, nine rows from 4 to 8.
            sections.Add(new BaseSecBeam() { Name = "180x120x4", LinearMeterWeight = 18.01, SectionArea = 22.95, Perimeter = 58.62 });
            sections.Add(new BaseSecBeam() { Name = "180x120x4.5", LinearMeterWeight = 20.15, SectionArea = 25.67, Perimeter = 58.45 });
            sections.Add(new BaseSecBeam() { Name = "180x120x5", LinearMeterWeight = 22.26, SectionArea = 28.36, Perimeter = 58.28 });
            sections.Add(new BaseSecBeam() { Name = "180x120x5.5", LinearMeterWeight = 24.34, SectionArea = 31.01, Perimeter = 58.11 });
            sections.Add(new BaseSecBeam() { Name = "180x120x6", LinearMeterWeight = 26.40, SectionArea = 33.63, Perimeter = 57.94 });
            sections.Add(new BaseSecBeam() { Name = "180x120x6.5", LinearMeterWeight = 28.15, SectionArea = 35.86, Perimeter = 57.21 });
            // SectionArea 38.35 here; 160x140x7 and 200x100x7 hold 38.36. LinearMeterWeight is
            // 30.11 in all three.
            sections.Add(new BaseSecBeam() { Name = "180x120x7", LinearMeterWeight = 30.11, SectionArea = 38.35, Perimeter = 56.99 });
            sections.Add(new BaseSecBeam() { Name = "180x120x7.5", LinearMeterWeight = 32.04, SectionArea = 40.82, Perimeter = 56.78 });
            sections.Add(new BaseSecBeam() { Name = "180x120x8", LinearMeterWeight = 33.94, SectionArea = 43.24, Perimeter = 56.56 });
            // 180x140 (total 320) matches 220x100 from 4 to 8 and 200x120 up to 7.5.
            sections.Add(new BaseSecBeam() { Name = "180x140x4", LinearMeterWeight = 19.27, SectionArea = 24.55, Perimeter = 62.62 });
            sections.Add(new BaseSecBeam() { Name = "180x140x4.5", LinearMeterWeight = 21.56, SectionArea = 27.47, Perimeter = 62.45 });
            sections.Add(new BaseSecBeam() { Name = "180x140x5", LinearMeterWeight = 23.83, SectionArea = 30.36, Perimeter = 62.28 });
            sections.Add(new BaseSecBeam() { Name = "180x140x5.5", LinearMeterWeight = 26.07, SectionArea = 33.21, Perimeter = 62.11 });
            sections.Add(new BaseSecBeam() { Name = "180x140x6", LinearMeterWeight = 28.29, SectionArea = 36.03, Perimeter = 61.94 });
            sections.Add(new BaseSecBeam() { Name = "180x140x6.5", LinearMeterWeight = 30.19, SectionArea = 38.46, Perimeter = 61.21 });
            sections.Add(new BaseSecBeam() { Name = "180x140x7", LinearMeterWeight = 32.31, SectionArea = 41.16, Perimeter = 60.99 });
            sections.Add(new BaseSecBeam() { Name = "180x140x7.5", LinearMeterWeight = 34.40, SectionArea = 43.82, Perimeter = 60.78 });
            // Last 180x140 row: 36.46, 46.44, 60.56, repeated at 220x100x8; 200x120 has no 8 row.
            sections.Add(new BaseSecBeam() { Name = "180x140x8", LinearMeterWeight = 36.46, SectionArea = 46.44, Perimeter = 60.56 });
            // 200x40, fourth of the 240-total groups, seven rows from 4 to 7 including 5.5.
            sections.Add(new BaseSecBeam() { Name = "200x40x4", LinearMeterWeight = 14.25, SectionArea = 18.15, Perimeter = 46.62 });
            sections.Add(new BaseSecBeam() { Name = "200x40x4.5", LinearMeterWeight = 15.91, SectionArea = 20.27, Perimeter = 46.45 });
            sections.Add(new BaseSecBeam() { Name = "200x40x5", LinearMeterWeight = 17.55, SectionArea = 22.36, Perimeter = 46.28 });
            sections.Add(new BaseSecBeam() { Name = "200x40x5.5", LinearMeterWeight = 19.16, SectionArea = 24.41, Perimeter = 46.11 });
            sections.Add(new BaseSecBeam() { Name = "200x40x6", LinearMeterWeight = 20.75, SectionArea = 26.43, Perimeter = 45.94 });
            sections.Add(new BaseSecBeam() { Name = "200x40x6.5", LinearMeterWeight = 22.03, SectionArea = 28.06, Perimeter = 45.21 });
            // Ends at 7 like 160x80; the 7.5 and 8 values of this series exist only under 180x60.
            sections.Add(new BaseSecBeam() { Name = "200x40x7", LinearMeterWeight = 23.52, SectionArea = 29.96, Perimeter = 44.99 });
            // 200x80 is the fourth 280-total group and matches 180x100 row for row from 4 to 8.
            sections.Add(new BaseSecBeam() { Name = "200x80x4", LinearMeterWeight = 16.76, SectionArea = 21.35, Perimeter = 54.62 });
            sections.Add(new BaseSecBeam() { Name = "200x80x4.5", LinearMeterWeight = 18.74, SectionArea = 23.87, Perimeter = 54.45 });
            sections.Add(new BaseSecBeam() { Name = "200x80x5", LinearMeterWeight = 20.69, SectionArea = 26.36, Perimeter = 54.28 });
            sections.Add(new BaseSecBeam() { Name = "200x80x5.5", LinearMeterWeight = 22.62, SectionArea = 28.81, Perimeter = 54.11 });
            sections.Add(new BaseSecBeam() { Name = "200x80x6", LinearMeterWeight = 24.52, SectionArea = 31.23, Perimeter = 53.94 });
            sections.Add(new BaseSecBeam() { Name = "200x80x6.5", LinearMeterWeight = 26.11, SectionArea = 33.26, Perimeter = 53.21 });
            sections.Add(new BaseSecBeam() { Name = "200x80x7", LinearMeterWeight = 27.91, SectionArea = 35.56, Perimeter = 52.99 });
            sections.Add(new BaseSecBeam() { Name = "200x80x7.5", LinearMeterWeight = 29.69, SectionArea = 37.82, Perimeter = 52.78 });
            sections.Add(new BaseSecBeam() { Name = "200x80x8", LinearMeterWeight = 31.43, SectionArea = 40.04, Perimeter = 52.56 });
            // 200x100, third copy of the 300-total series, with 33.95 at 8 as in 160x140.
            sections.Add(new BaseSecBeam() { Name = "200x100x4", LinearMeterWeight = 18.01, SectionArea = 22.95, Perimeter = 58.62 });
            sections.Add(new BaseSecBeam() { Name = "200x100x4.5", LinearMeterWeight = 20.15, SectionArea = 25.67, Perimeter = 58.45 });
            sections.Add(new BaseSecBeam() { Name = "200x100x5", LinearMeterWeight = 22.26, SectionArea = 28.36, Perimeter = 58.28 });
            sections.Add(new BaseSecBeam() { Name = "200x100x5.5", LinearMeterWeight = 24.34, SectionArea = 31.01, Perimeter = 58.11 });
            sections.Add(new BaseSecBeam() { Name = "200x100x6", LinearMeterWeight = 26.40, SectionArea = 33.63, Perimeter = 57.94 });
            sections.Add(new BaseSecBeam() { Name = "200x100x6.5", LinearMeterWeight = 28.15, SectionArea = 35.86, Perimeter = 57.21 });
            sections.Add(new BaseSecBeam() { Name = "200x100x7", LinearMeterWeight = 30.11, SectionArea = 38.36, Perimeter = 56.99 });
            sections.Add(new BaseSecBeam() { Name = "200x100x7.5", LinearMeterWeight = 32.04, SectionArea = 40.82, Perimeter = 56.78 });
            sections.Add(new BaseSecBeam() { Name = "200x100x8", LinearMeterWeight = 33.95, SectionArea = 43.24, Perimeter = 56.56 });
            // 200x120 matches 180x140 from 4 to 7.5 and stops there, giving eight rows against
            // nine.
            sections.Add(new BaseSecBeam() { Name = "200x120x4", LinearMeterWeight = 19.27, SectionArea = 24.55, Perimeter = 62.62 });
            sections.Add(new BaseSecBeam() { Name = "200x120x4.5", LinearMeterWeight = 21.56, SectionArea = 27.47, Perimeter = 62.45 });
            sections.Add(new BaseSecBeam() { Name = "200x120x5", LinearMeterWeight = 23.83, SectionArea = 30.36, Perimeter = 62.28 });
            sections.Add(new BaseSecBeam() { Name = "200x120x5.5", LinearMeterWeight = 26.07, SectionArea = 33.21, Perimeter = 62.11 });
            sections.Add(new BaseSecBeam() { Name = "200x120x6", LinearMeterWeight = 28.29, SectionArea = 36.03, Perimeter = 61.94 });
            sections.Add(new BaseSecBeam() { Name = "200x120x6.5", LinearMeterWeight = 30.19, SectionArea = 38.46, Perimeter = 61.21 });
            sections.Add(new BaseSecBeam() { Name = "200x120x7", LinearMeterWeight = 32.31, SectionArea = 41.16, Perimeter = 60.99 });
            sections.Add(new BaseSecBeam() { Name = "200x120x7.5", LinearMeterWeight = 34.40, SectionArea = 43.82, Perimeter = 60.78 });
            // 200x150 (total 350) starts at 5 and has no twin in the list; its five rows run to 7,
            // with Perimeter 68.28 at 5.
            sections.Add(new BaseSecBeam() { Name = "200x150x5", LinearMeterWeight = 26.18, SectionArea = 33.36, Perimeter = 68.28 });
            sections.Add(new BaseSecBeam() { Name = "200x150x5.5", LinearMeterWeight = 28.66, SectionArea = 36.51, Perimeter = 68.11 });
            sections.Add(new BaseSecBeam() { Name = "200x150x6", LinearMeterWeight = 31.11, SectionArea = 39.63, Perimeter = 67.94 });
            sections.Add(new BaseSecBeam() { Name = "200x150x6.5", LinearMeterWeight = 33.25, SectionArea = 42.36, Perimeter = 67.21 });
            sections.Add(new BaseSecBeam() { Name = "200x150x7", LinearMeterWeight = 35.60, SectionArea = 45.35, Perimeter = 66.99 });
            // 200x160 (total 360) is a long group, 23 rows from 5 to 16. 240x120 repeats it in
            // full and 220x140 up to 12.5.
            sections.Add(new BaseSecBeam() { Name = "200x160x5", LinearMeterWeight = 26.97, SectionArea = 34.36, Perimeter = 70.28 });
            sections.Add(new BaseSecBeam() { Name = "200x160x5.5", LinearMeterWeight = 29.52, SectionArea = 37.61, Perimeter = 70.11 });
            sections.Add(new BaseSecBeam() { Name = "200x160x6", LinearMeterWeight = 32.05, SectionArea = 40.83, Perimeter = 69.94 });
            sections.Add(new BaseSecBeam() { Name = "200x160x6.5", LinearMeterWeight = 34.27, SectionArea = 43.66, Perimeter = 69.21 });
            sections.Add(new BaseSecBeam() { Name = "200x160x7", LinearMeterWeight = 36.70, SectionArea = 46.76, Perimeter = 68.99 });
            sections.Add(new BaseSecBeam() { Name = "200x160x7.5", LinearMeterWeight = 39.11, SectionArea = 49.82, Perimeter = 68.78 });
            sections.Add(new BaseSecBeam() { Name = "200x160x8", LinearMeterWeight = 41.48, SectionArea = 52.84, Perimeter = 68.56 });
            // 43.83 and 55.83 here; 220x140x8.5 and 240x120x8.5 hold 43.82 and 55.82.
            sections.Add(new BaseSecBeam() { Name = "200x160x8.5", LinearMeterWeight = 43.83, SectionArea = 55.83, Perimeter = 68.35 });
            sections.Add(new BaseSecBeam() { Name = "200x160x9", LinearMeterWeight = 46.14, SectionArea = 58.78, Perimeter = 68.14 });
            sections.Add(new BaseSecBeam() { Name = "200x160x9.5", LinearMeterWeight = 48.43, SectionArea = 61.69, Perimeter = 67.92 });
            sections.Add(new BaseSecBeam() { Name = "200x160x10", LinearMeterWeight = 50.68, SectionArea = 64.57, Perimeter = 67.71 });
            // At 10.5 the series changes pace: Perimeter drops 67.71 to 66.59 (1.12),
            // LinearMeterWeight grows only 1.48 (50.68 to 52.16) against 2.25 for the step before,
            // and SectionArea grows 1.88 against 2.88.
            sections.Add(new BaseSecBeam() { Name = "200x160x10.5", LinearMeterWeight = 52.16, SectionArea = 66.45, Perimeter = 66.59 });
            // After 10.5 the steps settle again: Perimeter falls 0.25 to 0.26 per half step
            // (66.59, 66.33, 66.07, 65.82) down to 63.76 at 16.
            sections.Add(new BaseSecBeam() { Name = "200x160x11", LinearMeterWeight = 54.29, SectionArea = 69.16, Perimeter = 66.33 });
            sections.Add(new BaseSecBeam() { Name = "200x160x11.5", LinearMeterWeight = 56.38, SectionArea = 71.82, Perimeter = 66.07 });
            sections.Add(new BaseSecBeam() { Name = "200x160x12", LinearMeterWeight = 58.44, SectionArea = 74.45, Perimeter = 65.82 });
            sections.Add(new BaseSecBeam() { Name = "200x160x12.5", LinearMeterWeight = 60.47, SectionArea = 77.03, Perimeter = 65.56 });
            sections.Add(new BaseSecBeam() { Name = "200x160x13", LinearMeterWeight = 62.46, SectionArea = 79.57, Perimeter = 65.30 });
            sections.Add(new BaseSecBeam() { Name = "200x160x13.5", LinearMeterWeight = 64.43, SectionArea = 82.07, Perimeter = 65.04 });
            sections.Add(new BaseSecBeam() { Name = "200x160x14", LinearMeterWeight = 66.36, SectionArea = 84.53, Perimeter = 64.79 });
            sections.Add(new BaseSecBeam() { Name = "200x160x14.5", LinearMeterWeight = 68.26, SectionArea = 86.95, Perimeter = 64.53 });
            sections.Add(new BaseSecBeam() { Name = "200x160x15", LinearMeterWeight = 70.12, SectionArea = 89.33, Perimeter = 64.27 });
            sections.Add(new BaseSecBeam() { Name = "200x160x15.5", LinearMeterWeight = 71.95, SectionArea = 91.66, Perimeter = 64.01 });
            // Heaviest row so far, 73.75 at SectionArea 93.95; 93.95 × 0.785 ≈ 73.75, so the
            // weight-to-area ratio still holds here.
            sections.Add(new BaseSecBeam() { Name = "200x160x16", LinearMeterWeight = 73.75, SectionArea = 93.95, Perimeter = 63.76 });
            // 220x100 is the third 320-total group and matches 180x140 at every row from 4 to 8.
            sections.Add(new BaseSecBeam() { Name = "220x100x4", LinearMeterWeight = 19.27, SectionArea = 24.55, Perimeter = 62.62 });
            sections.Add(new BaseSecBeam() { Name = "220x100x4.5", LinearMeterWeight = 21.56, SectionArea = 27.47, Perimeter = 62.45 });
            sections.Add(new BaseSecBeam() { Name = "220x100x5", LinearMeterWeight = 23.83, SectionArea = 30.36, Perimeter = 62.28 });
            sections.Add(new BaseSecBeam() { Name = "220x100x5.5", LinearMeterWeight = 26.07, SectionArea = 33.21, Perimeter = 62.11 });
            sections.Add(new BaseSecBeam() { Name = "220x100x6", LinearMeterWeight = 28.29, SectionArea = 36.03, Perimeter = 61.94 });
            sections.Add(new BaseSecBeam() { Name = "220x100x6.5", LinearMeterWeight = 30.19, SectionArea = 38.46, Perimeter = 61.21 });
            sections.Add(new BaseSecBeam() { Name = "220x100x7", LinearMeterWeight = 32.31, SectionArea = 41.16, Perimeter = 60.99 });
            sections.Add(new BaseSecBeam() { Name = "220x100x7.5", LinearMeterWeight = 34.40, SectionArea = 43.82, Perimeter = 60.78 });
            sections.Add(new BaseSecBeam() { Name = "220x100x8", LinearMeterWeight = 36.46, SectionArea = 46.44, Perimeter = 60.56 });
            // 220x140 follows the 360-total series from 5 and stops at 12.5, sixteen rows, while
            // 200x160 and 240x120 go on to 16.
            sections.Add(new BaseSecBeam() { Name = "220x140x5", LinearMeterWeight = 26.97, SectionArea = 34.36, Perimeter = 70.28 });
            sections.Add(new BaseSecBeam() { Name = "220x140x5.5", LinearMeterWeight = 29.52, SectionArea = 37.61, Perimeter = 70.11 });
            sections.Add(new BaseSecBeam() { Name = "220x140x6", LinearMeterWeight = 32.05, SectionArea = 40.83, Perimeter = 69.94 });
            sections.Add(new BaseSecBeam() { Name = "220x140x6.5", LinearMeterWeight = 34.27, SectionArea = 43.66, Perimeter = 69.21 });
            sections.Add(new BaseSecBeam() { Name = "220x140x7", LinearMeterWeight = 36.70, SectionArea = 46.76, Perimeter = 68.99 });
            sections.Add(new BaseSecBeam() { Name = "220x140x7.5", LinearMeterWeight = 39.11, SectionArea = 49.82, Perimeter = 68.78 });
            sections.Add(new BaseSecBeam() { Name = "220x140x8", LinearMeterWeight = 41.48, SectionArea = 52.84, Perimeter = 68.56 });
            // 43.82 and 55.82 here, 0.01 below 200x160x8.5; 58.77 at 9 and 64.56 at 10 are
            // likewise 0.01 below.
            sections.Add(new BaseSecBeam() { Name = "220x140x8.5", LinearMeterWeight = 43.82, SectionArea = 55.82, Perimeter = 68.35 });
            sections.Add(new BaseSecBeam() { Name = "220x140x9", LinearMeterWeight = 46.14, SectionArea = 58.77, Perimeter = 68.14 });
            sections.Add(new BaseSecBeam() { Name = "220x140x9.5", LinearMeterWeight = 48.42, SectionArea = 61.69, Perimeter = 67.92 });
            sections.Add(new BaseSecBeam() { Name = "220x140x10", LinearMeterWeight = 50.68, SectionArea = 64.56, Perimeter = 67.71 });
            // Same 10.5 break as 200x160: Perimeter 67.71 to 66.59, then 0.26 steps to 65.56 at
            // 12.5.
            sections.Add(new BaseSecBeam() { Name = "220x140x10.5", LinearMeterWeight = 52.16, SectionArea = 66.45, Perimeter = 66.59 });
            sections.Add(new BaseSecBeam() { Name = "220x140x11", LinearMeterWeight = 54.29, SectionArea = 69.16, Perimeter = 66.33 });
            sections.Add(new BaseSecBeam() { Name = "220x140x11.5", LinearMeterWeight = 56.38, SectionArea = 71.82, Perimeter = 66.07 });
            sections.Add(new BaseSecBeam() { Name = "220x140x12", LinearMeterWeight = 58.44, SectionArea = 74.45, Perimeter = 65.82 });
            sections.Add(new BaseSecBeam() { Name = "220x140x12.5", LinearMeterWeight = 60.47, SectionArea = 77.03, Perimeter = 65.56 });
            // 240x120 repeats the 23 rows of 200x160, but with 220x140's figures (55.82, 58.77,
            // 64.56) at 8.5, 9 and 10.
            sections.Add(new BaseSecBeam() { Name = "240x120x5", LinearMeterWeight = 26.97, SectionArea = 34.36, Perimeter = 70.28 });
            sections.Add(new BaseSecBeam() { Name = "240x120x5.5", LinearMeterWeight = 29.52, SectionArea = 37.61, Perimeter = 70.11 });
            sections.Add(new BaseSecBeam() { Name = "240x120x6", LinearMeterWeight = 32.05, SectionArea = 40.83, Perimeter = 69.94 });
            sections.Add(new BaseSecBeam() { Name = "240x120x6.5", LinearMeterWeight = 34.27, SectionArea = 43.66, Perimeter = 69.21 });
            sections.Add(new BaseSecBeam() { Name = "240x120x7", LinearMeterWeight = 36.70, SectionArea = 46.76, Perimeter = 68.99 });
            sections.Add(new BaseSecBeam() { Name = "240x120x7.5", LinearMeterWeight = 39.11, SectionArea = 49.82, Perimeter = 68.78 });
            sections.Add(new BaseSecBeam() { Name = "240x120x8", LinearMeterWeight = 41.48, SectionArea = 52.84, Perimeter = 68.56 });
            sections.Add(new BaseSecBeam() { Name = "240x120x8.5", LinearMeterWeight = 43.82, SectionArea = 55.82, Perimeter = 68.35 });
            sections.Add(new BaseSecBeam() { Name = "240x120x9", LinearMeterWeight = 46.14, SectionArea = 58.77, Perimeter = 68.14 });
            sections.Add(new BaseSecBeam() { Name = "240x120x9.5", LinearMeterWeight = 48.42, SectionArea = 61.69, Perimeter = 67.92 });
            sections.Add(new BaseSecBeam() { Name = "240x120x10", LinearMeterWeight = 50.68, SectionArea = 64.56, Perimeter = 67.71 });
            // 10.5 break again: 50.68, 64.56, 67.71 at 10 become 52.16, 66.45, 66.59.
            sections.Add(new BaseSecBeam() { Name = "240x120x10.5", LinearMeterWeight = 52.16, SectionArea = 66.45, Perimeter = 66.59 });
            sections.Add(new BaseSecBeam() { Name = "240x120x11", LinearMeterWeight = 54.29, SectionArea = 69.16, Perimeter = 66.33 });
            sections.Add(new BaseSecBeam() { Name = "240x120x11.5", LinearMeterWeight = 56.38, SectionArea = 71.82, Perimeter = 66.07 });
            sections.Add(new BaseSecBeam() { Name = "240x120x12", LinearMeterWeight = 58.44, SectionArea = 74.45, Perimeter = 65.82 });
            sections.Add(new BaseSecBeam() { Name = "240x120x12.5", LinearMeterWeight = 60.47, SectionArea = 77.03, Perimeter = 65.56 });
            sections.Add(new BaseSecBeam() { Name = "240x120x13", LinearMeterWeight = 62.46, SectionArea = 79.57, Perimeter = 65.30 });
            sections.Add(new BaseSecBeam() { Name = "240x120x13.5", LinearMeterWeight = 64.43, SectionArea = 82.07, Perimeter = 65.04 });
            sections.Add(new BaseSecBeam() { Name = "240x120x14", LinearMeterWeight = 66.36, SectionArea = 84.53, Perimeter = 64.79 });
            sections.Add(new BaseSecBeam() { Name = "240x120x14.5", LinearMeterWeight = 68.26, SectionArea = 86.95, Perimeter = 64.53 });
            sections.Add(new BaseSecBeam() { Name = "240x120x15", LinearMeterWeight = 70.12, SectionArea = 89.33, Perimeter = 64.27 });
            sections.Add(new BaseSecBeam() { Name = "240x120x15.5", LinearMeterWeight = 71.95, SectionArea = 91.66, Perimeter = 64.01 });
            // Ends at 16 on 73.75, 93.95, 63.76, the same closing triple as 200x160x16.
            sections.Add(new BaseSecBeam() { Name = "240x120x16", LinearMeterWeight = 73.75, SectionArea = 93.95, Perimeter = 63.76 });
            // 240x150 (total 390) matches 250x140 from 5 to 8, and 260x130 from 6 to 8.
            sections.Add(new BaseSecBeam() { Name = "240x150x5", LinearMeterWeight = 29.32, SectionArea = 37.36, Perimeter = 76.28 });
            sections.Add(new BaseSecBeam() { Name = "240x150x5.5", LinearMeterWeight = 32.11, SectionArea = 40.91, Perimeter = 76.11 });
            sections.Add(new BaseSecBeam() { Name = "240x150x6", LinearMeterWeight = 34.88, SectionArea = 44.43, Perimeter = 75.94 });
            sections.Add(new BaseSecBeam() { Name = "240x150x6.5", LinearMeterWeight = 37.33, SectionArea = 47.56, Perimeter = 75.21 });
            // 40.00 and 50.95; 260x130x7 below holds 40.00 and 50.96.
            sections.Add(new BaseSecBeam() { Name = "240x150x7", LinearMeterWeight = 40.00, SectionArea = 50.95, Perimeter = 74.99 });
            sections.Add(new BaseSecBeam() { Name = "240x150x7.5", LinearMeterWeight = 42.64, SectionArea = 54.32, Perimeter = 74.78 });
            sections.Add(new BaseSecBeam() { Name = "240x150x8", LinearMeterWeight = 45.25, SectionArea = 57.64, Perimeter = 74.56 });
            // 240x160 (total 400) shares values with 250x150, 260x140 and 300x100, fourteen rows
            // from 5 to 11.5.
            sections.Add(new BaseSecBeam() { Name = "240x160x5", LinearMeterWeight = 30.11, SectionArea = 38.36, Perimeter = 78.28 });
            sections.Add(new BaseSecBeam() { Name = "240x160x5.5", LinearMeterWeight = 32.98, SectionArea = 42.01, Perimeter = 78.11 });
            sections.Add(new BaseSecBeam() { Name = "240x160x6", LinearMeterWeight = 35.82, SectionArea = 45.63, Perimeter = 77.94 });
            sections.Add(new BaseSecBeam() { Name = "240x160x6.5", LinearMeterWeight = 38.35, SectionArea = 48.86, Perimeter = 77.21 });
            sections.Add(new BaseSecBeam() { Name = "240x160x7", LinearMeterWeight = 41.10, SectionArea = 52.36, Perimeter = 76.99 });
            sections.Add(new BaseSecBeam() { Name = "240x160x7.5", LinearMeterWeight = 43.82, SectionArea = 55.82, Perimeter = 76.78 });
            sections.Add(new BaseSecBeam() { Name = "240x160x8", LinearMeterWeight = 46.51, SectionArea = 59.24, Perimeter = 76.56 });
            sections.Add(new BaseSecBeam() { Name = "240x160x8.5", LinearMeterWeight = 49.16, SectionArea = 62.63, Perimeter = 76.35 });
            sections.Add(new BaseSecBeam() { Name = "240x160x9", LinearMeterWeight = 51.79, SectionArea = 65.98, Perimeter = 76.14 });
            sections.Add(new BaseSecBeam() { Name = "240x160x9.5", LinearMeterWeight = 54.39, SectionArea = 69.29, Perimeter = 75.92 });
            sections.Add(new BaseSecBeam() { Name = "240x160x10", LinearMeterWeight = 56.96, SectionArea = 72.57, Perimeter = 75.71 });
            // 10.5 break: Perimeter 75.71 to 74.59 (1.12), as in the 360-total series.
            sections.Add(new BaseSecBeam() { Name = "240x160x10.5", LinearMeterWeight = 58.76, SectionArea = 74.86, Perimeter = 74.59 });
            sections.Add(new BaseSecBeam() { Name = "240x160x11", LinearMeterWeight = 61.20, SectionArea = 77.97, Perimeter = 74.33 });
            // 240x160 stops at 11.5, where 250x150, 260x140 and 300x100 go on to 12.
            sections.Add(new BaseSecBeam() { Name = "240x160x11.5", LinearMeterWeight = 63.61, SectionArea = 81.03, Perimeter = 74.07 });
            // 250x140, second 390-total group, seven rows from 5 to 8 identical to 240x150.
            sections.Add(new BaseSecBeam() { Name = "250x140x5", LinearMeterWeight = 29.32, SectionArea = 37.36, Perimeter = 76.28 });
            sections.Add(new BaseSecBeam() { Name = "250x140x5.5", LinearMeterWeight = 32.11, SectionArea = 40.91, Perimeter = 76.11 });
            sections.Add(new BaseSecBeam() { Name = "250x140x6", LinearMeterWeight = 34.88, SectionArea = 44.43, Perimeter = 75.94 });
            sections.Add(new BaseSecBeam() { Name = "250x140x6.5", LinearMeterWeight = 37.33, SectionArea = 47.56, Perimeter = 75.21 });
            sections.Add(new BaseSecBeam() { Name = "250x140x7", LinearMeterWeight = 40.00, SectionArea = 50.95, Perimeter = 74.99 });
            sections.Add(new BaseSecBeam() { Name = "250x140x7.5", LinearMeterWeight = 42.64, SectionArea = 54.32, Perimeter = 74.78 });
            sections.Add(new BaseSecBeam() { Name = "250x140x8", LinearMeterWeight = 45.25, SectionArea = 57.64, Perimeter = 74.56 });
            // 250x150 runs 5 to 12, fifteen rows, matching 240x160 up to 11.5 apart from 0.01
            // differences in a few fields.
            sections.Add(new BaseSecBeam() { Name = "250x150x5", LinearMeterWeight = 30.11, SectionArea = 38.36, Perimeter = 78.28 });
            sections.Add(new BaseSecBeam() { Name = "250x150x5.5", LinearMeterWeight = 32.98, SectionArea = 42.01, Perimeter = 78.11 });
            sections.Add(new BaseSecBeam() { Name = "250x150x6", LinearMeterWeight = 35.82, SectionArea = 45.63, Perimeter = 77.94 });
            sections.Add(new BaseSecBeam() { Name = "250x150x6.5", LinearMeterWeight = 38.35, SectionArea = 48.86, Perimeter = 77.21 });
            sections.Add(new BaseSecBeam() { Name = "250x150x7", LinearMeterWeight = 41.10, SectionArea = 52.36, Perimeter = 76.99 });
            sections.Add(new BaseSecBeam() { Name = "250x150x7.5", LinearMeterWeight = 43.82, SectionArea = 55.82, Perimeter = 76.78 });
            sections.Add(new BaseSecBeam() { Name = "250x150x8", LinearMeterWeight = 46.51, SectionArea = 59.24, Perimeter = 76.56 });
            // SectionArea 62.62 here against 62.63 at 240x160x8.5; the same 0.01 gap appears at 9,
            // 10, 10.5 and 11.
            sections.Add(new BaseSecBeam() { Name = "250x150x8.5", LinearMeterWeight = 49.16, SectionArea = 62.62, Perimeter = 76.35 });
            sections.Add(new BaseSecBeam() { Name = "250x150x9", LinearMeterWeight = 51.79, SectionArea = 65.97, Perimeter = 76.14 });
            sections.Add(new BaseSecBeam() { Name = "250x150x9.5", LinearMeterWeight = 54.39, SectionArea = 69.29, Perimeter = 75.92 });
            sections.Add(new BaseSecBeam() { Name = "250x150x10", LinearMeterWeight = 56.96, SectionArea = 72.56, Perimeter = 75.71 });
            sections.Add(new BaseSecBeam() { Name = "250x150x10.5", LinearMeterWeight = 58.76, SectionArea = 74.85, Perimeter = 74.59 });
            sections.Add(new BaseSecBeam() { Name = "250x150x11", LinearMeterWeight = 61.20, SectionArea = 77.96, Perimeter = 74.33 });
            sections.Add(new BaseSecBeam() { Name = "250x150x11.5", LinearMeterWeight = 63.60, SectionArea = 81.02, Perimeter = 74.07 });
            // Only 250x150, 260x140 and 300x100 have a 12 row in the 400-total set: 65.98, 84.05,
            // 73.82 here.
            sections.Add(new BaseSecBeam() { Name = "250x150x12", LinearMeterWeight = 65.98, SectionArea = 84.05, Perimeter = 73.82 });
            // 260x130 (total 390) starts at 6 and runs to 12, thirteen rows; from 8.5 on it has no
            // twin, because 240x150 and 250x140 stop at 8.
            sections.Add(new BaseSecBeam() { Name = "260x130x6", LinearMeterWeight = 34.88, SectionArea = 44.43, Perimeter = 75.94 });
            sections.Add(new BaseSecBeam() { Name = "260x130x6.5", LinearMeterWeight = 37.33, SectionArea = 47.56, Perimeter = 75.21 });
            sections.Add(new BaseSecBeam() { Name = "260x130x7", LinearMeterWeight = 40.00, SectionArea = 50.96, Perimeter = 74.99 });
            sections.Add(new BaseSecBeam() { Name = "260x130x7.5", LinearMeterWeight = 42.64, SectionArea = 54.32, Perimeter = 74.78 });
            sections.Add(new BaseSecBeam() { Name = "260x130x8", LinearMeterWeight = 45.25, SectionArea = 57.64, Perimeter = 74.56 });
            sections.Add(new BaseSecBeam() { Name = "260x130x8.5", LinearMeterWeight = 47.83, SectionArea = 60.93, Perimeter = 74.35 });
            sections.Add(new BaseSecBeam() { Name = "260x130x9", LinearMeterWeight = 50.38, SectionArea = 64.18, Perimeter = 74.14 });
            sections.Add(new BaseSecBeam() { Name = "260x130x9.5", LinearMeterWeight = 52.90, SectionArea = 67.39, Perimeter = 73.92 });
            sections.Add(new BaseSecBeam() { Name = "260x130x10", LinearMeterWeight = 55.39, SectionArea = 70.57, Perimeter = 73.71 });
            // 10.5 break for this group: Perimeter 73.71 to 72.59, LinearMeterWeight 55.39 to
            // 57.12.
            sections.Add(new BaseSecBeam() { Name = "260x130x10.5", LinearMeterWeight = 57.12, SectionArea = 72.76, Perimeter = 72.59 });
            sections.Add(new BaseSecBeam() { Name = "260x130x11", LinearMeterWeight = 59.48, SectionArea = 75.77, Perimeter = 72.33 });
            sections.Add(new BaseSecBeam() { Name = "260x130x11.5", LinearMeterWeight = 61.81, SectionArea = 78.73, Perimeter = 72.07 });
            sections.Add(new BaseSecBeam() { Name = "260x130x12", LinearMeterWeight = 64.10, SectionArea = 81.66, Perimeter = 71.82 });
            // 260x140 is the third 400-total group, fifteen rows from 5 to 12.
            sections.Add(new BaseSecBeam() { Name = "260x140x5", LinearMeterWeight = 30.11, SectionArea = 38.36, Perimeter = 78.28 });
            sections.Add(new BaseSecBeam() { Name = "260x140x5.5", LinearMeterWeight = 32.98, SectionArea = 42.01, Perimeter = 78.11 });
            sections.Add(new BaseSecBeam() { Name = "260x140x6", LinearMeterWeight = 35.82, SectionArea = 45.63, Perimeter = 77.94 });
            // From 6.5 on, LinearMeterWeight here is 0.01 to 0.03 lower than 240x160 at the same
            // third part, for example 38.34 against 38.35 and 46.48 against 46.51, while
            // SectionArea matches 250x150.
            sections.Add(new BaseSecBeam() { Name = "260x140x6.5", LinearMeterWeight = 38.34, SectionArea = 48.86, Perimeter = 77.21 });
            sections.Add(new BaseSecBeam() { Name = "260x140x7", LinearMeterWeight = 41.08, SectionArea = 52.36, Perimeter = 76.99 });
            sections.Add(new BaseSecBeam() { Name = "260x140x7.5", LinearMeterWeight = 43.80, SectionArea = 55.82, Perimeter = 76.78 });
            sections.Add(new BaseSecBeam() { Name = "260x140x8", LinearMeterWeight = 46.48, SectionArea = 59.24, Perimeter = 76.56 });
            sections.Add(new BaseSecBeam() { Name = "260x140x8.5", LinearMeterWeight = 49.14, SectionArea = 62.63, Perimeter = 76.35 });
            sections.Add(new BaseSecBeam() { Name = "260x140x9", LinearMeterWeight = 51.77, SectionArea = 65.98, Perimeter = 76.14 });
            sections.Add(new BaseSecBeam() { Name = "260x140x9.5", LinearMeterWeight = 54.37, SectionArea = 69.29, Perimeter = 75.92 });
            sections.Add(new BaseSecBeam() { Name = "260x140x10", LinearMeterWeight = 56.94, SectionArea = 72.56, Perimeter = 75.71 });
            sections.Add(new BaseSecBeam() { Name = "260x140x10.5", LinearMeterWeight = 58.74, SectionArea = 74.85, Perimeter = 74.59 });
            sections.Add(new BaseSecBeam() { Name = "260x140x11", LinearMeterWeight = 61.17, SectionArea = 77.96, Perimeter = 74.33 });
            sections.Add(new BaseSecBeam() { Name = "260x140x11.5", LinearMeterWeight = 63.58, SectionArea = 81.03, Perimeter = 74.07 });
            sections.Add(new BaseSecBeam() { Name = "260x140x12", LinearMeterWeight = 65.96, SectionArea = 84.05, Perimeter = 73.82 });
            // 260x240 (total 500) matches 300x200 from 6 to 12 and 320x180 up to 9.5, with small
            // differences such as 66.35 against 66.36 at 7.
            sections.Add(new BaseSecBeam() { Name = "260x240x6", LinearMeterWeight = 45.24, SectionArea = 57.63, Perimeter = 97.94 });
            sections.Add(new BaseSecBeam() { Name = "260x240x6.5", LinearMeterWeight = 48.56, SectionArea = 61.86, Perimeter = 97.21 });
            sections.Add(new BaseSecBeam() { Name = "260x240x7", LinearMeterWeight = 52.09, SectionArea = 66.35, Perimeter = 96.99 });
            sections.Add(new BaseSecBeam() { Name = "260x240x7.5", LinearMeterWeight = 55.59, SectionArea = 70.82, Perimeter = 96.78 });
            sections.Add(new BaseSecBeam() { Name = "260x240x8", LinearMeterWeight = 59.06, SectionArea = 75.24, Perimeter = 96.56 });
            sections.Add(new BaseSecBeam() { Name = "260x240x8.5", LinearMeterWeight = 62.51, SectionArea = 79.62, Perimeter = 96.35 });
            sections.Add(new BaseSecBeam() { Name = "260x240x9", LinearMeterWeight = 65.92, SectionArea = 83.97, Perimeter = 96.14 });
            sections.Add(new BaseSecBeam() { Name = "260x240x9.5", LinearMeterWeight = 69.30, SectionArea = 88.29, Perimeter = 95.92 });
            // 72.63 and 92.56 here; 300x200x10 holds 72.66 and 92.57.
            sections.Add(new BaseSecBeam() { Name = "260x240x10", LinearMeterWeight = 72.63, SectionArea = 92.56, Perimeter = 95.71 });
            sections.Add(new BaseSecBeam() { Name = "260x240x10.5", LinearMeterWeight = 75.24, SectionArea = 95.85, Perimeter = 94.59 });
            sections.Add(new BaseSecBeam() { Name = "260x240x11", LinearMeterWeight = 78.47, SectionArea = 99.96, Perimeter = 94.33 });
            // Past 100 the SectionArea literals are written with trailing zeros (104.00, 108.10);
            // as doubles they equal 104 and 108.1.
            sections.Add(new BaseSecBeam() { Name = "260x240x11.5", LinearMeterWeight = 81.66, SectionArea = 104.00, Perimeter = 94.07 });
            sections.Add(new BaseSecBeam() { Name = "260x240x12", LinearMeterWeight = 84.82, SectionArea = 108.10, Perimeter = 93.82 });
            // 300x100 is the fourth 400-total group, thirteen rows from 6 to 12 with 240x160's
            // weights.
            sections.Add(new BaseSecBeam() { Name = "300x100x6", LinearMeterWeight = 35.82, SectionArea = 45.63, Perimeter = 77.94 });
            sections.Add(new BaseSecBeam() { Name = "300x100x6.5", LinearMeterWeight = 38.35, SectionArea = 48.86, Perimeter = 77.21 });
            sections.Add(new BaseSecBeam() { Name = "300x100x7", LinearMeterWeight = 41.10, SectionArea = 52.36, Perimeter = 76.99 });
            sections.Add(new BaseSecBeam() { Name = "300x100x7.5", LinearMeterWeight = 43.82, SectionArea = 55.82, Perimeter = 76.78 });
            sections.Add(new BaseSecBeam() { Name = "300x100x8", LinearMeterWeight = 46.51, SectionArea = 59.24, Perimeter = 76.56 });
            sections.Add(new BaseSecBeam() { Name = "300x100x8.5", LinearMeterWeight = 49.16, SectionArea = 62.63, Perimeter = 76.35 });
            sections.Add(new BaseSecBeam() { Name = "300x100x9", LinearMeterWeight = 51.79, SectionArea = 65.98, Perimeter = 76.14 });
            sections.Add(new BaseSecBeam() { Name = "300x100x9.5", LinearMeterWeight = 54.39, SectionArea = 69.29, Perimeter = 75.92 });
            // 72.57 here, as in 240x160x10; 250x150x10 and 260x140x10 hold 72.56.
            sections.Add(new BaseSecBeam() { Name = "300x100x10", LinearMeterWeight = 56.96, SectionArea = 72.57, Perimeter = 75.71 });
            sections.Add(new BaseSecBeam() { Name = "300x100x10.5", LinearMeterWeight = 58.76, SectionArea = 74.85, Perimeter = 74.59 });
            sections.Add(new BaseSecBeam() { Name = "300x100x11", LinearMeterWeight = 61.20, SectionArea = 77.96, Perimeter = 74.33 });
            sections.Add(new BaseSecBeam() { Name = "300x100x11.5", LinearMeterWeight = 63.60, SectionArea = 81.02, Perimeter = 74.07 });
            sections.Add(new BaseSecBeam() { Name = "300x100x12", LinearMeterWeight = 65.98, SectionArea = 84.05, Perimeter = 73.82 });
            // 300x200 runs 6 to 12, thirteen rows, the second 500-total group.
            sections.Add(new BaseSecBeam() { Name = "300x200x6", LinearMeterWeight = 45.24, SectionArea = 57.63, Perimeter = 97.94 });
            sections.Add(new BaseSecBeam() { Name = "300x200x6.5", LinearMeterWeight = 48.56, SectionArea = 61.86, Perimeter = 97.21 });
            sections.Add(new BaseSecBeam() { Name = "300x200x7", LinearMeterWeight = 52.09, SectionArea = 66.36, Perimeter = 96.99 });
            sections.Add(new BaseSecBeam() { Name = "300x200x7.5", LinearMeterWeight = 55.59, SectionArea = 70.82, Perimeter = 96.78 });
            sections.Add(new BaseSecBeam() { Name = "300x200x8", LinearMeterWeight = 59.07, SectionArea = 75.24, Perimeter = 96.56 });
            sections.Add(new BaseSecBeam() { Name = "300x200x8.5", LinearMeterWeight = 62.51, SectionArea = 79.63, Perimeter = 96.35 });
            sections.Add(new BaseSecBeam() { Name = "300x200x9", LinearMeterWeight = 65.92, SectionArea = 83.98, Perimeter = 96.14 });
            sections.Add(new BaseSecBeam() { Name = "300x200x9.5", LinearMeterWeight = 69.31, SectionArea = 88.29, Perimeter = 95.92 });
            // 72.66 and 92.57, above 260x240x10's 72.63 and 92.56.
            sections.Add(new BaseSecBeam() { Name = "300x200x10", LinearMeterWeight = 72.66, SectionArea = 92.57, Perimeter = 95.71 });
            sections.Add(new BaseSecBeam() { Name = "300x200x10.5", LinearMeterWeight = 75.25, SectionArea = 95.86, Perimeter = 94.59 });
            sections.Add(new BaseSecBeam() { Name = "300x200x11", LinearMeterWeight = 78.47, SectionArea = 99.97, Perimeter = 94.33 });
            sections.Add(new BaseSecBeam() { Name = "300x200x11.5", LinearMeterWeight = 81.67, SectionArea = 104.00, Perimeter = 94.07 });
            sections.Add(new BaseSecBeam() { Name = "300x200x12", LinearMeterWeight = 84.83, SectionArea = 108.10, Perimeter = 93.82 });
            // 320x180 is the third 500-total group and stops at 9.5, eight rows matching 300x200.
            sections.Add(new BaseSecBeam() { Name = "320x180x6", LinearMeterWeight = 45.24, SectionArea = 57.63, Perimeter = 97.94 });
            sections.Add(new BaseSecBeam() { Name = "320x180x6.5", LinearMeterWeight = 48.56, SectionArea = 61.86, Perimeter = 97.21 });
            sections.Add(new BaseSecBeam() { Name = "320x180x7", LinearMeterWeight = 52.09, SectionArea = 66.36, Perimeter = 96.99 });
            sections.Add(new BaseSecBeam() { Name = "320x180x7.5", LinearMeterWeight = 55.59, SectionArea = 70.82, Perimeter = 96.78 });
            sections.Add(new BaseSecBeam() { Name = "320x180x8", LinearMeterWeight = 59.07, SectionArea = 75.24, Perimeter = 96.56 });
            sections.Add(new BaseSecBeam() { Name = "320x180x8.5", LinearMeterWeight = 62.51, SectionArea = 79.63, Perimeter = 96.35 });
            sections.Add(new BaseSecBeam() { Name = "320x180x9", LinearMeterWeight = 65.92, SectionArea = 83.98, Perimeter = 96.14 });
            sections.Add(new BaseSecBeam() { Name = "320x180x9.5", LinearMeterWeight = 69.31, SectionArea = 88.29, Perimeter = 95.92 });
            // 350x250 (total 600) starts at 13.5 and writes its values with one decimal (115.3,
            // 146.9). 146.9 × 0.785 ≈ 115.32, so the weight-to-area ratio still holds.
            sections.Add(new BaseSecBeam() { Name = "350x250x13.5", LinearMeterWeight = 115.3, SectionArea = 146.9, Perimeter = 113.00 });
            sections.Add(new BaseSecBeam() { Name = "350x250x14", LinearMeterWeight = 119.1, SectionArea = 151.7, Perimeter = 112.80 });
            sections.Add(new BaseSecBeam() { Name = "350x250x14.5", LinearMeterWeight = 122.9, SectionArea = 156.5, Perimeter = 112.50 });
            sections.Add(new BaseSecBeam() { Name = "350x250x15", LinearMeterWeight = 126.6, SectionArea = 161.3, Perimeter = 112.30 });
            sections.Add(new BaseSecBeam() { Name = "350x250x15.5", LinearMeterWeight = 130.4, SectionArea = 166.1, Perimeter = 112.00 });
            // 134.0 here and 134.00 at 400x200x16 are equal doubles; the two 16 rows match field
            // for field.
            sections.Add(new BaseSecBeam() { Name = "350x250x16", LinearMeterWeight = 134.0, SectionArea = 170.8, Perimeter = 111.80 });
            sections.Add(new BaseSecBeam() { Name = "350x250x16.5", LinearMeterWeight = 137.7, SectionArea = 175.4, Perimeter = 111.50 });
            // No 17 or 17.5 row: after 16.5 comes 18, and Perimeter drops 111.50 to 110.70 (0.80)
            // in one step.
            sections.Add(new BaseSecBeam() { Name = "350x250x18", LinearMeterWeight = 148.4, SectionArea = 189.1, Perimeter = 110.70 });
            sections.Add(new BaseSecBeam() { Name = "350x250x18.5", LinearMeterWeight = 152.0, SectionArea = 193.6, Perimeter = 110.50 });
            sections.Add(new BaseSecBeam() { Name = "350x250x19", LinearMeterWeight = 155.5, SectionArea = 198.0, Perimeter = 110.20 });
            // No 19.5 row; from 19 on the third part moves in whole steps (20, 21, 22), and
            // Perimeter falls 0.50 each time.
            sections.Add(new BaseSecBeam() { Name = "350x250x20", LinearMeterWeight = 162.3, SectionArea = 206.8, Perimeter = 109.70 });
            sections.Add(new BaseSecBeam() { Name = "350x250x21", LinearMeterWeight = 169.1, SectionArea = 215.4, Perimeter = 109.20 });
            sections.Add(new BaseSecBeam() { Name = "350x250x22", LinearMeterWeight = 175.7, SectionArea = 223.8, Perimeter = 108.70 });
            // 350x300 (total 650) has no twin, thirteen rows from 6 to 12 with Perimeter starting
            // at 127.90.
            sections.Add(new BaseSecBeam() { Name = "350x300x6", LinearMeterWeight = 59.37, SectionArea = 75.63, Perimeter = 127.90 });
            sections.Add(new BaseSecBeam() { Name = "350x300x6.5", LinearMeterWeight = 63.87, SectionArea = 81.36, Perimeter = 127.20 });
            sections.Add(new BaseSecBeam() { Name = "350x300x7", LinearMeterWeight = 68.58, SectionArea = 87.36, Perimeter = 127.00 });
            sections.Add(new BaseSecBeam() { Name = "350x300x7.5", LinearMeterWeight = 73.26, SectionArea = 93.32, Perimeter = 126.80 });
            sections.Add(new BaseSecBeam() { Name = "350x300x8", LinearMeterWeight = 77.91, SectionArea = 99.24, Perimeter = 126.60 });
            sections.Add(new BaseSecBeam() { Name = "350x300x8.5", LinearMeterWeight = 82.53, SectionArea = 105.10, Perimeter = 126.30 });
            sections.Add(new BaseSecBeam() { Name = "350x300x9", LinearMeterWeight = 87.12, SectionArea = 111.00, Perimeter = 126.10 });
            sections.Add(new BaseSecBeam() { Name = "350x300x9.5", LinearMeterWeight = 91.68, SectionArea = 116.80, Perimeter = 125.90 });
            sections.Add(new BaseSecBeam() { Name = "350x300x10", LinearMeterWeight = 96.21, SectionArea = 122.60, Perimeter = 125.70 });
            // 10.5 break: Perimeter 125.70 to 124.60 (1.10), LinearMeterWeight 96.21 to 99.98.
            sections.Add(new BaseSecBeam() { Name = "350x300x10.5", LinearMeterWeight = 99.98, SectionArea = 127.40, Perimeter = 124.60 });
            sections.Add(new BaseSecBeam() { Name = "350x300x11", LinearMeterWeight = 104.40, SectionArea = 133.00, Perimeter = 124.30 });
            sections.Add(new BaseSecBeam() { Name = "350x300x11.5", LinearMeterWeight = 108.70, SectionArea = 138.50, Perimeter = 124.10 });
            sections.Add(new BaseSecBeam() { Name = "350x300x12", LinearMeterWeight = 113.10, SectionArea = 144.10, Perimeter = 123.80 });
            // 380x220 (total 600) runs 6 to 8, five rows; 400x200 shares its total but starts at
            // 10, so no values repeat. 69.63 × 0.785 ≈ 54.66.
            sections.Add(new BaseSecBeam() { Name = "380x220x6", LinearMeterWeight = 54.66, SectionArea = 69.63, Perimeter = 117.90 });
            sections.Add(new BaseSecBeam() { Name = "380x220x6.5", LinearMeterWeight = 58.76, SectionArea = 74.86, Perimeter = 117.20 });
            sections.Add(new BaseSecBeam() { Name = "380x220x7", LinearMeterWeight = 63.08, SectionArea = 80.36, Perimeter = 117.00 });
            sections.Add(new BaseSecBeam() { Name = "380x220x7.5", LinearMeterWeight = 67.37, SectionArea = 85.82, Perimeter = 116.80 });
            sections.Add(new BaseSecBeam() { Name = "380x220x8", LinearMeterWeight = 71.63, SectionArea = 91.24, Perimeter = 116.60 });
            // 400x200 runs 10 to 16, thirteen rows; from 13.5 its values equal the 350x250 rows.
            sections.Add(new BaseSecBeam() { Name = "400x200x10", LinearMeterWeight = 88.36, SectionArea = 112.60, Perimeter = 115.70 });
            sections.Add(new BaseSecBeam() { Name = "400x200x10.5", LinearMeterWeight = 91.73, SectionArea = 116.90, Perimeter = 114.60 });
            sections.Add(new BaseSecBeam() { Name = "400x200x11", LinearMeterWeight = 95.74, SectionArea = 122.00, Perimeter = 114.30 });
            sections.Add(new BaseSecBeam() { Name = "400x200x11.5", LinearMeterWeight = 99.72, SectionArea = 127.00, Perimeter = 114.10 });
            sections.Add(new BaseSecBeam() { Name = "400x200x12", LinearMeterWeight = 103.70, SectionArea = 132.10, Perimeter = 113.80 });
            sections.Add(new BaseSecBeam() { Name = "400x200x12.5", LinearMeterWeight = 107.60, SectionArea = 137.00, Perimeter = 113.60 });
            sections.Add(new BaseSecBeam() { Name = "400x200x13", LinearMeterWeight = 111.40, SectionArea = 142.00, Perimeter = 113.30 });
            // First 400x200 row with a 350x250 twin: 115.30, 146.90, 113.00 at 13.5 in both.
            sections.Add(new BaseSecBeam() { Name = "400x200x13.5", LinearMeterWeight = 115.30, SectionArea = 146.90, Perimeter = 113.00 });
            sections.Add(new BaseSecBeam() { Name = "400x200x14", LinearMeterWeight = 119.10, SectionArea = 151.70, Perimeter = 112.80 });
            sections.Add(new BaseSecBeam() { Name = "400x200x14.5", LinearMeterWeight = 122.90, SectionArea = 156.50, Perimeter = 112.50 });
            sections.Add(new BaseSecBeam() { Name = "400x200x15", LinearMeterWeight = 126.60, SectionArea = 161.30, Perimeter = 112.30 });
            sections.Add(new BaseSecBeam() { Name = "400x200x15.5", LinearMeterWeight = 130.40, SectionArea = 166.10, Perimeter = 112.00 });
            sections.Add(new BaseSecBeam() { Name = "400x200x16", LinearMeterWeight = 134.00, SectionArea = 170.80, Perimeter = 111.80 });
            // 400x300 (total 700) is the largest group, 30 rows: 6 to 19 in half steps, then 20,
            // 21 and 22.
            sections.Add(new BaseSecBeam() { Name = "400x300x6", LinearMeterWeight = 64.08, SectionArea = 81.63, Perimeter = 137.90 });
            sections.Add(new BaseSecBeam() { Name = "400x300x6.5", LinearMeterWeight = 68.97, SectionArea = 87.86, Perimeter = 137.20 });
            sections.Add(new BaseSecBeam() { Name = "400x300x7", LinearMeterWeight = 74.07, SectionArea = 94.35, Perimeter = 137.00 });
            sections.Add(new BaseSecBeam() { Name = "400x300x7.5", LinearMeterWeight = 79.14, SectionArea = 100.80, Perimeter = 136.80 });
            sections.Add(new BaseSecBeam() { Name = "400x300x8", LinearMeterWeight = 84.18, SectionArea = 107.20, Perimeter = 136.60 });
            sections.Add(new BaseSecBeam() { Name = "400x300x8.5", LinearMeterWeight = 89.20, SectionArea = 113.60, Perimeter = 136.30 });
            sections.Add(new BaseSecBeam() { Name = "400x300x9", LinearMeterWeight = 94.18, SectionArea = 120.00, Perimeter = 136.10 });
            sections.Add(new BaseSecBeam() { Name = "400x300x9.5", LinearMeterWeight = 99.13, SectionArea = 126.30, Perimeter = 135.90 });
            sections.Add(new BaseSecBeam() { Name = "400x300x10", LinearMeterWeight = 104.10, SectionArea = 132.60, Perimeter = 135.70 });
            // 10.5 break once more: Perimeter 135.70 to 134.60, LinearMeterWeight 104.10 to
            // 108.20.
            sections.Add(new BaseSecBeam() { Name = "400x300x10.5", LinearMeterWeight = 108.20, SectionArea = 137.80, Perimeter = 134.60 });
            sections.Add(new BaseSecBeam() { Name = "400x300x11", LinearMeterWeight = 113.00, SectionArea = 144.00, Perimeter = 134.30 });
            sections.Add(new BaseSecBeam() { Name = "400x300x11.5", LinearMeterWeight = 117.80, SectionArea = 150.00, Perimeter = 134.10 });
            sections.Add(new BaseSecBeam() { Name = "400x300x12", LinearMeterWeight = 122.50, SectionArea = 156.00, Perimeter = 133.80 });
            sections.Add(new BaseSecBeam() { Name = "400x300x12.5", LinearMeterWeight = 127.20, SectionArea = 162.00, Perimeter = 133.60 });
            sections.Add(new BaseSecBeam() { Name = "400x300x13", LinearMeterWeight = 131.90, SectionArea = 168.00, Perimeter = 133.30 });
            sections.Add(new BaseSecBeam() { Name = "400x300x13.5", LinearMeterWeight = 136.50, SectionArea = 173.90, Perimeter = 133.00 });
            sections.Add(new BaseSecBeam() { Name = "400x300x14", LinearMeterWeight = 141.10, SectionArea = 179.70, Perimeter = 132.80 });
            sections.Add(new BaseSecBeam() { Name = "400x300x14.5", LinearMeterWeight = 145.70, SectionArea = 185.50, Perimeter = 132.50 });
            sections.Add(new BaseSecBeam() { Name = "400x300x15", LinearMeterWeight = 150.20, SectionArea = 191.30, Perimeter = 132.30 });
            sections.Add(new BaseSecBeam() { Name = "400x300x15.5", LinearMeterWeight = 154.70, SectionArea = 197.10, Perimeter = 132.00 });
            sections.Add(new BaseSecBeam() { Name = "400x300x16", LinearMeterWeight = 159.20, SectionArea = 202.80, Perimeter = 131.80 });
            sections.Add(new BaseSecBeam() { Name = "400x300x16.5", LinearMeterWeight = 163.60, SectionArea = 208.40, Perimeter = 131.50 });
            // Unlike 350x250, this group has rows at 17 and 17.5: 168.00, 214.00, 131.20 and
            // 172.40, 219.60, 131.00.
            sections.Add(new BaseSecBeam() { Name = "400x300x17", LinearMeterWeight = 168.00, SectionArea = 214.00, Perimeter = 131.20 });
            sections.Add(new BaseSecBeam() { Name = "400x300x17.5", LinearMeterWeight = 172.40, SectionArea = 219.60, Perimeter = 131.00 });
            sections.Add(new BaseSecBeam() { Name = "400x300x18", LinearMeterWeight = 176.70, SectionArea = 225.10, Perimeter = 130.70 });
            sections.Add(new BaseSecBeam() { Name = "400x300x18.5", LinearMeterWeight = 181.00, SectionArea = 230.60, Perimeter = 130.50 });
            sections.Add(new BaseSecBeam() { Name = "400x300x19", LinearMeterWeight = 185.30, SectionArea = 236.00, Perimeter = 130.20 });
            // After 19 comes 20 with no 19.5 row: LinearMeterWeight 185.30 to 193.70, Perimeter
            // 130.20 to 129.70.
            sections.Add(new BaseSecBeam() { Name = "400x300x20", LinearMeterWeight = 193.70, SectionArea = 246.80, Perimeter = 129.70 });
            sections.Add(new BaseSecBeam() { Name = "400x300x21", LinearMeterWeight = 202.10, SectionArea = 257.40, Perimeter = 129.20 });
            // 210.20 at 267.80; 267.80 × 0.785 ≈ 210.22, so the ratio holds at the top of the
            // group.
            sections.Add(new BaseSecBeam() { Name = "400x300x22", LinearMeterWeight = 210.20, SectionArea = 267.80, Perimeter = 128.70 });
            // 450x350 and 500x300 (totals of 800) start at 7 and run to 22, 28 rows each.
            // Perimeter and SectionArea match almost everywhere, while LinearMeterWeight agrees
            // only at 7, 7.5 and 8.
            sections.Add(new BaseSecBeam() { Name = "450x350x7", LinearMeterWeight = 85.06, SectionArea = 108.40, Perimeter = 157.00 });
            sections.Add(new BaseSecBeam() { Name = "450x350x7.5", LinearMeterWeight = 90.91, SectionArea = 115.80, Perimeter = 156.80 });
            sections.Add(new BaseSecBeam() { Name = "450x350x8", LinearMeterWeight = 96.74, SectionArea = 123.20, Perimeter = 156.60 });
            // From 8.5 on LinearMeterWeight is written as a whole number (103.00, 108.00, 114.00),
            // so the ratio loosens: 130.60 × 0.785 ≈ 102.52 against the stored 103.00.
            sections.Add(new BaseSecBeam() { Name = "450x350x8.5", LinearMeterWeight = 103.00, SectionArea = 130.60, Perimeter = 156.30 });
            sections.Add(new BaseSecBeam() { Name = "450x350x9", LinearMeterWeight = 108.00, SectionArea = 138.00, Perimeter = 156.10 });
            sections.Add(new BaseSecBeam() { Name = "450x350x9.5", LinearMeterWeight = 114.00, SectionArea = 145.30, Perimeter = 155.90 });
            // 120.00 here; 500x300x10 holds 119.80 at the same SectionArea 152.60.
            sections.Add(new BaseSecBeam() { Name = "450x350x10", LinearMeterWeight = 120.00, SectionArea = 152.60, Perimeter = 155.70 });
            sections.Add(new BaseSecBeam() { Name = "450x350x10.5", LinearMeterWeight = 125.00, SectionArea = 158.80, Perimeter = 154.60 });
            sections.Add(new BaseSecBeam() { Name = "450x350x11", LinearMeterWeight = 130.00, SectionArea = 166.00, Perimeter = 154.30 });
            sections.Add(new BaseSecBeam() { Name = "450x350x11.5", LinearMeterWeight = 136.00, SectionArea = 173.00, Perimeter = 154.10 });
            sections.Add(new BaseSecBeam() { Name = "450x350x12", LinearMeterWeight = 141.00, SectionArea = 180.00, Perimeter = 153.80 });
            sections.Add(new BaseSecBeam() { Name = "450x350x12.5", LinearMeterWeight = 147.00, SectionArea = 187.00, Perimeter = 153.60 });
            sections.Add(new BaseSecBeam() { Name = "450x350x13", LinearMeterWeight = 152.00, SectionArea = 194.00, Perimeter = 153.30 });
            sections.Add(new BaseSecBeam() { Name = "450x350x13.5", LinearMeterWeight = 158.00, SectionArea = 200.90, Perimeter = 153.00 });
            sections.Add(new BaseSecBeam() { Name = "450x350x14", LinearMeterWeight = 163.00, SectionArea = 207.70, Perimeter = 152.80 });
            sections.Add(new BaseSecBeam() { Name = "450x350x14.5", LinearMeterWeight = 168.00, SectionArea = 214.50, Perimeter = 152.50 });
            sections.Add(new BaseSecBeam() { Name = "450x350x15", LinearMeterWeight = 174.00, SectionArea = 221.30, Perimeter = 152.30 });
            sections.Add(new BaseSecBeam() { Name = "450x350x15.5", LinearMeterWeight = 179.00, SectionArea = 228.10, Perimeter = 152.00 });
            // 184.00 here against 184.30 at 500x300x16; SectionArea 234.80 and Perimeter 151.80
            // match.
            sections.Add(new BaseSecBeam() { Name = "450x350x16", LinearMeterWeight = 184.00, SectionArea = 234.80, Perimeter = 151.80 });
            sections.Add(new BaseSecBeam() { Name = "450x350x16.5", LinearMeterWeight = 190.00, SectionArea = 241.40, Perimeter = 151.50 });
            sections.Add(new BaseSecBeam() { Name = "450x350x17", LinearMeterWeight = 195.00, SectionArea = 248.00, Perimeter = 151.20 });
            sections.Add(new BaseSecBeam() { Name = "450x350x17.5", LinearMeterWeight = 200.00, SectionArea = 254.60, Perimeter = 151.00 });
            sections.Add(new BaseSecBeam() { Name = "450x350x18", LinearMeterWeight = 205.00, SectionArea = 261.10, Perimeter = 150.70 });
            sections.Add(new BaseSecBeam() { Name = "450x350x18.5", LinearMeterWeight = 210.00, SectionArea = 267.60, Perimeter = 150.50 });
            // SectionArea 274.00 here; 500x300x19 holds 274.10.
            sections.Add(new BaseSecBeam() { Name = "450x350x19", LinearMeterWeight = 215.00, SectionArea = 274.00, Perimeter = 150.20 });
            sections.Add(new BaseSecBeam() { Name = "450x350x20", LinearMeterWeight = 225.00, SectionArea = 286.80, Perimeter = 149.70 });
            sections.Add(new BaseSecBeam() { Name = "450x350x21", LinearMeterWeight = 235.00, SectionArea = 299.40, Perimeter = 149.20 });
            sections.Add(new BaseSecBeam() { Name = "450x350x22", LinearMeterWeight = 245.00, SectionArea = 311.80, Perimeter = 148.70 });
            // 500x300, the second 800-total group, keeps one decimal in LinearMeterWeight
            // throughout.
            sections.Add(new BaseSecBeam() { Name = "500x300x7", LinearMeterWeight = 85.06, SectionArea = 108.40, Perimeter = 157.00 });
            sections.Add(new BaseSecBeam() { Name = "500x300x7.5", LinearMeterWeight = 90.91, SectionArea = 115.80, Perimeter = 156.80 });
            sections.Add(new BaseSecBeam() { Name = "500x300x8", LinearMeterWeight = 96.74, SectionArea = 123.20, Perimeter = 156.60 });
            // 102.50 at SectionArea 130.60; 130.60 × 0.785 ≈ 102.52, closer than 450x350x8.5's
            // 103.00.
            sections.Add(new BaseSecBeam() { Name = "500x300x8.5", LinearMeterWeight = 102.50, SectionArea = 130.60, Perimeter = 156.30 });
            sections.Add(new BaseSecBeam() { Name = "500x300x9", LinearMeterWeight = 108.30, SectionArea = 138.00, Perimeter = 156.10 });
            sections.Add(new BaseSecBeam() { Name = "500x300x9.5", LinearMeterWeight = 114.00, SectionArea = 145.30, Perimeter = 155.90 });
            sections.Add(new BaseSecBeam() { Name = "500x300x10", LinearMeterWeight = 119.80, SectionArea = 152.60, Perimeter = 155.70 });
            sections.Add(new BaseSecBeam() { Name = "500x300x10.5", LinearMeterWeight = 124.70, SectionArea = 158.80, Perimeter = 154.60 });
            sections.Add(new BaseSecBeam() { Name = "500x300x11", LinearMeterWeight = 130.30, SectionArea = 166.00, Perimeter = 154.30 });
            sections.Add(new BaseSecBeam() { Name = "500x300x11.5", LinearMeterWeight = 135.80, SectionArea = 173.00, Perimeter = 154.10 });
            sections.Add(new BaseSecBeam() { Name = "500x300x12", LinearMeterWeight = 141.30, SectionArea = 180.00, Perimeter = 153.80 });
            sections.Add(new BaseSecBeam() { Name = "500x300x12.5", LinearMeterWeight = 146.80, SectionArea = 187.00, Perimeter = 153.60 });
            sections.Add(new BaseSecBeam() { Name = "500x300x13", LinearMeterWeight = 152.30, SectionArea = 194.00, Perimeter = 153.30 });
            // 157.70 against 158.00 at 450x350x13.5; both have SectionArea 200.90.
            sections.Add(new BaseSecBeam() { Name = "500x300x13.5", LinearMeterWeight = 157.70, SectionArea = 200.90, Perimeter = 153.00 });
            sections.Add(new BaseSecBeam() { Name = "500x300x14", LinearMeterWeight = 163.10, SectionArea = 207.70, Perimeter = 152.80 });
            sections.Add(new BaseSecBeam() { Name = "500x300x14.5", LinearMeterWeight = 168.40, SectionArea = 214.50, Perimeter = 152.50 });
            sections.Add(new BaseSecBeam() { Name = "500x300x15", LinearMeterWeight = 173.70, SectionArea = 221.30, Perimeter = 152.30 });
            sections.Add(new BaseSecBeam() { Name = "500x300x15.5", LinearMeterWeight = 179.00, SectionArea = 228.10, Perimeter = 152.00 });
            sections.Add(new BaseSecBeam() { Name = "500x300x16", LinearMeterWeight = 184.30, SectionArea = 234.80, Perimeter = 151.80 });
            sections.Add(new BaseSecBeam() { Name = "500x300x16.5", LinearMeterWeight = 189.50, SectionArea = 241.40, Perimeter = 151.50 });
            sections.Add(new BaseSecBeam() { Name = "500x300x17", LinearMeterWeight = 194.70, SectionArea = 248.00, Perimeter = 151.20 });
            sections.Add(new BaseSecBeam() { Name = "500x300x17.5", LinearMeterWeight = 199.80, SectionArea = 254.60, Perimeter = 151.00 });
            sections.Add(new BaseSecBeam() { Name = "500x300x18", LinearMeterWeight = 204.90, SectionArea = 261.10, Perimeter = 150.70 });
            sections.Add(new BaseSecBeam() { Name = "500x300x18.5", LinearMeterWeight = 210.00, SectionArea = 267.60, Perimeter = 150.50 });
            // 274.10 here against 274.00 at 450x350x19; LinearMeterWeight 215.00 is the same in
            // both.
            sections.Add(new BaseSecBeam() { Name = "500x300x19", LinearMeterWeight = 215.00, SectionArea = 274.10, Perimeter = 150.20 });
            // Whole steps 20, 21, 22 as in 400x300: Perimeter falls 0.50 per step (149.70, 149.20,
            // 148.70).
            sections.Add(new BaseSecBeam() { Name = "500x300x20", LinearMeterWeight = 225.10, SectionArea = 286.80, Perimeter = 149.70 });
            sections.Add(new BaseSecBeam() { Name = "500x300x21", LinearMeterWeight = 235.00, SectionArea = 299.40, Perimeter = 149.20 });
            // Last row added; if sections started empty it sits at index 643. Its SectionArea
            // 311.90 is 0.10 above 450x350x22's 311.80, and its LinearMeterWeight 244.70 is 0.30
            // below that row's 245.00.
            sections.Add(new BaseSecBeam() { Name = "500x300x22", LinearMeterWeight = 244.70, SectionArea = 311.90, Perimeter = 148.70 });
        }
    }
}
