/*
 * Edits the bolt connections of every mark and of one extra mark, showing a weight breakdown for
 * the chosen connection and building a bolt specification. The constructor stores the mark
 * collection, the extra mark and a start index. Window_Loaded subscribes UpdateTotalWeight to each
 * mark's weight event, chooses which list the grid shows and creates the parameter table;
 * Window_Closing removes those subscriptions. Combo boxes in the bolt grid cascade: choosing a set
 * rebuilds diameters and lengths, choosing a diameter refits washers, nuts and lengths, and
 * choosing a length picks the bolt or anchor. After each step the weight is recalculated and
 * ShowParameters refreshes the table. The add, remove, copy and move buttons act on whichever list
 * is showing and keep connection numbers consecutive from 1.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace SteelCalc
{
    /// <summary>
    /// Логика взаимодействия для WinBolts.xaml
    /// </summary>
    public partial class WinBolts : Window
    {
        private ObservableCollection<Mark> marks; //все марки
        private ObservableCollection<BoltSet> boltSets; //все наборы для креплений
        private ObservableCollection<BoltClass> boltClasses; //все классы для креплений
        /// <summary>
        /// дополнительная марка для болтов, для случаев когда креплениями являются не фасонки, а например,
        /// прокладки, ребра, диафрагмы и пр. элементы, не относящиеся к марке
        /// </summary>
        private Mark emptyMarkForBolts;

        /// <summary>
        /// Remembers the mark position across switches to the extra-mark view so the same mark can
        /// be reselected on return; it is only updated when a real mark is selected.
        /// </summary>
        private int _currentMarkIndex; //индекс выбранной в окне марки
        /// <summary>
        /// Replaced by the specification built in Btn_Click_Spec once its dialog closes, and
        /// searched there for annotations to carry into the next run, so the owner must assign it
        /// before that button is used.
        /// </summary>
        public List<BoltSpecItem> TempBoltSpec { get; set; } //временная спецификация болтов
        /// <summary>
        /// Raised by Button_Click_Remove after connections are removed and the mark's weight is
        /// recalculated.
        /// </summary>
        public event Action BoltsWeightChanged;
        /// <summary>
        /// Class given to each newly added connection; it stays null when the settings name is
        /// empty or matches no class name exactly.
        /// </summary>
        private BoltClass defaultBoltClass;
        /// <summary>
        /// Backing table for dg_parameters. ShowParameters rebuilds its rows in a fixed order, and
        /// other code writes to cells by row index, so any change to the row layout must be made in
        /// both places.
        /// </summary>
        DataTable dt_parameters;


        /// <summary>
        /// Stores references to the caller's marks and extra mark, so edits made here change those
        /// objects directly; sets and classes come from the application-wide data.
        /// </summary>
        public WinBolts(ObservableCollection<Mark> marks, Mark emptyMarkForBolts, int startIndex)
        {
            this.marks = marks;
            boltSets = ((App)Application.Current).Data.BoltSets;
            boltClasses = ((App)Application.Current).Data.BoltClasses;
            InitializeComponent();
            // Only stored here; it is applied to lv_marks on load, once the list has its items.
            _currentMarkIndex = startIndex;
            this.emptyMarkForBolts = emptyMarkForBolts;
        }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //привязка к событию расчета веса креплений
            foreach(Mark m in marks) m.MarkBoltsWeightChanged += UpdateTotalWeight;
            // The extra mark is not in marks, so it is subscribed separately; a recalculation on
            // either side refreshes both totals.
            emptyMarkForBolts.MarkBoltsWeightChanged += UpdateTotalWeight;

            lv_marks.ItemsSource = marks;            
            // Setting the index raises lv_marks_SelectionChanged, which points dg_bolts at that
            // mark's connections.
            lv_marks.SelectedIndex = _currentMarkIndex;

            //если класс креплений задан по умолчанию в настройках
            string className = ((App)Application.Current).Settings.Data.DefaultBoltClass;
            // If no class has this exact name, FirstOrDefault leaves defaultBoltClass null, and
            // new connections keep whatever class BoltConnection gives them.
            if (!String.IsNullOrEmpty(className)) defaultBoltClass = boltClasses.FirstOrDefault(bc => bc.Name == className);

            //если настройками указано, что показывать также кобщие крепления 
            //или если в элементе нет марок, показать общие крепления
            if (((App)Application.Current).Settings.Interface.ShowOtherBolts || marks.Count == 0) cb_showOtherBolts.SelectedIndex = 1;
            else cb_showOtherBolts.SelectedIndex = 0;

            // Fills both totals straight away, because no weight event has fired yet.
            UpdateTotalWeight();

            //создание пустой таблицы и DataView для таблицы параметров
            dt_parameters = new DataTable("Параметры");
            // ShowParameters reads and writes these columns by position 0, 1 and 2, so they must
            // stay in this order. dg_parameters_AutoGeneratingColumn matches the names to set
            // widths.
            dt_parameters.Columns.Add("Элемент");
            dt_parameters.Columns.Add("Толщина");
            dt_parameters.Columns.Add("Вес, кг");
            // Assigning the view makes dg_parameters generate the three columns, which raises the
            // width handler for each one.
            dg_parameters.ItemsSource = dt_parameters.AsDataView();
        }


        /// <summary>
        /// Saves whether the extra-mark view was open, which Window_Loaded reads the next time. It
        /// then detaches UpdateTotalWeight so the marks no longer call this window's handler.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            //настройки интерфейса 
            ((App)Application.Current).Settings.Interface.ShowOtherBolts = (cb_showOtherBolts.SelectedIndex == 1);

            //отвязка от событи расчета веса креплений
            foreach (Mark m in marks) m.MarkBoltsWeightChanged -= UpdateTotalWeight;
            emptyMarkForBolts.MarkBoltsWeightChanged -= UpdateTotalWeight;
        }


        /// <summary>
        /// расчет общего веса крепежа с учетом пакетов 
        /// </summary>
        private void UpdateTotalWeight()
        {
            // Only the marks are summed; the extra mark's weight goes in its own box. Example:
            // marks with 12.5 and 3.25 show 15.75, and with no marks the main box shows 0.
            double weightOfTheMain = 0;
            foreach (Mark m in marks)
                weightOfTheMain += m.TotalBoltsWeight;
            tb_weightOfTheMain.Text = weightOfTheMain.ToString();
            tb_weightOfTheOther.Text = emptyMarkForBolts.TotalBoltsWeight.ToString();
        }


        /// <summary>
        /// быбор состава DataGrid'a
        /// </summary>
        private void cb_showOtherBolts_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //если показывать крепления марок
            if ((sender as ComboBox).SelectedIndex == 0)
            {
                // Mode 0 shows one mark's connections. The marks are reattached and the remembered
                // index restored, so the mark selected before switching comes back.
                lv_marks.IsEnabled = true;
                lv_marks.ItemsSource = marks;
                //если есть марки, показать крепления выбранной в lv_marks
                if (marks.Count > 0) 
                {
                    lv_marks.SelectedIndex = _currentMarkIndex;
                }
                //если нет марок, очистить dg_bolts
                else
                {
                    // With no marks there is nothing to select that would rebind the grid, so the
                    // grid and the annotation are cleared here.
                    dg_bolts.ItemsSource = null;
                    tb_Annotation.Text = string.Empty;
                }
            }
            //если показывать крепления для других случаев
            else
            {
                // Clearing the selection before detaching the source raises
                // lv_marks_SelectionChanged with null, which empties dg_bolts and leaves
                // _currentMarkIndex unchanged. The grid is then bound to the extra mark's
                // connections.
                lv_marks.SelectedIndex = -1;
                lv_marks.ItemsSource = null;
                lv_marks.IsEnabled = false;
                dg_bolts.ItemsSource = emptyMarkForBolts.BoltConnections;
            }
        }


        /// <summary>
        /// DataGrid показыват крепление для марки, выбранной в этом ListView
        /// </summary>
        private void lv_marks_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, such as the -1 set in extra-mark mode, clears the grid but keeps
            // the remembered index.
            Mark mark = lv_marks.SelectedItem as Mark;
            if (mark != null) 
            {
                dg_bolts.ItemsSource = mark.BoltConnections;
                _currentMarkIndex = lv_marks.SelectedIndex;
            }
            else dg_bolts.ItemsSource = null;
            tb_Annotation.Text = string.Empty;
        }


        /// <summary>
        /// A new set chosen for one connection: its diameter and length lists are rebuilt, the
        /// previous diameter and length are kept where the new set still offers them, matching
        /// parts are picked, then candidate lengths and weight are recalculated.
        /// </summary>
        private void Cb_Set_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // SelectionChanged also fires while grid rows are generated and bound. Only a change
            // made with the drop-down open is treated as a user choice, so loading the grid does
            // not reset existing connections.
            if (!cb.IsDropDownOpen) return; //срабатывает при загрузке датагрида, и при ручном выборе

            //если был передан shallow copy, изменения выбранных В comboBox 
            //объектов автоматически обновляются в дэтэгриде
            BoltConnection bc = cb.DataContext as BoltConnection;
            BoltSet set = cb.SelectedItem as BoltSet;

            // The old diameter and length are captured before the lists are rebuilt, because the
            // new selections are found again by value; 0 stands for nothing selected.
            int currentDiameter = 0;
            if (bc.SelectedDiameter != null) currentDiameter = bc.SelectedDiameter.Diameter;
            double currentLength = bc.SelectedLength == null ? 0 : bc.SelectedLength.Length;

            //если набор не выбран, оставить в качестве источников тех же диаметров и длин,
            //иначе создать новый список диаметров и длин
            if (set != null)
            {
                bc.CreateDiametersList();
                // Example: if the old diameter 20 exists in the new set it stays selected,
                // otherwise SelectedDiameter becomes null and the part lookups below match
                // nothing.
                bc.SelectedDiameter = bc.Diameters.FirstOrDefault(d => d.Diameter == currentDiameter);

                // Lengths are rebuilt after the diameter is restored, the same order
                // Cb_Diameter_SelectionChanged uses.
                bc.CreateLengthList();
                bc.SelectedLength = bc.BoltLengths.FirstOrDefault(bl => bl.Length == currentLength);

                //если набор для анкеров
                if (set.IsAnchorSet)
                {
                    // An anchor set uses only the anchor, found by the old diameter and length, so
                    // the bolt, washers and nut are cleared and no bolt parts remain on the
                    // connection.
                    if (set.BoltOrAnchor == null) bc.SelectedAnchor = null;
                    else bc.SelectedAnchor = set.BoltOrAnchor.Anchors
                        .FirstOrDefault(
                            a => a.Diameter == currentDiameter
                            &&
                            a.Length == currentLength
                            );
                    bc.SelectedBolt = null;
                    bc.SelectedWUH = null;
                    bc.SelectedWasher1 = null;
                    bc.SelectedWasher2 = null;
                    bc.SelectedNut = null;
                }
                else
                {
                    // In a bolt set each part is looked up by the old diameter, and the bolt also
                    // by the old length. Any part type the set lacks becomes null, and the nut
                    // count comes from the set.
                    bc.SelectedAnchor = null;
                    if (set.BoltOrAnchor == null) bc.SelectedBolt = null;
                    else bc.SelectedBolt = set.BoltOrAnchor.Bolts
                    .FirstOrDefault(
                        b => b.Diameter == currentDiameter
                        &&
                        b.Length == currentLength
                        );
                    if (set.WasherUnderHead == null) bc.SelectedWUH = null;
                    else bc.SelectedWUH = set.WasherUnderHead.Washers.FirstOrDefault(w => w.Diameter == currentDiameter);
                    if (set.Washer1 == null) bc.SelectedWasher1 = null;
                    else bc.SelectedWasher1 = set.Washer1.Washers.FirstOrDefault(w => w.Diameter == currentDiameter);
                    if (set.Washer2 == null) bc.SelectedWasher2 = null;
                    else bc.SelectedWasher2 = set.Washer2.Washers.FirstOrDefault(w => w.Diameter == currentDiameter);
                    if (set.Nut == null) bc.SelectedNut = null;
                    else
                        bc.SelectedNut = set.Nut.Nuts
                        .FirstOrDefault(n => n.Diameter == currentDiameter
                        );
                    bc.NutQuantity = set.NutQuantity;
                }
            }
            else
            {
                // Without a set the lists are emptied in place and NutQuantity drops to 0.
                bc.Diameters.Clear();
                bc.BoltLengths.Clear();
                bc.NutQuantity = 0;
            }

            // Each candidate length is recalculated from the pack thickness and the chosen washers
            // and nuts, but only when the connection has a set and lengths exist.
            if (bc.BoltLengths.Count > 0 && bc.SelectedSet != null)
            {
                foreach (BoltLength bl in bc.BoltLengths)
                {
                    bl.CalculateLength(
                    bc.PackThickness,
                    bc.SelectedWUH,
                    bc.SelectedWasher1,
                    bc.SelectedWasher2,
                    bc.SelectedNut,
                    bc.NutQuantity,
                    bc.SelectedSet.IsAnchorSet);
                }
            }
            // Runs after every branch, including when the set is cleared, so the weight and table
            // always match the new state.
            bc.CalculateWeight();
            ShowParameters(bc);
        }


        /// <summary>
        /// Applies a new diameter within the connection's current set: washers and nut are refitted
        /// by diameter, the lengths are rebuilt keeping the old length if it is still offered, and
        /// then the bolt or anchor is picked.
        /// </summary>
        private void Cb_Diameter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.IsDropDownOpen) return; //срабатывает при загрузке датагрида, и при выборе включительно, ниже

            BoltConnection bc = cb.DataContext as BoltConnection;
            BoltSet set = bc.SelectedSet;
            // Without a set there are no part lists to search, so nothing is changed or
            // recalculated.
            if (set == null) return;
            if (bc.SelectedDiameter != null)
            {
                int currentDiameter = bc.SelectedDiameter.Diameter;
                // Unlike the set handler, a part type the set lacks is left as it was, not
                // cleared.
                if (set.WasherUnderHead != null) bc.SelectedWUH = set.WasherUnderHead.Washers.FirstOrDefault(w => w.Diameter == currentDiameter);
                if (set.Washer1 != null) bc.SelectedWasher1 = set.Washer1.Washers.FirstOrDefault(w => w.Diameter == currentDiameter);
                if (set.Washer2 != null) bc.SelectedWasher2 = set.Washer2.Washers.FirstOrDefault(w => w.Diameter == currentDiameter);
                if (set.Nut != null) bc.SelectedNut = set.Nut.Nuts.FirstOrDefault(n => n.Diameter == currentDiameter);

                //для пересоздания списка длин с новым диаметром
                int currentLength = bc.SelectedLength == null ? 0 : bc.SelectedLength.Length;
                bc.CreateLengthList();
                bc.SelectedLength = bc.BoltLengths.FirstOrDefault(bl => bl.Length == currentLength);
                if (bc.SelectedLength != null)
                {
                    if (set.IsAnchorSet) bc.SelectedAnchor = set.BoltOrAnchor.Anchors
                            .FirstOrDefault(
                            a => a.Diameter == currentDiameter
                            &&
                            a.Length == currentLength
                            );
                    else bc.SelectedBolt = set.BoltOrAnchor.Bolts
                            .FirstOrDefault(
                            b => b.Diameter == currentDiameter
                            &&
                            b.Length == currentLength
                            );
                }
                else {
                    bc.SelectedBolt = null;
                    bc.SelectedAnchor = null;
                    tb_Annotation.Text = string.Empty;
                }
            }
            else
            {
                // A cleared diameter empties the lengths and drops the bolt and anchor, while
                // washers and nut keep their earlier values.
                bc.BoltLengths.Clear();
                bc.SelectedBolt = null;
                bc.SelectedAnchor = null;
                tb_Annotation.Text = string.Empty;
            }
            bc.CalculateWeight();
            ShowParameters(bc);
        }


        /// <summary>
        /// CellEditEnding fires before the binding commits, so the text is pushed to the source
        /// first. That way the recalculations below read the new value. The branch is chosen by the
        /// exact header text.
        /// </summary>
        private void dg_bolts_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            TextBox tb = e.EditingElement as TextBox;
            tb.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            //если редактировалась толщина пакета, пересчитать длины
            if (e.Column.Header.ToString() == "Толщина пакета")
            {
                // The edited connection is taken from the grid's selected row; isAnchorSet is
                // false when no set is chosen.
                BoltConnection bc = dg_bolts.SelectedItem as BoltConnection;
                bool isAnchorSet = (bc.SelectedSet != null && bc.SelectedSet.IsAnchorSet);
                foreach (BoltLength bl in bc.BoltLengths)
                {
                    bl.CalculateLength(
                    bc.PackThickness,
                    bc.SelectedWUH,
                    bc.SelectedWasher1,
                    bc.SelectedWasher2,
                    bc.SelectedNut,
                    bc.NutQuantity,
                    isAnchorSet);
                }
                // A pack thickness edit only changes the candidate lengths and the table, not the
                // weight.
                ShowParameters(bc);
                return;
            }

            //рассчет веса
            if (e.Column.Header.ToString() == "Кол-во болтов")
            {
                // A quantity edit recalculates the whole mark's bolt weight, using the extra mark
                // when that view is active. Edits to other columns are only committed.
                BoltConnection bc = tb.DataContext as BoltConnection;
                Mark currentMark = lv_marks.SelectedItem as Mark;
                if (cb_showOtherBolts.SelectedIndex == 1) currentMark = emptyMarkForBolts;
                currentMark.CalculateBoltsWeight();
                ShowParameters(bc);
                return;
            }
        }


        /// <summary>
        /// Picks the bolt or anchor that matches the connection's diameter and the chosen length,
        /// shows that length's annotation in its colour, and recalculates the weight.
        /// </summary>
        private void Cb_BoltLength_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (!cb.IsDropDownOpen) return; //срабатывает при загрузке датагрида, и при выборе включительно, ниже

            BoltConnection bc = dg_bolts.SelectedItem as BoltConnection;
            BoltLength bl = cb.SelectedItem as BoltLength;

            if (bc.SelectedDiameter != null)
            {
                if (!bc.SelectedSet.IsAnchorSet) 
                {
                    bc.SelectedBolt = bc.SelectedSet.BoltOrAnchor.Bolts
                        .FirstOrDefault(
                        b => b.Diameter == bc.SelectedDiameter.Diameter
                        &&
                        b.Length == bl.Length
                        );
                    // Row 9 holds the thread length in the bolt layout built by ShowParameters.
                    if (dt_parameters.Rows.Count > 0) dt_parameters.Rows[9][1] = bc.SelectedBolt.ThreadLength;
                }
                else bc.SelectedAnchor = bc.SelectedSet.BoltOrAnchor.Anchors
                        .FirstOrDefault(
                        a => a.Diameter == bc.SelectedDiameter.Diameter
                        &&
                        a.Length == bl.Length
                        );
            }
            // The annotation is shown even when no diameter is selected.
            tb_Annotation.Text = bl.Annotation;
            tb_Annotation.Foreground = bl.ColorName;
            bc.CalculateWeight();
            ShowParameters(bc);
        }


        /// <summary>
        /// Each row change rebuilds the parameter table for the newly selected connection, or
        /// leaves it empty when nothing is selected.
        /// </summary>
        private void dg_bolts_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            BoltConnection bc = dg_bolts.SelectedItem as BoltConnection;
            ShowParameters(bc);
        }


        /// <summary>
        /// Rebuilds the table from scratch. An anchor set gets four rows: one anchor's weight in
        /// row 0, the connection total in row 2, and blank rows 1 and 3. A bolt set gets twelve
        /// rows: 0 bolt, 1 washer under head, 2 and 3 washers, 4 nuts, 6 per-bolt total, 7
        /// connection total, 9 thread length, 10 nut count, with blank spacers at 5, 8 and 11.
        /// Cells for missing parts stay empty.
        /// </summary>
        private void ShowParameters(BoltConnection boltConnection)
        {
            // dt_parameters is only created in Window_Loaded, so calls made before the window has
            // loaded return without touching it.
            if (!this.IsLoaded) return; 
            dt_parameters.Rows.Clear();
            // Without a connection, a diameter or a set, the table stays empty and the annotation
            // is cleared.
            if (boltConnection == null || boltConnection.SelectedDiameter == null || boltConnection.SelectedSet == null)
            {
                tb_Annotation.Text = string.Empty;
                return;
            }
            if (boltConnection.SelectedLength == null) tb_Annotation.Text = string.Empty;

            DataRow newRow;
            if (boltConnection.SelectedSet.IsAnchorSet) 
            {
                newRow = dt_parameters.NewRow();
                newRow[0] = "Вес 1 анкера";
                dt_parameters.Rows.Add(newRow);
                dt_parameters.Rows.Add(dt_parameters.NewRow());
                newRow = dt_parameters.NewRow();
                newRow[0] = "Всего на соединение:";
                dt_parameters.Rows.Add(newRow);
                dt_parameters.Rows.Add(dt_parameters.NewRow());
                if (boltConnection.SelectedAnchor != null)
                {
                    // Part weights are divided by 1000 for the kilogram column. Example: an anchor
                    // weight of 2500 with Quantity 4 shows 2.5 per anchor and 10 per connection.
                    dt_parameters.Rows[0][2] = boltConnection.SelectedAnchor.Weight / 1000.0;
                    dt_parameters.Rows[2][2] = boltConnection.SelectedAnchor.Weight * boltConnection.Quantity / 1000.0;
                }
            }
            else
            {
                newRow = dt_parameters.NewRow();
                newRow[0] = "Болт";
                dt_parameters.Rows.Add(newRow);
                newRow = dt_parameters.NewRow();
                newRow[0] = "Шайба под головкой";
                dt_parameters.Rows.Add(newRow);
                newRow = dt_parameters.NewRow();
                newRow[0] = "Шайба 1";
                dt_parameters.Rows.Add(newRow);
                newRow = dt_parameters.NewRow();
                newRow[0] = "Шайба 2";
                dt_parameters.Rows.Add(newRow);
                newRow = dt_parameters.NewRow();
                newRow[0] = "Гайки (суммарно)";
                dt_parameters.Rows.Add(newRow);
                dt_parameters.Rows.Add(dt_parameters.NewRow());
                newRow = dt_parameters.NewRow();
                newRow[0] = "Итого на 1 болт:";
                dt_parameters.Rows.Add(newRow);
                newRow = dt_parameters.NewRow();
                newRow[0] = "Всего на соединение:";
                dt_parameters.Rows.Add(newRow);
                dt_parameters.Rows.Add(dt_parameters.NewRow());
                newRow = dt_parameters.NewRow();
                newRow[0] = "Длина резьбы:";
                dt_parameters.Rows.Add(newRow);
                newRow = dt_parameters.NewRow();
                newRow[0] = "Кол-во гаек:";
                dt_parameters.Rows.Add(newRow);
                dt_parameters.Rows.Add(dt_parameters.NewRow());

                // oneBoltHeight adds only washer and nut thicknesses, not the bolt; oneBoltWeight
                // adds the bolt, washers and nuts.
                double oneBoltHeight = 0;
                double oneBoltWeight = 0;

                if (boltConnection.SelectedBolt != null)
                {
                    dt_parameters.Rows[0][2] = boltConnection.SelectedBolt.Weight / 1000.0;
                    oneBoltWeight += boltConnection.SelectedBolt.Weight / 1000.0;
                }

                if (boltConnection.SelectedWUH != null)
                {
                    dt_parameters.Rows[1][1] = boltConnection.SelectedWUH.Height;
                    dt_parameters.Rows[1][2] = boltConnection.SelectedWUH.Weight / 1000.0;
                    oneBoltHeight += boltConnection.SelectedWUH.Height;
                    oneBoltWeight += boltConnection.SelectedWUH.Weight / 1000.0;
                }

                if (boltConnection.SelectedWasher1 != null)
                {
                    dt_parameters.Rows[2][1] = boltConnection.SelectedWasher1.Height;
                    dt_parameters.Rows[2][2] = boltConnection.SelectedWasher1.Weight / 1000.0;
                    oneBoltHeight += boltConnection.SelectedWasher1.Height;
                    oneBoltWeight += boltConnection.SelectedWasher1.Weight / 1000.0;
                }

                if (boltConnection.SelectedWasher2 != null)
                {
                    dt_parameters.Rows[3][1] = boltConnection.SelectedWasher2.Height;
                    dt_parameters.Rows[3][2] = boltConnection.SelectedWasher2.Weight / 1000.0;
                    oneBoltHeight += boltConnection.SelectedWasher2.Height;
                    oneBoltWeight += boltConnection.SelectedWasher2.Weight / 1000.0;
                }

                if (boltConnection.SelectedNut != null && boltConnection.NutQuantity > 0)
                {
                    // Nuts are shown as a total. Example: height 16 and weight 50 with NutQuantity
                    // 2 give 32 and 0.1.
                    double nutHeight = boltConnection.SelectedNut.Height * boltConnection.NutQuantity;
                    double nutWeight = boltConnection.SelectedNut.Weight * boltConnection.NutQuantity / 1000.0;
                    dt_parameters.Rows[4][1] = nutHeight;
                    dt_parameters.Rows[4][2] = nutWeight;
                    oneBoltHeight += nutHeight;
                    oneBoltWeight += nutWeight;
                }

                // Example: bolt 300, washer under head and washer 1 each 3 high and 20 heavy, no
                // washer 2, and the nuts above give a per-bolt height of 38 and weight of 0.44;
                // with Quantity 8 the connection total is 3.52.
                dt_parameters.Rows[6][1] = oneBoltHeight;
                dt_parameters.Rows[6][2] = oneBoltWeight;
                dt_parameters.Rows[7][2] = oneBoltWeight * boltConnection.Quantity;

                if (boltConnection.SelectedBolt != null) dt_parameters.Rows[9][1] = boltConnection.SelectedBolt.ThreadLength;
                dt_parameters.Rows[10][1] = boltConnection.NutQuantity;
            }

            // The annotation follows the selected length, so it is cleared when no length is
            // chosen.
            if (boltConnection.SelectedLength != null)
            {
                tb_Annotation.Text = boltConnection.SelectedLength.Annotation;
                tb_Annotation.Foreground = boltConnection.SelectedLength.ColorName;
            }
            else tb_Annotation.Text = string.Empty;
        }


        /// <summary>
        /// Adds a connection to the list being shown: the selected mark, or the extra mark in that
        /// view. Nothing happens when no mark is selected.
        /// </summary>
        private void Button_Click_Add(object sender, RoutedEventArgs e)
        {
            Mark mark = lv_marks.SelectedItem as Mark;
            if (cb_showOtherBolts.SelectedIndex == 1) mark = emptyMarkForBolts;
            if (mark == null) return;
            BoltConnection newBC = new BoltConnection(boltSets, boltClasses);
            // The number continues the sequence; with 3 existing connections the new one gets 4.
            newBC.Number = mark.BoltConnections.Count + 1;
            if (defaultBoltClass != null) newBC.SelectedClass = defaultBoltClass;
            // Links the new connection to its mark, so the mark recalculates its bolt weight
            // whenever this connection reports a change.
            newBC.BoltsWeightChanged += mark.CalculateBoltsWeight; //привязка к событию расчета веса крепежа
            mark.BoltConnections.Add(newBC);
            // Selecting the new row raises dg_bolts_SelectionChanged, which refreshes the
            // parameter table.
            dg_bolts.SelectedItem = newBC;
        }


        private void Button_Click_Remove(object sender, RoutedEventArgs e)
        {
            Mark mark = lv_marks.SelectedItem as Mark;
            if (cb_showOtherBolts.SelectedIndex == 1) mark = emptyMarkForBolts;
            if (mark == null) return;
            // The selected items are copied first, because removing from the collection changes
            // dg_bolts.SelectedItems while it would still be enumerated.
            List<BoltConnection> bcList = new List<BoltConnection>();
            foreach (BoltConnection bc in dg_bolts.SelectedItems) bcList.Add(bc);
            foreach (BoltConnection bc in bcList)
                mark.BoltConnections.Remove(bc);
            // The weight is recalculated and the numbers closed up, so removing 2 from 1, 2, 3
            // leaves 1, 2. Then the window's BoltsWeightChanged is raised.
            mark.CalculateBoltsWeight();
            Renumber(mark.BoltConnections);
            BoltsWeightChanged();
        }


        private void Btn_Click_Copy(object sender, RoutedEventArgs e)
        {
            Mark mark = lv_marks.SelectedItem as Mark;
            if (cb_showOtherBolts.SelectedIndex == 1) mark = emptyMarkForBolts;
            if (mark == null) return;
            // Copying needs exactly one selected connection. GetCopy gets the mark's
            // CalculateBoltsWeight, so the copy is linked to the mark's weight just like an added
            // connection.
            if (dg_bolts.SelectedItems.Count != 1) return;
            BoltConnection newBC = (dg_bolts.SelectedItem as BoltConnection).GetCopy(mark.CalculateBoltsWeight); //метод подписки к событию расчета веса креплений
            mark.BoltConnections.Add(newBC);
            mark.CalculateBoltsWeight();
            // The copy is appended at the end; renumbering keeps the numbers consecutive.
            Renumber(mark.BoltConnections);
        }


        private void Btn_Click_CopyToMark(object sender, RoutedEventArgs e)
        {
            // Copies the selected connections to other marks through a modal WinForBoltsCopy
            // dialog.
            if (dg_bolts.SelectedItems.Count == 0) return;

            //получить соединения
            List<BoltConnection> boltConnections = new List<BoltConnection>();
            foreach (BoltConnection bc in dg_bolts.SelectedItems) boltConnections.Add(bc);

            //получить все марки, кроме текущей
            List<Mark> markList = marks.ToList();
            // In mark mode the shown mark is excluded from the targets; in extra-mark mode every
            // mark is offered.
            if (cb_showOtherBolts.SelectedIndex == 0 && lv_marks.SelectedItem != null)
            {
                Mark currentMark = lv_marks.SelectedItem as Mark;
                markList.Remove(currentMark);
            }

            WinForBoltsCopy win = new WinForBoltsCopy(boltConnections, markList);
            win.Owner = this;
            win.ShowDialog();
        }


        private void Button_Click_Up(object sender, RoutedEventArgs e)
        {
            // Moves one selected connection up by one place in the collection the grid shows, then
            // renumbers. The top row (index 0) does not move. This depends on dg_bolts being bound
            // to an ObservableCollection<BoltConnection>.
            if (dg_bolts.SelectedItems.Count != 1) return;
            int index = dg_bolts.SelectedIndex;
            ObservableCollection<BoltConnection> boltConnections = dg_bolts.ItemsSource as ObservableCollection<BoltConnection>;
            if (index > 0)
            {
                boltConnections.Move(index, index - 1);
                Renumber(boltConnections);
            }
        }


        private void Button_Click_Down(object sender, RoutedEventArgs e)
        {
            // Mirrors Button_Click_Up: the last row, index Count - 1, does not move.
            if (dg_bolts.SelectedItems.Count != 1) return;
            int index = dg_bolts.SelectedIndex;
            ObservableCollection<BoltConnection> boltConnections = dg_bolts.ItemsSource as ObservableCollection<BoltConnection>;
            if (index < boltConnections.Count - 1)
            {
                boltConnections.Move(index, index + 1);
                Renumber(boltConnections);
            }
        }


        private void Btn_Click_Spec(object sender, RoutedEventArgs e)
        {
            // The specification covers all marks, plus the extra mark only when it has
            // connections.
            List<Mark> markList = marks.ToList();
            if (emptyMarkForBolts.BoltConnections.Count > 0) markList.Add(emptyMarkForBolts);

            List<BoltSpecItem> boltSpec = (BoltSpecCreator.GetBoltData(markList));

            foreach (BoltSpecItem newItem in boltSpec)
            {
                // An item matches on name, standard and class together. Its earlier annotation is
                // copied so notes survive when the specification is rebuilt.
                BoltSpecItem itemInTemp = TempBoltSpec.FirstOrDefault(i =>
                i.Name == newItem.Name
                && i.Standart == newItem.Standart
                && i.Class == newItem.Class);
                if (itemInTemp != null) newItem.Annotation = itemInTemp.Annotation; //приписать примечание из предыдущей спецификации, если такое есть
            }

            WinBoltSpec win = new WinBoltSpec(boltSpec);
            win.Owner = this;
            win.ShowDialog();
            // Saved after the dialog closes, so annotations in the list at that point feed the
            // next run.
            TempBoltSpec = boltSpec;
        }


        private void Renumber(ObservableCollection<BoltConnection> connections)
        {
            // Numbers are 1-based positions, so the shown order and the numbers agree after any
            // move, copy or removal.
            for (int i = 0; i < connections.Count; i++)
                connections[i].Number = i + 1;
        }

        private void dg_parameters_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // Headers are the DataTable column names, so these cases must match the names added in
            // Window_Loaded; any other column keeps its default width.
            switch (e.Column.Header.ToString())
            {
                case "Элемент": e.Column.Width = 140; break;
                case "Толщина": e.Column.Width = 70; break;
                case "Вес, кг": e.Column.Width = 80; break;
            }
        }
    }
}
