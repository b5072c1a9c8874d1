/*
 * Holds every user option in six sections (data, specification, Excel, AutoCAD, interface, import)
 * and defines the output-format and drawing-version enums they use. The constructor runs
 * SetDefaultValues, so a new Settings never has a null section. SetDefaultValues creates only the
 * sections that are missing, then overwrites their listed properties in place. Other code that
 * already holds a section object, such as a window that read Settings.Excel, therefore sees the
 * reset values through the same reference. A few members, such as the Acad output flags and
 * Interface.Email, are not reset and keep whatever value they had.
 */
#region Формат выгружаемого документа .dwg | .dxf
/// <summary>
/// Declared outside the SteelCalc namespace, so both enums are in the global namespace; Unknown is
/// member 0, the enum's default value, and it is also what SetDefaultValues assigns to
/// AcadSettings.AcadVer.
/// </summary>
public enum AcadVersion
{
    Unknown,
    R2000,
    R2004,
    R2007,
    R2010,
    R2013,
    R2018
}

/// <summary>
/// ForProject is member 0 and is the value SetDefaultValues restores into
/// AcadSettings.SelectedOutputIndex.
/// </summary>
public enum OutputIndex
{
    ForProject,
    ForClient,
    ForProduction,
    ForFab
}
#endregion

#region Настройки
namespace SteelCalc
{
    /// <summary>
    /// Root object that the windows reach through App.Settings; each section is a separate object,
    /// so a window can keep a reference to just its own part.
    /// </summary>
    public class Settings
    {
        public DataSettings Data { get; set; }
        public SpecSettings Spec { get; set; }
        public ExcelSettings Excel { get; set; }
        public AcadSettings Acad { get; set; }
        public InterfaceSettings Interface { get; set; }
        public ImportSettings Import { get; set; }

        /// <summary>
        /// Every section is null at this point, so SetDefaultValues creates all six of them.
        /// </summary>
        public Settings() => SetDefaultValues();

        /// <summary>
        /// Can be called again to restore defaults: a section is created only when it is null, and
        /// its properties are then overwritten, so existing section instances are kept.
        /// </summary>
        public void SetDefaultValues()
        {
            if (Data == null) Data = new DataSettings();
            Data.IfZeroIncreasePrecision = true;
            Data.DetailWeightPrecision = 1;
            Data.WeldingPercentage = 1.0;
            Data.StripeIntoSheet = true;
            Data.BentProfileIntoSheet = false;
            Data.IgnoreWeldingFor1Det = true;
            Data.IncludePlateEndsInPaint = true;
            Data.DefaultSteelMark = "";
            Data.DefaultBoltClass = "";

            if (Spec == null) Spec = new SpecSettings();
            Spec.ElemListPrecision = 0;
            Spec.IncludePaint = false;
            Spec.UsePrefixT = true;
            Spec.TsmPrecision = 0;
            Spec.DetailsPrecision = 1;
            Spec.PaintPrecision = 2;
            Spec.MeterPrecision = 2;
            Spec.TsmUnitsAreTons = false;
            Spec.SteelStandart = true;
            Spec.TsmSectionReverse = true;
            Spec.IncludeAnchors = true;
            Spec.IncludeAnchorWeight = false;

            if (Excel == null) Excel = new ExcelSettings();
            Excel.OutputMarksList = false;
            Excel.OutputDetList = false;
            Excel.OutputMetalList = false;
            Excel.OutputTsm = false;
            Excel.OutputBoltList = false;
            Excel.OutputSpecOM = false;
            Excel.RowHeight = 0;
            Excel.WidthFactor = 1;
            Excel.Borders = true;
            Excel.MinimumRowsCount = 6;
            Excel.FullSectiomName = true;

            if (Acad == null) Acad = new AcadSettings();
            Acad.SelectedOutputIndex = OutputIndex.ForProject;
            Acad.DxfFile = false;
            Acad.AcadVer = AcadVersion.Unknown;
            Acad.CreateNewFile = true;
            Acad.InsertionPointX = 0;
            Acad.InsertionPointY = 0;
            Acad.Scale = 1;
            // Line thicknesses are kept as text with a dot as the decimal separator, not as
            // numbers.
            Acad.LargeThickness = "0.40";
            Acad.SmallThickness = "0.15";
            Acad.FontName = "Arial Narrow";
            Acad.FontFile = "ARIALN.TTF";
            Acad.ItalicFont = false;
            Acad.BoldFont = false;
            // A new three-element array is assigned on each reset, so an array already held
            // elsewhere is left unchanged.
            Acad.FontHeight = new double[3] { 3.5, 3.0, 2.8 };
            Acad.IndentX = 1.2;
            Acad.IndentY = 2.5;
            Acad.DotInsteadOfComma = true;

            // Email is filled only when the section is newly created, so a reset keeps an address
            // that was already entered.
            if (Interface == null)
            {
                Interface = new InterfaceSettings();
                Interface.Email = string.Empty;
            }
            Interface.SortMarks = true;
            Interface.SortDetails1 = false;
            Interface.SortDetailsAll = true;
            Interface.CreateOneDetail = false;
            Interface.ShowColumnHeaders = true;
            Interface.ShowColumnAnnotation = true;
            Interface.SelectedTabItemIndex = 0;
            Interface.ShowOtherBolts = false;
            Interface.AreaUnits = 1;

            if (Import == null) Import = new ImportSettings();
            Import.SwapGratingLengthWidth = true;
            Import.ReportDiscrepancies = true;
            Import.IgnoreUnmarked = false;
            Import.IncludeOnlyMountingBolts = false;
        }
    }

