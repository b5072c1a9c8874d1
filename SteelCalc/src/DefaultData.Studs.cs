/*
 * Rebuilds a bolt catalogue in place. The one method empties the caller's observable collection,
 * then appends a fixed table of rows, each a new Bolt with diameter, length, thread length and
 * weight set. Rows are grouped by diameter from 6 up to 48, and within each group they go by
 * rising length; the collection keeps that insertion order. Nothing is computed: every value is a
 * literal, so changing the catalogue means editing rows here. The method shares no state with the
 * rest of the class, and its only input and output is the collection passed in.
 */
using System.Collections.ObjectModel;

namespace SteelCalc
{
    /// <summary>
    /// Класс для заполнения дефолтными данными
    /// </summary>
    static partial class DefaultData
    {
        #region Создать предзаполненные базы ИГНОРИРОВАТЬ

        /// <summary>
        /// Заполнить данные метрических болтов ГОСТ 7798-70
        /// </summary>
        /// <param name="bolts">Коллекция в которую нужно добавить данные по болтам</param>
        private static void CreateBolts3(ObservableCollection<Bolt> bolts)
        {
            // The collection is cleared first, so a second call replaces the catalogue instead of
            // appending another copy of the 408 rows below. Without this, every (Diameter, Length)
            // pair would appear twice. Because the argument is an ObservableCollection, Clear
            // raises one Reset notification and each following Add raises its own Add
            // notification. Anything bound to the collection sees it empty and then refill row by
            // row. A null argument fails here with a NullReferenceException before any row is
            // built.
            bolts.Clear();
            // Diameter 6 group: 43 rows with lengths from 14 to 300. Each initializer sets only
            // these four members, so anything else on Bolt keeps what the Bolt constructor gives
            // it. While lengths are short, the thread length equals the length. In these rows the
            // weight rises by about 0.176 per unit of length; for example, 14 to 16 takes it from
            // 2.471 to 2.823.
            bolts.Add(new Bolt { Diameter = 6, Length = 14, ThreadLength = 14, Weight = 2.471, });
            bolts.Add(new Bolt { Diameter = 6, Length = 16, ThreadLength = 16, Weight = 2.823, });
            bolts.Add(new Bolt { Diameter = 6, Length = 18, ThreadLength = 18, Weight = 3.176, });
            bolts.Add(new Bolt { Diameter = 6, Length = 20, ThreadLength = 20, Weight = 3.529, });
            bolts.Add(new Bolt { Diameter = 6, Length = 22, ThreadLength = 22, Weight = 3.882, });
            bolts.Add(new Bolt { Diameter = 6, Length = 25, ThreadLength = 25, Weight = 4.412, });
            bolts.Add(new Bolt { Diameter = 6, Length = 28, ThreadLength = 28, Weight = 4.941, });
            bolts.Add(new Bolt { Diameter = 6, Length = 30, ThreadLength = 30, Weight = 5.294, });
            bolts.Add(new Bolt { Diameter = 6, Length = 32, ThreadLength = 32, Weight = 5.617, });
            bolts.Add(new Bolt { Diameter = 6, Length = 35, ThreadLength = 35, Weight = 6.176, });
            bolts.Add(new Bolt { Diameter = 6, Length = 38, ThreadLength = 38, Weight = 6.706, });
            bolts.Add(new Bolt { Diameter = 6, Length = 40, ThreadLength = 40, Weight = 7.059, });
            bolts.Add(new Bolt { Diameter = 6, Length = 42, ThreadLength = 42, Weight = 7.412, });
            // From length 45 on, the thread length stops following the length and stays at 18,
            // which is 2 × 6 + 6. Every group from 6 to 22 uses the same 2 × Diameter + 6 value
            // for its fixed-thread rows up to length 120. The weight step grows once the thread is
            // fixed: 45 to 50 goes from 8.350 to 9.460, which is 1.11 over 5 units or about 0.222
            // per unit.
            bolts.Add(new Bolt { Diameter = 6, Length = 45, ThreadLength = 18, Weight = 8.350, });
            bolts.Add(new Bolt { Diameter = 6, Length = 48, ThreadLength = 18, Weight = 9.016, });
            bolts.Add(new Bolt { Diameter = 6, Length = 50, ThreadLength = 18, Weight = 9.460, });
            bolts.Add(new Bolt { Diameter = 6, Length = 55, ThreadLength = 18, Weight = 10.570, });
            bolts.Add(new Bolt { Diameter = 6, Length = 60, ThreadLength = 18, Weight = 11.680, });
            bolts.Add(new Bolt { Diameter = 6, Length = 65, ThreadLength = 18, Weight = 12.790, });
            bolts.Add(new Bolt { Diameter = 6, Length = 70, ThreadLength = 18, Weight = 13.900, });
            bolts.Add(new Bolt { Diameter = 6, Length = 75, ThreadLength = 18, Weight = 15.010, });
            bolts.Add(new Bolt { Diameter = 6, Length = 80, ThreadLength = 18, Weight = 16.120, });
            bolts.Add(new Bolt { Diameter = 6, Length = 85, ThreadLength = 18, Weight = 17.230, });
            bolts.Add(new Bolt { Diameter = 6, Length = 90, ThreadLength = 18, Weight = 18.340, });
            bolts.Add(new Bolt { Diameter = 6, Length = 95, ThreadLength = 18, Weight = 19.450, });
            bolts.Add(new Bolt { Diameter = 6, Length = 100, ThreadLength = 18, Weight = 20.560, });
            bolts.Add(new Bolt { Diameter = 6, Length = 105, ThreadLength = 18, Weight = 21.670, });
            bolts.Add(new Bolt { Diameter = 6, Length = 110, ThreadLength = 18, Weight = 22.780, });
            bolts.Add(new Bolt { Diameter = 6, Length = 115, ThreadLength = 18, Weight = 23.890, });
            // Length 120 is the last row spaced 5 apart. After it, lengths advance by 10 up to
            // 200, so a lookup for a length such as 125 finds no row in any group.
            bolts.Add(new Bolt { Diameter = 6, Length = 120, ThreadLength = 18, Weight = 25.000, });
            // At length 130 the thread length steps up by 6 to 24, which is 2 × Diameter + 12. The
            // same rule holds in every group for lengths 130 to 200: 8 gives 28, 16 gives 44 and
            // 30 gives 72. Weight grows by about 2.22 per 10 units here; 130 to 140 moves it from
            // 27.220 to 29.440.
            bolts.Add(new Bolt { Diameter = 6, Length = 130, ThreadLength = 24, Weight = 27.220, });
            bolts.Add(new Bolt { Diameter = 6, Length = 140, ThreadLength = 24, Weight = 29.440, });
            bolts.Add(new Bolt { Diameter = 6, Length = 150, ThreadLength = 24, Weight = 31.650, });
            bolts.Add(new Bolt { Diameter = 6, Length = 160, ThreadLength = 24, Weight = 33.330, });
            bolts.Add(new Bolt { Diameter = 6, Length = 170, ThreadLength = 24, Weight = 35.550, });
            bolts.Add(new Bolt { Diameter = 6, Length = 180, ThreadLength = 24, Weight = 37.770, });
            bolts.Add(new Bolt { Diameter = 6, Length = 190, ThreadLength = 24, Weight = 39.990, });
            bolts.Add(new Bolt { Diameter = 6, Length = 200, ThreadLength = 24, Weight = 42.210, });
            // From length 220 the thread length is 37, which is 2 × Diameter + 25, and lengths
            // advance in steps of 20. Every group that reaches 220 keeps the same offset: 12 gives
            // 49, 24 gives 73 and 48 gives 121. This group ends at 300 with weight 64.400, about
            // 26 times its lightest row (2.471).
            bolts.Add(new Bolt { Diameter = 6, Length = 220, ThreadLength = 37, Weight = 46.650, });
            bolts.Add(new Bolt { Diameter = 6, Length = 240, ThreadLength = 37, Weight = 51.080, });
            bolts.Add(new Bolt { Diameter = 6, Length = 260, ThreadLength = 37, Weight = 55.520, });
            bolts.Add(new Bolt { Diameter = 6, Length = 280, ThreadLength = 37, Weight = 59.960, });
            bolts.Add(new Bolt { Diameter = 6, Length = 300, ThreadLength = 37, Weight = 64.400, });




            // Diameter 8 group: 40 rows from 20 to 300. The full-thread rows run up to 50, longer
            // than for 6. The first length with a fixed thread grows with the diameter: 45 for 6,
            // 55 for 8, 65 for 10, 75 for 12, 90 for 14, 100 for 16 and 18, and 110 for 20. The
            // full-thread rows here gain about 0.319 per unit; 20 to 25 goes from 6.371 to 7.964.
            bolts.Add(new Bolt { Diameter = 8, Length = 20, ThreadLength = 20, Weight = 6.371, });
            bolts.Add(new Bolt { Diameter = 8, Length = 22, ThreadLength = 22, Weight = 7.008, });
            bolts.Add(new Bolt { Diameter = 8, Length = 25, ThreadLength = 25, Weight = 7.964, });
            bolts.Add(new Bolt { Diameter = 8, Length = 28, ThreadLength = 28, Weight = 8.919, });
            bolts.Add(new Bolt { Diameter = 8, Length = 30, ThreadLength = 30, Weight = 9.556, });
            bolts.Add(new Bolt { Diameter = 8, Length = 32, ThreadLength = 32, Weight = 10.190, });
            bolts.Add(new Bolt { Diameter = 8, Length = 35, ThreadLength = 35, Weight = 11.150, });
            bolts.Add(new Bolt { Diameter = 8, Length = 38, ThreadLength = 38, Weight = 12.100, });
            bolts.Add(new Bolt { Diameter = 8, Length = 40, ThreadLength = 40, Weight = 12.740, });
            bolts.Add(new Bolt { Diameter = 8, Length = 42, ThreadLength = 42, Weight = 13.380, });
            bolts.Add(new Bolt { Diameter = 8, Length = 45, ThreadLength = 45, Weight = 14.330, });
            bolts.Add(new Bolt { Diameter = 8, Length = 48, ThreadLength = 48, Weight = 15.290, });
            bolts.Add(new Bolt { Diameter = 8, Length = 50, ThreadLength = 50, Weight = 15.930, });
            // The thread length fixes at 22, which is 2 × 8 + 6, from length 55. The weight step
            // becomes about 0.39 per unit: 55 to 60 goes from 18.360 to 20.320, a rise of 1.96
            // over 5 units.
            bolts.Add(new Bolt { Diameter = 8, Length = 55, ThreadLength = 22, Weight = 18.360, });
            bolts.Add(new Bolt { Diameter = 8, Length = 60, ThreadLength = 22, Weight = 20.320, });
            bolts.Add(new Bolt { Diameter = 8, Length = 65, ThreadLength = 22, Weight = 22.300, });
            bolts.Add(new Bolt { Diameter = 8, Length = 70, ThreadLength = 22, Weight = 24.270, });
            bolts.Add(new Bolt { Diameter = 8, Length = 75, ThreadLength = 22, Weight = 26.250, });
            bolts.Add(new Bolt { Diameter = 8, Length = 80, ThreadLength = 22, Weight = 28.220, });
            bolts.Add(new Bolt { Diameter = 8, Length = 85, ThreadLength = 22, Weight = 30.190, });
            bolts.Add(new Bolt { Diameter = 8, Length = 90, ThreadLength = 22, Weight = 32.170, });
            bolts.Add(new Bolt { Diameter = 8, Length = 95, ThreadLength = 22, Weight = 34.140, });
            bolts.Add(new Bolt { Diameter = 8, Length = 100, ThreadLength = 22, Weight = 36.110, });
            bolts.Add(new Bolt { Diameter = 8, Length = 105, ThreadLength = 22, Weight = 38.080, });
            bolts.Add(new Bolt { Diameter = 8, Length = 110, ThreadLength = 22, Weight = 40.060, });
            bolts.Add(new Bolt { Diameter = 8, Length = 115, ThreadLength = 22, Weight = 42.030, });
            bolts.Add(new Bolt { Diameter = 8, Length = 120, ThreadLength = 22, Weight = 44.000, });
            // The thread length is 28, which is 2 × 8 + 12, for lengths 130 to 200. Going from 130
            // to 140 adds 3.94 to the weight (47.950 to 51.890).
            bolts.Add(new Bolt { Diameter = 8, Length = 130, ThreadLength = 28, Weight = 47.950, });
            bolts.Add(new Bolt { Diameter = 8, Length = 140, ThreadLength = 28, Weight = 51.890, });
            bolts.Add(new Bolt { Diameter = 8, Length = 150, ThreadLength = 28, Weight = 55.840, });
            bolts.Add(new Bolt { Diameter = 8, Length = 160, ThreadLength = 28, Weight = 58.870, });
            bolts.Add(new Bolt { Diameter = 8, Length = 170, ThreadLength = 28, Weight = 62.820, });
            bolts.Add(new Bolt { Diameter = 8, Length = 180, ThreadLength = 28, Weight = 66.770, });
            bolts.Add(new Bolt { Diameter = 8, Length = 190, ThreadLength = 28, Weight = 70.710, });
            bolts.Add(new Bolt { Diameter = 8, Length = 200, ThreadLength = 28, Weight = 74.660, });
            // The thread length is 41, which is 2 × 8 + 25, for lengths 220 to 300. Diameter 8
            // stops at 300, as 6 does, so a lookup of either diameter at a longer length finds no
            // row in this table.
            bolts.Add(new Bolt { Diameter = 8, Length = 220, ThreadLength = 41, Weight = 82.550, });
            bolts.Add(new Bolt { Diameter = 8, Length = 240, ThreadLength = 41, Weight = 90.440, });
            bolts.Add(new Bolt { Diameter = 8, Length = 260, ThreadLength = 41, Weight = 98.330, });
            bolts.Add(new Bolt { Diameter = 8, Length = 280, ThreadLength = 41, Weight = 106.200, });
            bolts.Add(new Bolt { Diameter = 8, Length = 300, ThreadLength = 41, Weight = 114.100, });



            // Diameter 10 group: 36 rows from 30 to 300. It starts with full-thread rows up to
            // length 60, which gain about 0.5 per unit of length. For example, 30 to 35 goes from
            // 15.070 to 17.580, a rise of 2.51 over 5 units.
            bolts.Add(new Bolt { Diameter = 10, Length = 30, ThreadLength = 30, Weight = 15.070, });
            bolts.Add(new Bolt { Diameter = 10, Length = 32, ThreadLength = 32, Weight = 16.070, });
            bolts.Add(new Bolt { Diameter = 10, Length = 35, ThreadLength = 35, Weight = 17.580, });
            bolts.Add(new Bolt { Diameter = 10, Length = 38, ThreadLength = 38, Weight = 19.090, });
            bolts.Add(new Bolt { Diameter = 10, Length = 40, ThreadLength = 40, Weight = 20.090, });
            bolts.Add(new Bolt { Diameter = 10, Length = 42, ThreadLength = 42, Weight = 21.100, });
            bolts.Add(new Bolt { Diameter = 10, Length = 45, ThreadLength = 45, Weight = 22.600, });
            bolts.Add(new Bolt { Diameter = 10, Length = 48, ThreadLength = 48, Weight = 24.110, });
            bolts.Add(new Bolt { Diameter = 10, Length = 50, ThreadLength = 50, Weight = 25.110, });
            bolts.Add(new Bolt { Diameter = 10, Length = 55, ThreadLength = 55, Weight = 27.630, });
            bolts.Add(new Bolt { Diameter = 10, Length = 60, ThreadLength = 60, Weight = 30.140, });
            // The thread length fixes at 26, which is 2 × 10 + 6, from length 65 to 120. The
            // weight then rises by about 3.08 per 5 units; 65 to 70 goes from 34.130 to 37.220.
            bolts.Add(new Bolt { Diameter = 10, Length = 65, ThreadLength = 26, Weight = 34.130, });
            bolts.Add(new Bolt { Diameter = 10, Length = 70, ThreadLength = 26, Weight = 37.220, });
            bolts.Add(new Bolt { Diameter = 10, Length = 75, ThreadLength = 26, Weight = 40.300, });
            bolts.Add(new Bolt { Diameter = 10, Length = 80, ThreadLength = 26, Weight = 43.380, });
            bolts.Add(new Bolt { Diameter = 10, Length = 85, ThreadLength = 26, Weight = 46.460, });
            bolts.Add(new Bolt { Diameter = 10, Length = 90, ThreadLength = 26, Weight = 49.550, });
            bolts.Add(new Bolt { Diameter = 10, Length = 95, ThreadLength = 26, Weight = 52.630, });
            bolts.Add(new Bolt { Diameter = 10, Length = 100, ThreadLength = 26, Weight = 55.710, });
            bolts.Add(new Bolt { Diameter = 10, Length = 105, ThreadLength = 26, Weight = 58.790, });
            bolts.Add(new Bolt { Diameter = 10, Length = 110, ThreadLength = 26, Weight = 61.880, });
            bolts.Add(new Bolt { Diameter = 10, Length = 115, ThreadLength = 26, Weight = 64.960, });
            bolts.Add(new Bolt { Diameter = 10, Length = 120, ThreadLength = 26, Weight = 68.040, });
            // Lengths 130 to 200 carry thread length 32, which is 2 × 10 + 12. Going from 130 to
            // 140 adds 6.16 (74.210 to 80.370).
            bolts.Add(new Bolt { Diameter = 10, Length = 130, ThreadLength = 32, Weight = 74.210, });
            bolts.Add(new Bolt { Diameter = 10, Length = 140, ThreadLength = 32, Weight = 80.370, });
            bolts.Add(new Bolt { Diameter = 10, Length = 150, ThreadLength = 32, Weight = 86.540, });
            bolts.Add(new Bolt { Diameter = 10, Length = 160, ThreadLength = 32, Weight = 91.330, });
            bolts.Add(new Bolt { Diameter = 10, Length = 170, ThreadLength = 32, Weight = 97.500, });
            bolts.Add(new Bolt { Diameter = 10, Length = 180, ThreadLength = 32, Weight = 103.700, });
            bolts.Add(new Bolt { Diameter = 10, Length = 190, ThreadLength = 32, Weight = 109.800, });
            bolts.Add(new Bolt { Diameter = 10, Length = 200, ThreadLength = 32, Weight = 116.000, });
            // Lengths 220 to 300 carry thread length 45, which is 2 × 10 + 25. Diameter 10 is the
            // last group whose longest row is 300.
            bolts.Add(new Bolt { Diameter = 10, Length = 220, ThreadLength = 45, Weight = 128.300, });
            bolts.Add(new Bolt { Diameter = 10, Length = 240, ThreadLength = 45, Weight = 140.600, });
            bolts.Add(new Bolt { Diameter = 10, Length = 260, ThreadLength = 45, Weight = 152.900, });
            bolts.Add(new Bolt { Diameter = 10, Length = 280, ThreadLength = 45, Weight = 165.300, });
            bolts.Add(new Bolt { Diameter = 10, Length = 300, ThreadLength = 45, Weight = 177.600, });




            // Diameter 12 group: 35 rows from 40 to 360. The full-thread rows run up to 70, and 40
            // to 45 raises the weight from 29.100 to 32.740, which is 3.64 over 5 units.
            bolts.Add(new Bolt { Diameter = 12, Length = 40, ThreadLength = 40, Weight = 29.100, });
            bolts.Add(new Bolt { Diameter = 12, Length = 42, ThreadLength = 42, Weight = 30.560, });
            bolts.Add(new Bolt { Diameter = 12, Length = 45, ThreadLength = 45, Weight = 32.740, });
            bolts.Add(new Bolt { Diameter = 12, Length = 48, ThreadLength = 48, Weight = 34.920, });
            bolts.Add(new Bolt { Diameter = 12, Length = 50, ThreadLength = 50, Weight = 36.380, });
            bolts.Add(new Bolt { Diameter = 12, Length = 55, ThreadLength = 55, Weight = 40.010, });
            bolts.Add(new Bolt { Diameter = 12, Length = 60, ThreadLength = 60, Weight = 43.650, });
            bolts.Add(new Bolt { Diameter = 12, Length = 65, ThreadLength = 65, Weight = 47.290, });
            bolts.Add(new Bolt { Diameter = 12, Length = 70, ThreadLength = 70, Weight = 50.930, });
            // The fixed thread length is 30, which is 2 × 12 + 6, from length 75 to 120. Each
            // 5-unit step adds about 4.44, for example 56.970 to 61.410.
            bolts.Add(new Bolt { Diameter = 12, Length = 75, ThreadLength = 30, Weight = 56.970, });
            bolts.Add(new Bolt { Diameter = 12, Length = 80, ThreadLength = 30, Weight = 61.410, });
            bolts.Add(new Bolt { Diameter = 12, Length = 85, ThreadLength = 30, Weight = 65.850, });
            bolts.Add(new Bolt { Diameter = 12, Length = 90, ThreadLength = 30, Weight = 70.280, });
            bolts.Add(new Bolt { Diameter = 12, Length = 95, ThreadLength = 30, Weight = 74.720, });
            bolts.Add(new Bolt { Diameter = 12, Length = 100, ThreadLength = 30, Weight = 79.160, });
            bolts.Add(new Bolt { Diameter = 12, Length = 105, ThreadLength = 30, Weight = 83.600, });
            bolts.Add(new Bolt { Diameter = 12, Length = 110, ThreadLength = 30, Weight = 88.040, });
            bolts.Add(new Bolt { Diameter = 12, Length = 115, ThreadLength = 30, Weight = 92.480, });
            bolts.Add(new Bolt { Diameter = 12, Length = 120, ThreadLength = 30, Weight = 96.920, });
            // The thread length is 36, which is 2 × 12 + 12, for lengths 130 to 200. Going from
            // 130 to 140 adds 8.9 to the weight (105.800 to 114.700).
            bolts.Add(new Bolt { Diameter = 12, Length = 130, ThreadLength = 36, Weight = 105.800, });
            bolts.Add(new Bolt { Diameter = 12, Length = 140, ThreadLength = 36, Weight = 114.700, });
            bolts.Add(new Bolt { Diameter = 12, Length = 150, ThreadLength = 36, Weight = 123.500, });
            bolts.Add(new Bolt { Diameter = 12, Length = 160, ThreadLength = 36, Weight = 130.500, });
            bolts.Add(new Bolt { Diameter = 12, Length = 170, ThreadLength = 36, Weight = 139.400, });
            bolts.Add(new Bolt { Diameter = 12, Length = 180, ThreadLength = 36, Weight = 148.300, });
            bolts.Add(new Bolt { Diameter = 12, Length = 190, ThreadLength = 36, Weight = 157.100, });
            bolts.Add(new Bolt { Diameter = 12, Length = 200, ThreadLength = 36, Weight = 166.000, });
            // The thread length is 49, which is 2 × 12 + 25, from 220 on. Unlike the three smaller
            // diameters, this group goes past 300 to 320, 340 and 360, still 20 apart. Over this
            // range each 20-unit step adds about 17.7 to 17.8; for example, 300 to 320 goes from
            // 254.800 to 272.600.
            bolts.Add(new Bolt { Diameter = 12, Length = 220, ThreadLength = 49, Weight = 183.800, });
            bolts.Add(new Bolt { Diameter = 12, Length = 240, ThreadLength = 49, Weight = 201.500, });
            bolts.Add(new Bolt { Diameter = 12, Length = 260, ThreadLength = 49, Weight = 219.300, });
            bolts.Add(new Bolt { Diameter = 12, Length = 280, ThreadLength = 49, Weight = 237.000, });
            bolts.Add(new Bolt { Diameter = 12, Length = 300, ThreadLength = 49, Weight = 254.800, });
            bolts.Add(new Bolt { Diameter = 12, Length = 320, ThreadLength = 49, Weight = 272.600, });
            bolts.Add(new Bolt { Diameter = 12, Length = 340, ThreadLength = 49, Weight = 290.300, });
            bolts.Add(new Bolt { Diameter = 12, Length = 360, ThreadLength = 49, Weight = 308.100, });



            // Diameter 14 group: 30 rows from 55 to 360. Its full-thread band, 55 to 85, is the
            // longest so far. Those rows add about 0.99 per unit of length; 55 to 60 goes from
            // 54.700 to 59.670.
            bolts.Add(new Bolt { Diameter = 14, Length = 55, ThreadLength = 55, Weight = 54.700, });
            bolts.Add(new Bolt { Diameter = 14, Length = 60, ThreadLength = 60, Weight = 59.670, });
            bolts.Add(new Bolt { Diameter = 14, Length = 65, ThreadLength = 65, Weight = 64.650, });
            bolts.Add(new Bolt { Diameter = 14, Length = 70, ThreadLength = 70, Weight = 69.620, });
            bolts.Add(new Bolt { Diameter = 14, Length = 75, ThreadLength = 75, Weight = 74.590, });
            bolts.Add(new Bolt { Diameter = 14, Length = 80, ThreadLength = 80, Weight = 79.560, });
            bolts.Add(new Bolt { Diameter = 14, Length = 85, ThreadLength = 85, Weight = 84.540, });
            // The fixed thread length is 34, which is 2 × 14 + 6, from length 90 to 120. Going
            // from 90 to 95 adds 5.99 to the weight (94.210 to 100.200).
            bolts.Add(new Bolt { Diameter = 14, Length = 90, ThreadLength = 34, Weight = 94.210, });
            bolts.Add(new Bolt { Diameter = 14, Length = 95, ThreadLength = 34, Weight = 100.200, });
            bolts.Add(new Bolt { Diameter = 14, Length = 100, ThreadLength = 34, Weight = 106.300, });
            bolts.Add(new Bolt { Diameter = 14, Length = 105, ThreadLength = 34, Weight = 112.300, });
            bolts.Add(new Bolt { Diameter = 14, Length = 110, ThreadLength = 34, Weight = 118.400, });
            bolts.Add(new Bolt { Diameter = 14, Length = 115, ThreadLength = 34, Weight = 124.400, });
            bolts.Add(new Bolt { Diameter = 14, Length = 120, ThreadLength = 34, Weight = 130.500, });
            // The thread length is 40, which is 2 × 14 + 12, for lengths 130 to 200. Going from
            // 130 to 140 adds 12.1 (142.500 to 154.600).
            bolts.Add(new Bolt { Diameter = 14, Length = 130, ThreadLength = 40, Weight = 142.500, });
            bolts.Add(new Bolt { Diameter = 14, Length = 140, ThreadLength = 40, Weight = 154.600, });
            bolts.Add(new Bolt { Diameter = 14, Length = 150, ThreadLength = 40, Weight = 166.700, });
            bolts.Add(new Bolt { Diameter = 14, Length = 160, ThreadLength = 40, Weight = 176.200, });
            bolts.Add(new Bolt { Diameter = 14, Length = 170, ThreadLength = 40, Weight = 188.300, });
            bolts.Add(new Bolt { Diameter = 14, Length = 180, ThreadLength = 40, Weight = 200.400, });
            bolts.Add(new Bolt { Diameter = 14, Length = 190, ThreadLength = 40, Weight = 212.500, });
            bolts.Add(new Bolt { Diameter = 14, Length = 200, ThreadLength = 40, Weight = 224.600, });
            // The thread length is 53, which is 2 × 14 + 25, from 220 to the group's end at 360.
            // Each 20-unit step adds about 24.1 to 24.2; for example, 220 to 240 goes from 248.700
            // to 272.900.
            bolts.Add(new Bolt { Diameter = 14, Length = 220, ThreadLength = 53, Weight = 248.700, });
            bolts.Add(new Bolt { Diameter = 14, Length = 240, ThreadLength = 53, Weight = 272.900, });
            bolts.Add(new Bolt { Diameter = 14, Length = 260, ThreadLength = 53, Weight = 297.100, });
            bolts.Add(new Bolt { Diameter = 14, Length = 280, ThreadLength = 53, Weight = 321.200, });
            bolts.Add(new Bolt { Diameter = 14, Length = 300, ThreadLength = 53, Weight = 345.400, });
            bolts.Add(new Bolt { Diameter = 14, Length = 320, ThreadLength = 53, Weight = 369.600, });
            bolts.Add(new Bolt { Diameter = 14, Length = 340, ThreadLength = 53, Weight = 393.700, });
            bolts.Add(new Bolt { Diameter = 14, Length = 360, ThreadLength = 53, Weight = 417.900, });


            // Diameter 16 group: 36 rows from 55 to 500, the first group to reach 500. Its
            // full-thread rows run from 55 to 95 and gain about 6.67 per 5 units; 55 to 60 goes
            // from 73.280 to 79.950.
            bolts.Add(new Bolt { Diameter = 16, Length = 55, ThreadLength = 55, Weight = 73.280, });
            bolts.Add(new Bolt { Diameter = 16, Length = 60, ThreadLength = 60, Weight = 79.950, });
            bolts.Add(new Bolt { Diameter = 16, Length = 65, ThreadLength = 65, Weight = 86.610, });
            bolts.Add(new Bolt { Diameter = 16, Length = 70, ThreadLength = 70, Weight = 93.270, });
            bolts.Add(new Bolt { Diameter = 16, Length = 75, ThreadLength = 75, Weight = 99.930, });
            bolts.Add(new Bolt { Diameter = 16, Length = 80, ThreadLength = 80, Weight = 106.600, });
            bolts.Add(new Bolt { Diameter = 16, Length = 85, ThreadLength = 85, Weight = 113.300, });
            bolts.Add(new Bolt { Diameter = 16, Length = 90, ThreadLength = 90, Weight = 119.900, });
            bolts.Add(new Bolt { Diameter = 16, Length = 95, ThreadLength = 95, Weight = 131.200, });
            // The fixed thread length is 38, which is 2 × 16 + 6, from length 100 to 120. Going
            // from 100 to 105 adds 7.9 (139.100 to 147.000).
            bolts.Add(new Bolt { Diameter = 16, Length = 100, ThreadLength = 38, Weight = 139.100, });
            bolts.Add(new Bolt { Diameter = 16, Length = 105, ThreadLength = 38, Weight = 147.000, });
            bolts.Add(new Bolt { Diameter = 16, Length = 110, ThreadLength = 38, Weight = 154.900, });
            bolts.Add(new Bolt { Diameter = 16, Length = 115, ThreadLength = 38, Weight = 162.800, });
            bolts.Add(new Bolt { Diameter = 16, Length = 120, ThreadLength = 38, Weight = 170.700, });
            // The thread length is 44, which is 2 × 16 + 12, for lengths 130 to 200. Going from
            // 130 to 140 adds 15.8 (186.500 to 202.300).
            bolts.Add(new Bolt { Diameter = 16, Length = 130, ThreadLength = 44, Weight = 186.500, });
            bolts.Add(new Bolt { Diameter = 16, Length = 140, ThreadLength = 44, Weight = 202.300, });
            bolts.Add(new Bolt { Diameter = 16, Length = 150, ThreadLength = 44, Weight = 218.100, });
            bolts.Add(new Bolt { Diameter = 16, Length = 160, ThreadLength = 44, Weight = 230.900, });
            bolts.Add(new Bolt { Diameter = 16, Length = 170, ThreadLength = 44, Weight = 246.700, });
            bolts.Add(new Bolt { Diameter = 16, Length = 180, ThreadLength = 44, Weight = 262.500, });
            bolts.Add(new Bolt { Diameter = 16, Length = 190, ThreadLength = 44, Weight = 278.200, });
            bolts.Add(new Bolt { Diameter = 16, Length = 200, ThreadLength = 44, Weight = 294.000, });
            // The thread length is 57, which is 2 × 16 + 25, from 220 to the end of the group.
            bolts.Add(new Bolt { Diameter = 16, Length = 220, ThreadLength = 57, Weight = 325.600, });
            bolts.Add(new Bolt { Diameter = 16, Length = 240, ThreadLength = 57, Weight = 357.200, });
            bolts.Add(new Bolt { Diameter = 16, Length = 260, ThreadLength = 57, Weight = 388.700, });
            bolts.Add(new Bolt { Diameter = 16, Length = 280, ThreadLength = 57, Weight = 420.300, });
            bolts.Add(new Bolt { Diameter = 16, Length = 300, ThreadLength = 57, Weight = 451.800, });
            bolts.Add(new Bolt { Diameter = 16, Length = 320, ThreadLength = 57, Weight = 483.400, });
            bolts.Add(new Bolt { Diameter = 16, Length = 340, ThreadLength = 57, Weight = 515.000, });
            bolts.Add(new Bolt { Diameter = 16, Length = 360, ThreadLength = 57, Weight = 546.600, });
            // Past 360 the group continues at 380, 400 and 420, then moves in steps of 30 (450,
            // 480) and a final step of 20 to 500. The weight stays near 1.58 per unit throughout.
            // For example, 300 to 320 adds 31.6 and 420 to 450 adds 47.3, and 31.6 / 20 and 47.3 /
            // 30 both come to about 1.58.
            bolts.Add(new Bolt { Diameter = 16, Length = 380, ThreadLength = 57, Weight = 578.100, });
            bolts.Add(new Bolt { Diameter = 16, Length = 400, ThreadLength = 57, Weight = 609.700, });
            bolts.Add(new Bolt { Diameter = 16, Length = 420, ThreadLength = 57, Weight = 641.300, });
            bolts.Add(new Bolt { Diameter = 16, Length = 450, ThreadLength = 57, Weight = 688.600, });
            bolts.Add(new Bolt { Diameter = 16, Length = 480, ThreadLength = 57, Weight = 736.000, });
            bolts.Add(new Bolt { Diameter = 16, Length = 500, ThreadLength = 57, Weight = 767.500, });



            // Diameter 18 group: 33 rows from 70 to 500. Its full-thread rows cover 70 to 95 and
            // add about 8.3 per 5 units; 70 to 75 goes from 115.700 to 124.000.
            bolts.Add(new Bolt { Diameter = 18, Length = 70, ThreadLength = 70, Weight = 115.700, });
            bolts.Add(new Bolt { Diameter = 18, Length = 75, ThreadLength = 75, Weight = 124.000, });
            bolts.Add(new Bolt { Diameter = 18, Length = 80, ThreadLength = 80, Weight = 132.300, });
            bolts.Add(new Bolt { Diameter = 18, Length = 85, ThreadLength = 85, Weight = 140.500, });
            bolts.Add(new Bolt { Diameter = 18, Length = 90, ThreadLength = 90, Weight = 148.800, });
            bolts.Add(new Bolt { Diameter = 18, Length = 95, ThreadLength = 95, Weight = 157.100, });
            // The fixed thread length is 42, which is 2 × 18 + 6, from length 100, the same
            // starting length as diameter 16. Each 5-unit step now adds 10.0, for example 170.800
            // to 180.800.
            bolts.Add(new Bolt { Diameter = 18, Length = 100, ThreadLength = 42, Weight = 170.800, });
            bolts.Add(new Bolt { Diameter = 18, Length = 105, ThreadLength = 42, Weight = 180.800, });
            bolts.Add(new Bolt { Diameter = 18, Length = 110, ThreadLength = 42, Weight = 190.800, });
            bolts.Add(new Bolt { Diameter = 18, Length = 115, ThreadLength = 42, Weight = 200.800, });
            bolts.Add(new Bolt { Diameter = 18, Length = 120, ThreadLength = 42, Weight = 210.800, });
            // The thread length is 48, which is 2 × 18 + 12, for lengths 130 to 200. Going from
            // 130 to 140 adds 19.9 (230.800 to 250.700).
            bolts.Add(new Bolt { Diameter = 18, Length = 130, ThreadLength = 48, Weight = 230.800, });
            bolts.Add(new Bolt { Diameter = 18, Length = 140, ThreadLength = 48, Weight = 250.700, });
            bolts.Add(new Bolt { Diameter = 18, Length = 150, ThreadLength = 48, Weight = 270.700, });
            bolts.Add(new Bolt { Diameter = 18, Length = 160, ThreadLength = 48, Weight = 286.600, });
            bolts.Add(new Bolt { Diameter = 18, Length = 170, ThreadLength = 48, Weight = 306.500, });
            bolts.Add(new Bolt { Diameter = 18, Length = 180, ThreadLength = 48, Weight = 326.500, });
            bolts.Add(new Bolt { Diameter = 18, Length = 190, ThreadLength = 48, Weight = 346.500, });
            bolts.Add(new Bolt { Diameter = 18, Length = 200, ThreadLength = 48, Weight = 366.500, });
            // The thread length is 61, which is 2 × 18 + 25, from 220 to 500. Each 20-unit step
            // adds about 40, for example 406.400 to 446.400.
            bolts.Add(new Bolt { Diameter = 18, Length = 220, ThreadLength = 61, Weight = 406.400, });
            bolts.Add(new Bolt { Diameter = 18, Length = 240, ThreadLength = 61, Weight = 446.400, });
            bolts.Add(new Bolt { Diameter = 18, Length = 260, ThreadLength = 61, Weight = 486.300, });
            bolts.Add(new Bolt { Diameter = 18, Length = 280, ThreadLength = 61, Weight = 526.300, });
            bolts.Add(new Bolt { Diameter = 18, Length = 300, ThreadLength = 61, Weight = 566.200, });
            bolts.Add(new Bolt { Diameter = 18, Length = 320, ThreadLength = 61, Weight = 606.200, });
            bolts.Add(new Bolt { Diameter = 18, Length = 340, ThreadLength = 61, Weight = 646.100, });
            bolts.Add(new Bolt { Diameter = 18, Length = 360, ThreadLength = 61, Weight = 686.100, });
            bolts.Add(new Bolt { Diameter = 18, Length = 380, ThreadLength = 61, Weight = 726.000, });
            bolts.Add(new Bolt { Diameter = 18, Length = 400, ThreadLength = 61, Weight = 766.000, });
            bolts.Add(new Bolt { Diameter = 18, Length = 420, ThreadLength = 61, Weight = 805.900, });
            bolts.Add(new Bolt { Diameter = 18, Length = 450, ThreadLength = 61, Weight = 865.900, });
            bolts.Add(new Bolt { Diameter = 18, Length = 480, ThreadLength = 61, Weight = 925.800, });
            bolts.Add(new Bolt { Diameter = 18, Length = 500, ThreadLength = 61, Weight = 965.700, });



            // Diameter 20 group: 31 rows from 80 to 500. Its full-thread rows run from 80 to 105
            // and add about 10.4 per 5 units; 80 to 85 goes from 166.600 to 177.000.
            bolts.Add(new Bolt { Diameter = 20, Length = 80, ThreadLength = 80, Weight = 166.600, });
            bolts.Add(new Bolt { Diameter = 20, Length = 85, ThreadLength = 85, Weight = 177.000, });
            bolts.Add(new Bolt { Diameter = 20, Length = 90, ThreadLength = 90, Weight = 187.400, });
            bolts.Add(new Bolt { Diameter = 20, Length = 95, ThreadLength = 95, Weight = 197.800, });
            bolts.Add(new Bolt { Diameter = 20, Length = 100, ThreadLength = 100, Weight = 208.200, });
            bolts.Add(new Bolt { Diameter = 20, Length = 105, ThreadLength = 105, Weight = 218.600, });
            // The fixed thread length is 46, which is 2 × 20 + 6, for lengths 110 to 120 only.
            // This band therefore holds just three rows.
            bolts.Add(new Bolt { Diameter = 20, Length = 110, ThreadLength = 46, Weight = 235.900, });
            bolts.Add(new Bolt { Diameter = 20, Length = 115, ThreadLength = 46, Weight = 248.200, });
            bolts.Add(new Bolt { Diameter = 20, Length = 120, ThreadLength = 46, Weight = 260.600, });
            // The thread length is 52, which is 2 × 20 + 12, for lengths 130 to 200. Going from
            // 130 to 140 adds 24.7 (285.200 to 309.900).
            bolts.Add(new Bolt { Diameter = 20, Length = 130, ThreadLength = 52, Weight = 285.200, });
            bolts.Add(new Bolt { Diameter = 20, Length = 140, ThreadLength = 52, Weight = 309.900, });
            bolts.Add(new Bolt { Diameter = 20, Length = 150, ThreadLength = 52, Weight = 334.600, });
            bolts.Add(new Bolt { Diameter = 20, Length = 160, ThreadLength = 52, Weight = 354.600, });
            bolts.Add(new Bolt { Diameter = 20, Length = 170, ThreadLength = 52, Weight = 379.300, });
            bolts.Add(new Bolt { Diameter = 20, Length = 180, ThreadLength = 52, Weight = 403.900, });
            bolts.Add(new Bolt { Diameter = 20, Length = 190, ThreadLength = 52, Weight = 428.600, });
            bolts.Add(new Bolt { Diameter = 20, Length = 200, ThreadLength = 52, Weight = 453.300, });
            // The thread length is 65, which is 2 × 20 + 25, from 220 on. Each 20-unit step adds
            // about 49.3, for example 502.600 to 551.900.
            bolts.Add(new Bolt { Diameter = 20, Length = 220, ThreadLength = 65, Weight = 502.600, });
            bolts.Add(new Bolt { Diameter = 20, Length = 240, ThreadLength = 65, Weight = 551.900, });
            bolts.Add(new Bolt { Diameter = 20, Length = 260, ThreadLength = 65, Weight = 601.200, });
            bolts.Add(new Bolt { Diameter = 20, Length = 280, ThreadLength = 65, Weight = 650.600, });
            bolts.Add(new Bolt { Diameter = 20, Length = 300, ThreadLength = 65, Weight = 699.900, });
            bolts.Add(new Bolt { Diameter = 20, Length = 320, ThreadLength = 65, Weight = 749.300, });
            bolts.Add(new Bolt { Diameter = 20, Length = 340, ThreadLength = 65, Weight = 798.500, });
            bolts.Add(new Bolt { Diameter = 20, Length = 360, ThreadLength = 65, Weight = 847.800, });
            bolts.Add(new Bolt { Diameter = 20, Length = 380, ThreadLength = 65, Weight = 897.200, });
            bolts.Add(new Bolt { Diameter = 20, Length = 400, ThreadLength = 65, Weight = 946.500, });
            bolts.Add(new Bolt { Diameter = 20, Length = 420, ThreadLength = 65, Weight = 995.800, });
            // From length 450 on, this group's weights pass 1000 and are written as whole numbers
            // with three zero decimals. The later groups write their rows above 1000 the same way.
            // Going from 450 to 480 adds 74 (1070 to 1144), and 480 to 500 adds 49.
            bolts.Add(new Bolt { Diameter = 20, Length = 450, ThreadLength = 65, Weight = 1070.000, });
            bolts.Add(new Bolt { Diameter = 20, Length = 480, ThreadLength = 65, Weight = 1144.000, });
            bolts.Add(new Bolt { Diameter = 20, Length = 500, ThreadLength = 65, Weight = 1193.000, });



            // Diameter 22 group: 23 rows from 120 to 500. It has no full-thread rows. Its first
            // row, length 120, already carries the fixed thread length 50, which is 2 × 22 + 6,
            // and this is the last use of that band in the table.
            bolts.Add(new Bolt { Diameter = 22, Length = 120, ThreadLength = 50, Weight = 315.600, });
            // The thread length is 56, which is 2 × 22 + 12, for lengths 130 to 200. Going from
            // 130 to 140 adds 29.8 (345.500 to 375.300).
            bolts.Add(new Bolt { Diameter = 22, Length = 130, ThreadLength = 56, Weight = 345.500, });
            bolts.Add(new Bolt { Diameter = 22, Length = 140, ThreadLength = 56, Weight = 375.300, });
            bolts.Add(new Bolt { Diameter = 22, Length = 150, ThreadLength = 56, Weight = 405.200, });
            bolts.Add(new Bolt { Diameter = 22, Length = 160, ThreadLength = 56, Weight = 429.900, });
            bolts.Add(new Bolt { Diameter = 22, Length = 170, ThreadLength = 56, Weight = 459.800, });
            bolts.Add(new Bolt { Diameter = 22, Length = 180, ThreadLength = 56, Weight = 489.600, });
            bolts.Add(new Bolt { Diameter = 22, Length = 190, ThreadLength = 56, Weight = 519.400, });
            bolts.Add(new Bolt { Diameter = 22, Length = 200, ThreadLength = 56, Weight = 549.300, });
            // The thread length is 69, which is 2 × 22 + 25, from 220 to 500.
            bolts.Add(new Bolt { Diameter = 22, Length = 220, ThreadLength = 69, Weight = 609.000, });
            bolts.Add(new Bolt { Diameter = 22, Length = 240, ThreadLength = 69, Weight = 663.600, });
            bolts.Add(new Bolt { Diameter = 22, Length = 260, ThreadLength = 69, Weight = 728.300, });
            bolts.Add(new Bolt { Diameter = 22, Length = 280, ThreadLength = 69, Weight = 788.000, });
            bolts.Add(new Bolt { Diameter = 22, Length = 300, ThreadLength = 69, Weight = 847.700, });
            bolts.Add(new Bolt { Diameter = 22, Length = 320, ThreadLength = 69, Weight = 907.400, });
            bolts.Add(new Bolt { Diameter = 22, Length = 340, ThreadLength = 69, Weight = 967.000, });
            bolts.Add(new Bolt { Diameter = 22, Length = 360, ThreadLength = 69, Weight = 1027.000, });
            bolts.Add(new Bolt { Diameter = 22, Length = 380, ThreadLength = 69, Weight = 1086.000, });
            bolts.Add(new Bolt { Diameter = 22, Length = 400, ThreadLength = 69, Weight = 1146.000, });
            bolts.Add(new Bolt { Diameter = 22, Length = 420, ThreadLength = 69, Weight = 1206.000, });
            bolts.Add(new Bolt { Diameter = 22, Length = 450, ThreadLength = 69, Weight = 1295.000, });
            bolts.Add(new Bolt { Diameter = 22, Length = 480, ThreadLength = 69, Weight = 1385.000, });
            bolts.Add(new Bolt { Diameter = 22, Length = 500, ThreadLength = 69, Weight = 1444.000, });



            // Diameter 24 group: 22 rows from 130 to 500. It begins in the 130 to 200 band, so its
            // first thread length is 60, which is 2 × 24 + 12, and no row uses the 2 × Diameter +
            // 6 value. Going from 130 to 140 adds 35.5 (401.900 to 437.400).
            bolts.Add(new Bolt { Diameter = 24, Length = 130, ThreadLength = 60, Weight = 401.900, });
            bolts.Add(new Bolt { Diameter = 24, Length = 140, ThreadLength = 60, Weight = 437.400, });
            bolts.Add(new Bolt { Diameter = 24, Length = 150, ThreadLength = 60, Weight = 472.900, });
            bolts.Add(new Bolt { Diameter = 24, Length = 160, ThreadLength = 60, Weight = 501.800, });
            bolts.Add(new Bolt { Diameter = 24, Length = 170, ThreadLength = 60, Weight = 537.300, });
            bolts.Add(new Bolt { Diameter = 24, Length = 180, ThreadLength = 60, Weight = 572.800, });
            bolts.Add(new Bolt { Diameter = 24, Length = 190, ThreadLength = 60, Weight = 608.300, });
            bolts.Add(new Bolt { Diameter = 24, Length = 200, ThreadLength = 60, Weight = 643.800, });
            // The thread length is 73, which is 2 × 24 + 25, from 220 on. Each 20-unit step adds
            // about 71, for example 714.900 to 785.900.
            bolts.Add(new Bolt { Diameter = 24, Length = 220, ThreadLength = 73, Weight = 714.900, });
            bolts.Add(new Bolt { Diameter = 24, Length = 240, ThreadLength = 73, Weight = 785.900, });
            bolts.Add(new Bolt { Diameter = 24, Length = 260, ThreadLength = 73, Weight = 856.900, });
            bolts.Add(new Bolt { Diameter = 24, Length = 280, ThreadLength = 73, Weight = 927.900, });
            bolts.Add(new Bolt { Diameter = 24, Length = 300, ThreadLength = 73, Weight = 999.000, });
            bolts.Add(new Bolt { Diameter = 24, Length = 320, ThreadLength = 73, Weight = 1070.000, });
            bolts.Add(new Bolt { Diameter = 24, Length = 340, ThreadLength = 73, Weight = 1141.000, });
            bolts.Add(new Bolt { Diameter = 24, Length = 360, ThreadLength = 73, Weight = 1212.000, });
            bolts.Add(new Bolt { Diameter = 24, Length = 380, ThreadLength = 73, Weight = 1283.000, });
            bolts.Add(new Bolt { Diameter = 24, Length = 400, ThreadLength = 73, Weight = 1354.000, });
            bolts.Add(new Bolt { Diameter = 24, Length = 420, ThreadLength = 73, Weight = 1425.000, });
            bolts.Add(new Bolt { Diameter = 24, Length = 450, ThreadLength = 73, Weight = 1532.000, });
            bolts.Add(new Bolt { Diameter = 24, Length = 480, ThreadLength = 73, Weight = 1638.000, });
            bolts.Add(new Bolt { Diameter = 24, Length = 500, ThreadLength = 73, Weight = 1709.000, });



            // Diameter 27 group: 20 rows from 150 to 500. The thread length is 66, which is 2 × 27
            // + 12, up to length 200. Going from 160 to 170 adds 44.9 (636.600 to 681.500).
            bolts.Add(new Bolt { Diameter = 27, Length = 150, ThreadLength = 66, Weight = 599.100, });
            bolts.Add(new Bolt { Diameter = 27, Length = 160, ThreadLength = 66, Weight = 636.600, });
            bolts.Add(new Bolt { Diameter = 27, Length = 170, ThreadLength = 66, Weight = 681.500, });
            bolts.Add(new Bolt { Diameter = 27, Length = 180, ThreadLength = 66, Weight = 726.500, });
            bolts.Add(new Bolt { Diameter = 27, Length = 190, ThreadLength = 66, Weight = 771.400, });
            bolts.Add(new Bolt { Diameter = 27, Length = 200, ThreadLength = 66, Weight = 816.300, });
            // The thread length is 79, which is 2 × 27 + 25, from 220 on. Going from 220 to 240
            // adds 89.9 (906.200 to 996.100).
            bolts.Add(new Bolt { Diameter = 27, Length = 220, ThreadLength = 79, Weight = 906.200, });
            bolts.Add(new Bolt { Diameter = 27, Length = 240, ThreadLength = 79, Weight = 996.100, });
            bolts.Add(new Bolt { Diameter = 27, Length = 260, ThreadLength = 79, Weight = 1086.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 280, ThreadLength = 79, Weight = 1176.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 300, ThreadLength = 79, Weight = 1266.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 320, ThreadLength = 79, Weight = 1356.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 340, ThreadLength = 79, Weight = 1445.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 360, ThreadLength = 79, Weight = 1535.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 380, ThreadLength = 79, Weight = 1625.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 400, ThreadLength = 79, Weight = 1715.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 420, ThreadLength = 79, Weight = 1805.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 450, ThreadLength = 79, Weight = 1940.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 480, ThreadLength = 79, Weight = 2075.000, });
            bolts.Add(new Bolt { Diameter = 27, Length = 500, ThreadLength = 79, Weight = 2165.000, });



            // Diameter 30 group: 18 rows from 170 to 500. The thread length is 72, which is 2 × 30
            // + 12, up to 200. Each 10-unit step adds 55.5, for example 826.800 to 882.300.
            bolts.Add(new Bolt { Diameter = 30, Length = 170, ThreadLength = 72, Weight = 826.800, });
            bolts.Add(new Bolt { Diameter = 30, Length = 180, ThreadLength = 72, Weight = 882.300, });
            bolts.Add(new Bolt { Diameter = 30, Length = 190, ThreadLength = 72, Weight = 937.800, });
            bolts.Add(new Bolt { Diameter = 30, Length = 200, ThreadLength = 72, Weight = 993.300, });
            // The thread length is 85, which is 2 × 30 + 25, from 220 on. Going from 200 to 220
            // adds 110.7 (993.300 to 1104.000), and the later 20-unit steps add 111.
            bolts.Add(new Bolt { Diameter = 30, Length = 220, ThreadLength = 85, Weight = 1104.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 240, ThreadLength = 85, Weight = 1215.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 260, ThreadLength = 85, Weight = 1326.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 280, ThreadLength = 85, Weight = 1437.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 300, ThreadLength = 85, Weight = 1548.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 320, ThreadLength = 85, Weight = 1659.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 340, ThreadLength = 85, Weight = 1770.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 360, ThreadLength = 85, Weight = 1881.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 380, ThreadLength = 85, Weight = 1992.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 400, ThreadLength = 85, Weight = 2103.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 420, ThreadLength = 85, Weight = 2214.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 450, ThreadLength = 85, Weight = 2380.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 480, ThreadLength = 85, Weight = 2547.000, });
            bolts.Add(new Bolt { Diameter = 30, Length = 500, ThreadLength = 85, Weight = 2658.000, });



            // Diameter 36 group: 16 rows from 190 to 500. Only lengths 190 and 200 use thread
            // length 84, which is 2 × 36 + 12, before the 220 band starts.
            bolts.Add(new Bolt { Diameter = 36, Length = 190, ThreadLength = 84, Weight = 1331.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 200, ThreadLength = 84, Weight = 1411.000, });
            // The thread length is 97, which is 2 × 36 + 25, from 220 on. Going from 220 to 240
            // adds 160 (1571 to 1731).
            bolts.Add(new Bolt { Diameter = 36, Length = 220, ThreadLength = 97, Weight = 1571.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 240, ThreadLength = 97, Weight = 1731.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 260, ThreadLength = 97, Weight = 1891.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 280, ThreadLength = 97, Weight = 2050.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 300, ThreadLength = 97, Weight = 2210.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 320, ThreadLength = 97, Weight = 2370.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 340, ThreadLength = 97, Weight = 2529.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 360, ThreadLength = 97, Weight = 2689.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 380, ThreadLength = 97, Weight = 2849.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 400, ThreadLength = 97, Weight = 3009.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 420, ThreadLength = 97, Weight = 3169.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 450, ThreadLength = 97, Weight = 3409.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 480, ThreadLength = 97, Weight = 3649.000, });
            bolts.Add(new Bolt { Diameter = 36, Length = 500, ThreadLength = 97, Weight = 3808.000, });



            // Diameter 42 group: 13 rows from 240 to 500, all in the band from 220 up. Every row
            // has thread length 109, which is 2 × 42 + 25. Each 20-unit step adds about 217 to
            // 218, for example 2330 to 2547.
            bolts.Add(new Bolt { Diameter = 42, Length = 240, ThreadLength = 109, Weight = 2330.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 260, ThreadLength = 109, Weight = 2547.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 280, ThreadLength = 109, Weight = 2765.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 300, ThreadLength = 109, Weight = 2982.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 320, ThreadLength = 109, Weight = 3200.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 340, ThreadLength = 109, Weight = 3417.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 360, ThreadLength = 109, Weight = 3635.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 380, ThreadLength = 109, Weight = 3852.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 400, ThreadLength = 109, Weight = 4070.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 420, ThreadLength = 109, Weight = 4287.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 450, ThreadLength = 109, Weight = 4613.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 480, ThreadLength = 109, Weight = 4939.000, });
            bolts.Add(new Bolt { Diameter = 42, Length = 500, ThreadLength = 109, Weight = 5157.000, });

            // Diameter 48 group: 12 rows from 260 to 500. It has the largest diameter and holds
            // the last rows added. All rows use thread length 121, which is 2 × 48 + 25, and going
            // from 260 to 280 adds 284 (3292 to 3576).
            bolts.Add(new Bolt { Diameter = 48, Length = 260, ThreadLength = 121, Weight = 3292.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 280, ThreadLength = 121, Weight = 3576.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 300, ThreadLength = 121, Weight = 3860.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 320, ThreadLength = 121, Weight = 4144.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 340, ThreadLength = 121, Weight = 4428.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 360, ThreadLength = 121, Weight = 4713.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 380, ThreadLength = 121, Weight = 4997.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 400, ThreadLength = 121, Weight = 5281.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 420, ThreadLength = 121, Weight = 5565.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 450, ThreadLength = 121, Weight = 5991.000, });
            bolts.Add(new Bolt { Diameter = 48, Length = 480, ThreadLength = 121, Weight = 6417.000, });
            // The final row, diameter 48 at length 500, has the largest weight in the table, 6701.
            // After it the method returns, with the collection holding exactly the 408 rows above
            // in the order they were added.
            bolts.Add(new Bolt { Diameter = 48, Length = 500, ThreadLength = 121, Weight = 6701.000, });




        }
        #endregion



    }

}
