/*
 * Builds marks, with their details and bolt or anchor connections, from an XML extract, and adds
 * any catalogue entries the extract needs but the application data lacks. GetMarksFromExtract
 * walks each mainpart's singlepart elements and turns each into a Detail whose profile, section
 * and steel come from the shared Data collections; any that are missing are created by the GetNew…
 * helpers. Bolt and anchor patterns are resolved by GetBoltConnectionFromXml and
 * GetAnchorConnectionFromXml through the set, item and class lookups lower in the file. Every
 * entry created is logged in AddedElementsInfo. Patterns that sit directly under the parts element
 * go to EmptyBolts rather than to a mark.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Xml.Linq;

namespace SteelCalc
{
    /// <summary>
    /// One importer wraps one document and one function collection, and its results are collected
    /// in its public lists. GetMarksFromExtract does not clear EmptyBolts or AddedElementsInfo, so
    /// a second call on the same instance appends to what the first call left.
    /// </summary>
    public class ExtImporter
    {
        /// <summary>
        /// Taken from the running App when the importer is built. Profiles, Steels, BoltSets,
        /// BoltItems and BoltClasses are changed in place, so anything added here stays in the
        /// application data even if the import later fails and returns null.
        /// </summary>
        private Data data = ((App)Application.Current).Data;
        private XDocument xDoc;
        public string ErrorMessage { get; set; } = string.Empty;
        /// <summary>
        /// The caller's function collection, held by reference: GetNewFunction inserts into it, and
        /// every imported Mark gets it as its Functions list.
        /// </summary>
        private ObservableCollection<Function> functions { get; set; }
        /// <summary>
        /// Connections read from bolt and anchor patterns placed directly under the parts element,
        /// outside any mainpart, numbered in their own sequence starting at 1.
        /// </summary>
        public List<BoltConnection> EmptyBolts { get; set; } = new List<BoltConnection>();
        /// <summary>
        /// One line of text for each catalogue entry the import had to create, such as a profile,
        /// section, steel, function, bolt item, set or class, in the order they were created.
        /// </summary>
        public List<string> AddedElementsInfo { get; set; } = new List<string>();

        public ExtImporter(XDocument doc, ObservableCollection<Function> functions)
        {
            xDoc = doc;
            this.functions = functions;
        }

        /// <summary>
        /// Returns the marks sorted with their IComparable order, or null after storing the
        /// exception message in ErrorMessage if any step throws. Settings are read once at the
        /// start, except the grating swap setting, which is read for each grating. Each mainpart
        /// yields a Mark only if at least one detail was added to it. Bolt and anchor patterns
        /// inside a mainpart are still read and attached to that Mark even when it has no details
        /// and is left out of the result.
        /// </summary>
        public List<Mark> GetMarksFromExtract()
        {
            // With this setting on, every element that carries a displayRestriction attribute is
            // skipped. This applies to mainparts, individual parts and bolt and anchor patterns
            // alike.
            bool ignoreUnmarked = ((App)Application.Current).Settings.Import.IgnoreUnmarked;

            var marks = new List<Mark>();
            var xRoot = xDoc.Root;
            var xParts = xRoot.Element("parts");
            try
            {
                // With this setting on, a pattern whose mountLocation element exists with any
                // value other than "0" is skipped. Patterns without mountLocation are always kept.
                var includeOnlyMountingBolts = ((App)Application.Current).Settings.Import.IncludeOnlyMountingBolts;
                var xTables = xRoot.Element("tables");
                foreach (var xMp in xParts.Elements("mainpart"))
                {
                    if (xMp.Attribute("displayRestriction") != null && ignoreUnmarked)
                        continue;
                    // Every mark shares the same function collection, so a function added while
                    // reading one mark is offered to all the others.
                    var mark = new Mark { Functions = functions };
                    mark.ShowHeaders = ((App)Application.Current).Settings.Interface.ShowColumnHeaders;

                    // Missing num or quantity attributes leave the Mark defaults in place. A
                    // quantity that is not an integer makes int.Parse throw, and the whole import
                    // ends in the catch block.
                    var num = xMp.Attribute("num");
                    if (num != null)
                        mark.Name = num.Value;
                    var quantity = xMp.Attribute("quantity");
                    if (quantity != null)
                        mark.Quantity = int.Parse(quantity.Value);
                    mark.WeldPercentage = ((App)Application.Current).Settings.Data.WeldingPercentage;

                    var xProxy = xMp.Element("proxy");
                    var details = new List<Detail>();
                    // Counts singlepart elements, including those without a part child, so only
                    // the first singlepart of a mainpart can set the mark's function.
                    var propIndex = 0;
                    foreach (var xSp in xProxy.Elements("singlepart"))
                    {
                        propIndex++;
                        var detail = new Detail();
                        detail.Profiles = data.Profiles;
                        detail.Steels = data.Steels;
                        // Subscribed before the profile, section and steel are set, so the mark's
                        // weight follows every later change made to this detail.
                        detail.DetailWeightChanged += mark.CalculateWeight;
                        var num1 = xSp.Attribute("num");
                        if (num1 != null)
                            detail.Number = num1.Value;
                        var quantity1 = xSp.Attribute("quantity");
                        if (quantity1 != null)
                            detail.DirQuantity = int.Parse(quantity1.Value);
                        var xp = xSp.Element("part");
                        if (xp != null)
                        {
                            // The role of the first part decides the mark's function. It is
                            // matched by exact name in the shared collection, and a missing one is
                            // created in sorted position by GetNewFunction.
                            if (propIndex == 1)
                            {
                                var xRole = xp.Element("role");
                                if (xRole != null)
                                {
                                    var func = xRole.Attribute("name").Value;
                                    var existingFunction = functions.FirstOrDefault(f => f.Name == func);
                                    if (existingFunction != null)
                                        mark.SelectedFunction = existingFunction;
                                    else
                                        mark.SelectedFunction = GetNewFunction(func);
                                }
                            }
                            // A restricted part is dropped before it reaches details.Add, so it
                            // never appears in the mark.
                            if (xp.Attribute("displayRestriction") != null && ignoreUnmarked)
                                continue;

                            var length = xp.Element("length");
                            // lengthValue keeps the unrounded length, because the grating branch
                            // needs it for the square-metre weight after detail.Length may have
                            // been swapped with the width.
                            var lengthValue = 0d;
                            if (length!=null)
                            {
                                // Each decimal point is turned into a comma before double.Parse,
                                // which reads the text with the current culture. Rounding is away
                                // from zero, so 1234.5 becomes 1235 and 1234.4 becomes 1234.
                                lengthValue = double.Parse(length.Value.Replace('.', ','));
                                detail.Length = (int)Math.Round(lengthValue, 0, MidpointRounding.AwayFromZero);
                            }
                            var weight = xp.Element("weight");
                            if (weight != null)
                                detail.WeightFromAS = double.Parse(weight.Value.Replace('.', ',')) / 1000;
                            if(xp.Element("exactWeight")!=null)
                                detail.ExactWeight = double.Parse(xp.Element("exactWeight").Value.Replace('.', ',')) / 1000;
                            var pArea = xp.Element("paintArea");
                            if (pArea != null)
                                detail.PaintFromAS = double.Parse(pArea.Value.Replace('.', ',')) / 1000000;
                            // The part's class picks the branch that selects profile and section.
                            // Any class other than Beam, PolyBeam, Plate or Grating leaves the
                            // profile and section unset.
                            var xpClass = xp.Attribute("class").Value;
                            switch (xpClass)
                            {
                                case "Beam":
                                case "PolyBeam":
                                    // Only beam, bent-profile and stripe profiles are searched, so
                                    // a grating or plate profile with the same key can never be
                                    // chosen for a beam.
                                    var profilesNoGrat = data.Profiles.Where(p => p.Type == ProfileType.Beam || p.Type == ProfileType.BentProfile || p.Type == ProfileType.Stripe).ToList();
                                    var xSection = xp.Element("section");
                                    if (xSection != null)
                                    {
                                        // Spaces become underscores so the key can be matched
                                        // against profile keys. For keys containing the listed
                                        // series marker the "_New" suffix is removed, so both
                                        // spellings match the same profile.
                                        string key = xSection.Attribute("key").Value.Replace(' ', '_');
                                        if (key.Contains("RUS_U8278-83"))
                                            key = key.Replace("_New", "");
                                        var name = xSection.Attribute("name").Value;
                                        // Only the text before the first '#' is kept, so "AB 12#3"
                                        // becomes "AB_12#3" and then "AB_12".
                                        string[] split = key.Split('#');
                                        key = split[0];
                                        // Removes every leading non-digit, so a name like "HE200"
                                        // becomes "200". A missing profile is created with
                                        // GetNewProfile, always as a Beam type.
                                        name = System.Text.RegularExpressions.Regex.Replace(name, "^\\D*", "");
                                        var existingProfile = profilesNoGrat.FirstOrDefault(p => p.Key == key);
                                        if (existingProfile != null)
                                            detail.SelectedProfile = existingProfile;
                                        else
                                            detail.SelectedProfile = GetNewProfile(key, ProfileType.Beam);
                                        DetailsHelper.UpdateDetailSections(detail);
                                        var symbolStr = string.Empty;
                                        if (!string.IsNullOrEmpty(detail.SelectedProfile.Symbol))
                                            symbolStr = detail.SelectedProfile.Symbol + " ";
                                        // Cyrillic lower and upper case х and Latin capital X all
                                        // become Latin x, so "100Х8" and "100X8" both match a
                                        // section stored as "100x8".
                                        name = name.Replace('х', 'x');
                                        name = name.Replace('Х', 'x');
                                        name = name.Replace('X', 'x');
                                        // The section name stored on the detail is the profile
                                        // symbol followed by a space and then the section name, or
                                        // just the section name when the profile has no symbol.
                                        var existingBeam = detail.SelectedProfile.Beams.FirstOrDefault(s => s.Name == name);
                                        if (existingBeam != null)
                                            detail.SelectedSecName = symbolStr + existingBeam.Name;
                                        else
                                        {
                                            // The linear weight is only read when a new section
                                            // must be created, and it is scaled by 1000 like the
                                            // other weights. It stays 0 when the extract has no
                                            // weightPerMeter element.
                                            var weightPerMeter = 0.0;
                                            var xWeight = xp.Element("weightPerMeter");
                                            if (xWeight != null)
                                                weightPerMeter = double.Parse(xWeight.Value.Replace('.', ',')) / 1000;
                                            var newBeam = GetNewSecBeam(detail.SelectedProfile, name, weightPerMeter);
                                            detail.SelectedSecName = symbolStr + newBeam.Name;
                                        }
                                    }
                                    break;
                                case "Plate":
                                    // Every plate goes into the single profile keyed "Plate",
                                    // which is created as a Plate type if it is missing.
                                    var profilesPlate = data.Profiles.FirstOrDefault(p => p.Key == "Plate");
                                    if (profilesPlate != null)
                                        detail.SelectedProfile = profilesPlate;
                                    else
                                        detail.SelectedProfile = GetNewProfile("Plate", ProfileType.Plate);

                                    var symbolStrPlate = string.Empty;
                                    if (!string.IsNullOrEmpty(detail.SelectedProfile.Symbol))
                                        symbolStrPlate = detail.SelectedProfile.Symbol + " ";
                                    var thicknessElement = xp.Element("thickness");
                                    if (thicknessElement != null)
                                    {
                                        // Sections are matched by exact double equality of
                                        // thickness. A parsed 10 matches an existing 10.0, but
                                        // 9.999 would create a new section.
                                        var thickness = double.Parse(thicknessElement.Value.Replace('.', ','));
                                        var existingPlate = detail.SelectedProfile.Plates.FirstOrDefault(s => s.Thickness == thickness);
                                        if (existingPlate != null)
                                            detail.SelectedSecName = symbolStrPlate + existingPlate.Thickness;
                                        else
                                        {
                                            var newPlate = GetNewSecPlate(detail.SelectedProfile, thickness);
                                            detail.SelectedSecName = symbolStrPlate + newPlate.Thickness;
                                        }
                                    }
                                    // The width is rounded like the length, so 150.5 becomes 151.
                                    var widthElementPl = xp.Element("width");
                                    if (widthElementPl != null)
                                    {
                                        var width = double.Parse(widthElementPl.Value.Replace('.', ','));
                                        detail.Width = (int)Math.Round(width, 0, MidpointRounding.AwayFromZero);
                                    }
                                    break;
                                case "Grating":
                                    var widthValueGrat = 0.0;
                                    var widthElementGr = xp.Element("width");
                                    if (widthElementGr != null)
                                    {
                                        widthValueGrat = double.Parse(widthElementGr.Value.Replace('.', ','));
                                        detail.Width = (int)Math.Round(widthValueGrat, 0, MidpointRounding.AwayFromZero);
                                    }
                                    // Swapped only when the setting is on and the width is
                                    // strictly greater. For example, a width of 2000 and a length
                                    // of 800 become length 2000 and width 800.
                                    if (detail.Width > detail.Length && ((App)Application.Current).Settings.Import.SwapGratingLengthWidth)
                                    {
                                        int oldWidth = detail.Width;
                                        detail.Width = detail.Length;
                                        detail.Length = oldWidth;
                                    }

                                    // Stays 0 when the length or the width is missing or zero, and
                                    // that 0 is passed to any new grating section.
                                    var squareMeterWeight = 0.0;
                                    if (lengthValue > 0 && widthValueGrat > 0)
                                    {
                                        // Uses the unswapped raw values, but the product is the
                                        // same in either order. For example, a WeightFromAS of
                                        // 0.05 with length 2000 and width 500 gives 0.05 / (2 ×
                                        // 0.5) = 0.05, rounded to three decimals.
                                        squareMeterWeight = detail.WeightFromAS / (lengthValue / 1000 * widthValueGrat / 1000);
                                        squareMeterWeight = Math.Round(squareMeterWeight, 3, MidpointRounding.AwayFromZero);
                                    }
                                        
                                    var xBarGratingSeries = xp.Element("BarGratingSeries");
                                    var xBearingBarThicknessName = xp.Element("BearingBarThicknessName");
                                    // Without both series and bearing-bar elements, no grating
                                    // profile or section is chosen for this detail.
                                    if (xBarGratingSeries != null && xBearingBarThicknessName != null)
                                    {
                                        var series = xBarGratingSeries.Value;
                                        var name = xBearingBarThicknessName.Value;
                                        var thickness = 0.0;
                                        var xThicknessEl = xp.Element("thickness");
                                        if (xThicknessEl != null)
                                            thickness = double.Parse(xThicknessEl.Value.Replace('.', ','));
                                        // For this series the profile keyed "Pvl" is used. The
                                        // section is found by the second space-separated word of
                                        // the bearing-bar name, and a new section is named "ПВ"
                                        // followed by that word. For example, "A 308" looks for a
                                        // section containing "308" and otherwise creates "ПВ308".
                                        // A name without a space makes Split(' ')[1] throw.
                                        if (series.Contains("8706-58"))
                                        {
                                            var profilesGrat = data.Profiles.FirstOrDefault(p => p.Key == "Pvl");
                                            if (profilesGrat != null)
                                                detail.SelectedProfile = profilesGrat;
                                            else
                                                detail.SelectedProfile = GetNewProfile("Pvl", ProfileType.Grating);
                                            var existGratSec = detail.SelectedProfile.Gratings.FirstOrDefault(g => g.Name.Contains(name.Split(' ')[1]));
                                            var symbolStrGrat = string.Empty;
                                            if (!string.IsNullOrEmpty(detail.SelectedProfile.Symbol))
                                                symbolStrGrat = detail.SelectedProfile.Symbol + " ";
                                            if (existGratSec != null)
                                                detail.SelectedSecName = symbolStrGrat + existGratSec.Name;
                                            else
                                            {
                                                var newGratSec = GetNewSecGrating(detail.SelectedProfile, "ПВ" + name.Split(' ')[1], thickness, squareMeterWeight);
                                                detail.SelectedSecName = symbolStrGrat + newGratSec.Name;
                                            }
                                        }
                                        else if (series.Contains("8568-77"))
                                        {
                                            // The first word of the bearing-bar name selects the
                                            // "Romb" or "Chechev" profile. Sections inside either
                                            // one are matched by thickness only, not by name. Any
                                            // other first word leaves the profile unset.
                                            if (name.Split(' ')[0] == "Ромб")
                                            {
                                                var profilesGratR = data.Profiles.FirstOrDefault(p => p.Key == "Romb");
                                                if (profilesGratR != null)
                                                    detail.SelectedProfile = profilesGratR;
                                                else
                                                    detail.SelectedProfile = GetNewProfile("Romb", ProfileType.Grating);
                                                // A new section is named from the thickness with the
                                                // current culture's number format, so a thickness of
                                                // 4 gives "Риф. (ромб) 4".
                                                var existGratSec = detail.SelectedProfile.Gratings.FirstOrDefault(g => g.Thickness == thickness);
                                                var symbolStrGratR = string.Empty;
                                                if (!string.IsNullOrEmpty(detail.SelectedProfile.Symbol))
                                                    symbolStrGratR = detail.SelectedProfile.Symbol + " ";
                                                if (existGratSec != null)
                                                    detail.SelectedSecName = symbolStrGratR + existGratSec.Name;
                                                else
                                                {
                                                    var newGratSec = GetNewSecGrating(detail.SelectedProfile, "Риф. (ромб) " + thickness.ToString(), thickness, squareMeterWeight);
                                                    detail.SelectedSecName = symbolStrGratR + newGratSec.Name;
                                                }
                                            }
                                            else if (name.Split(' ')[0] == "Чечевица")
                                            {
                                                // Same steps as the branch above, with the "Chechev"
                                                // profile and the "Риф. (чеч.) " prefix for new
                                                // section names.
                                                var profilesGratCh = data.Profiles.FirstOrDefault(p => p.Key == "Chechev");
                                                if (profilesGratCh != null)
                                                    detail.SelectedProfile = profilesGratCh;
                                                else
                                                    detail.SelectedProfile = GetNewProfile("Chechev", ProfileType.Grating);
                                                var existGratSec = detail.SelectedProfile.Gratings.FirstOrDefault(g => g.Thickness == thickness);
                                                var symbolStrGratCh = string.Empty;
                                                if (!string.IsNullOrEmpty(detail.SelectedProfile.Symbol))
                                                    symbolStrGratCh = detail.SelectedProfile.Symbol + " ";
                                                if (existGratSec != null)
                                                    detail.SelectedSecName = symbolStrGratCh + existGratSec.Name;
                                                else
                                                {
                                                    var newGratSec = GetNewSecGrating(detail.SelectedProfile, "Риф. (чеч.) " + thickness.ToString(), thickness, squareMeterWeight);
                                                    detail.SelectedSecName = symbolStrGratCh + newGratSec.Name;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Any other series is matched against profile Name,
                                            // not Key, and a missing one becomes a new grating
                                            // profile with a generated "gr_" key. Sections in it
                                            // are matched by exact name.
                                            var existProfGrat = data.Profiles.FirstOrDefault(p => p.Name == series);
                                            if (existProfGrat == null)
                                                existProfGrat = GetNewGrating(series);
                                            detail.SelectedProfile = existProfGrat;
                                            var existGratSec = existProfGrat.Gratings.FirstOrDefault(g => g.Name == name);
                                            if (existGratSec == null)
                                                existGratSec = GetNewSecGrating(existProfGrat, name, thickness, squareMeterWeight);
                                            DetailsHelper.UpdateDetailSections(detail);
                                            detail.SelectedSecName = (string.IsNullOrEmpty(existProfGrat.Symbol) ? "" : existProfGrat.Symbol + " ") + existGratSec.Name;
                                        }
                                    }
                                    break;
                            }

                            // Runs for every class, including the unknown ones, with whatever
                            // section name was set. For those it is the Detail default.
                            DetailsHelper.SetParametersFromSection(detail, detail.SelectedSecName);
                            var xMat = xp.Element("material");
                            if (xMat != null)
                            {
                                var name = xMat.Attribute("name").Value;
                                // Latin C is replaced with Cyrillic С before the lookup, so "C245"
                                // typed in Latin letters matches a steel stored with the Cyrillic
                                // letter.
                                name = name.Replace('C', 'С');
                                var existingMat = data.Steels.FirstOrDefault(s => s.Name == name);
                                if (existingMat != null)
                                    detail.SelectedSteel = existingMat;
                                else
                                {
                                    // The density defaults to 7850 and is used only when a new
                                    // steel has to be created. It is overridden by a density
                                    // element if there is one.
                                    var density = 7850.0;
                                    var xDensity = xp.Element("density");
                                    if (xDensity != null)
                                        density = double.Parse(xDensity.Value.Replace('.', ','));
                                    detail.SelectedSteel = GetNewSteel(name, density);
                                }
                            }
                        }
                        details.Add(detail);
                    }
                    // Details are ordered by Detail's own comparison before being copied into the
                    // mark, so the extract order is not kept.
                    details.Sort();
                    foreach (var d in details)
                        mark.Details.Add(d);
                    if (mark.Details.Count > 0)
                        marks.Add(mark);
                    // Bolt patterns are numbered from the current connection count, so with two
                    // bolt patterns already added the next one gets number 3. Anchors below
                    // continue the same sequence after the bolts.
                    foreach (var xbs in xMp.Elements("boltPatternOnSite"))
                    {
                        if (xbs.Attribute("displayRestriction") != null && ignoreUnmarked)
                            continue;
                        var xLoc = xbs.Element("mountLocation");
                        if (xLoc != null && xLoc.Value != "0" && includeOnlyMountingBolts)
                            continue;
                        var number = mark.BoltConnections.Count + 1;
                        var boltConnection = GetBoltConnectionFromXml(xbs, xTables, number);
                        mark.BoltConnections.Add(boltConnection);
                        // Subscribed after the connection is fully built and added, so setting its
                        // fields during construction does not call the mark's bolt weight
                        // calculation.
                        boltConnection.BoltsWeightChanged += mark.CalculateBoltsWeight;
                    }
                    foreach (var xas in xMp.Elements("anchorPatternOnSite"))
                    {
                        if (xas.Attribute("displayRestriction") != null && ignoreUnmarked)
                            continue;
                        var xLoc = xas.Element("mountLocation");
                        if (xLoc != null && xLoc.Value != "0" && includeOnlyMountingBolts)
                            continue;
                        var number = mark.BoltConnections.Count + 1;
                        var boltConnection = GetAnchorConnectionFromXml(xas, xTables, number);
                        mark.BoltConnections.Add(boltConnection);
                        boltConnection.BoltsWeightChanged += mark.CalculateBoltsWeight;
                    }
                }
                // Patterns placed directly under parts follow the same skip rules as the ones
                // inside a mainpart, but they go to EmptyBolts with their own numbering and no
                // weight event.
                foreach (var xbs in xParts.Elements("boltPatternOnSite"))
                {
                    if (xbs.Attribute("displayRestriction") != null && ignoreUnmarked)
                        continue;
                    var xLoc = xbs.Element("mountLocation");
                    if (xLoc != null && xLoc.Value != "0" && includeOnlyMountingBolts)
                        continue;
                    var number = EmptyBolts.Count + 1;
                    var boltConnection = GetBoltConnectionFromXml(xbs, xTables, number);
                    EmptyBolts.Add(boltConnection);
                }
                foreach (var xas in xParts.Elements("anchorPatternOnSite"))
                {
                    if (xas.Attribute("displayRestriction") != null && ignoreUnmarked)
                        continue;
                    var xLoc = xas.Element("mountLocation");
                    if (xLoc != null && xLoc.Value != "0" && includeOnlyMountingBolts)
                        continue;
                    var number = EmptyBolts.Count + 1;
                    var boltConnection = GetAnchorConnectionFromXml(xas, xTables, number);
                    EmptyBolts.Add(boltConnection);
                }
                // Refreshes the name lists of every bolt set once, after all the new items, sets
                // and washers from this import exist.
                foreach (var bs in data.BoltSets)
                    bs.UpdateNamesList();
                marks.Sort();
                return marks;
            }
            catch (Exception e)
            {
                // Only the message is kept. The marks built so far are dropped, but catalogue
                // entries already added to Data and logged in AddedElementsInfo stay.
                ErrorMessage = e.Message;
                return null;
            }
        }
        /// <summary>
        /// Creates and registers a grating profile named after an unknown series. The series is
        /// used as both Name and FullName, Standart and ShortName are empty, and the first
        /// available symbol is chosen.
        /// </summary>
        private BaseProfile GetNewGrating(string series)
        {
            var newProfile = new BaseProfile(true);
            // Index 4 is the Grating type in the order GetNewProfile uses.
            newProfile.SelectedTypeName = newProfile.TypeNames[4];
            newProfile.Key = GetNewGratingKey();
            newProfile.Name = series;
            newProfile.Standart = string.Empty;
            newProfile.ShortName = string.Empty;
            newProfile.FullName = series;
            newProfile.Symbol = newProfile.Symbols[0];
            newProfile.Gratings = new ObservableCollection<BaseSecGrating>();
            data.Profiles.Add(newProfile);
            AddedElementsInfo.Add($"Профиль (настил) <{series}>");
            return newProfile;
        }
        /// <summary>
        /// Returns the first free key from gr_001 upward, so with gr_001 and gr_002 taken it
        /// returns gr_003. The "D3" format pads the counter to three digits.
        /// </summary>
        private string GetNewGratingKey()
        {
            int i = 1;
            while (true)
            {
                // When gr_001 through gr_998 are all taken, gr_999 is returned without checking
                // whether it is already used.
                if (i == 999) return "gr_999";
                var key = "gr_" + i.ToString("D3");
                if (data.Profiles.FirstOrDefault(p => p.Key == key) == null)
                    return key;
                i++;
            }
        }

        /// <summary>
        /// Builds a bolt connection from a boltPatternOnSite element. The catalogue set comes from
        /// the standard and set keys. When no catalogue set matches, the set is built from the
        /// boltSet entry in the tables element whose key equals the pattern's setkey. Bolt, washers
        /// and nut are matched by diameter, and any that are missing are created from that tables
        /// entry. The material name becomes the strength class. Without a tables element only the
        /// quantity, the number and the class are filled in.
        /// </summary>
        private BoltConnection GetBoltConnectionFromXml(XElement xBoltPatternOnSite, XElement xTables, int number)
        {
            //Болтовое соединение
            var boltConnection = new BoltConnection(data.BoltSets, data.BoltClasses);
            boltConnection.Number = number;
            boltConnection.Quantity = int.Parse(xBoltPatternOnSite.Element("numBolts").Value);
            var setKeyStr = xBoltPatternOnSite.Element("set").Attribute("key").Value;
            var standartKeyStr = xBoltPatternOnSite.Element("standard").Attribute("key").Value;
            BoltSet existingSet = GetBoltSet(standartKeyStr, setKeyStr);
            // The setkey is parsed to an int and turned back into a string for the table lookup,
            // so "07" would be looked up as "7". Text that is not an integer throws.
            var setKey = int.Parse(xBoltPatternOnSite.Attribute("setkey").Value);

            if (xTables != null)
            {
                // xbs is null when no boltSet entry has a matching key. It is used both to build a
                // missing set and to supply weights for new bolts, washers and nuts.
                var xbs = xTables.Elements("boltSet").FirstOrDefault(xs => xs.Attribute("key").Value == setKey.ToString());
                if (existingSet == null)
                    existingSet = GetNewBoltSetFromXml(xbs);
                if (existingSet != null)
                {
                    boltConnection.SelectedSet = existingSet;
                    // The cast truncates, so "16.7" gives diameter 16 and "60.0" gives length 60.
                    var diameter = (int)double.Parse(xBoltPatternOnSite.Element("diameter").Value.Replace('.', ','));
                    var length = (int)double.Parse(xBoltPatternOnSite.Element("boltLength").Value.Replace('.', ','));
                    if (existingSet.BoltOrAnchor != null)
                    {
                        // A bolt must match both diameter and length. A new bolt takes its weight
                        // from the table entry.
                        var existingBolt = existingSet.BoltOrAnchor.Bolts.FirstOrDefault(b => b.Diameter == diameter && b.Length == length);
                        if (existingBolt == null)
                            existingBolt = GetNewBoltFromXml(existingSet.BoltOrAnchor, xbs, diameter, length);
                        boltConnection.SelectedBolt = existingBolt;
                    }
                    // The washer under the head is created with thisWasherMaybeSpecial false, and
                    // Washer1 with true. When the table entry lists two washers, this picks the
                    // second one for under the head and the first one for Washer1.
                    if (existingSet.WasherUnderHead != null)
                    {
                        var existingWasher = existingSet.WasherUnderHead.Washers.FirstOrDefault(w => w.Diameter == diameter);
                        if (existingWasher == null)
                            existingWasher = GetNewWasherFromXml(existingSet.WasherUnderHead, xbs, diameter, false);
                        boltConnection.SelectedWUH = existingWasher;
                    }
                    if (existingSet.Washer1 != null)
                    {
                        var existingWasher1 = existingSet.Washer1.Washers.FirstOrDefault(w => w.Diameter == diameter);
                        if (existingWasher1 == null)
                            existingWasher1 = GetNewWasherFromXml(existingSet.Washer1, xbs, diameter, true);
                        boltConnection.SelectedWasher1 = existingWasher1;
                    }
                    if (existingSet.Nut != null)
                    {
                        var existingNut = existingSet.Nut.Nuts.FirstOrDefault(n => n.Diameter == diameter);
                        if (existingNut == null)
                            existingNut = GetNewNutFromXml(existingSet.Nut, xbs, diameter);
                        boltConnection.SelectedNut = existingNut;
                    }
                    // The nut count comes from the set, which is 2 for a two-nut set and 1
                    // otherwise.
                    boltConnection.NutQuantity = existingSet.NutQuantity;
                    // The diameter and length lists are built only after set and items are chosen,
                    // and each selection is then picked from its list. When nothing matches,
                    // FirstOrDefault leaves the selection null.
                    boltConnection.CreateDiametersList();
                    boltConnection.SelectedDiameter = boltConnection.Diameters.FirstOrDefault(d => d.Diameter == diameter);
                    // The pack thickness is the fit length plus its increment, so 40 and 5 give
                    // "45", passed on as a string in the current culture.
                    var fitLength = double.Parse(xBoltPatternOnSite.Element("fitLength").Value.Replace('.', ','));
                    var fitLengthIncrement = double.Parse(xBoltPatternOnSite.Element("fitLengthIncrement").Value.Replace('.', ','));
                    fitLength += fitLengthIncrement;
                    boltConnection.PackThicknessString = fitLength.ToString();
                    boltConnection.CreateLengthList();
                    // Each candidate length is recalculated with the pack thickness, washers, nut
                    // and nut count chosen above, before the extract's bolt length is picked from
                    // the list.
                    foreach (var it in boltConnection.BoltLengths)
                        it.CalculateLength(boltConnection.PackThickness, boltConnection.SelectedWUH, boltConnection.SelectedWasher1,
                            boltConnection.SelectedWasher2, boltConnection.SelectedNut, boltConnection.NutQuantity, false);
                    boltConnection.SelectedLength = boltConnection.BoltLengths.FirstOrDefault(d => d.Length == length);
                }
            }
            // The class is looked up by exact name and created in sorted position if it is
            // missing. This runs even when no set was found.
            var xClass = xBoltPatternOnSite.Element("material");
            if (xClass != null)
            {
                var className = xClass.Attribute("name").Value;
                var existingClass = data.BoltClasses.FirstOrDefault(c => c.Name == className);
                if (existingClass == null)
                    existingClass = GetNewBoltClass(className);
                boltConnection.SelectedClass = existingClass;
            }
            return boltConnection;
        }
        /// <summary>
        /// Builds an anchor connection from an anchorPatternOnSite element. Unlike bolts, the set
        /// is found by the standard's name attribute and always exists, because GetAnchorSet
        /// creates it if needed. The anchor is matched by diameter and length, and a new anchor's
        /// weight is the sum of all items in the matching anchorSet table entry.
        /// </summary>
        private BoltConnection GetAnchorConnectionFromXml(XElement xAnchorPatternOnSite, XElement xTables, int number)
        {
            //Анкерное соединение
            var boltConnection = new BoltConnection(data.BoltSets, data.BoltClasses);
            boltConnection.Number = number;
            boltConnection.Quantity = int.Parse(xAnchorPatternOnSite.Element("numBolts").Value);
            var standartKeyStr = xAnchorPatternOnSite.Element("standard").Attribute("name").Value;
            BoltSet existingSet = GetAnchorSet(standartKeyStr);
            var setKey = int.Parse(xAnchorPatternOnSite.Attribute("setkey").Value);
            if (xTables != null)
            {
                // xas is null when no anchorSet entry has the setkey. It is only read when a new
                // anchor has to be created.
                var xas = xTables.Elements("anchorSet").FirstOrDefault(xs => xs.Attribute("key").Value == setKey.ToString());
                if (existingSet != null)
                {
                    boltConnection.SelectedSet = existingSet;
                    // Both values are truncated to int in the same way as for bolts.
                    var diameter = (int)double.Parse(xAnchorPatternOnSite.Element("diameter").Value.Replace('.', ','));
                    var length = (int)double.Parse(xAnchorPatternOnSite.Element("boltLength").Value.Replace('.', ','));
                    if (existingSet.BoltOrAnchor != null)
                    {
                        var existingAnchor = existingSet.BoltOrAnchor.Anchors.FirstOrDefault(a => a.Diameter == diameter && a.Length == length);
                        if (existingAnchor == null)
                            existingAnchor = GetNewAnchorFromXml(existingSet.BoltOrAnchor, xas, diameter, length);
                        boltConnection.SelectedAnchor = existingAnchor;
                    }
                    // For anchors no pack thickness is set and no lengths are recalculated. The
                    // length is picked straight from the list built here.
                    boltConnection.CreateDiametersList();
                    boltConnection.SelectedDiameter = boltConnection.Diameters.FirstOrDefault(d => d.Diameter == diameter);
                    boltConnection.CreateLengthList();
                    boltConnection.SelectedLength = boltConnection.BoltLengths.FirstOrDefault(l => l.Length == length);
                }
            }
            var xClass = xAnchorPatternOnSite.Element("material");
            if (xClass != null)
            {
                var className = xClass.Attribute("name").Value;
                var existingClass = data.BoltClasses.FirstOrDefault(c => c.Name == className);
                if (existingClass == null)
                    existingClass = GetNewBoltClass(className);
                boltConnection.SelectedClass = existingClass;
            }
            return boltConnection;
        }

        /// <summary>
        /// Inserts the new class before the first existing one whose name CompareTo ranks after it,
        /// so with "5.8" and "8.8" present a new "6.6" lands between them. If no name ranks after
        /// it, the class is appended at the end.
        /// </summary>
        private BoltClass GetNewBoltClass(string name)
        {
            var newClass = new BoltClass() { Name = name };
            foreach (var ec in data.BoltClasses)
                if (ec.Name.CompareTo(newClass.Name) == 1)
                {
                    data.BoltClasses.Insert(data.BoltClasses.IndexOf(ec), newClass);
                    break;
                }
            // Contains is true only when the insert above happened, so the class is added exactly
            // once in either case.
            if (!data.BoltClasses.Contains(newClass))
                data.BoltClasses.Add(newClass);
            AddedElementsInfo.Add($"Класс прочности болтов <{newClass.Name}>");
            return newClass;
        }
        /// <summary>
        /// Creates a bolt of the given diameter and length in the item's list. Its weight comes
        /// from the Bolt entries in the table, and the last one wins when there are several.
        /// </summary>
        private Bolt GetNewBoltFromXml(BoltItem boltItem, XElement xBoltSet, int diameter, int length)
        {
            var newBolt = new Bolt();
            newBolt.Diameter = diameter;
            newBolt.Length = length;
            // The thread length is set equal to the full bolt length.
            newBolt.ThreadLength = length;
            var xItems = xBoltSet.Elements("item");
            foreach (var xi in xItems)
            {
                var xiClass = xi.Attribute("class").Value;
                if (xiClass == "Bolt")
                {
                    var xWeight = xi.Element("weight");
                    var weight = double.Parse(xWeight.Value.Replace('.', ','));
                    newBolt.Weight = weight;
                }
            }
            boltItem.Bolts.Add(newBolt);
            AddedElementsInfo.Add($"Для типа элементов соединений <{boltItem.Name} {boltItem.Standart}> добавлен элемент <М{diameter.ToString()}x{length.ToString()}>");
            return newBolt;
        }
        /// <summary>
        /// Creates a nut of the given diameter. Its weight is taken from the last Nut entry in the
        /// table, and it keeps the Nut default when there is none.
        /// </summary>
        private Nut GetNewNutFromXml(BoltItem boltItem, XElement xBoltSet, int diameter)
        {
            var newNut = new Nut();
            newNut.Diameter = diameter;
            var xItems = xBoltSet.Elements("item");
            foreach (var xi in xItems)
            {
                var xiClass = xi.Attribute("class").Value;
                if (xiClass == "Nut")
                {
                    var xWeight = xi.Element("weight");
                    var weight = double.Parse(xWeight.Value.Replace('.', ','));
                    newNut.Weight = weight;
                }
            }
            boltItem.Nuts.Add(newNut);
            AddedElementsInfo.Add($"Для типа элементов соединений <{boltItem.Name} {boltItem.Standart}> добавлен элемент <М{diameter.ToString()}>");
            return newNut;
        }
        /// <summary>
        /// Creates a washer of the given diameter, with its weight from the table's Washer entries.
        /// With one entry, or when thisWasherMaybeSpecial is true, the first entry is used.
        /// Otherwise the second is used. With no Washer entries, indexing the list throws.
        /// </summary>
        private Washer GetNewWasherFromXml(BoltItem boltItem, XElement xBoltSet, int diameter, bool thisWasherMaybeSpecial)
        {
            var newWasher = new Washer();
            newWasher.Diameter = diameter;
            var washerXItems = new List<XElement>();
            var xItems = xBoltSet.Elements("item");
            foreach (var xi in xItems)
            {
                var xiClass = xi.Attribute("class").Value;
                if (xiClass == "Washer")
                    washerXItems.Add(xi);
            }
            XElement xWeight;
            if (washerXItems.Count == 1 | thisWasherMaybeSpecial)
                xWeight = washerXItems[0].Element("weight");
            else
                xWeight = washerXItems[1].Element("weight");
            var weight = double.Parse(xWeight.Value.Replace('.', ','));
            newWasher.Weight = weight;
            boltItem.Washers.Add(newWasher);
            AddedElementsInfo.Add($"Для типа элементов соединений <{boltItem.Name} {boltItem.Standart}> добавлен элемент <{diameter.ToString()}>");
            return newWasher;
        }
        /// <summary>
        /// Creates an anchor whose weight is the sum of the weights of every item in the table
        /// entry, whatever its class. For example, items weighing 1.2, 0.1 and 0.05 give 1.35. An
        /// item without a weight element throws.
        /// </summary>
        private Anchor GetNewAnchorFromXml(BoltItem anchorItem, XElement xAnchorSet, int diameter, int length)
        {
            var newAnchor = new Anchor();
            newAnchor.Diameter = diameter;
            newAnchor.Length = length;
            var xItems = xAnchorSet.Elements("item");
            var anchorWeight = 0.0;
            foreach (var xi in xItems)
            {
                var xWeight = xi.Element("weight");
                anchorWeight += double.Parse(xWeight.Value.Replace('.', ','));
            }
            newAnchor.Weight = anchorWeight;
            anchorItem.Anchors.Add(newAnchor);
            AddedElementsInfo.Add($"Для типа элементов соединений <{"Анкер " + anchorItem.Standart}> добавлен элемент <М{diameter.ToString()}x{length.ToString()}>");
            return newAnchor;
        }
        /// <summary>
        /// Builds a set from a boltSet table entry. The standard key plus the set name becomes its
        /// name. Bolt, nut and washer items are matched by standard substring, and missing items
        /// are created. The first Washer entry becomes washer and any later one becomes
        /// springWasher, with the last one winning. An unknown set key returns null.
        /// </summary>
        private BoltSet GetNewBoltSetFromXml(XElement xBoltSet)
        {
            var newSet = new BoltSet(data.BoltItems);
            var setKey = xBoltSet.Element("set").Attribute("key").Value;
            var setName = xBoltSet.Element("set").Attribute("name").Value;
            var standartKey = xBoltSet.Element("standard").Attribute("key").Value;
            BoltItem bolt = null;
            BoltItem washer = null;
            BoltItem nut = null;
            BoltItem springWasher = null;
            newSet.Name = standartKey + " " + setName;

            var items = xBoltSet.Elements("item");
            // An item's standard key is matched with Contains, so the first BoltItem whose
            // Standart includes that text is used, whatever its type.
            foreach (var it in items)
            {
                var itemStandart = string.Empty;
                if (it.Attribute("class").Value == "Bolt")
                {
                    itemStandart = it.Element("standard").Attribute("key").Value;
                    bolt = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains(itemStandart));
                    if (bolt == null)
                        bolt = GetNewBoltItem("Болт", itemStandart, BoltItemType.Bolt);
                }
                if (it.Attribute("class").Value == "Nut")
                {
                    itemStandart = it.Element("standard").Attribute("key").Value;
                    nut = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains(itemStandart));
                    if (nut == null)
                        nut = GetNewBoltItem("Гайка", itemStandart, BoltItemType.Nut);
                }
                if (it.Attribute("class").Value == "Washer")
                {
                    itemStandart = it.Element("standard").Attribute("key").Value;
                    var newWasher = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains(itemStandart));
                    if (newWasher == null)
                        newWasher = GetNewBoltItem("Шайба", itemStandart, BoltItemType.Washer);
                    if (washer == null)
                        washer = newWasher;
                    else
                        springWasher = newWasher;
                }
            }
            // The same set keys as in GetBoltSet. Here, though, the second washer from the table
            // goes under the head for "2Na2W", "Mu2S", "MuLwS" and "MuTwS", and "MuS" uses only
            // the first washer, as Washer1.
            switch (setKey)
            {
                // Only this set key gives a nut count of 2.
                case "2Na2W":
                    newSet.BoltOrAnchor = bolt;
                    newSet.WasherUnderHead = springWasher;
                    newSet.Washer1 = washer;
                    newSet.Nut = nut;
                    newSet.NutQuantity = 2;
                    break;
                case "Mu2S":
                    newSet.BoltOrAnchor = bolt;
                    newSet.WasherUnderHead = springWasher;
                    newSet.Washer1 = washer;
                    newSet.Nut = nut;
                    newSet.NutQuantity = 1;
                    break;
                case "MuS":
                    newSet.BoltOrAnchor = bolt;
                    newSet.Washer1 = washer;
                    newSet.Nut = nut;
                    newSet.NutQuantity = 1;
                    break;
                case "MuLwS":
                    newSet.BoltOrAnchor = bolt;
                    newSet.WasherUnderHead = springWasher;
                    newSet.Washer1 = washer;
                    newSet.Nut = nut;
                    newSet.NutQuantity = 1;
                    break;
                case "MuTwS":
                    newSet.BoltOrAnchor = bolt;
                    newSet.WasherUnderHead = springWasher;
                    newSet.Washer1 = washer;
                    newSet.Nut = nut;
                    newSet.NutQuantity = 1;
                    break;
                default:
                    newSet = null;
                    break;
            }
            if (newSet == null)
                return null;
            newSet.UpdateSelectedNames();
            AddedElementsInfo.Add($"Комплект болтового соединения <{newSet.Name}>");
            return newSet;
        }
        /// <summary>
        /// Returns the first anchor set whose anchor item's Standart exactly equals the standard
        /// name. When there is none, a new anchor set named "Анкер " plus the name is created and
        /// added to BoltSets. A new anchor item is added too if no BoltItem has that exact
        /// Standart.
        /// </summary>
        private BoltSet GetAnchorSet(string standartName)
        {
            var existingSet = data.BoltSets.FirstOrDefault(s => s.IsAnchorSet && s.BoltOrAnchor != null && s.BoltOrAnchor.Standart == standartName);
            if (existingSet == null)
            {
                var newSet = new BoltSet(data.BoltItems);
                newSet.Name = "Анкер " + standartName;
                var bolt = data.BoltItems.FirstOrDefault(bi => bi.Standart == standartName);
                if (bolt == null)
                    bolt = GetNewBoltItem("Анкер", standartName, BoltItemType.Anchor);
                newSet.BoltOrAnchor = bolt;
                newSet.IsAnchorSet = true;
                newSet.UpdateSelectedNames();
                data.BoltSets.Add(newSet);
                AddedElementsInfo.Add($"Комплект болтового соединения <{"Анкер " + standartName}>");
                return newSet;
            }
            return existingSet;
        }
        /// <summary>
        /// Resolves a set for the two handled standards by picking their bolt, nut and washer
        /// items, creating any that are missing. It then looks for an existing set with that exact
        /// combination of items and nut count, and creates one if there is none. For any other
        /// standard the items stay null, and the lookup below matches or builds a set holding those
        /// nulls. An unknown set key returns null.
        /// </summary>
        private BoltSet GetBoltSet(string standart, string setKey)
        {
            BoltSet newSet = null;
            BoltItem bolt = null;
            BoltItem nut = null;
            BoltItem washer = null;
            BoltItem springWasher = null;
            BoltItem obliqueWasher = null;
            // Items are matched by substring of Standart, so an existing "ГОСТ 7798-70" item
            // matches "7798-70". New items get the full "ГОСТ …" text as their Standart.
            if (standart == "7798-70")
            {
                bolt = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains(standart));
                if (bolt == null)
                    bolt = GetNewBoltItem("Болт", "ГОСТ 7798-70", BoltItemType.Bolt);
                nut = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains("5915-70"));
                if (nut == null)
                    nut = GetNewBoltItem("Гайка", "ГОСТ 5915-70", BoltItemType.Nut);
                washer = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains("11371-78"));
                if (washer == null)
                    washer = GetNewBoltItem("Шайба", "ГОСТ 11371-78", BoltItemType.Washer);
                springWasher = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains("6402-70"));
                if (springWasher == null)
                    springWasher = GetNewBoltItem("Шайба пруж.", "ГОСТ 6402-70", BoltItemType.Washer);
                obliqueWasher = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains("10906-78"));
                if (obliqueWasher == null)
                    obliqueWasher = GetNewBoltItem("Шайба косая", "ГОСТ 10906-78", BoltItemType.Washer);
            }
            else if (standart == "52644-2006")
            {
                bolt = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains(standart));
                if (bolt == null)
                    bolt = GetNewBoltItem("Болт в.п.", "ГОСТ Р 52644-2006", BoltItemType.Bolt);
                nut = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains("52645-2006"));
                if (nut == null)
                    nut = GetNewBoltItem("Гайка в.п.", "ГОСТ Р 52645-2006", BoltItemType.Nut);
                washer = data.BoltItems.FirstOrDefault(bi => bi.Standart.Contains("52646-2006"));
                if (washer == null)
                    washer = GetNewBoltItem("Шайба в.п.", "ГОСТ Р 52646-2006", BoltItemType.Washer);
            }
            // Each case compares item references, Washer2 being null and the nut count. A set is
            // reused only if all of them match, otherwise a new one is registered and logged.
            switch (setKey)
            {
                // For "2Na2W" and "Mu2S" the same plain washer goes both under the head and as
                // Washer1. They differ only in nut count, 2 against 1.
                case "2Na2W":
                    newSet = data.BoltSets.FirstOrDefault(bs => bs.BoltOrAnchor == bolt && bs.WasherUnderHead == washer
                    && bs.Washer1 == washer && bs.Washer2 == null && bs.Nut == nut && bs.NutQuantity == 2);
                    if (newSet != null)
                        break;
                    newSet = GetNewBoltSet($"ГОСТ {standart}. Болт, 2 шайбы, 2 гайки", bolt, washer, washer, null, nut, 2);
                    break;
                case "Mu2S":
                    newSet = data.BoltSets.FirstOrDefault(bs => bs.BoltOrAnchor == bolt && bs.WasherUnderHead == washer
                    && bs.Washer1 == washer && bs.Washer2 == null && bs.Nut == nut && bs.NutQuantity == 1);
                    if (newSet != null)
                        break;
                    newSet = GetNewBoltSet($"ГОСТ {standart}. Болт, 2 шайбы, гайка", bolt, washer, washer, null, nut, 1);
                    break;
                case "MuS":
                    newSet = data.BoltSets.FirstOrDefault(bs => bs.BoltOrAnchor == bolt && bs.WasherUnderHead == null
                    && bs.Washer1 == washer && bs.Washer2 == null && bs.Nut == nut && bs.NutQuantity == 1);
                    if (newSet != null)
                        break;
                    newSet = GetNewBoltSet($"ГОСТ {standart}. Болт, шайба, гайка", bolt, null, washer, null, nut, 1);
                    break;
                // For "MuLwS" the plain washer goes under the head and the spring washer is
                // Washer1. For "MuTwS" the oblique washer takes the Washer1 place instead.
                case "MuLwS":
                    newSet = data.BoltSets.FirstOrDefault(bs => bs.BoltOrAnchor == bolt && bs.WasherUnderHead == washer
                    && bs.Washer1 == springWasher && bs.Washer2 == null && bs.Nut == nut && bs.NutQuantity == 1);
                    if (newSet != null)
                        break;
                    newSet = GetNewBoltSet($"ГОСТ {standart}. Болт, шайба, пр. ш., гайка", bolt, washer, springWasher, null, nut, 1);
                    break;
                case "MuTwS":
                    newSet = data.BoltSets.FirstOrDefault(bs => bs.BoltOrAnchor == bolt && bs.WasherUnderHead == washer
                    && bs.Washer1 == obliqueWasher && bs.Washer2 == null && bs.Nut == nut && bs.NutQuantity == 1);
                    if (newSet != null)
                        break;
                    newSet = GetNewBoltSet($"ГОСТ {standart}. Болт, шайба, кос. ш., гайка", bolt, washer, obliqueWasher, null, nut, 1);
                    break;
                default:
                    newSet = null;
                    break;
            }
            return newSet;
        }
        /// <summary>
        /// Creates a set from the given items and nut count, refreshes its selected names, adds it
        /// to data.BoltSets and logs it. w2 is null in every call in this file.
        /// </summary>
        private BoltSet GetNewBoltSet(string name, BoltItem bolt, BoltItem wuh, BoltItem w1, BoltItem w2, BoltItem nut, int nutQuant)
        {
            var newSet = new BoltSet(data.BoltItems);
            newSet.Name = name;
            newSet.BoltOrAnchor = bolt;
            newSet.WasherUnderHead = wuh;
            newSet.Washer1 = w1;
            newSet.Washer2 = w2;
            newSet.Nut = nut;
            newSet.NutQuantity = nutQuant;
            newSet.UpdateSelectedNames();
            data.BoltSets.Add(newSet);
            AddedElementsInfo.Add($"Комплект болтового соединения <{name}>");
            return newSet;
        }
        /// <summary>
        /// The item type is chosen by its position in TypeNames: 0 for bolt, 1 for nut, 2 for
        /// washer, 3 for anchor. The new item is appended to data.BoltItems and logged.
        /// </summary>
        private BoltItem GetNewBoltItem(string name, string standart, BoltItemType type)
        {
            var newItem = new BoltItem(true);
            switch (type)
            {
                case BoltItemType.Bolt:
                    newItem.SelectedTypeName = newItem.TypeNames[0];
                    break;
                case BoltItemType.Nut:
                    newItem.SelectedTypeName = newItem.TypeNames[1];
                    break;
                case BoltItemType.Washer:
                    newItem.SelectedTypeName = newItem.TypeNames[2];
                    break;
                case BoltItemType.Anchor:
                    newItem.SelectedTypeName = newItem.TypeNames[3];
                    break;
            }
            newItem.Name = name;
            newItem.Standart = standart;
            data.BoltItems.Add(newItem);
            AddedElementsInfo.Add($"Элемент болтового соединения <{newItem.Name} {newItem.Standart}>");
            return newItem;
        }

        private Function GetNewFunction(string name)
        {
            // The shared group list is taken from the existing functions, as MainWindow does.
            var newFunction = new Function(name) { Categories = functions.FirstOrDefault()?.Categories };
            // Inserts the new function before the first existing one that its CompareTo ranks
            // after it, and otherwise appends it. This keeps the shared collection in order for
            // every mark bound to it.
            foreach (var ec in functions)
                if (ec.CompareTo(newFunction) == 1)
                {
                    functions.Insert(functions.IndexOf(ec), newFunction);
                    break;
                }
            if (!functions.Contains(newFunction))
                functions.Add(newFunction);
            AddedElementsInfo.Add($"Функция <{newFunction.Name}>");
            return newFunction;
        }
        /// <summary>
        /// Creates a profile whose Key and Name are both the given key, and adds it to the end of
        /// data.Profiles. The profile type maps to positions 0–5 in TypeNames, in the order plate,
        /// beam, bent profile, stripe, grating and profiled sheet.
        /// </summary>
        private BaseProfile GetNewProfile(string key, ProfileType profileType)
        {
            var newProfile = new BaseProfile(true) { Key = key, Name = key };
            switch (profileType)
            {
                case ProfileType.Plate:
                    newProfile.SelectedTypeName = newProfile.TypeNames[0];
                    break;
                case ProfileType.Beam:
                    newProfile.SelectedTypeName = newProfile.TypeNames[1];
                    break;
                case ProfileType.BentProfile:
                    newProfile.SelectedTypeName = newProfile.TypeNames[2];
                    break;
                case ProfileType.Stripe:
                    newProfile.SelectedTypeName = newProfile.TypeNames[3];
                    break;
                case ProfileType.Grating:
                    newProfile.SelectedTypeName = newProfile.TypeNames[4];
                    break;
                case ProfileType.ProfSheet:
                    newProfile.SelectedTypeName = newProfile.TypeNames[5];
                    break;
            }
            newProfile.Symbol = newProfile.Symbols[0];
            data.Profiles.Add(newProfile);
            AddedElementsInfo.Add($"Профиль <{key}>");
            return newProfile;
        }
        /// <summary>
        /// Adds a beam section to the profile in name order, before the first name that CompareTo
        /// ranks after it. The weight given is stored as the linear-metre weight.
        /// </summary>
        private BaseSecBeam GetNewSecBeam(BaseProfile profile, string name, double weight)
        {
            var secBeam = new BaseSecBeam();
            secBeam.Name = name;
            secBeam.LinearMeterWeight = weight;
            foreach (var ec in profile.Beams)
                if (ec.Name.CompareTo(secBeam.Name) == 1)
                {
                    profile.Beams.Insert(profile.Beams.IndexOf(ec), secBeam);
                    break;
                }
            if (!profile.Beams.Contains(secBeam))
                profile.Beams.Add(secBeam);
            AddedElementsInfo.Add($"В профиле <{profile.Key}> добавлено сечение <{secBeam.Name}>");
            return secBeam;
        }
        /// <summary>
        /// Adds a plate section in thickness order. For example, with thicknesses 6 and 10 present,
        /// a new 8 goes before 10, and a new 12 is appended at the end.
        /// </summary>
        private BaseSecPlate GetNewSecPlate(BaseProfile profile, double thickness)
        {
            var secPlate = new BaseSecPlate();
            secPlate.Thickness = thickness;
            foreach (var ec in profile.Plates)
                if (ec.Thickness.CompareTo(secPlate.Thickness) == 1)
                {
                    profile.Plates.Insert(profile.Plates.IndexOf(ec), secPlate);
                    break;
                }
            if (!profile.Plates.Contains(secPlate))
                profile.Plates.Add(secPlate);
            AddedElementsInfo.Add($"В профиле <{profile.Key}> добавлено сечение <{secPlate.Thickness.ToString()}>");
            return secPlate;
        }
        /// <summary>
        /// Adds a grating section in thickness order, before the first strictly thicker one, so a
        /// new section goes after any existing sections of equal thickness. With 4, 6 and 8
        /// present, a new 5 goes before 6.
        /// </summary>
        private BaseSecGrating GetNewSecGrating(BaseProfile profile, string name, double thickness, double squareMeterWeight)
        {
            var secGrating = new BaseSecGrating();
            secGrating.Name = name;
            secGrating.Thickness = thickness;
            secGrating.SquareMeterWeight = squareMeterWeight;
            foreach (var ec in profile.Gratings)
                if (ec.Thickness > secGrating.Thickness)
                {
                    profile.Gratings.Insert(profile.Gratings.IndexOf(ec), secGrating);
                    break;
                }
            if (!profile.Gratings.Contains(secGrating))
                profile.Gratings.Add(secGrating);
            AddedElementsInfo.Add($"В профиле <{profile.Key}> добавлено сечение <{secGrating.Name}>");
            return secGrating;
        }
        /// <summary>
        /// Adds a steel with the given density, before the first steel whose name CompareTo ranks
        /// after the new one, or at the end if no name ranks after it.
        /// </summary>
        private BaseSteel GetNewSteel(string name, double density)
        {
            var newSteel = new BaseSteel() { Name = name, Density = density };
            foreach (var ec in data.Steels)
                if (ec.Name.CompareTo(newSteel.Name) == 1)
                {
                    data.Steels.Insert(data.Steels.IndexOf(ec), newSteel);
                    break;
                }
            if (!data.Steels.Contains(newSteel))
                data.Steels.Add(newSteel);
            AddedElementsInfo.Add($"Марка стали <{name}>");
            return newSteel;
        }
    }
}