    public class DataSettings
    {
        public int DetailWeightPrecision { get; set; }
        public bool IfZeroIncreasePrecision { get; set; }
        public double WeldingPercentage { get; set; }
        public bool StripeIntoSheet { get; set; }
        public bool BentProfileIntoSheet { get; set; }
        public bool IgnoreWeldingFor1Det { get; set; }
        public bool IncludePlateEndsInPaint { get; set; }
        public string DefaultSteelMark { get; set; }
        public string DefaultBoltClass { get; set; }
    }

    public class SpecSettings
    {
        public int ElemListPrecision { get; set; }
        public int TsmPrecision { get; set; }
        public int DetailsPrecision { get; set; }
        public int PaintPrecision { get; set; }
        public int MeterPrecision { get; set; }
        public bool TsmUnitsAreTons { get; set; }
        public bool IncludePaint { get; set; }
        public bool UsePrefixT { get; set; }
        public bool SteelStandart { get; set; }
        public bool TsmSectionReverse { get; set; }
        public bool IncludeAnchors { get; set; }
        public bool IncludeAnchorWeight { get; set; }
    }

    public class ExcelSettings
    {
        public bool OutputMarksList { get; set; }
        public bool OutputDetList { get; set; }
        public bool OutputMetalList { get; set; }
        public bool OutputTsm { get; set; }
        public bool OutputBoltList { get; set; }
        public bool OutputSpecOM { get; set; }
        public double RowHeight { get; set; }
        public double WidthFactor { get; set; }
        public bool Borders { get; set; }
        public int MinimumRowsCount { get; set; }
        public bool FullSectiomName { get; set; }
    }

    public class AcadSettings
    {
        /// <summary>
        /// This is a public field, not a property, unlike every other member of these settings
        /// classes; SetDefaultValues resets it but leaves the Output flags below untouched.
        /// </summary>
        public OutputIndex SelectedOutputIndex;        //индекс выбранного формата документа
        public bool OutputMarksList { get; set; }      //вывод в спецификации листа СМ
        public bool OutputTsm { get; set; }            //вывод в спецификации листа ТСМ
        public bool OutputDetailList { get; set; }
        public bool OutputBoltList { get; set; }
        public bool OutputSpecOM { get; set; }
        public bool OutputMetalList { get; set; }
        public bool OutputRequiredToProduce { get; set; }
        public bool DxfFile { get; set; }
        public AcadVersion AcadVer { get; set; }
        public bool CreateNewFile { get; set; }
        public double InsertionPointX { get; set; }
        public double InsertionPointY { get; set; }
        public double Scale { get; set; }
        public string LargeThickness { get; set; }
        public string SmallThickness { get; set; }
        public string FontName { get; set; }
        public string FontFile { get; set; }
        public bool ItalicFont { get; set; }
        public bool BoldFont { get; set; }
        /// <summary>
        /// SetDefaultValues fills this with three heights, 3.5, 3.0 and 2.8, in that order.
        /// </summary>
        public double[] FontHeight { get; set; }
        public double IndentX { get; set; }
        public double IndentY { get; set; }
        public bool DotInsteadOfComma { get; set; }
    }

    public class InterfaceSettings
    {
        public bool SortMarks { get; set; }
        public bool SortDetails1 { get; set; }
        public bool SortDetailsAll { get; set; }
        public bool CreateOneDetail { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public bool ShowColumnAnnotation { get; set; }
        public int SelectedTabItemIndex { get; set; }
        /// <summary>
        /// This is the only member of the section that SetDefaultValues leaves alone once the
        /// section exists.
        /// </summary>
        public string Email { get; set; }
        public bool ShowOtherBolts { get; set; }
        public int AreaUnits { get; set; }
    }

    public class ImportSettings
    {
        public bool SwapGratingLengthWidth { get; set; }
        public bool ReportDiscrepancies { get; set; }
        public bool IgnoreUnmarked { get; set; }
        public bool IncludeOnlyMountingBolts { get; set; }
    }

    /// <summary>
    /// Holds only a name; neither Settings nor any of its sections refers to it.
    /// </summary>
    public class Font
    {
        public string Name { get; set; }
    }
}
#endregion
