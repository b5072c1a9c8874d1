/*
 * Lets the user edit the application-wide settings object in place. The constructor takes each
 * section from App.Settings and builds the lists for the combo boxes: precision steps, installed
 * font families, .ttf files and line thicknesses. On Loaded those lists are bound, and
 * ShowCurrentSettings copies every section into the controls. Apply reads the controls back into
 * the same section objects and raises SettingsHaveChanged; OK applies and then closes, and Cancel
 * only closes. LostFocus handlers range-check the numeric boxes and restore the stored value on
 * bad input. Selection handlers keep the specification weight precisions no finer than the data
 * precision unless ton units are chosen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Draw = System.Drawing;

namespace SteelCalc
{
    // Логика взаимодействия для WinSettings.xaml
    public partial class WinSettings : Window
    {
        /// <summary>
        /// The section fields below are each read once from this object in the constructor; Apply
        /// writes into those section objects and never assigns to settings itself.
        /// </summary>
        private Settings settings;
        private DataSettings dataSettings;
        private SpecSettings specSettings;
        private ExcelSettings excelSettings;
        private InterfaceSettings interfaceSettings;
        private ImportSettings importSettings;
        private AcadSettings acadSettings;
        /// <summary>
        /// A precision setting is stored as an index into this list, so a higher index is a finer
        /// step: 0 is "1", 1 is "0.1", 2 is "0.01". The precision handlers compare these indices
        /// directly.
        /// </summary>
        private List<string> precList;
        /// <summary>
        /// Holds Font objects rather than strings, so ShowCurrentSettings has to find the matching
        /// object by name before it can select it.
        /// </summary>
        private List<Font> fonts;
        /// <summary>
        /// Only bare file names are kept, with no folder, and the selected name is stored as-is in
        /// FontFile.
        /// </summary>
        private List<string> fontFiles;
        /// <summary>
        /// The selected entry is stored as the string itself in LargeThickness or SmallThickness;
        /// the first entry is a text choice rather than a number.
        /// </summary>
        private List<string> lineThicknesses;

        /// <summary>
        /// Set to true by every Apply, even when no value differs, so the caller can check it after
        /// the window closes.
        /// </summary>
        public bool SettingsHaveChanged { get; set; }
        /// <summary>
        /// Copied from cb_SetWeld on Apply; ShowCurrentSettings always clears that box, so this
        /// reflects only the last Apply in this window.
        /// </summary>
        public bool SetWeldForAllMarks { get; set; }

        public WinSettings()
        {
            InitializeComponent();
            settings = (Application.Current as App).Settings;
            dataSettings = settings.Data;
            specSettings = settings.Spec;
            excelSettings = settings.Excel;
            acadSettings = settings.Acad;
            interfaceSettings = settings.Interface;
            importSettings = settings.Import;

            precList = new List<string>() { "1", "0.1", "0.01" };

            // The family names come from System.Drawing, so the list shows what the system reports
            // as installed and not what is in the Fonts folder.
            var installedFonts = new Draw.Text.InstalledFontCollection();
            var families = installedFonts.Families;
            fonts = new List<Font>();
            foreach (var family in families)
                fonts.Add(new Font() { Name = family.Name });
            fontFiles = new List<string>();
            string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts");
            //вывод в list
            if (System.IO.Directory.Exists(folder))
            {
                var files = System.IO.Directory.GetFiles(folder);
                // The extension check is case-sensitive and matches exactly ".ttf" or ".TTF", so a
                // mixed-case extension such as ".Ttf" is left out; other font types are never
                // listed.
                foreach (var file in files)
                    if (System.IO.Path.GetExtension(file) == ".ttf" | System.IO.Path.GetExtension(file) == ".TTF")
                        fontFiles.Add(System.IO.Path.GetFileName(file));
            }

            lineThicknesses = new List<string>() { "По умолчанию","0.05", "0.09", "0.13", "0.15", "0.18", "0.20", "0.25", "0.30", "0.35", "0.40", "0.50", "0.53", "0.60", "0.70", "0.80", "0.90", "1.00" };
        }

        /// <summary>
        /// Item sources are bound before ShowCurrentSettings because selecting by index or value
        /// finds nothing while a combo box is still empty.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //комбобоксы с точностью
            cb_DataPrecision.ItemsSource = precList;
            // All six precision combo boxes share the single precList instance, so their indices
            // mean the same step in each.
            cb_ElemListPrecision.ItemsSource = precList;
            cb_TsmPrecision.ItemsSource = precList;
            cb_DetPrecision.ItemsSource = precList;
            cb_PaintPrecision.ItemsSource = precList;
            cb_MeterPrecision.ItemsSource = precList;
            //параметры чертежа
            cb_acadLargeThickness.ItemsSource = lineThicknesses;
            cb_acadSmallThickness.ItemsSource = lineThicknesses;
            cb_acadFontName.ItemsSource = fonts;
            cb_acadFontFile.ItemsSource = fontFiles;

            ShowCurrentSettings();
        }

        /// <summary>
        /// Runs on load and again after a reset, and pushes every stored value into its control.
        /// </summary>
        private void ShowCurrentSettings()
        {
            //Подготовка данных
            cb_DataPrecision.SelectedIndex = dataSettings.DetailWeightPrecision;
            // The flag picks one of two radio buttons; Apply later reads only
            // rb_IncreasePrecision, so the other one stands for false.
            if (dataSettings.IfZeroIncreasePrecision)
                rb_IncreasePrecision.IsChecked = true;
            else 
                rb_NotIncreasePrecision.IsChecked = true;
            // Numbers are shown with a dot. Apply and the LostFocus checks read them with the
            // invariant culture, a comma taken as the dot.
            tbox_weld.Text = dataSettings.WeldingPercentage.ToString().Replace(',', '.');
            // The bulk weld option always starts unchecked, so it applies to all marks only when
            // the user ticks it again in this session.
            cb_SetWeld.IsChecked = false;
            cb_stripeInSheet.IsChecked = dataSettings.StripeIntoSheet;
            cb_bentInSheet.IsChecked = dataSettings.BentProfileIntoSheet;
            cb_IgnoreWeld.IsChecked = dataSettings.IgnoreWeldingFor1Det;
            cb_endsPlates.IsChecked = dataSettings.IncludePlateEndsInPaint;
            // The steel and bolt class lists are rebuilt on every call, so a reset also picks up
            // the current data lists.
            CreateDefaultParameters();
            //Выпуск спецификаций
            cb_ElemListPrecision.SelectedIndex = specSettings.ElemListPrecision;
            // Tons first, so that a finer ton precision is not taken back by the precision check.
            cb_unitsAreTons.IsChecked = specSettings.TsmUnitsAreTons;
            cb_TsmPrecision.SelectedIndex = specSettings.TsmPrecision;
            cb_DetPrecision.SelectedIndex = specSettings.DetailsPrecision;
            cb_PaintPrecision.SelectedIndex = specSettings.PaintPrecision;
            cb_MeterPrecision.SelectedIndex = specSettings.MeterPrecision;
            cb_SteelStandart.IsChecked = specSettings.SteelStandart;
            cb_ex_paint.IsChecked = specSettings.IncludePaint;
            cb_ex_UseT.IsChecked = specSettings.UsePrefixT;
            cb_tsm_reverse.IsChecked = specSettings.TsmSectionReverse;
            cb_IncludeAnchors.IsChecked = specSettings.IncludeAnchors;
            cb_IncludeAnchWeight.IsChecked = specSettings.IncludeAnchorWeight;
            //Выпуск таблиц
            if (excelSettings.RowHeight == 0)
            {
                // A row height of 0 is how Apply stores the unchecked state, so 0 maps back to an
                // unchecked box with disabled text.
                tb_ex_rowHeight.IsEnabled = false;
                cb_ex_rowHeight.IsChecked = false;
            }
            else cb_ex_rowHeight.IsChecked = true;
            // The text is filled even when the height is 0, so re-checking the box shows "0" until
            // the user types a value.
            tb_ex_rowHeight.Text = excelSettings.RowHeight.ToString().Replace(',', '.');
            tb_ex_colWidth.Text = excelSettings.WidthFactor.ToString().Replace(',', '.');
            cb_ex_borders.IsChecked = excelSettings.Borders;
            tb_ex_minRows.Text = excelSettings.MinimumRowsCount.ToString();
            cb_ex_FullNames.IsChecked = excelSettings.FullSectiomName;
            
            //Параметры чертежа
            cb_acadLargeThickness.SelectedValue = acadSettings.LargeThickness;
            cb_acadSmallThickness.SelectedValue = acadSettings.SmallThickness;
            // Returns null when the stored name is not among the installed families, which leaves
            // no font selected.
            cb_acadFontName.SelectedValue = fonts.FirstOrDefault(f => f.Name == acadSettings.FontName);
            cb_acadFontFile.SelectedValue = acadSettings.FontFile;
            cb_acadItalicFont.IsChecked = acadSettings.ItalicFont;
            cb_acadBoldFont.IsChecked = acadSettings.BoldFont;
            cb_acadSmallThickness.SelectedValue = acadSettings.SmallThickness;
            
            // Without a stored array, the three height boxes keep whatever text they already hold;
            // a non-null array is read at indices 0 to 2.
            if (acadSettings.FontHeight != null)
            {
                tb_acadHeight1.Text = acadSettings.FontHeight[0].ToString().Replace(',', '.');
                tb_acadHeight2.Text = acadSettings.FontHeight[1].ToString().Replace(',', '.');
                tb_acadHeight3.Text = acadSettings.FontHeight[2].ToString().Replace(',', '.');
            }

            tb_acadIndentX.Text = acadSettings.IndentX.ToString().Replace(',', '.');
            tb_acadIndentY.Text = acadSettings.IndentY.ToString().Replace(',', '.');
            // Index 0 means a dot and 1 means a comma; Apply maps it back by testing for index 0.
            cb_DotOrComma.SelectedIndex = (acadSettings.DotInsteadOfComma) ? 0 : 1;

            //прочее
            cb_showHeaders.IsChecked = interfaceSettings.ShowColumnHeaders;
            cb_annotColumn.IsChecked = interfaceSettings.ShowColumnAnnotation;
            cb_createDet.IsChecked = interfaceSettings.CreateOneDetail;
            // Reopens the window on the tab that was current at the last Apply.
            tc_main.SelectedIndex = interfaceSettings.SelectedTabItemIndex;

            //импорт
            cb_swapLengthWidth.IsChecked = importSettings.SwapGratingLengthWidth;
            cb_report.IsChecked = importSettings.ReportDiscrepancies;
            cb_ignoreUnmarked.IsChecked = importSettings.IgnoreUnmarked;
            cb_includeOnlyMounting.IsChecked = importSettings.IncludeOnlyMountingBolts;
        }

        /// <summary>
        /// Builds distinct steel and bolt class names, each list with an empty first item that
        /// stands for no default. For example, steel names A, A, B give "", A, B. A null or empty
        /// stored default selects that empty item.
        /// </summary>
        private void CreateDefaultParameters()
        {
            List<string> steels = new List<string>() { string.Empty };
            List<string> classes = new List<string>() { string.Empty };

            foreach (var steel in ((Application.Current as App).Data.Steels))
                if (!steels.Contains(steel.Name))
                    steels.Add(steel.Name);
            cb_DefaultSteel.ItemsSource = steels;

            foreach (var boltClass in ((Application.Current as App).Data.BoltClasses))
                if (!classes.Contains(boltClass.Name))
                    classes.Add(boltClass.Name);
            cb_DefaultClass.ItemsSource= classes;

            //Выделить по умолчанию применяемую марку стали и класс болтов
            if (!String.IsNullOrEmpty(dataSettings.DefaultSteelMark))
                cb_DefaultSteel.SelectedItem = dataSettings.DefaultSteelMark;
            else cb_DefaultSteel.SelectedIndex = 0;

            if (!String.IsNullOrEmpty(dataSettings.DefaultBoltClass))
                cb_DefaultClass.SelectedItem = dataSettings.DefaultBoltClass;
            else cb_DefaultClass.SelectedIndex = 0;
        }

        /// <summary>
        /// If Apply throws on text it cannot parse, the exception leaves this method before Close,
        /// so the window stays open.
        /// </summary>
        private void btn_ok_Click(object sender, RoutedEventArgs e)
        {
            btn_apply_Click(sender, e);
            Close();

        }

        /// <summary>
        /// Writes each control into its section object in order. Numbers are read with Double.Parse
        /// under the invariant culture after a comma becomes a dot. Text that cannot be parsed,
        /// such as an empty box, throws, and the fields already written before it keep their new
        /// values.
        /// </summary>
        private void btn_apply_Click(object sender, RoutedEventArgs e)
        {
            dataSettings.DetailWeightPrecision = cb_DataPrecision.SelectedIndex;
            // IsChecked is a nullable bool, so comparing with true treats an undetermined state as
            // false.
            if (rb_IncreasePrecision.IsChecked == true)
                dataSettings.IfZeroIncreasePrecision = true;
            else dataSettings.IfZeroIncreasePrecision = false;
            dataSettings.WeldingPercentage = Double.Parse(tbox_weld.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            // The casts from IsChecked need a non-null value, so these boxes must stay two-state.
            SetWeldForAllMarks = (bool)cb_SetWeld.IsChecked;
            dataSettings.StripeIntoSheet = (bool)cb_stripeInSheet.IsChecked;
            dataSettings.BentProfileIntoSheet = (bool)cb_bentInSheet.IsChecked;
            dataSettings.IgnoreWeldingFor1Det = (bool)cb_IgnoreWeld.IsChecked;
            dataSettings.StripeIntoSheet = (bool)cb_stripeInSheet.IsChecked;
            dataSettings.BentProfileIntoSheet = (bool)cb_bentInSheet.IsChecked;
            dataSettings.IgnoreWeldingFor1Det = (bool)cb_IgnoreWeld.IsChecked;
            dataSettings.IncludePlateEndsInPaint = (bool)cb_endsPlates.IsChecked;

            // The selected item is a name string from CreateDefaultParameters; the empty first
            // item stores an empty string, the same as no selection.
            if (cb_DefaultSteel.SelectedItem != null)
                dataSettings.DefaultSteelMark = cb_DefaultSteel.SelectedItem.ToString();
            else dataSettings.DefaultSteelMark = string.Empty;
            if (cb_DefaultClass.SelectedItem != null)
                dataSettings.DefaultBoltClass = cb_DefaultClass.SelectedItem.ToString();
            else dataSettings.DefaultBoltClass = string.Empty;

            specSettings.ElemListPrecision = cb_ElemListPrecision.SelectedIndex;
            specSettings.TsmPrecision = cb_TsmPrecision.SelectedIndex;
            specSettings.DetailsPrecision = cb_DetPrecision.SelectedIndex;
            specSettings.TsmUnitsAreTons = (bool)cb_unitsAreTons.IsChecked;
            specSettings.PaintPrecision = cb_PaintPrecision.SelectedIndex;
            specSettings.MeterPrecision = cb_MeterPrecision.SelectedIndex;
            specSettings.SteelStandart = (bool)cb_SteelStandart.IsChecked;
            specSettings.IncludePaint = (bool)cb_ex_paint.IsChecked;
            specSettings.UsePrefixT = (bool)cb_ex_UseT.IsChecked;
            specSettings.TsmSectionReverse = (bool)cb_tsm_reverse.IsChecked;
            specSettings.IncludeAnchors = (bool)cb_IncludeAnchors.IsChecked;
            specSettings.IncludeAnchorWeight = (bool)cb_IncludeAnchWeight.IsChecked;

            // An unchecked box stores 0 and ignores the text, which ShowCurrentSettings reads back
            // as unchecked.
            if (cb_ex_rowHeight.IsChecked == false)
                excelSettings.RowHeight = 0;
            else
                excelSettings.RowHeight = Double.Parse(tb_ex_rowHeight.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            excelSettings.WidthFactor = Double.Parse(tb_ex_colWidth.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            excelSettings.Borders = (bool)cb_ex_borders.IsChecked;        
            excelSettings.MinimumRowsCount = int.Parse(tb_ex_minRows.Text.Replace('.', ','));
            excelSettings.FullSectiomName = (bool)cb_ex_FullNames.IsChecked;

            acadSettings.LargeThickness = cb_acadLargeThickness.SelectedValue.ToString();
            acadSettings.SmallThickness = cb_acadSmallThickness.SelectedValue.ToString();
            // The type check skips this step when nothing is selected, so the stored font name is
            // kept.
            if (cb_acadFontName.SelectedItem is Font)
                acadSettings.FontName = (cb_acadFontName.SelectedItem as Font).Name;
            // The font file is kept unchanged when no listed file is selected.
            acadSettings.FontFile = cb_acadFontFile.SelectedValue?.ToString() ?? acadSettings.FontFile;
            acadSettings.ItalicFont = (bool)cb_acadItalicFont.IsChecked;
            acadSettings.BoldFont= (bool)cb_acadBoldFont.IsChecked;

            // The array is created on the first Apply that finds no stored heights, and then all
            // three slots are filled from the boxes.
            if (acadSettings.FontHeight == null) 
                acadSettings.FontHeight = new double[3];
            acadSettings.FontHeight[0] = Double.Parse(tb_acadHeight1.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            acadSettings.FontHeight[1] = Double.Parse(tb_acadHeight2.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            acadSettings.FontHeight[2] = Double.Parse(tb_acadHeight3.Text.Replace(',', '.'), CultureInfo.InvariantCulture);

            acadSettings.IndentX = Double.Parse(tb_acadIndentX.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            acadSettings.IndentY = Double.Parse(tb_acadIndentY.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            // Index 0, a dot, gives true; any other index gives false.
            acadSettings.DotInsteadOfComma = cb_DotOrComma.SelectedIndex == 0;

            interfaceSettings.ShowColumnHeaders = (bool)cb_showHeaders.IsChecked;
            interfaceSettings.ShowColumnAnnotation = (bool)cb_annotColumn.IsChecked;
            interfaceSettings.CreateOneDetail = (bool)cb_createDet.IsChecked;
            interfaceSettings.SelectedTabItemIndex = tc_main.SelectedIndex;

            importSettings.SwapGratingLengthWidth = (bool)cb_swapLengthWidth.IsChecked;
            importSettings.ReportDiscrepancies = (bool)cb_report.IsChecked;
            importSettings.IgnoreUnmarked = (bool)cb_ignoreUnmarked.IsChecked;
            importSettings.IncludeOnlyMountingBolts = (bool)cb_includeOnlyMounting.IsChecked;

            // The flag is set without comparing old and new values.
            SettingsHaveChanged = true;
        }

        private void cb_rowHeight_Checked(object sender, RoutedEventArgs e)
        {
            tb_ex_rowHeight.IsEnabled = true;
        }

        private void cb_rowHeight_Unchecked(object sender, RoutedEventArgs e)
        {
            // The typed text stays in the box, but Apply ignores it while the box is unchecked and
            // stores 0.
            tb_ex_rowHeight.IsEnabled = false;
        }

        /// <summary>
        /// Shared by several boxes; the sender picks both the allowed range and the stored value to
        /// restore. For a box not listed here, both bounds stay 0, so only 0 passes. For example,
        /// typing 12 in the weld box fails the 0 to 10 range and the text goes back to the stored
        /// percentage. That is the value from the last Apply, not the last valid entry.
        /// </summary>
        private void Textbox_double_LostFocus(object sender, RoutedEventArgs e)
        {
            var tb = sender as TextBox;
            double minValue = 0, maxValue = 0, currentValue = 0;
            if (tb == tbox_weld)
            {
                minValue = 0;
                maxValue = 10;
                currentValue = dataSettings.WeldingPercentage;
            }
            if (tb == tb_ex_rowHeight)
            {
                minValue = 0;
                maxValue = 100;
                currentValue = excelSettings.RowHeight;
            }
            if (tb == tb_ex_colWidth)
            {
                minValue = 0.1;
                maxValue = 5;
                currentValue = excelSettings.WidthFactor;
            }
            // Font heights are limited to 1–8. Until the height array exists, invalid text falls
            // back to 0.
            if (tb == tb_acadHeight1)
            {
                minValue = 1;
                maxValue = 8;
                currentValue = acadSettings.FontHeight?[0] ?? 0;
            }
            if (tb == tb_acadHeight2)
            {
                minValue = 1;
                maxValue = 8;
                currentValue = acadSettings.FontHeight?[1] ?? 0;
            }
            if (tb == tb_acadHeight3)
            {
                minValue = 1;
                maxValue = 8;
                currentValue = acadSettings.FontHeight?[2] ?? 0;
            }
            if (tb == tb_acadIndentX)
            {
                minValue = 0;
                maxValue = 5;
                currentValue = acadSettings.IndentX;
            }
            if (tb == tb_acadIndentY)
            {
                minValue = 0;
                maxValue = 5;
                currentValue = acadSettings.IndentY;
            }
            
            // The bounds are inclusive, so 10 is accepted for the weld percentage.
            if (!CheckDouble(tb.Text, minValue, maxValue))
            {
                MessageBox.Show($"Некорректное значение. Допустимые значения: от {minValue} до {maxValue}");
                tb.Text = currentValue.ToString().Replace(',', '.');
            }
        }

        /// <summary>
        /// Only tb_ex_minRows has a range, 3 to 20; for example, 2 is rejected and the text returns
        /// to the stored row count.
        /// </summary>
        private void Textbox_int_LostFocus(object sender, RoutedEventArgs e)
        {
            var tb = sender as TextBox;
            int minValue = 0, maxValue = 0, currentValue = 0;
            if (tb == tb_ex_minRows)
            {
                minValue = 3;
                maxValue = 20;
                currentValue = excelSettings.MinimumRowsCount;
            }
            
            if (!CheckInt(tb.Text, minValue, maxValue))
            {
                MessageBox.Show($"Некорректное значение. Допустимы целые значения: от {minValue} до {maxValue}");
                tb.Text = currentValue.ToString();
            }
        }

        /// <summary>
        /// A comma is turned into a dot before TryParse with the invariant culture. The bounds are
        /// inclusive.
        /// </summary>
        private bool CheckDouble(string text, double minValue, double maxValue)
        {
            text = text.Replace(',', '.');
            // NumberStyles.Float allows surrounding white space, a leading sign, a decimal point
            // and an exponent, but no thousands separator; for example, "1e0" parses to 1 and
            // passes the 1 to 8 font height check.
            if (Double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double result) && result >= minValue && result <= maxValue)
                return true;
            else return false;
        }

        /// <summary>
        /// int.TryParse uses the current culture and integer style, so "3.5" or "5.0" fails. The
        /// bounds are inclusive: with 3 to 20, 20 passes and 21 fails.
        /// </summary>
        private bool CheckInt(string text, int minValue, int maxValue)
        {
            if (int.TryParse(text, out int result) && result >= minValue && result <= maxValue)
                return true;
            else return false;
        }

        private void btn_cancel_Click(object sender, RoutedEventArgs e)
        {
            // Controls are not read, so unapplied edits are dropped, while values from an earlier
            // Apply and the SettingsHaveChanged flag stay as they are.
            Close();
        }

        /// <summary>
        /// After confirmation the defaults are set and shown again; SettingsHaveChanged is not set
        /// here and changes only on a later Apply or OK.
        /// </summary>
        private void btn_default_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult messageBoxResult = MessageBox.Show("Сбросить все настройки?",
                "Подтверждение", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (messageBoxResult == MessageBoxResult.Yes)
            {
                settings.SetDefaultValues();
                ShowCurrentSettings();
            }
        }

        /// <summary>
        /// Lowers the element list, Tsm and detail precisions to the sender's index whenever theirs
        /// is finer; the Tsm one is exempt while ton units are checked. Paint and meter precisions
        /// are not touched. For example, the sender set to 0 ("1") while the detail precision is 2
        /// ("0.01") sets the detail precision to 0 and shows the message once.
        /// </summary>
        private void cb_SpecPrecision_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cb = sender as ComboBox;
            bool settingsChanged = false;
            if (cb_ElemListPrecision.SelectedIndex > cb.SelectedIndex)
            {
                cb_ElemListPrecision.SelectedIndex = cb.SelectedIndex;
                settingsChanged = true;
            }

            if (cb_TsmPrecision.SelectedIndex > cb.SelectedIndex && cb_unitsAreTons.IsChecked == false)
            {
                cb_TsmPrecision.SelectedIndex = cb.SelectedIndex;
                settingsChanged = true;
            }

            if (cb_DetPrecision.SelectedIndex > cb.SelectedIndex)
            {
                cb_DetPrecision.SelectedIndex = cb.SelectedIndex;
                settingsChanged = true;
            }

            if (settingsChanged) MessageBox.Show("Точность веса на вкладке \"Параметры спецификаций\" изменена " +
                    "в соответствии с данной настройкой.");
        }

        /// <summary>
        /// Rejects an index finer than cb_DataPrecision and puts the data precision back in its
        /// place. For example, with data at 1 ("0.1"), choosing 2 resets to 1. The ton-unit
        /// exemption applies to whichever box raised the event, not only the Tsm box.
        /// </summary>
        private void cb_Precision_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb.SelectedIndex > cb_DataPrecision.SelectedIndex && cb_unitsAreTons.IsChecked == false)
            {
                MessageBox.Show("Точность веса в общих спецификациях не может быть выше точности" +
                    " на вкладке \"Подготовка данных\".");
                cb.SelectedIndex = cb_DataPrecision.SelectedIndex;
            }
        }

        private void cb_unitsAreTons_Unchecked(object sender, RoutedEventArgs e)
        {
            // Leaving ton units clamps the Tsm precision back to the data precision without a
            // message, for example from 2 down to 1.
            if (cb_TsmPrecision.SelectedIndex > cb_DataPrecision.SelectedIndex)
                cb_TsmPrecision.SelectedIndex = cb_DataPrecision.SelectedIndex;
        }

        private void cb_IncludeAnchors_Checked(object sender, RoutedEventArgs e)
        {
            // Anchor weight can be chosen only while anchors are included.
            cb_IncludeAnchWeight.IsEnabled = true;
        }

        private void cb_IncludeAnchors_Unchecked(object sender, RoutedEventArgs e)
        {
            // Clearing the box as well makes Apply store false for anchor weight whenever anchors
            // are excluded.
            cb_IncludeAnchWeight.IsEnabled = false;
            cb_IncludeAnchWeight.IsChecked = false;
        }
    }
}
