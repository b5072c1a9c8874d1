namespace SteelCalc.Properties
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Globalization;
    using global::System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SteelCalc.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }

            set
            {
                resourceCulture = value;
            }
        }
    }
}

internal class IDLFLAGFRETVALCausalityTracer
{
    internal static bool IsActive;
}

namespace SteelCalc
{
    using global::System;
    using global::System.ComponentModel;

    public enum AcadVersion
    {
        Unknown,
        Acad13,
        Acad14,
        Acad15,
        Acad16,
        Acad17,
        Acad18,
        Acad19,
        Acad20,
        Acad21,
        Acad22,
        Acad23,
        Acad24,
        Acad25,
        Acad26
    }

    public enum BoltItemType
    {
        Bolt,
        Nut,
        Washer,
        Anchor
    }

    public enum CellFormat
    {
        Left,
        Center,
        Right,
        Bold,
        Wrap,
        Vertical,
        Down,
        CenterBold,
        LeftDown
    }

    public interface IDetail
    {
        string Number { get; set; }
        BaseProfile SelectedProfile { get; set; } //поперечный профиль детали
        global::System.Collections.ObjectModel.ObservableCollection<string> SecNames { get; set; } //выбранный секций
        string SelectedSecName { get; set; }
        string SimpleSecName { get; set; }
        double Thickness { get; set; } //толщина детали
        double WeightPerUnit { get; set; }//вес за единицу
        double Perimeter { get; set; }
        int Length { get; set; } //длина штучной детали
        int Width { get; set; } //ширина
        bool UseExactWeight { get; set; } // использовать точный вес
        double ExactWeight { get; set; } //точный вес для решетки
        double ExactArea { get; set; } //точная площадь для решетки
        BaseSteel SelectedSteel { get; set; } //выбранная'марка стали
        string Annotation { get; set; }

        void CalculateWeight();
    }

    public enum OutputIndex
    {
        ForProject,
        ForDrawings
    }

    public enum ProfileType
    {
        Plate,
        Beam,
        BentProfile,
        Stripe,
        Grating,
        ProfSheet
    }

    public enum Status
    {
        Attempting,
        FailedToConnect,
        ReadWriteError,
        Banned,
        AllowedUse,
        LimitedUse
    }

    public enum TypeInfo
    {
        AddedElements,
        Inconsistencies
    }
}
