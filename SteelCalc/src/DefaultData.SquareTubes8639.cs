/*
 * Fills a caller-supplied ObservableCollection with a fixed table of 96 BaseSecBeam entries. Each
 * entry is built with an object initializer that sets Name, LinearMeterWeight, SectionArea and
 * Perimeter. The single private static method here runs straight through with no branching, so
 * entries arrive in source order: ascending by the first number in the name, then by the second.
 * Nothing is cleared first, so the caller decides whether the collection starts empty.
 */
using SteelCalc;
using System.Collections.ObjectModel;

namespace SteelCalc
{
    static partial class DefaultData
    {
        /// <summary>
        /// Appends to sections without reading or clearing it, so a second call on the same
        /// collection adds a full duplicate set. A null argument fails on the first Add with a
        /// NullReferenceException before anything is added. Because the target is an
        /// ObservableCollection, each Add raises its own CollectionChanged notification. Any bound
        /// listener therefore sees the entries arrive one at a time rather than as one batch.
        /// </summary>
        private static void CreateBeams8(ObservableCollection<BaseSecBeam> sections)
        {
            // Names take the form first x second. Across the table, LinearMeterWeight stays close
            // to 0.785 times SectionArea. Perimeter lies a little under four times the first
            // number divided by ten. For 10x1, 0.269 / 0.343 ≈ 0.784, and 4 × 10 / 10 = 4.0
            // against the listed 3.74. New or edited rows should follow both relations so they
            // match their neighbours.
            sections.Add(new BaseSecBeam(){Name = "10x1", LinearMeterWeight = 0.269, SectionArea = 0.343, Perimeter = 3.74});
            sections.Add(new BaseSecBeam(){Name = "15x1", LinearMeterWeight = 0.426, SectionArea = 0.543, Perimeter = 5.74});
            sections.Add(new BaseSecBeam(){Name = "15x1.5", LinearMeterWeight = 0.605, SectionArea = 0.771, Perimeter = 5.61});
            // With the first number fixed, Perimeter drops by about 0.13 for each 0.5 added to the
            // second number, while weight and area rise. 20x1, 20x1.5 and 20x2 give 7.74, 7.61 and
            // 7.48.
            sections.Add(new BaseSecBeam(){Name = "20x1", LinearMeterWeight = 0.583, SectionArea = 0.743, Perimeter = 7.74});
            sections.Add(new BaseSecBeam(){Name = "20x1.5", LinearMeterWeight = 0.841, SectionArea = 1.071, Perimeter = 7.61});
            // The weight-to-area relation checked on this row: 1.075 / 1.37 ≈ 0.785.
            sections.Add(new BaseSecBeam(){Name = "20x2", LinearMeterWeight = 1.075, SectionArea = 1.37, Perimeter = 7.48});
            sections.Add(new BaseSecBeam(){Name = "25x1", LinearMeterWeight = 0.74, SectionArea = 0.943, Perimeter = 9.74});
            sections.Add(new BaseSecBeam(){Name = "25x1.5", LinearMeterWeight = 1.07, SectionArea = 1.37, Perimeter = 9.61});
            sections.Add(new BaseSecBeam(){Name = "25x2", LinearMeterWeight = 1.39, SectionArea = 1.77, Perimeter = 9.48});
            sections.Add(new BaseSecBeam(){Name = "25x2.5", LinearMeterWeight = 1.68, SectionArea = 2.14, Perimeter = 9.36});
            sections.Add(new BaseSecBeam(){Name = "25x3", LinearMeterWeight = 1.95, SectionArea = 2.48, Perimeter = 9.23});
            sections.Add(new BaseSecBeam(){Name = "30x2", LinearMeterWeight = 1.7, SectionArea = 2.17, Perimeter = 11.48});
            sections.Add(new BaseSecBeam(){Name = "30x2.5", LinearMeterWeight = 2.07, SectionArea = 2.64, Perimeter = 11.36});
            sections.Add(new BaseSecBeam(){Name = "30x3", LinearMeterWeight = 2.42, SectionArea = 3.08, Perimeter = 11.23});
            sections.Add(new BaseSecBeam(){Name = "30x3.5", LinearMeterWeight = 2.75, SectionArea = 3.5, Perimeter = 11.1});
            sections.Add(new BaseSecBeam(){Name = "30x4", LinearMeterWeight = 3.04, SectionArea = 3.88, Perimeter = 10.97});
            // Sizes whose first number is not a multiple of five, such as 32, 36, 42 and 65, sit
            // between their neighbours to keep the ascending order. New sizes go at their sorted
            // place rather than at the end if that order matters to whoever reads the collection.
            sections.Add(new BaseSecBeam(){Name = "32x4", LinearMeterWeight = 3.30, SectionArea = 4.20, Perimeter = 11.77});
            sections.Add(new BaseSecBeam(){Name = "35x2", LinearMeterWeight = 2.02, SectionArea = 2.57, Perimeter = 13.48});
            sections.Add(new BaseSecBeam(){Name = "35x2.5", LinearMeterWeight = 2.46, SectionArea = 3.14, Perimeter = 13.36});
            sections.Add(new BaseSecBeam(){Name = "35x3", LinearMeterWeight = 2.89, SectionArea = 3.68, Perimeter = 13.23});
            // 35x3.5 carries the same weight and area as 32x4 above (3.30 and 4.20), so only Name
            // and Perimeter tell these two apart. The same happens later for 50x8 and 60x6, 80x8
            // and 100x6, and 110x8 and 140x6. A lookup that must return one entry should key on
            // Name.
            sections.Add(new BaseSecBeam(){Name = "35x3.5", LinearMeterWeight = 3.30, SectionArea = 4.20, Perimeter = 13.10});
            sections.Add(new BaseSecBeam(){Name = "35x4", LinearMeterWeight = 3.67, SectionArea = 4.68, Perimeter = 12.97});
            sections.Add(new BaseSecBeam(){Name = "35x5", LinearMeterWeight = 4.37, SectionArea = 5.57, Perimeter = 12.71});
            sections.Add(new BaseSecBeam(){Name = "36x4", LinearMeterWeight = 3.80, SectionArea = 4.84, Perimeter = 13.37});
            sections.Add(new BaseSecBeam(){Name = "40x2", LinearMeterWeight = 2.33, SectionArea = 2.97, Perimeter = 15.48});
            sections.Add(new BaseSecBeam(){Name = "40x2.5", LinearMeterWeight = 2.85, SectionArea = 3.64, Perimeter = 15.36});
            sections.Add(new BaseSecBeam(){Name = "40x3", LinearMeterWeight = 3.36, SectionArea = 4.28, Perimeter = 15.23});
            sections.Add(new BaseSecBeam(){Name = "40x3.5", LinearMeterWeight = 3.85, SectionArea = 4.9, Perimeter = 15.1});
            sections.Add(new BaseSecBeam(){Name = "40x4", LinearMeterWeight = 4.30, SectionArea = 5.48, Perimeter = 14.97});
            sections.Add(new BaseSecBeam(){Name = "40x5", LinearMeterWeight = 5.16, SectionArea = 6.57, Perimeter = 14.71});
            sections.Add(new BaseSecBeam(){Name = "40x6", LinearMeterWeight = 5.92, SectionArea = 7.54, Perimeter = 14.45});
            sections.Add(new BaseSecBeam(){Name = "42x3", LinearMeterWeight = 3.55, SectionArea = 4.52, Perimeter = 16.03});
            sections.Add(new BaseSecBeam(){Name = "42x3.5", LinearMeterWeight = 4.07, SectionArea = 5.18, Perimeter = 15.90});
            sections.Add(new BaseSecBeam(){Name = "42x4", LinearMeterWeight = 4.56, SectionArea = 5.8, Perimeter = 15.77});
            sections.Add(new BaseSecBeam(){Name = "42x5", LinearMeterWeight = 5.47, SectionArea = 6.97, Perimeter = 15.51});
            sections.Add(new BaseSecBeam(){Name = "42x6", LinearMeterWeight = 6.30, SectionArea = 8.02, Perimeter = 15.25});
            sections.Add(new BaseSecBeam(){Name = "45x3", LinearMeterWeight = 3.83, SectionArea = 4.88, Perimeter = 17.23});
            sections.Add(new BaseSecBeam(){Name = "45x3.5", LinearMeterWeight = 4.40, SectionArea = 5.6, Perimeter = 17.10});
            sections.Add(new BaseSecBeam(){Name = "45x4", LinearMeterWeight = 4.93, SectionArea = 6.28, Perimeter = 16.97});
            sections.Add(new BaseSecBeam(){Name = "45x5", LinearMeterWeight = 5.94, SectionArea = 7.57, Perimeter = 16.71});
            sections.Add(new BaseSecBeam(){Name = "45x6", LinearMeterWeight = 6.86, SectionArea = 8.74, Perimeter = 16.45});
            sections.Add(new BaseSecBeam(){Name = "45x7", LinearMeterWeight = 7.69, SectionArea = 9.8, Perimeter = 16.20});
            sections.Add(new BaseSecBeam(){Name = "45x8", LinearMeterWeight = 8.43, SectionArea = 10.74, Perimeter = 15.94});
            sections.Add(new BaseSecBeam(){Name = "50x3", LinearMeterWeight = 4.31, SectionArea = 5.48, Perimeter = 19.23});
            sections.Add(new BaseSecBeam(){Name = "50x3.5", LinearMeterWeight = 4.94, SectionArea = 6.3, Perimeter = 19.10});
            sections.Add(new BaseSecBeam(){Name = "50x4", LinearMeterWeight = 5.56, SectionArea = 7.08, Perimeter = 18.97});
            sections.Add(new BaseSecBeam(){Name = "50x5", LinearMeterWeight = 6.73, SectionArea = 8.57, Perimeter = 18.71});
            sections.Add(new BaseSecBeam(){Name = "50x6", LinearMeterWeight = 7.80, SectionArea = 9.94, Perimeter = 18.45});
            sections.Add(new BaseSecBeam(){Name = "50x7", LinearMeterWeight = 8.79, SectionArea = 11.20, Perimeter = 18.20});
            sections.Add(new BaseSecBeam(){Name = "50x8", LinearMeterWeight = 9.69, SectionArea = 12.34, Perimeter = 17.94});
            // The 60 group starts at 3.5 while the 50 group starts at 3, so the range of second
            // numbers differs per first number. Code that picks a section should not assume every
            // pairing exists.
            sections.Add(new BaseSecBeam(){Name = "60x3.5", LinearMeterWeight = 6.04, SectionArea = 7.7, Perimeter = 23.10});
            sections.Add(new BaseSecBeam(){Name = "60x4", LinearMeterWeight = 6.82, SectionArea = 8.68, Perimeter = 22.97});
            sections.Add(new BaseSecBeam(){Name = "60x5", LinearMeterWeight = 8.30, SectionArea = 10.57, Perimeter = 22.71});
            sections.Add(new BaseSecBeam(){Name = "60x6", LinearMeterWeight = 9.69, SectionArea = 12.34, Perimeter = 22.45});
            // Trailing zeros such as 11.00 and 14.00 are ordinary double literals equal to 11 and
            // 14. The mixed formatting across rows has no effect on the stored values.
            sections.Add(new BaseSecBeam(){Name = "60x7", LinearMeterWeight = 11.00, SectionArea = 14.00, Perimeter = 22.20});
            sections.Add(new BaseSecBeam(){Name = "60x8", LinearMeterWeight = 12.20, SectionArea = 15.54, Perimeter = 21.94});
            sections.Add(new BaseSecBeam(){Name = "65x6", LinearMeterWeight = 10.63, SectionArea = 13.54, Perimeter = 24.45});
            sections.Add(new BaseSecBeam(){Name = "70x4", LinearMeterWeight = 8.07, SectionArea = 10.28, Perimeter = 26.97});
            sections.Add(new BaseSecBeam(){Name = "70x5", LinearMeterWeight = 9.87, SectionArea = 12.57, Perimeter = 26.71});
            sections.Add(new BaseSecBeam(){Name = "70x6", LinearMeterWeight = 11.57, SectionArea = 14.74, Perimeter = 26.45});
            sections.Add(new BaseSecBeam(){Name = "70x7", LinearMeterWeight = 13.19, SectionArea = 16.80, Perimeter = 26.20});
            sections.Add(new BaseSecBeam(){Name = "70x8", LinearMeterWeight = 14.71, SectionArea = 18.74, Perimeter = 25.94});
            sections.Add(new BaseSecBeam(){Name = "80x4", LinearMeterWeight = 9.33, SectionArea = 11.88, Perimeter = 30.97});
            sections.Add(new BaseSecBeam(){Name = "80x5", LinearMeterWeight = 11.44, SectionArea = 14.57, Perimeter = 30.71});
            sections.Add(new BaseSecBeam(){Name = "80x6", LinearMeterWeight = 13.46, SectionArea = 17.14, Perimeter = 30.45});
            sections.Add(new BaseSecBeam(){Name = "80x7", LinearMeterWeight = 15.38, SectionArea = 19.60, Perimeter = 30.20});
            sections.Add(new BaseSecBeam(){Name = "80x8", LinearMeterWeight = 17.22, SectionArea = 21.94, Perimeter = 29.94});
            sections.Add(new BaseSecBeam(){Name = "90x5", LinearMeterWeight = 13.00, SectionArea = 16.57, Perimeter = 34.71});
            sections.Add(new BaseSecBeam(){Name = "90x6", LinearMeterWeight = 15.34, SectionArea = 19.54, Perimeter = 34.45});
            sections.Add(new BaseSecBeam(){Name = "90x7", LinearMeterWeight = 17.58, SectionArea = 22.40, Perimeter = 34.20});
            sections.Add(new BaseSecBeam(){Name = "90x8", LinearMeterWeight = 19.73, SectionArea = 25.14, Perimeter = 33.94});
            // From here on the first numbers have three digits, so a plain text sort of Name would
            // put 100x6 before 20x1. The numeric order the collection holds comes only from the
            // sequence of these Add calls.
            sections.Add(new BaseSecBeam(){Name = "100x6", LinearMeterWeight = 17.22, SectionArea = 21.94, Perimeter = 38.45});
            sections.Add(new BaseSecBeam(){Name = "100x7", LinearMeterWeight = 19.78, SectionArea = 25.20, Perimeter = 38.20});
            sections.Add(new BaseSecBeam(){Name = "100x8", LinearMeterWeight = 22.25, SectionArea = 28.34, Perimeter = 37.94});
            sections.Add(new BaseSecBeam(){Name = "100x9", LinearMeterWeight = 24.62, SectionArea = 31.37, Perimeter = 37.68});
            sections.Add(new BaseSecBeam(){Name = "110x6", LinearMeterWeight = 19.11, SectionArea = 24.34, Perimeter = 42.45});
            sections.Add(new BaseSecBeam(){Name = "110x7", LinearMeterWeight = 21.98, SectionArea = 28.00, Perimeter = 42.20});
            sections.Add(new BaseSecBeam(){Name = "110x8", LinearMeterWeight = 24.76, SectionArea = 31.54, Perimeter = 41.94});
            sections.Add(new BaseSecBeam(){Name = "110x9", LinearMeterWeight = 27.45, SectionArea = 34.97, Perimeter = 41.68});
            sections.Add(new BaseSecBeam(){Name = "120x6", LinearMeterWeight = 20.99, SectionArea = 26.74, Perimeter = 46.45});
            sections.Add(new BaseSecBeam(){Name = "120x7", LinearMeterWeight = 24.18, SectionArea = 30.8, Perimeter = 46.20});
            sections.Add(new BaseSecBeam(){Name = "120x8", LinearMeterWeight = 27.27, SectionArea = 34.74, Perimeter = 45.94});
            sections.Add(new BaseSecBeam(){Name = "120x9", LinearMeterWeight = 30.28, SectionArea = 38.57, Perimeter = 45.68});
            sections.Add(new BaseSecBeam(){Name = "140x6", LinearMeterWeight = 24.76, SectionArea = 31.54, Perimeter = 54.45});
            sections.Add(new BaseSecBeam(){Name = "140x7", LinearMeterWeight = 28.57, SectionArea = 36.40, Perimeter = 54.20});
            sections.Add(new BaseSecBeam(){Name = "140x8", LinearMeterWeight = 32.29, SectionArea = 41.14, Perimeter = 53.94});
            sections.Add(new BaseSecBeam(){Name = "140x9", LinearMeterWeight = 35.93, SectionArea = 45.77, Perimeter = 53.68});
            sections.Add(new BaseSecBeam(){Name = "150x7", LinearMeterWeight = 30.77, SectionArea = 39.20, Perimeter = 58.20});
            sections.Add(new BaseSecBeam(){Name = "150x8", LinearMeterWeight = 34.81, SectionArea = 44.34, Perimeter = 57.94});
            sections.Add(new BaseSecBeam(){Name = "150x9", LinearMeterWeight = 38.75, SectionArea = 49.37, Perimeter = 57.68});
            // The perimeter relation at a larger size: 4 × 150 / 10 = 60.0, and 150x10 lists
            // 57.42, a shortfall of 2.58. The shortfall is 1.80 for 150x7, so it grows with the
            // second number as it does for the small sizes.
            sections.Add(new BaseSecBeam(){Name = "150x10", LinearMeterWeight = 42.61, SectionArea = 54.28, Perimeter = 57.42});
            sections.Add(new BaseSecBeam(){Name = "180x8", LinearMeterWeight = 42.34, SectionArea = 53.94, Perimeter = 69.94});
            sections.Add(new BaseSecBeam(){Name = "180x9", LinearMeterWeight = 47.23, SectionArea = 60.17, Perimeter = 69.68});
            sections.Add(new BaseSecBeam(){Name = "180x10", LinearMeterWeight = 52.03, SectionArea = 66.28, Perimeter = 69.42});
            sections.Add(new BaseSecBeam(){Name = "180x12", LinearMeterWeight = 61.36, SectionArea = 78.17, Perimeter = 68.91});
            // 180x14 is the largest and last entry. The method returns right after it, leaving the
            // collection with its earlier contents plus these 96 entries.
            sections.Add(new BaseSecBeam(){Name = "180x14", LinearMeterWeight = 70.33, SectionArea = 89.59, Perimeter = 68.39});
        }

    }
}
