/*
 * Fills a caller-supplied observable collection with a fixed table of BaseSecBeam entries. Each
 * entry is built with an object initializer that sets a name, a weight per linear meter, a section
 * area and a perimeter. Every value is a literal: nothing is read, computed or checked at run
 * time, and the collection is only added to, never cleared or searched. Entries go in grouped by
 * the first number in the name, from 40 up to 500. Within a group they rise by the second number,
 * so list order is also size order. Across the table the numbers follow steady patterns, traced in
 * the comments below, that help when checking or adding a row.
 */
using System.Collections.ObjectModel;

namespace SteelCalc
{
    static partial class DefaultData
    {
        /// <summary>
        /// Appends entries to sections in the order written and returns nothing. An
        /// ObservableCollection raises CollectionChanged on each Add, so anything listening gets
        /// one notification per entry, not one for the batch. A null sections fails with a
        /// NullReferenceException at the first Add, before anything is stored. No existing Name is
        /// checked, so calling this twice on the same collection appends the whole table a second
        /// time.
        /// </summary>
        private static void CreateBeams6(ObservableCollection<BaseSecBeam> sections)
        {
            // First and smallest entry. LinearMeterWeight stays close to 0.785 times SectionArea
            // in the rows traced here: 2.94 × 0.785 = 2.308, stored as 2.31. The two values are
            // separate literals and nothing derives one from the other, so an edit to one has to
            // be mirrored by hand in the other.
            sections.Add(new BaseSecBeam
            {
                Name = "40x2",
                LinearMeterWeight = 2.31,
                SectionArea = 2.94,
                Perimeter = 15.31
            });
            // Each half step of the second number lowers Perimeter and raises the other two
            // values. From 40x2 to 40x2.5 Perimeter goes 15.31 to 15.14, a drop of 0.17. Over the
            // same step SectionArea goes 2.94 to 3.59 and weight 2.31 to 2.82.
            sections.Add(new BaseSecBeam
            {
                Name = "40x2.5",
                LinearMeterWeight = 2.82,
                SectionArea = 3.59,
                Perimeter = 15.14
            });
            // Four times the first number divided by ten gives a ceiling for Perimeter in each
            // group, 16 for the 40 group. Rows sit below it by a gap that depends only on the
            // second number: 0.69 at 2, 0.86 at 2.5 and 1.03 here at 3. The area gain per half
            // step shrinks as rows thicken: 0.65, then 0.62 here (3.59 to 4.21), then 0.58 and
            // 0.56.
            sections.Add(new BaseSecBeam
            {
                Name = "40x3",
                LinearMeterWeight = 3.3,
                SectionArea = 4.21,
                Perimeter = 14.97
            });
            sections.Add(new BaseSecBeam
            {
                Name = "40x3.5",
                LinearMeterWeight = 3.76,
                SectionArea = 4.79,
                Perimeter = 14.8
            });
            // Last row of the 40 group, which stops at 4. The 50 and 60 groups run on to 6 and
            // later groups to 7, 8 or beyond, so the range of the second number differs per group.
            // A range cannot be assumed from a neighbouring group.
            sections.Add(new BaseSecBeam
            {
                Name = "40x4",
                LinearMeterWeight = 4.2,
                SectionArea = 5.35,
                Perimeter = 14.62
            });
            // Start of the 50 group. Rows with the same second number in adjacent groups differ by
            // fixed amounts for each 10 added to the first number. Perimeter rises by 4 (15.31 to
            // 19.31). SectionArea rises by 0.4 times the second number (2.94 + 0.8 = 3.74). Weight
            // rises by about 0.314 times it (2.31 to 2.93). These offsets give a quick cross-check
            // for any row.
            sections.Add(new BaseSecBeam
            {
                Name = "50x2",
                LinearMeterWeight = 2.93,
                SectionArea = 3.74,
                Perimeter = 19.31
            });
            sections.Add(new BaseSecBeam
            {
                Name = "50x2.5",
                LinearMeterWeight = 3.6,
                SectionArea = 4.59,
                Perimeter = 19.14
            });
            // Cross-check against the 40 group: SectionArea 4.21 + 0.4 × 3 = 5.41 and Perimeter
            // 14.97 + 4 = 18.97, both matching this row. Weight 5.41 × 0.785 = 4.247 is stored as
            // 4.25.
            sections.Add(new BaseSecBeam
            {
                Name = "50x3",
                LinearMeterWeight = 4.25,
                SectionArea = 5.41,
                Perimeter = 18.97
            });
            sections.Add(new BaseSecBeam
            {
                Name = "50x3.5",
                LinearMeterWeight = 4.86,
                SectionArea = 6.19,
                Perimeter = 18.8
            });
            // Same check at 4: 5.35 + 0.4 × 4 = 6.95 for SectionArea. Perimeter 14.62 + 4 = 18.62
            // leaves the usual gap of 1.38 below the ceiling of 20.
            sections.Add(new BaseSecBeam
            {
                Name = "50x4",
                LinearMeterWeight = 5.45,
                SectionArea = 6.95,
                Perimeter = 18.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "50x4.5",
                LinearMeterWeight = 6.02,
                SectionArea = 7.67,
                Perimeter = 18.45
            });
            // Perimeter 18.28 is 20 minus a gap of 1.72 for a second number of 5. The gap grows by
            // about 0.17 per half step from 0.69 at 2, which holds through 6 in the groups traced
            // here.
            sections.Add(new BaseSecBeam
            {
                Name = "50x5",
                LinearMeterWeight = 6.56,
                SectionArea = 8.36,
                Perimeter = 18.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "50x5.5",
                LinearMeterWeight = 7.07,
                SectionArea = 9.01,
                Perimeter = 18.11
            });
            // Last row of the 50 group and the end of the range where the half-step Perimeter drop
            // is about 0.17. The 70 group shows what happens past 6.
            sections.Add(new BaseSecBeam
            {
                Name = "50x6",
                LinearMeterWeight = 7.56,
                SectionArea = 9.63,
                Perimeter = 17.94
            });
            // Start of the 60 group, with the same second numbers as the 50 group. Each value
            // follows from the 50x2 row by the per-10 offsets: Perimeter 19.31 + 4 = 23.31 and
            // SectionArea 3.74 + 0.8 = 4.54.
            sections.Add(new BaseSecBeam
            {
                Name = "60x2",
                LinearMeterWeight = 3.56,
                SectionArea = 4.54,
                Perimeter = 23.31
            });
            sections.Add(new BaseSecBeam
            {
                Name = "60x2.5",
                LinearMeterWeight = 4.39,
                SectionArea = 5.59,
                Perimeter = 23.14
            });
            sections.Add(new BaseSecBeam
            {
                Name = "60x3",
                LinearMeterWeight = 5.19,
                SectionArea = 6.61,
                Perimeter = 22.97
            });
            sections.Add(new BaseSecBeam
            {
                Name = "60x3.5",
                LinearMeterWeight = 5.96,
                SectionArea = 7.59,
                Perimeter = 22.8
            });
            // SectionArea 8.55 equals 6.95 from 50x4 plus 0.4 × 4. Weight 8.55 × 0.785 = 6.712 is
            // stored as 6.71.
            sections.Add(new BaseSecBeam
            {
                Name = "60x4",
                LinearMeterWeight = 6.71,
                SectionArea = 8.55,
                Perimeter = 22.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "60x4.5",
                LinearMeterWeight = 7.43,
                SectionArea = 9.47,
                Perimeter = 22.45
            });
            // Traced check at 5: 8.36 from 50x5 plus 0.4 × 5 gives 10.36. Perimeter is 24 minus
            // the gap of 1.72 for 5, giving 22.28.
            sections.Add(new BaseSecBeam
            {
                Name = "60x5",
                LinearMeterWeight = 8.13,
                SectionArea = 10.36,
                Perimeter = 22.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "60x5.5",
                LinearMeterWeight = 8.8,
                SectionArea = 11.21,
                Perimeter = 22.11
            });
            // Last row of the 60 group. SectionArea 12.03 is 9.63 from 50x6 plus 2.4, and
            // Perimeter 21.94 leaves a gap of 2.06 below 24.
            sections.Add(new BaseSecBeam
            {
                Name = "60x6",
                LinearMeterWeight = 9.45,
                SectionArea = 12.03,
                Perimeter = 21.94
            });
            // Start of the 70 group, the first group whose second number passes 6, running to 7.
            // Rows up to 6 still follow the per-10 offsets from the 60 group, such as 23.31 + 4 =
            // 27.31.
            sections.Add(new BaseSecBeam
            {
                Name = "70x2",
                LinearMeterWeight = 4.19,
                SectionArea = 5.34,
                Perimeter = 27.31
            });
            sections.Add(new BaseSecBeam
            {
                Name = "70x2.5",
                LinearMeterWeight = 5.17,
                SectionArea = 6.59,
                Perimeter = 27.14
            });
            sections.Add(new BaseSecBeam
            {
                Name = "70x3",
                LinearMeterWeight = 6.13,
                SectionArea = 7.81,
                Perimeter = 26.97
            });
            sections.Add(new BaseSecBeam
            {
                Name = "70x3.5",
                LinearMeterWeight = 7.06,
                SectionArea = 8.99,
                Perimeter = 26.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "70x4",
                LinearMeterWeight = 7.97,
                SectionArea = 10.15,
                Perimeter = 26.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "70x4.5",
                LinearMeterWeight = 8.85,
                SectionArea = 11.27,
                Perimeter = 26.45
            });
            // SectionArea 12.36 = 10.36 + 2 and weight 9.7 close to 12.36 × 0.785 = 9.70, matching
            // both patterns at 5.
            sections.Add(new BaseSecBeam
            {
                Name = "70x5",
                LinearMeterWeight = 9.7,
                SectionArea = 12.36,
                Perimeter = 26.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "70x5.5",
                LinearMeterWeight = 10.53,
                SectionArea = 13.41,
                Perimeter = 26.11
            });
            // Last row before the first break. Weight rises 0.80 and Perimeter drops 0.17 from
            // 70x5.5, the same steps as in the thinner rows.
            sections.Add(new BaseSecBeam
            {
                Name = "70x6",
                LinearMeterWeight = 11.33,
                SectionArea = 14.43,
                Perimeter = 25.94
            });
            // From 6 to 6.5 Perimeter drops 0.73 (25.94 to 25.21), more than four times the usual
            // 0.17. Weight rises only 0.49 (11.33 to 11.82) against 0.80 for the step before. The
            // same larger drop between 6 and 6.5 shows in the 80 to 160 groups traced here, so a
            // 6.5 row will not match a straight extrapolation from the rows below 6.
            sections.Add(new BaseSecBeam
            {
                Name = "70x6.5",
                LinearMeterWeight = 11.82,
                SectionArea = 15.06,
                Perimeter = 25.21
            });
            // Past 6.5 the half-step Perimeter drop settles at about 0.22 (25.21 to 24.99). That
            // lies between the 0.17 of thin rows and the 0.26 seen past 10 in the larger groups.
            // The gap below the ceiling of 28 is 3.01 at 7.
            sections.Add(new BaseSecBeam
            {
                Name = "70x7",
                LinearMeterWeight = 12.53,
                SectionArea = 15.96,
                Perimeter = 24.99
            });
            // Start of the 80 group, which begins at 3 rather than 2 and runs to 8. The per-10
            // offsets still hold from the 70 group: Perimeter 26.97 + 4 = 30.97 and SectionArea
            // 7.81 + 1.2 = 9.01.
            sections.Add(new BaseSecBeam
            {
                Name = "80x3",
                LinearMeterWeight = 7.07,
                SectionArea = 9.01,
                Perimeter = 30.97
            });
            sections.Add(new BaseSecBeam
            {
                Name = "80x3.5",
                LinearMeterWeight = 8.16,
                SectionArea = 10.39,
                Perimeter = 30.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "80x4",
                LinearMeterWeight = 9.22,
                SectionArea = 11.75,
                Perimeter = 30.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "80x4.5",
                LinearMeterWeight = 10.26,
                SectionArea = 13.07,
                Perimeter = 30.45
            });
            // SectionArea 14.36 is 12.36 from 70x5 plus 2. The 5-row areas in this run end in .36
            // for each group traced so far: 8.36, 10.36, 12.36, 14.36.
            sections.Add(new BaseSecBeam
            {
                Name = "80x5",
                LinearMeterWeight = 11.27,
                SectionArea = 14.36,
                Perimeter = 30.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "80x5.5",
                LinearMeterWeight = 12.25,
                SectionArea = 15.61,
                Perimeter = 30.11
            });
            sections.Add(new BaseSecBeam
            {
                Name = "80x6",
                LinearMeterWeight = 13.21,
                SectionArea = 16.83,
                Perimeter = 29.94
            });
            // The per-10 offsets hold across the break too: 15.06 from 70x6.5 plus 0.4 × 6.5 = 2.6
            // gives 17.66. Perimeter 25.21 + 4 = 29.21.
            sections.Add(new BaseSecBeam
            {
                Name = "80x6.5",
                LinearMeterWeight = 13.86,
                SectionArea = 17.66,
                Perimeter = 29.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "80x7",
                LinearMeterWeight = 14.72,
                SectionArea = 18.76,
                Perimeter = 28.99
            });
            // Gap below the ceiling of 32 is 3.22 at 7.5, up 0.21 from 3.01 at 7. Weight 19.82 ×
            // 0.785 = 15.56 matches the stored value.
            sections.Add(new BaseSecBeam
            {
                Name = "80x7.5",
                LinearMeterWeight = 15.56,
                SectionArea = 19.82,
                Perimeter = 28.78
            });
            // Last row of the 80 group. Perimeter 28.56 leaves a gap of 3.44 at 8, which recurs in
            // the larger groups' 8 rows.
            sections.Add(new BaseSecBeam
            {
                Name = "80x8",
                LinearMeterWeight = 16.36,
                SectionArea = 20.84,
                Perimeter = 28.56
            });
            // Start of the 90 group, from 3 to 8 like the 80 group. Values follow from 80x3 by the
            // per-10 offsets: 30.97 + 4 = 34.97 and 9.01 + 1.2 = 10.21.
            sections.Add(new BaseSecBeam
            {
                Name = "90x3",
                LinearMeterWeight = 8.01,
                SectionArea = 10.21,
                Perimeter = 34.97
            });
            sections.Add(new BaseSecBeam
            {
                Name = "90x3.5",
                LinearMeterWeight = 9.26,
                SectionArea = 11.79,
                Perimeter = 34.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "90x4",
                LinearMeterWeight = 10.48,
                SectionArea = 13.35,
                Perimeter = 34.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "90x4.5",
                LinearMeterWeight = 11.67,
                SectionArea = 14.87,
                Perimeter = 34.45
            });
            // Weight 12.84 matches 16.36 × 0.785 = 12.843 after rounding to two decimals.
            sections.Add(new BaseSecBeam
            {
                Name = "90x5",
                LinearMeterWeight = 12.84,
                SectionArea = 16.36,
                Perimeter = 34.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "90x5.5",
                LinearMeterWeight = 13.98,
                SectionArea = 17.81,
                Perimeter = 34.11
            });
            sections.Add(new BaseSecBeam
            {
                Name = "90x6",
                LinearMeterWeight = 15.1,
                SectionArea = 19.23,
                Perimeter = 33.94
            });
            // The break at 6.5 appears here as a 0.73 Perimeter drop from 33.94. SectionArea 20.26
            // equals 17.66 from 80x6.5 plus 2.6.
            sections.Add(new BaseSecBeam
            {
                Name = "90x6.5",
                LinearMeterWeight = 15.9,
                SectionArea = 20.26,
                Perimeter = 33.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "90x7",
                LinearMeterWeight = 16.92,
                SectionArea = 21.56,
                Perimeter = 32.99
            });
            sections.Add(new BaseSecBeam
            {
                Name = "90x7.5",
                LinearMeterWeight = 17.91,
                SectionArea = 22.82,
                Perimeter = 32.78
            });
            // Last row of the 90 group. SectionArea 24.04 is 20.84 from 80x8 plus 0.4 × 8 = 3.2.
            sections.Add(new BaseSecBeam
            {
                Name = "90x8",
                LinearMeterWeight = 18.87,
                SectionArea = 24.04,
                Perimeter = 32.56
            });
            // Start of the 100 group, same range of 3 to 8. Perimeter 38.97 = 34.97 + 4 and
            // SectionArea 11.41 = 10.21 + 1.2.
            sections.Add(new BaseSecBeam
            {
                Name = "100x3",
                LinearMeterWeight = 8.96,
                SectionArea = 11.41,
                Perimeter = 38.97
            });
            sections.Add(new BaseSecBeam
            {
                Name = "100x3.5",
                LinearMeterWeight = 10.36,
                SectionArea = 13.19,
                Perimeter = 38.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "100x4",
                LinearMeterWeight = 11.73,
                SectionArea = 14.95,
                Perimeter = 38.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "100x4.5",
                LinearMeterWeight = 13.08,
                SectionArea = 16.67,
                Perimeter = 38.45
            });
            // Traced at 5: 16.36 + 2 = 18.36 and weight 18.36 × 0.785 = 14.41, both as stored.
            sections.Add(new BaseSecBeam
            {
                Name = "100x5",
                LinearMeterWeight = 14.41,
                SectionArea = 18.36,
                Perimeter = 38.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "100x5.5",
                LinearMeterWeight = 15.71,
                SectionArea = 20.01,
                Perimeter = 38.11
            });
            sections.Add(new BaseSecBeam
            {
                Name = "100x6",
                LinearMeterWeight = 16.98,
                SectionArea = 21.63,
                Perimeter = 37.94
            });
            // Row just past the 6.5 break: Perimeter 37.21 leaves the gap of 2.79 below 40.
            // SectionArea 22.86 is 20.26 + 2.6 from 90x6.5.
            sections.Add(new BaseSecBeam
            {
                Name = "100x6.5",
                LinearMeterWeight = 17.94,
                SectionArea = 22.86,
                Perimeter = 37.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "100x7",
                LinearMeterWeight = 19.12,
                SectionArea = 24.36,
                Perimeter = 36.99
            });
            sections.Add(new BaseSecBeam
            {
                Name = "100x7.5",
                LinearMeterWeight = 20.27,
                SectionArea = 25.82,
                Perimeter = 36.78
            });
            // Last row of the 100 group. SectionArea 27.24 = 24.04 + 3.2.
            sections.Add(new BaseSecBeam
            {
                Name = "100x8",
                LinearMeterWeight = 21.39,
                SectionArea = 27.24,
                Perimeter = 36.56
            });
            // Start of the 120 group. The first number jumps by 20 instead of 10 here, so the
            // offsets double. Perimeter 38.97 + 8 = 46.97 and SectionArea 11.41 + 0.8 × 3 = 13.81.
            sections.Add(new BaseSecBeam
            {
                Name = "120x3",
                LinearMeterWeight = 10.84,
                SectionArea = 13.81,
                Perimeter = 46.97
            });
            sections.Add(new BaseSecBeam
            {
                Name = "120x3.5",
                LinearMeterWeight = 12.56,
                SectionArea = 15.99,
                Perimeter = 46.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "120x4",
                LinearMeterWeight = 14.25,
                SectionArea = 18.15,
                Perimeter = 46.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "120x4.5",
                LinearMeterWeight = 15.91,
                SectionArea = 20.27,
                Perimeter = 46.45
            });
            // Traced at 5 with the doubled offset: 18.36 + 0.8 × 5 = 22.36. Weight 22.36 × 0.785 =
            // 17.55.
            sections.Add(new BaseSecBeam
            {
                Name = "120x5",
                LinearMeterWeight = 17.55,
                SectionArea = 22.36,
                Perimeter = 46.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "120x5.5",
                LinearMeterWeight = 19.16,
                SectionArea = 24.41,
                Perimeter = 46.11
            });
            sections.Add(new BaseSecBeam
            {
                Name = "120x6",
                LinearMeterWeight = 20.75,
                SectionArea = 26.43,
                Perimeter = 45.94
            });
            // Perimeter 45.21 after 45.94 repeats the 0.73 drop of the 6.5 break. SectionArea
            // 28.06 = 22.86 + 0.8 × 6.5.
            sections.Add(new BaseSecBeam
            {
                Name = "120x6.5",
                LinearMeterWeight = 22.03,
                SectionArea = 28.06,
                Perimeter = 45.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "120x7",
                LinearMeterWeight = 23.52,
                SectionArea = 29.96,
                Perimeter = 44.99
            });
            sections.Add(new BaseSecBeam
            {
                Name = "120x7.5",
                LinearMeterWeight = 24.98,
                SectionArea = 31.82,
                Perimeter = 44.78
            });
            // Last row of the 120 group. SectionArea 33.64 = 27.24 + 6.4, the doubled offset at 8.
            sections.Add(new BaseSecBeam
            {
                Name = "120x8",
                LinearMeterWeight = 26.41,
                SectionArea = 33.64,
                Perimeter = 44.56
            });
            // Start of the 140 group, which begins at 4 and runs to 8. A gap of 20 again doubles
            // the offsets: 46.62 + 8 = 54.62 and 18.15 + 0.8 × 4 = 21.35.
            sections.Add(new BaseSecBeam
            {
                Name = "140x4",
                LinearMeterWeight = 16.76,
                SectionArea = 21.35,
                Perimeter = 54.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "140x4.5",
                LinearMeterWeight = 18.74,
                SectionArea = 23.87,
                Perimeter = 54.45
            });
            sections.Add(new BaseSecBeam
            {
                Name = "140x5",
                LinearMeterWeight = 20.69,
                SectionArea = 26.36,
                Perimeter = 54.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "140x5.5",
                LinearMeterWeight = 22.62,
                SectionArea = 28.81,
                Perimeter = 54.11
            });
            sections.Add(new BaseSecBeam
            {
                Name = "140x6",
                LinearMeterWeight = 24.52,
                SectionArea = 31.23,
                Perimeter = 53.94
            });
            // Weight 26.11 is close to 33.26 × 0.785 = 26.109. The 0.73 Perimeter drop from 53.94
            // marks the 6.5 break in this group.
            sections.Add(new BaseSecBeam
            {
                Name = "140x6.5",
                LinearMeterWeight = 26.11,
                SectionArea = 33.26,
                Perimeter = 53.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "140x7",
                LinearMeterWeight = 27.91,
                SectionArea = 35.56,
                Perimeter = 52.99
            });
            sections.Add(new BaseSecBeam
            {
                Name = "140x7.5",
                LinearMeterWeight = 29.69,
                SectionArea = 37.82,
                Perimeter = 52.78
            });
            // Last row of the 140 group. Perimeter 52.56 leaves the same 3.44 gap at 8 as in the
            // 80 to 120 groups.
            sections.Add(new BaseSecBeam
            {
                Name = "140x8",
                LinearMeterWeight = 31.43,
                SectionArea = 40.04,
                Perimeter = 52.56
            });
            // Start of the 150 group, back to a gap of 10: 54.62 + 4 = 58.62 and 21.35 + 1.6 =
            // 22.95, with the same 4 to 8 range.
            sections.Add(new BaseSecBeam
            {
                Name = "150x4",
                LinearMeterWeight = 18.01,
                SectionArea = 22.95,
                Perimeter = 58.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "150x4.5",
                LinearMeterWeight = 20.15,
                SectionArea = 25.67,
                Perimeter = 58.45
            });
            sections.Add(new BaseSecBeam
            {
                Name = "150x5",
                LinearMeterWeight = 22.26,
                SectionArea = 28.36,
                Perimeter = 58.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "150x5.5",
                LinearMeterWeight = 24.34,
                SectionArea = 31.01,
                Perimeter = 58.11
            });
            sections.Add(new BaseSecBeam
            {
                Name = "150x6",
                LinearMeterWeight = 26.4,
                SectionArea = 33.63,
                Perimeter = 57.94
            });
            // SectionArea 35.86 = 33.26 + 2.6 from 140x6.5. Perimeter 57.21 again sits 2.79 below
            // its ceiling of 60.
            sections.Add(new BaseSecBeam
            {
                Name = "150x6.5",
                LinearMeterWeight = 28.15,
                SectionArea = 35.86,
                Perimeter = 57.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "150x7",
                LinearMeterWeight = 30.11,
                SectionArea = 38.36,
                Perimeter = 56.99
            });
            sections.Add(new BaseSecBeam
            {
                Name = "150x7.5",
                LinearMeterWeight = 32.04,
                SectionArea = 40.82,
                Perimeter = 56.78
            });
            sections.Add(new BaseSecBeam
            {
                Name = "150x8",
                LinearMeterWeight = 33.95,
                SectionArea = 43.24,
                Perimeter = 56.56
            });
            // Start of the 160 group, 4 to 8: 58.62 + 4 = 62.62 and 22.95 + 1.6 = 24.55.
            sections.Add(new BaseSecBeam
            {
                Name = "160x4",
                LinearMeterWeight = 19.27,
                SectionArea = 24.55,
                Perimeter = 62.62
            });
            sections.Add(new BaseSecBeam
            {
                Name = "160x4.5",
                LinearMeterWeight = 21.56,
                SectionArea = 27.47,
                Perimeter = 62.45
            });
            sections.Add(new BaseSecBeam
            {
                Name = "160x5",
                LinearMeterWeight = 23.83,
                SectionArea = 30.36,
                Perimeter = 62.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "160x5.5",
                LinearMeterWeight = 26.07,
                SectionArea = 33.21,
                Perimeter = 62.11
            });
            sections.Add(new BaseSecBeam
            {
                Name = "160x6",
                LinearMeterWeight = 28.29,
                SectionArea = 36.03,
                Perimeter = 61.94
            });
            sections.Add(new BaseSecBeam
            {
                Name = "160x6.5",
                LinearMeterWeight = 30.19,
                SectionArea = 38.46,
                Perimeter = 61.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "160x7",
                LinearMeterWeight = 32.31,
                SectionArea = 41.16,
                Perimeter = 60.99
            });
            sections.Add(new BaseSecBeam
            {
                Name = "160x7.5",
                LinearMeterWeight = 34.4,
                SectionArea = 43.82,
                Perimeter = 60.78
            });
            // Last row of the 160 group. SectionArea 46.44 = 43.24 + 3.2 and weight 46.44 × 0.785
            // = 36.455, stored as 36.46.
            sections.Add(new BaseSecBeam
            {
                Name = "160x8",
                LinearMeterWeight = 36.46,
                SectionArea = 46.44,
                Perimeter = 60.56
            });
            // Start of the 180 group, which runs from 5 to 16, the widest range in the table. The
            // gap of 20 doubles the offsets from 160x5: 62.28 + 8 = 70.28 and 30.36 + 4 = 34.36.
            sections.Add(new BaseSecBeam
            {
                Name = "180x5",
                LinearMeterWeight = 26.97,
                SectionArea = 34.36,
                Perimeter = 70.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x5.5",
                LinearMeterWeight = 29.52,
                SectionArea = 37.61,
                Perimeter = 70.11
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x6",
                LinearMeterWeight = 32.05,
                SectionArea = 40.83,
                Perimeter = 69.94
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x6.5",
                LinearMeterWeight = 34.27,
                SectionArea = 43.66,
                Perimeter = 69.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x7",
                LinearMeterWeight = 36.7,
                SectionArea = 46.76,
                Perimeter = 68.99
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x7.5",
                LinearMeterWeight = 39.11,
                SectionArea = 49.82,
                Perimeter = 68.78
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x8",
                LinearMeterWeight = 41.48,
                SectionArea = 52.84,
                Perimeter = 68.56
            });
            // First row past 8 in the table. The half-step drop stays near 0.21 (68.56 to 68.35),
            // continuing the rate seen from 6.5.
            sections.Add(new BaseSecBeam
            {
                Name = "180x8.5",
                LinearMeterWeight = 43.83,
                SectionArea = 55.83,
                Perimeter = 68.35
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x9",
                LinearMeterWeight = 46.14,
                SectionArea = 58.78,
                Perimeter = 68.14
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x9.5",
                LinearMeterWeight = 48.43,
                SectionArea = 61.69,
                Perimeter = 67.92
            });
            // Last row before the second break. Perimeter 67.71 leaves a gap of 4.29 below 72.
            sections.Add(new BaseSecBeam
            {
                Name = "180x10",
                LinearMeterWeight = 50.68,
                SectionArea = 64.57,
                Perimeter = 67.71
            });
            // Second break: from 10 to 10.5 Perimeter drops 1.12 (67.71 to 66.59). SectionArea
            // rises only 1.88 (64.57 to 66.45) against 2.88 for the step before. After this break
            // each half step lowers Perimeter by about 0.26 (66.59 to 66.33).
            sections.Add(new BaseSecBeam
            {
                Name = "180x10.5",
                LinearMeterWeight = 52.16,
                SectionArea = 66.45,
                Perimeter = 66.59
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x11",
                LinearMeterWeight = 54.29,
                SectionArea = 69.16,
                Perimeter = 66.33
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x11.5",
                LinearMeterWeight = 56.38,
                SectionArea = 71.82,
                Perimeter = 66.07
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x12",
                LinearMeterWeight = 58.44,
                SectionArea = 74.45,
                Perimeter = 65.82
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x12.5",
                LinearMeterWeight = 60.47,
                SectionArea = 77.03,
                Perimeter = 65.56
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x13",
                LinearMeterWeight = 62.46,
                SectionArea = 79.57,
                Perimeter = 65.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x13.5",
                LinearMeterWeight = 64.43,
                SectionArea = 82.07,
                Perimeter = 65.04
            });
            // Gap below 72 is 7.21 at 14. The same gap shows as 112.8 at 300x14 once values are
            // rounded to one decimal.
            sections.Add(new BaseSecBeam
            {
                Name = "180x14",
                LinearMeterWeight = 66.36,
                SectionArea = 84.53,
                Perimeter = 64.79
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x14.5",
                LinearMeterWeight = 68.26,
                SectionArea = 86.95,
                Perimeter = 64.53
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x15",
                LinearMeterWeight = 70.12,
                SectionArea = 89.33,
                Perimeter = 64.27
            });
            sections.Add(new BaseSecBeam
            {
                Name = "180x15.5",
                LinearMeterWeight = 71.95,
                SectionArea = 91.66,
                Perimeter = 64.01
            });
            // Last and thickest row of the 180 group. Weight 73.75 and SectionArea 93.95 keep the
            // 0.785 ratio exactly to two decimals.
            sections.Add(new BaseSecBeam
            {
                Name = "180x16",
                LinearMeterWeight = 73.75,
                SectionArea = 93.95,
                Perimeter = 63.76
            });
            // Start of the 200 group, from 5 to 12. Offsets from 180x5 for a gap of 20: 70.28 + 8
            // = 78.28 and 34.36 + 4 = 38.36.
            sections.Add(new BaseSecBeam
            {
                Name = "200x5",
                LinearMeterWeight = 30.11,
                SectionArea = 38.36,
                Perimeter = 78.28
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x5.5",
                LinearMeterWeight = 32.98,
                SectionArea = 42.01,
                Perimeter = 78.11
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x6",
                LinearMeterWeight = 35.82,
                SectionArea = 45.63,
                Perimeter = 77.94
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x6.5",
                LinearMeterWeight = 38.35,
                SectionArea = 48.86,
                Perimeter = 77.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x7",
                LinearMeterWeight = 41.1,
                SectionArea = 52.36,
                Perimeter = 76.99
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x7.5",
                LinearMeterWeight = 43.82,
                SectionArea = 55.82,
                Perimeter = 76.78
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x8",
                LinearMeterWeight = 46.51,
                SectionArea = 59.24,
                Perimeter = 76.56
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x8.5",
                LinearMeterWeight = 49.16,
                SectionArea = 62.63,
                Perimeter = 76.35
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x9",
                LinearMeterWeight = 51.79,
                SectionArea = 65.98,
                Perimeter = 76.14
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x9.5",
                LinearMeterWeight = 54.39,
                SectionArea = 69.29,
                Perimeter = 75.92
            });
            // SectionArea 72.57 = 64.57 + 0.8 × 10 from 180x10. Weight 72.57 × 0.785 = 56.967 is
            // stored as 56.96, so the ratio holds only within a cent or so.
            sections.Add(new BaseSecBeam
            {
                Name = "200x10",
                LinearMeterWeight = 56.96,
                SectionArea = 72.57,
                Perimeter = 75.71
            });
            // The 10.5 break again: Perimeter drops 1.12 from 75.71. SectionArea 74.86 is within
            // rounding of 66.45 + 8.4 = 74.85.
            sections.Add(new BaseSecBeam
            {
                Name = "200x10.5",
                LinearMeterWeight = 58.76,
                SectionArea = 74.86,
                Perimeter = 74.59
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x11",
                LinearMeterWeight = 61.2,
                SectionArea = 77.97,
                Perimeter = 74.33
            });
            sections.Add(new BaseSecBeam
            {
                Name = "200x11.5",
                LinearMeterWeight = 63.61,
                SectionArea = 81.03,
                Perimeter = 74.07
            });
            // Last row of the 200 group. SectionArea 84.06 = 74.45 + 9.6 from 180x12.
            sections.Add(new BaseSecBeam
            {
                Name = "200x12",
                LinearMeterWeight = 65.99,
                SectionArea = 84.06,
                Perimeter = 73.82
            });
            // Start of the 250 group, from 6 to 12. A gap of 50 multiplies the offsets by five:
            // 77.94 + 20 = 97.94 and 45.63 + 0.4 × 6 × 5 = 57.63.
            sections.Add(new BaseSecBeam
            {
                Name = "250x6",
                LinearMeterWeight = 45.24,
                SectionArea = 57.63,
                Perimeter = 97.94
            });
            sections.Add(new BaseSecBeam
            {
                Name = "250x6.5",
                LinearMeterWeight = 48.56,
                SectionArea = 61.86,
                Perimeter = 97.21
            });
            sections.Add(new BaseSecBeam
            {
                Name = "250x7",
                LinearMeterWeight = 52.09,
                SectionArea = 66.36,
                Perimeter = 96.99
            });
            sections.Add(new BaseSecBeam
            {
                Name = "250x7.5",
                LinearMeterWeight = 55.59,
                SectionArea = 70.82,
                Perimeter = 96.78
            });
            sections.Add(new BaseSecBeam
            {
                Name = "250x8",
                LinearMeterWeight = 59.07,
                SectionArea = 75.24,
                Perimeter = 96.56
            });
            sections.Add(new BaseSecBeam
            {
                Name = "250x8.5",
                LinearMeterWeight = 62.51,
                SectionArea = 79.63,
                Perimeter = 96.35
            });
            sections.Add(new BaseSecBeam
            {
                Name = "250x9",
                LinearMeterWeight = 65.92,
                SectionArea = 83.98,
                Perimeter = 96.14
            });
            sections.Add(new BaseSecBeam
            {
                Name = "250x9.5",
                LinearMeterWeight = 69.31,
                SectionArea = 88.29,
                Perimeter = 95.92
            });
            sections.Add(new BaseSecBeam
            {
                Name = "250x10",
                LinearMeterWeight = 72.66,
                SectionArea = 92.57,
                Perimeter = 95.71
            });
            // The 10.5 break shows as 95.71 to 94.59. SectionArea 95.86 = 74.86 + 21, the
            // five-fold offset at 10.5.
            sections.Add(new BaseSecBeam
            {
                Name = "250x10.5",
                LinearMeterWeight = 75.25,
                SectionArea = 95.86,
                Perimeter = 94.59
            });
            sections.Add(new BaseSecBeam
            {
                Name = "250x11",
                LinearMeterWeight = 78.47,
                SectionArea = 99.97,
                Perimeter = 94.33
            });
            // The int literal 104 is converted implicitly to the property's type. The traced value
            // is 81.03 + 0.4 × 11.5 × 5 = 104.03, written as 104. From here values of 100 or more
            // are kept to four significant figures, so they show one decimal or none.
            sections.Add(new BaseSecBeam
            {
                Name = "250x11.5",
                LinearMeterWeight = 81.67,
                SectionArea = 104,
                Perimeter = 94.07
            });
            // SectionArea 108.1 is 84.06 + 24 = 108.06 at four significant figures. Last row of
            // the 250 group.
            sections.Add(new BaseSecBeam
            {
                Name = "250x12",
                LinearMeterWeight = 84.83,
                SectionArea = 108.1,
                Perimeter = 93.82
            });
            // Start of the 300 group, from 6 to 22. Perimeter 97.94 + 20 = 117.94 appears as
            // 117.9, because four-significant-figure rounding now cuts it to one decimal.
            sections.Add(new BaseSecBeam
            {
                Name = "300x6",
                LinearMeterWeight = 54.66,
                SectionArea = 69.63,
                Perimeter = 117.9
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x6.5",
                LinearMeterWeight = 58.76,
                SectionArea = 74.86,
                Perimeter = 117.2
            });
            // Perimeter 117 is 96.99 + 20 = 116.99 rounded, written as a whole number, as 104 was
            // above.
            sections.Add(new BaseSecBeam
            {
                Name = "300x7",
                LinearMeterWeight = 63.08,
                SectionArea = 80.36,
                Perimeter = 117
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x7.5",
                LinearMeterWeight = 67.37,
                SectionArea = 85.82,
                Perimeter = 116.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x8",
                LinearMeterWeight = 71.63,
                SectionArea = 91.24,
                Perimeter = 116.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x8.5",
                LinearMeterWeight = 75.85,
                SectionArea = 96.63,
                Perimeter = 116.3
            });
            // SectionArea 102 is 83.98 + 18 = 101.98 rounded. Weight 80.05 keeps two decimals
            // because it is still below 100.
            sections.Add(new BaseSecBeam
            {
                Name = "300x9",
                LinearMeterWeight = 80.05,
                SectionArea = 102,
                Perimeter = 116.1
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x9.5",
                LinearMeterWeight = 84.22,
                SectionArea = 107.3,
                Perimeter = 115.9
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x10",
                LinearMeterWeight = 88.36,
                SectionArea = 112.6,
                Perimeter = 115.7
            });
            // The 10.5 break in one-decimal form: 115.7 to 114.6. SectionArea 116.9 = 95.86 + 21.
            sections.Add(new BaseSecBeam
            {
                Name = "300x10.5",
                LinearMeterWeight = 91.73,
                SectionArea = 116.9,
                Perimeter = 114.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x11",
                LinearMeterWeight = 95.74,
                SectionArea = 122,
                Perimeter = 114.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x11.5",
                LinearMeterWeight = 99.72,
                SectionArea = 127,
                Perimeter = 114.1
            });
            // First weight above 100. 132.1 × 0.785 = 103.70 is shown as 103.7, so weights drop to
            // one decimal from here.
            sections.Add(new BaseSecBeam
            {
                Name = "300x12",
                LinearMeterWeight = 103.7,
                SectionArea = 132.1,
                Perimeter = 113.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x12.5",
                LinearMeterWeight = 107.6,
                SectionArea = 137,
                Perimeter = 113.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x13",
                LinearMeterWeight = 111.4,
                SectionArea = 142,
                Perimeter = 113.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x13.5",
                LinearMeterWeight = 115.3,
                SectionArea = 146.9,
                Perimeter = 113
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x14",
                LinearMeterWeight = 119.1,
                SectionArea = 151.7,
                Perimeter = 112.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x14.5",
                LinearMeterWeight = 122.9,
                SectionArea = 156.5,
                Perimeter = 112.5
            });
            // Gap below the ceiling of 120 is 7.7 at 15, matching the 7.73 of 180x15 after
            // rounding.
            sections.Add(new BaseSecBeam
            {
                Name = "300x15",
                LinearMeterWeight = 126.6,
                SectionArea = 161.3,
                Perimeter = 112.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x15.5",
                LinearMeterWeight = 130.4,
                SectionArea = 166.1,
                Perimeter = 112
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x16",
                LinearMeterWeight = 134,
                SectionArea = 170.8,
                Perimeter = 111.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x16.5",
                LinearMeterWeight = 137.7,
                SectionArea = 175.4,
                Perimeter = 111.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x17",
                LinearMeterWeight = 141.3,
                SectionArea = 180,
                Perimeter = 111.2
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x17.5",
                LinearMeterWeight = 144.9,
                SectionArea = 184.6,
                Perimeter = 111
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x18",
                LinearMeterWeight = 148.4,
                SectionArea = 189.1,
                Perimeter = 110.7
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x18.5",
                LinearMeterWeight = 152,
                SectionArea = 193.6,
                Perimeter = 110.5
            });
            // Last half-step row of the 300 group. The second number next moves in whole steps.
            sections.Add(new BaseSecBeam
            {
                Name = "300x19",
                LinearMeterWeight = 155.5,
                SectionArea = 198,
                Perimeter = 110.2
            });
            // From 19 the second number steps by 1: 19, 20, 21, 22, with no 19.5. Perimeter falls
            // 0.5 per step (110.2, 109.7, 109.2, 108.7), twice the half-step rate, and SectionArea
            // rises by about 8.6 to 8.8.
            sections.Add(new BaseSecBeam
            {
                Name = "300x20",
                LinearMeterWeight = 162.3,
                SectionArea = 206.8,
                Perimeter = 109.7
            });
            sections.Add(new BaseSecBeam
            {
                Name = "300x21",
                LinearMeterWeight = 169.1,
                SectionArea = 215.4,
                Perimeter = 109.2
            });
            // Last row of the 300 group. Weight 175.7 is close to 223.8 × 0.785 = 175.68.
            sections.Add(new BaseSecBeam
            {
                Name = "300x22",
                LinearMeterWeight = 175.7,
                SectionArea = 223.8,
                Perimeter = 108.7
            });
            // Start of the 350 group, 6 to 22. Offsets from 300x6 for a gap of 50: 69.63 + 12 =
            // 81.63 and 117.9 + 20 = 137.9.
            sections.Add(new BaseSecBeam
            {
                Name = "350x6",
                LinearMeterWeight = 64.08,
                SectionArea = 81.63,
                Perimeter = 137.9
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x6.5",
                LinearMeterWeight = 68.97,
                SectionArea = 87.86,
                Perimeter = 137.2
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x7",
                LinearMeterWeight = 74.07,
                SectionArea = 94.35,
                Perimeter = 137
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x7.5",
                LinearMeterWeight = 79.14,
                SectionArea = 100.8,
                Perimeter = 136.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x8",
                LinearMeterWeight = 84.18,
                SectionArea = 107.2,
                Perimeter = 136.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x8.5",
                LinearMeterWeight = 89.2,
                SectionArea = 113.6,
                Perimeter = 136.3
            });
            // SectionArea 120 is 102 + 18 from 300x9. Weight 94.18 is close to 120 × 0.785 = 94.2.
            sections.Add(new BaseSecBeam
            {
                Name = "350x9",
                LinearMeterWeight = 94.18,
                SectionArea = 120,
                Perimeter = 136.1
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x9.5",
                LinearMeterWeight = 99.13,
                SectionArea = 126.3,
                Perimeter = 135.9
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x10",
                LinearMeterWeight = 104.1,
                SectionArea = 132.6,
                Perimeter = 135.7
            });
            // The 10.5 break shows as 135.7 to 134.6. SectionArea 137.8 = 116.9 + 21.
            sections.Add(new BaseSecBeam
            {
                Name = "350x10.5",
                LinearMeterWeight = 108.2,
                SectionArea = 137.8,
                Perimeter = 134.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x11",
                LinearMeterWeight = 113,
                SectionArea = 144,
                Perimeter = 134.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x11.5",
                LinearMeterWeight = 117.8,
                SectionArea = 150,
                Perimeter = 134.1
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x12",
                LinearMeterWeight = 122.5,
                SectionArea = 156,
                Perimeter = 133.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x12.5",
                LinearMeterWeight = 127.2,
                SectionArea = 162,
                Perimeter = 133.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x13",
                LinearMeterWeight = 131.9,
                SectionArea = 168,
                Perimeter = 133.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x13.5",
                LinearMeterWeight = 136.5,
                SectionArea = 173.9,
                Perimeter = 133
            });
            // This group goes from 13.5 straight to 14.5, so a lookup of the name 350x14 finds
            // nothing in this table. The 300, 400, 450 and 500 groups do list 14.
            sections.Add(new BaseSecBeam
            {
                Name = "350x14.5",
                LinearMeterWeight = 145.7,
                SectionArea = 185.5,
                Perimeter = 132.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x15",
                LinearMeterWeight = 150.2,
                SectionArea = 191.3,
                Perimeter = 132.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x15.5",
                LinearMeterWeight = 154.7,
                SectionArea = 197.1,
                Perimeter = 132
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x16",
                LinearMeterWeight = 159.2,
                SectionArea = 202.8,
                Perimeter = 131.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x16.5",
                LinearMeterWeight = 163.6,
                SectionArea = 208.4,
                Perimeter = 131.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x17",
                LinearMeterWeight = 168,
                SectionArea = 214,
                Perimeter = 131.2
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x17.5",
                LinearMeterWeight = 172.4,
                SectionArea = 219.6,
                Perimeter = 131
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x18",
                LinearMeterWeight = 176.7,
                SectionArea = 225.1,
                Perimeter = 130.7
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x18.5",
                LinearMeterWeight = 181,
                SectionArea = 230.6,
                Perimeter = 130.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x19",
                LinearMeterWeight = 185.3,
                SectionArea = 236,
                Perimeter = 130.2
            });
            // Whole-number steps start here as in the 300 group. SectionArea 246.8 = 206.8 + 40
            // from 300x20.
            sections.Add(new BaseSecBeam
            {
                Name = "350x20",
                LinearMeterWeight = 193.7,
                SectionArea = 246.8,
                Perimeter = 129.7
            });
            sections.Add(new BaseSecBeam
            {
                Name = "350x21",
                LinearMeterWeight = 202.1,
                SectionArea = 257.4,
                Perimeter = 129.2
            });
            // Last row of the 350 group. SectionArea 267.8 = 223.8 + 44.
            sections.Add(new BaseSecBeam
            {
                Name = "350x22",
                LinearMeterWeight = 210.2,
                SectionArea = 267.8,
                Perimeter = 128.7
            });
            // Start of the 400 group, 7 to 22. SectionArea 94.35 + 14 = 108.35 appears as 108.4.
            // Weight 85.1 is close to 108.4 × 0.785 = 85.09.
            sections.Add(new BaseSecBeam
            {
                Name = "400x7",
                LinearMeterWeight = 85.1,
                SectionArea = 108.4,
                Perimeter = 157
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x7.5",
                LinearMeterWeight = 90.9,
                SectionArea = 115.8,
                Perimeter = 156.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x8",
                LinearMeterWeight = 96.7,
                SectionArea = 123.2,
                Perimeter = 156.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x8.5",
                LinearMeterWeight = 102.5,
                SectionArea = 130.6,
                Perimeter = 156.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x9",
                LinearMeterWeight = 108.3,
                SectionArea = 138,
                Perimeter = 156.1
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x9.5",
                LinearMeterWeight = 114,
                SectionArea = 145.3,
                Perimeter = 155.9
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x10",
                LinearMeterWeight = 119.8,
                SectionArea = 152.6,
                Perimeter = 155.7
            });
            // The 10.5 break: Perimeter 155.7 to 154.6 and SectionArea up only 6.2 (152.6 to
            // 158.8), against 7.3 for the step before.
            sections.Add(new BaseSecBeam
            {
                Name = "400x10.5",
                LinearMeterWeight = 124.7,
                SectionArea = 158.8,
                Perimeter = 154.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x11",
                LinearMeterWeight = 130.3,
                SectionArea = 166,
                Perimeter = 154.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x11.5",
                LinearMeterWeight = 135.8,
                SectionArea = 173,
                Perimeter = 154.1
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x12",
                LinearMeterWeight = 141.3,
                SectionArea = 180,
                Perimeter = 153.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x12.5",
                LinearMeterWeight = 146.8,
                SectionArea = 187,
                Perimeter = 153.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x13",
                LinearMeterWeight = 152.3,
                SectionArea = 194,
                Perimeter = 153.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x13.5",
                LinearMeterWeight = 157.7,
                SectionArea = 200.9,
                Perimeter = 153
            });
            // SectionArea 207.7 = 151.7 + 56 from 300x14, a gap of 100 that multiplies the offset
            // by ten.
            sections.Add(new BaseSecBeam
            {
                Name = "400x14",
                LinearMeterWeight = 163.1,
                SectionArea = 207.7,
                Perimeter = 152.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x14.5",
                LinearMeterWeight = 168.4,
                SectionArea = 214.5,
                Perimeter = 152.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x15",
                LinearMeterWeight = 173.7,
                SectionArea = 221.3,
                Perimeter = 152.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x15.5",
                LinearMeterWeight = 179,
                SectionArea = 228.1,
                Perimeter = 152
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x16",
                LinearMeterWeight = 184.3,
                SectionArea = 234.8,
                Perimeter = 151.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x16.5",
                LinearMeterWeight = 189.5,
                SectionArea = 241.4,
                Perimeter = 151.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x17",
                LinearMeterWeight = 194.7,
                SectionArea = 248,
                Perimeter = 151.2
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x17.5",
                LinearMeterWeight = 199.8,
                SectionArea = 254.6,
                Perimeter = 151
            });
            // Weight 205 is 261.1 × 0.785 = 204.96 at four significant figures.
            sections.Add(new BaseSecBeam
            {
                Name = "400x18",
                LinearMeterWeight = 205,
                SectionArea = 261.1,
                Perimeter = 150.7
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x18.5",
                LinearMeterWeight = 210.1,
                SectionArea = 267.6,
                Perimeter = 150.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x19",
                LinearMeterWeight = 215.1,
                SectionArea = 274,
                Perimeter = 150.2
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x20",
                LinearMeterWeight = 225.1,
                SectionArea = 286.8,
                Perimeter = 149.7
            });
            // Whole steps here: SectionArea 299.4 = 286.8 + 12.6 and Perimeter down 0.5 to 149.2.
            sections.Add(new BaseSecBeam
            {
                Name = "400x21",
                LinearMeterWeight = 235,
                SectionArea = 299.4,
                Perimeter = 149.2
            });
            sections.Add(new BaseSecBeam
            {
                Name = "400x22",
                LinearMeterWeight = 244.7,
                SectionArea = 311.9,
                Perimeter = 148.7
            });
            // Start of the 450 group, 7 to 22. Offsets from 400x7: 108.4 + 14 = 122.4 and 157 + 20
            // = 177.
            sections.Add(new BaseSecBeam
            {
                Name = "450x7",
                LinearMeterWeight = 96,
                SectionArea = 122.4,
                Perimeter = 177
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x7.5",
                LinearMeterWeight = 102.7,
                SectionArea = 130.8,
                Perimeter = 176.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x8",
                LinearMeterWeight = 109.3,
                SectionArea = 139.2,
                Perimeter = 176.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x8.5",
                LinearMeterWeight = 115.9,
                SectionArea = 147.6,
                Perimeter = 176.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x9",
                LinearMeterWeight = 122.4,
                SectionArea = 156,
                Perimeter = 176.1
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x9.5",
                LinearMeterWeight = 129,
                SectionArea = 164.3,
                Perimeter = 175.9
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x10",
                LinearMeterWeight = 135.5,
                SectionArea = 172.6,
                Perimeter = 175.7
            });
            // The 10.5 break: 175.7 to 174.6. SectionArea 179.8 = 158.8 + 21.
            sections.Add(new BaseSecBeam
            {
                Name = "450x10.5",
                LinearMeterWeight = 141.2,
                SectionArea = 179.8,
                Perimeter = 174.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x11",
                LinearMeterWeight = 147.5,
                SectionArea = 188,
                Perimeter = 174.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x11.5",
                LinearMeterWeight = 153.9,
                SectionArea = 196,
                Perimeter = 174.1
            });
            // SectionArea 204 = 180 + 24 from 400x12. Weight 160.2 is close to 204 × 0.785 =
            // 160.14.
            sections.Add(new BaseSecBeam
            {
                Name = "450x12",
                LinearMeterWeight = 160.2,
                SectionArea = 204,
                Perimeter = 173.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x12.5",
                LinearMeterWeight = 166.4,
                SectionArea = 212,
                Perimeter = 173.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x13",
                LinearMeterWeight = 172.7,
                SectionArea = 220,
                Perimeter = 173.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x13.5",
                LinearMeterWeight = 178.9,
                SectionArea = 227.9,
                Perimeter = 173
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x14",
                LinearMeterWeight = 185,
                SectionArea = 235.7,
                Perimeter = 172.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x14.5",
                LinearMeterWeight = 191.2,
                SectionArea = 243.5,
                Perimeter = 172.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x15",
                LinearMeterWeight = 197.3,
                SectionArea = 251.3,
                Perimeter = 172.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x15.5",
                LinearMeterWeight = 203.4,
                SectionArea = 259.1,
                Perimeter = 172
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x16",
                LinearMeterWeight = 209.4,
                SectionArea = 266.8,
                Perimeter = 171.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x16.5",
                LinearMeterWeight = 215.4,
                SectionArea = 274.4,
                Perimeter = 171.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x17",
                LinearMeterWeight = 221.4,
                SectionArea = 282,
                Perimeter = 171.2
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x17.5",
                LinearMeterWeight = 227.3,
                SectionArea = 289.6,
                Perimeter = 171
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x18",
                LinearMeterWeight = 233.2,
                SectionArea = 297.1,
                Perimeter = 170.7
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x18.5",
                LinearMeterWeight = 239.1,
                SectionArea = 304.6,
                Perimeter = 170.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x19",
                LinearMeterWeight = 244.9,
                SectionArea = 312,
                Perimeter = 170.2
            });
            // Whole steps begin: SectionArea 326.8 = 286.8 + 40 from 400x20. Perimeter 169.7 is
            // 0.5 below 450x19.
            sections.Add(new BaseSecBeam
            {
                Name = "450x20",
                LinearMeterWeight = 256.5,
                SectionArea = 326.8,
                Perimeter = 169.7
            });
            sections.Add(new BaseSecBeam
            {
                Name = "450x21",
                LinearMeterWeight = 268,
                SectionArea = 341.4,
                Perimeter = 169.2
            });
            // Last row of the 450 group. SectionArea 355.8 = 311.9 + 44 within rounding.
            sections.Add(new BaseSecBeam
            {
                Name = "450x22",
                LinearMeterWeight = 279.3,
                SectionArea = 355.8,
                Perimeter = 168.7
            });
            // Start of the 500 group, which begins at 8, the highest starting point of any group.
            // Offsets from 450x8: 139.2 + 16 = 155.2 and 176.6 + 20 = 196.6.
            sections.Add(new BaseSecBeam
            {
                Name = "500x8",
                LinearMeterWeight = 121.9,
                SectionArea = 155.2,
                Perimeter = 196.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x8.5",
                LinearMeterWeight = 129.2,
                SectionArea = 164.6,
                Perimeter = 196.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x9",
                LinearMeterWeight = 136.6,
                SectionArea = 174,
                Perimeter = 196.1
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x9.5",
                LinearMeterWeight = 143.9,
                SectionArea = 183.3,
                Perimeter = 195.9
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x10",
                LinearMeterWeight = 151.2,
                SectionArea = 192.6,
                Perimeter = 195.7
            });
            // The 10.5 break in the last group: 195.7 to 194.6. SectionArea 200.8 = 179.8 + 21.
            sections.Add(new BaseSecBeam
            {
                Name = "500x10.5",
                LinearMeterWeight = 157.7,
                SectionArea = 200.8,
                Perimeter = 194.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x11",
                LinearMeterWeight = 164.8,
                SectionArea = 210,
                Perimeter = 194.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x11.5",
                LinearMeterWeight = 171.9,
                SectionArea = 219,
                Perimeter = 194.1
            });
            // SectionArea 228 = 204 + 24 from 450x12. Weight 179 is 228 × 0.785 = 178.98 rounded.
            sections.Add(new BaseSecBeam
            {
                Name = "500x12",
                LinearMeterWeight = 179,
                SectionArea = 228,
                Perimeter = 193.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x12.5",
                LinearMeterWeight = 186.1,
                SectionArea = 237,
                Perimeter = 193.6
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x13",
                LinearMeterWeight = 193.1,
                SectionArea = 246,
                Perimeter = 193.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x13.5",
                LinearMeterWeight = 200.1,
                SectionArea = 254.9,
                Perimeter = 193
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x14",
                LinearMeterWeight = 207,
                SectionArea = 263.7,
                Perimeter = 192.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x14.5",
                LinearMeterWeight = 214,
                SectionArea = 272.5,
                Perimeter = 192.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x15",
                LinearMeterWeight = 220.8,
                SectionArea = 281.3,
                Perimeter = 192.3
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x15.5",
                LinearMeterWeight = 227.7,
                SectionArea = 290.1,
                Perimeter = 192
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x16",
                LinearMeterWeight = 234.5,
                SectionArea = 298.8,
                Perimeter = 191.8
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x16.5",
                LinearMeterWeight = 241.3,
                SectionArea = 307.4,
                Perimeter = 191.5
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x17",
                LinearMeterWeight = 248.1,
                SectionArea = 316,
                Perimeter = 191.2
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x17.5",
                LinearMeterWeight = 254.8,
                SectionArea = 324.6,
                Perimeter = 191
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x18",
                LinearMeterWeight = 261.5,
                SectionArea = 333.1,
                Perimeter = 190.7
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x18.5",
                LinearMeterWeight = 268.2,
                SectionArea = 341.6,
                Perimeter = 190.5
            });
            // SectionArea 350 = 312 + 38 from 450x19. Weight 274.8 is close to 350 × 0.785 =
            // 274.75.
            sections.Add(new BaseSecBeam
            {
                Name = "500x19",
                LinearMeterWeight = 274.8,
                SectionArea = 350,
                Perimeter = 190.2
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x20",
                LinearMeterWeight = 287.9,
                SectionArea = 366.8,
                Perimeter = 189.7
            });
            sections.Add(new BaseSecBeam
            {
                Name = "500x21",
                LinearMeterWeight = 301,
                SectionArea = 383.4,
                Perimeter = 189.2
            });
            // Last entry appended, with the largest weight and area in the table. Its Perimeter of
            // 188.7 is below that of 500x8 because Perimeter shrinks as the second number grows.
            // SectionArea 399.8 = 355.8 + 44, and weight 313.9 is close to 399.8 × 0.785 = 313.84.
            sections.Add(new BaseSecBeam
            {
                Name = "500x22",
                LinearMeterWeight = 313.9,
                SectionArea = 399.8,
                Perimeter = 188.7
            });
        }
    }
}
