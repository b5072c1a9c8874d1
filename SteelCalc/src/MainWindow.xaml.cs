using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Linq;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;
using MyAutocad;
using AcadInterface;

namespace SteelCalc
{
    #region [Declarations]
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private string version = "1.0.4"; // Номер версии!

        private Status app_status;

        private ObservableCollection<Mark> marks;
        private List<CadDrawing> drawings;
        private DataGrid selectedDataGrid;

        private bool cancelListViewScroll;
        private GridViewColumn gvColumnSheet;
        private GridViewColumn gvColumnAnnot;
        private int[] dgColumnWidth;
        private Data data;
        private List<CommonDetail> emptyComDetails;
        private Mark emptyMarkForBolts;
        private ObservableCollection<Function> functions;
        private ObservableCollection<Category> categories;
        private BaseSteel defaultSteel;
        private int defaultTimeOut = 800; // В мсек.
        private bool enableChangingOtherDetails = true;

        private string cfn;
        public string CurrentFileName
        {
            get { return cfn; }
            set
            {
                cfn = value;
                // Only the file name after the last backslash is shown in the title.
                string fileName = cfn?.Split('\\').Last();
                Title = cfn == null ? "Калькулятор металлоконструкций" : "Калькулятор металлоконструкций  [" + fileName + "]";
            }
        }

        private bool thereAreChanges;

        #region Подключение online
        private AccessApi access;
        private int attemptCounter;
        #endregion
        #endregion

        #region 1. [Загрузка и закрытие программы]
        public MainWindow()
        {
            #region Подключение online

            access = new AccessApi(version);
            access.StatusChanged += new AccessApi.StatusHandler(ChangeStatus);
            #endregion

            Width = 1200.0;
            Height = 700.0;
            InitializeComponent();

            marks = new ObservableCollection<Mark>();
            emptyMarkForBolts = new Mark();
            drawings = new List<CadDrawing>();
            emptyComDetails = new List<CommonDetail>();
            functions = new ObservableCollection<Function>();
            categories = new ObservableCollection<Category>();

            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
                CurrentFileName = args[1];

            dgColumnWidth = new int[] { 40, 40, 40, 250, 110, 60, 60, 60, 60, 30, 110, 70, 110 };
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A defaultTimeOut of 0 or less skips the status request entirely, and app_status
            // keeps its default value.
            if (defaultTimeOut > 0)
                access.GetStatus();

            lb_marks.ItemsSource = marks;
            tb_Ver.Text = "v" + version;

            string appDataDir;
            string filePath;
            XmlSerializer ser;

            appDataDir = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SteelCalc", "data");

            #region Загрузка настроек
            filePath = Path.Combine(appDataDir, "Settings.xml");
            ser = new XmlSerializer(typeof(Settings));

            try
            {
                if (File.Exists(filePath))
                {
                    using (FileStream fs = new FileStream(filePath, FileMode.Open))
                    {
                        (App.Current as App).Settings = (Settings)ser.Deserialize(fs);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Ошибка при загрузке настроек. Загружены настройки по умолчанию.");
            }
            finally
            {
                // If settings are missing, or fail to load, the finally block still leaves a
                // non-null Settings object for the rest of the startup code.
                if ((App.Current as App).Settings == null)
                    (App.Current as App).Settings = new Settings();
            }
            #endregion

            #region Загрузка базы
            filePath = Path.Combine(appDataDir, "Base.xml");
            ser = new XmlSerializer(typeof(Data));
            try
            {
                if (File.Exists(filePath))
                {
                    using (FileStream fs = new FileStream(filePath, FileMode.Open))
                    {
                        data = (Data)ser.Deserialize(fs);
                        // Base.xml stores bolt sets by item names. UpdateBoltSets re-links them to
                        // the loaded BoltItems objects.
                        UpdateBoltSets();
                    }
                }
                else
                    data = DefaultData.CreateData(data);
            }
            catch
            {
                data = DefaultData.CreateData(data);
                MessageBox.Show("Ошибка при загрузке профилей. Загружены профили по умолчанию.");
            }
            finally
            {
                (App.Current as App).Data = data;
            }
            #endregion

            #region Загрузка функций деталей
            string funcFilePath = Path.Combine(appDataDir, "Functions.xml");
            LoadFunctions(funcFilePath);

            #endregion

            UpdateTotalWeight();

            // Показ в ListView столбца [Примечание]
            ShowAnnotColumn();

            // emptyMarkForBolts holds bolt connections that belong to no mark. Quantity 1 counts
            // its bolts once in the totals.
            emptyMarkForBolts.Quantity = 1;
            emptyMarkForBolts.MarkWeightChanged += UpdateTotalWeight;
            emptyMarkForBolts.MarkBoltsWeightChanged += UpdateTotalWeight;

            // Открытие при запуске файла
            if (!string.IsNullOrEmpty(this.CurrentFileName))
                OpenFileOnStartup(CurrentFileName);

            string def = (App.Current as App).Settings.Data.DefaultSteelMark;
            if (def != string.Empty)
                defaultSteel = data.Steels.FirstOrDefault(s => s.Name == def);
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Moving focus to a button commits the pending TextBox binding, so the last typed
            // value is saved.
            btn1.Focus(); // Убираем фокус с textbox чтобы обновился binding

            // Closing is cancelled if the user chooses Cancel, or chooses Yes and then cancels the
            // save dialog.
            if (CheckFileSaving() == false)
            {
                e.Cancel = true;
                return;
            }

            string appDataDir = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SteelCalc", "data");
            if (!Directory.Exists(appDataDir))
                Directory.CreateDirectory(appDataDir);

            //--- Сохранение файла настроек и профилей
            SaveSettingsAndBase(appDataDir);

            //--- Сохранение файла функций деталей
            SaveFunctions(appDataDir);
        }
        #endregion

        #region 2. [Подключение online]
        /// <summary>
        /// A FailedToConnect status triggers up to two more GetStatus calls before it is shown.
        /// attemptCounter is never reset, so retries happen only during the first three failures of
        /// the session.
        /// </summary>
        private void ChangeStatus(Status status)
        {
            if (status == Status.FailedToConnect)
            {
                attemptCounter++;
                if (attemptCounter < 3)
                {
                    access.GetStatus();
                    return;
                }
            }

            app_status = status;
            switch (app_status)
            {
                case Status.Attempting:
                    tb_Ver.Foreground = new SolidColorBrush(
                        System.Windows.Media.Color.FromRgb(242, 220, 191));
                    break;
                case Status.FailedToConnect:
                    MessageBox.Show("Сервер недоступен." + Environment.NewLine +
                        "В автономном режиме программа будет работать с ограничениями.");
                    tb_Ver.Foreground = new SolidColorBrush(Colors.Gray);
                    break;
                case Status.ReadWriteError:
                    MessageBox.Show("Ошибка чтения/записи локальных данных. " +
                        "Программа работает в ограниченном режиме",
                        "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                    tb_Ver.Foreground = new SolidColorBrush(Colors.Gray);
                    break;
                case Status.AllowedUse:
                    tb_Ver.Foreground = new SolidColorBrush(
                        System.Windows.Media.Color.FromRgb(168, 98, 0));
                    break;
                case Status.LimitedUse:
                    tb_Ver.Foreground = new SolidColorBrush(
                        Colors.SteelBlue);

                    ProceedToPayment();
                    break;
                case Status.Banned:
                    MessageBox.Show("Вы попали в черный список. Использование программы запрещено.",
                        "Уведомление", MessageBoxButton.OK, MessageBoxImage.Error);

                    this.Close();
                    break;
            }
        }

        private void SaveSettingsAndBase(string dirPath)
        {
            Settings settings = (App.Current as App).Settings;
            if (settings != null)
            {
                string path = Path.Combine(dirPath, "Settings.xml");
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(Settings));
                    ser.Serialize(fs, settings);
                }
            }

            if (data != null)
            {
                string path = Path.Combine(dirPath, "Base.xml");
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(Data));
                    ser.Serialize(fs, data);
                }
            }
        }

        private void ProceedToPayment()
        {
            WinPayInfo wpi = new WinPayInfo() { Owner = this };
            bool? result = wpi.ShowDialog();
            if (result == true)
            {
                WinPayLink wpl = new WinPayLink() { Owner = this };
                wpl.ShowDialog();
            }
        }
        #endregion

        #region [-----Кнопки для marks-----]
        /// <summary>
        /// The metal total is multiplied by mark quantity here, but WeightAll and TotalBoltsWeight
        /// are added as they are. Rounding follows the settings for metal and paint, and uses fixed
        /// 3 and 2 decimals for total and bolts.
        /// </summary>
        private void UpdateTotalWeight()
        {
            tb_MarksCount.Text = marks.Count.ToString();
            double total = 0, totalDetW = 0, totalBoltsW = 0, paint = 0;
            foreach (var item in marks)
            {
                total += item.WeightAll;
                totalDetW += item.WeightOfDetails * item.Quantity;
                totalBoltsW += item.TotalBoltsWeight;
                paint += item.PaintAreaAll;
            }

            totalBoltsW += emptyMarkForBolts.TotalBoltsWeight;

            // Округление
            total = Math.Round(total, 3, MidpointRounding.AwayFromZero);
            totalDetW = Math.Round(totalDetW, (App.Current as App).Settings.Data.DetailWeightPrecision,
                MidpointRounding.AwayFromZero);
            totalBoltsW = Math.Round(totalBoltsW, 2, MidpointRounding.AwayFromZero);
            paint = Math.Round(paint, (App.Current as App).Settings.Spec.PaintPrecision,
                MidpointRounding.AwayFromZero);

            tb_TotalWeight.Text = total.ToString();
            tb_MetalTotalWeight.Text = totalDetW.ToString();
            tb_BoltsTotalWeight.Text = totalBoltsW.ToString();
            tb_Paint.Text = paint.ToString();
        }

        private void Btn_AddMark_Click(object sender, RoutedEventArgs e)
        {
            InterfaceSettings intSettings = (App.Current as App).Settings.Interface;

            Mark mark = new Mark();
            mark.Functions = functions;
            mark.MarkWeightChanged += UpdateTotalWeight;
            mark.MarkBoltsWeightChanged += UpdateTotalWeight;
            mark.Quantity = 1;
            mark.ShowHeaders = intSettings.ShowColumnHeaders;

            // The new mark is inserted after the selected mark, or appended if nothing is
            // selected.
            int index = lb_marks.SelectedIndex;
            if (index < 0)
                marks.Add(mark);
            else
                marks.Insert(index + 1, mark);

            mark.WeldPercentage = (App.Current as App).Settings.Data.WeldingPercentage;
            lb_marks.SelectedItem = mark;

            if (intSettings.CreateOneDetail)
            {
                Detail det1 = new Detail() { Profiles = data.Profiles, Steels = data.Steels };
                det1.DirQuantity = 1;
                det1.Number = 1.ToString();
                if (defaultSteel != null)
                    det1.SelectedSteel = defaultSteel;

                mark.InsertDetail(det1);
                mark.SelectedDetail = det1;
            }

            mark.ShowDetailsList = true;
            lb_marks.SelectedItem = mark;

            // ShowDetailAnnotColumn is deferred to ContextIdle so the new mark's DataGrid exists
            // in the visual tree when the annotation column visibility is applied.
            Dispatcher.BeginInvoke(
             new Action(ShowDetailAnnotColumn),
             System.Windows.Threading.DispatcherPriority.ContextIdle,
             null);

            thereAreChanges = true;
        }

        private void Btn_RemoveMark_Click(object sender, RoutedEventArgs e)
        {
            if (lb_marks.SelectedItems.Count == 0)
                return;

            if (MessageBox.Show("Удалить выбранные отправочные марки?", "Подверждение",
                              MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                List<Mark> selItems = new List<Mark>();
                foreach (Mark item in lb_marks.SelectedItems)
                    selItems.Add(item);

                foreach (Mark item in selItems)
                    marks.Remove(item);

                UpdateTotalWeight();
                thereAreChanges = true;
            }
        }

        private void Btn_CopyMark_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((lb_marks.SelectedItem as Mark) == null)
                    return;

                Mark selMark = lb_marks.SelectedItem as Mark;
                // The selected detail is cleared before copying, so the copy starts with no
                // selected detail.
                selMark.SelectedDetail = null;
                Mark copy = selMark.GetCopy(UpdateTotalWeight);

                copy.Name = GetMarkNameForCopy(selMark.Name);

                marks.Add(copy);
                // The copy's computed weights are filled only after it is added to the list.
                copy.CalculateWeight(); // Заполнение свойств
                copy.CalculateBoltsWeight(); // Заполнение свойств
                lb_marks.SelectedItem = copy;

                Dispatcher.BeginInvoke(
                 new Action(ShowDetailAnnotColumn),
                 System.Windows.Threading.DispatcherPriority.ContextIdle,
                 null);

                thereAreChanges = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка. " + ex.Message);
            }
        }

        private void Btn_MarkUp_Click(object sender, RoutedEventArgs e)
        {
            int index = lb_marks.SelectedIndex;
            if (index == -1 || index == 0)
                return;

            Mark mark = (lb_marks.SelectedItem as Mark);
            // Moving a mark regenerates its row, and the exact-weight checkboxes are bound again.
            // Clearing IsReady makes the rebinding consume the Checked event instead of opening
            // the weight dialog.
            foreach (Detail det in mark.Details)
                if (det.UseExactWeight)
                    det.IsReady = false;

            marks.Remove(mark);
            marks.Insert(index - 1, mark);
            lb_marks.SelectedItem = mark;
            thereAreChanges = true;
        }

        private void Btn_MarkDown_Click(object sender, RoutedEventArgs e)
        {
            int index = lb_marks.SelectedIndex;
            if (index == -1 || index == (marks.Count - 1))
                return;

            Mark mark = (lb_marks.SelectedItem as Mark);
            foreach (Detail det in mark.Details)
                if (det.UseExactWeight)
                    det.IsReady = false;

            marks.Remove(mark);
            marks.Insert(index + 1, mark);
            lb_marks.SelectedItem = mark;
            thereAreChanges = true;
        }
        #endregion

        #region [-----Кнопки для details-----]
        /// <summary>
        /// Splits a trailing number off the name and returns the first free name with a higher
        /// number. For example, "Б12" becomes "Б13", or "Б14" if "Б13" is already taken. A name
        /// that does not end in a digit is returned unchanged, so the copy has the same name.
        /// </summary>
        private string GetMarkNameForCopy(string name)
        {
            if (string.IsNullOrEmpty(name))
                return string.Empty;

            string firstPart = string.Empty;
            string secondPart = string.Empty;
            bool digit = char.IsDigit(name[name.Length - 1]);
            if (digit == false)
                return name;

            for (int i = name.Length - 1; i >= 0; i--)
            {
                char ch = name[i];
                if (digit)
                {
                    if (char.IsDigit(ch))
                        secondPart = secondPart.Insert(0, ch.ToString());
                    else
                    {
                        firstPart = firstPart.Insert(0, ch.ToString());
                        digit = false;
                    }
                }
                else
                    firstPart = firstPart.Insert(0, ch.ToString());
            }
            // int.Parse throws if the trailing digits exceed int range. CopyMark's catch reports
            // that as an error.
            int cypher = int.Parse(secondPart);
            string newName;
            Mark mark;

            do
            {
                cypher++;
                newName = firstPart + cypher.ToString();
                mark = marks.FirstOrDefault(m => m.Name == newName);
            }
            while (mark != null);

            return newName;
        }

        private void Btn_AddDet_Click(object sender, RoutedEventArgs e)
        {
            Mark mark = lb_marks.SelectedItem as Mark;
            if (mark == null)
            {
                if (marks.Count > 0)
                    MessageBox.Show("Выберите отправочную марку.");
                return;
            }

            if (!mark.ShowDetailsList && mark.Details.Count > 0)
            {
                mark.ShowDetailsList = true;
                return;
            }

            Detail detail = new Detail() { Profiles = data.Profiles, Steels = data.Steels };
            detail.DirQuantity = 1;
            detail.Number = GetDetailNumber(mark.Details.ToList());
            if (defaultSteel != null)
                detail.SelectedSteel = defaultSteel;
            mark.InsertDetail(detail);

            mark.SelectedDetail = detail;

            mark.ShowDetailsList = true;

            thereAreChanges = true;
        }

        private void Btn_RemoveDet_Click(object sender, RoutedEventArgs e)
        {
            if (selectedDataGrid == null)
                return;

            ObservableCollection<Detail> details = selectedDataGrid.ItemsSource as ObservableCollection<Detail>;
            Mark mark = marks.FirstOrDefault(m => m.Details == details);
            if (mark == null || !mark.ShowDetailsList)
                return;

            if (selectedDataGrid.SelectedItems.Count == 1)
            {
                int index = selectedDataGrid.SelectedIndex;
                // In single selection, the same index is selected again so the next row becomes
                // current.
                details.RemoveAt(index);
                if (index < details.Count)
                    selectedDataGrid.SelectedIndex = index;
                mark.CalculateWeight();
                thereAreChanges = true;
            }
            else if (selectedDataGrid.SelectedItems.Count > 1)
            {
                List<Detail> list = new List<Detail>();
                foreach (Detail item in selectedDataGrid.SelectedItems)
                    list.Add(item);
                foreach (Detail item in list)
                    details.Remove(item);
                mark.CalculateWeight();
                thereAreChanges = true;
            }

            // ShowTable is switched off once a mark has no details left.
            if (mark.Details.Count == 0)
                mark.ShowTable = false;
        }

        private void Btn_CopyDet_Click(object sender, RoutedEventArgs e)
        {
            if (selectedDataGrid == null)
                return;

            Detail selDetail = selectedDataGrid.SelectedItem as Detail;
            if (selDetail == null)
                return;

            ObservableCollection<Detail> details = selectedDataGrid.ItemsSource as ObservableCollection<Detail>;
            Mark mark = marks.FirstOrDefault(m => m.Details == details);
            if (mark == null || !mark.ShowDetailsList)
                return;

            Detail copy = selDetail.GetCopy(mark.CalculateWeight);
            // The copy arrives with UseExactWeight already set. Clearing IsReady stops its new
            // row's checkbox binding from opening the weight dialog.
            if (copy.UseExactWeight)
                copy.IsReady = false;
            copy.Number = GetDetailNumber(details.ToList());
            mark.InsertDetail(copy);

            thereAreChanges = true;
        }

        /// <summary>
        /// Numbering continues from the last detail's number if it is an integer, otherwise from 1.
        /// It then steps up until the number is unused. Last "7" with "8" taken gives "9". A
        /// non-numeric last number such as "7а" restarts from 1.
        /// </summary>
        private string GetDetailNumber(List<Detail> details)
        {
            if (details == null || details.Count == 0)
                return 1.ToString();

            Detail lastDet = details.Last();

            int number = 1;
            int num;
            if (int.TryParse(lastDet.Number, out num))
                number = num;

            while (details.FirstOrDefault(d => d.Number == number.ToString()) != null)
            {
                number++;
            }

            return number.ToString();
        }

        private void Btn_DetailUp_Click(object sender, RoutedEventArgs e)
        {
            Mark mark = lb_marks.SelectedItem as Mark;
            if (mark == null || !mark.ShowDetailsList)
                return;

            Detail det = mark.SelectedDetail;
            if (det == null)
                return;

            int index = mark.Details.IndexOf(det);
            if (index == -1 || index == 0)
                return;

            mark.Details.Remove(det);
            if (det.UseExactWeight)
                det.IsReady = false;
            mark.Details.Insert(index - 1, det);
            mark.SelectedDetail = det;
            thereAreChanges = true;
        }

        private void Btn_DetailDown_Click(object sender, RoutedEventArgs e)
        {
            Mark mark = lb_marks.SelectedItem as Mark;
            if (mark == null || !mark.ShowDetailsList)
                return;

            Detail det = mark.SelectedDetail;
            if (det == null)
                return;

            int index = mark.Details.IndexOf(det);
            if (index == -1 || index == mark.Details.Count - 1)
                return;

            mark.Details.Remove(det);
            if (det.UseExactWeight)
                det.IsReady = false;
            mark.Details.Insert(index + 1, det);
            mark.SelectedDetail = det;
            thereAreChanges = true;
        }

        private void Btn_AllDets_Click(object sender, RoutedEventArgs e)
        {
            // This flag stops the profile, section and steel selection handlers from spreading a
            // change to the other selected rows. The copy-back below sets SelectedProfile and the
            // other fields on many details at once. The flag is switched on again only when a grid
            // combo box dropdown opens.
            enableChangingOtherDetails = false;
            List<CommonDetail> allDetails = CreateAllDetailsList(true);

            #region Выбор деталей
            WinComDet wcd = new WinComDet(allDetails, emptyComDetails, marks.ToList());
            wcd.Owner = this;
            wcd.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            wcd.ShowDialog();
            #endregion

            #region Изменение описания у соответствующих деталей
            foreach (CommonDetail cd in wcd.ComDetails)
            {
                foreach (Detail det in cd.RelatedDetails)
                {
                    det.Number = cd.Number;
                    det.SelectedProfile = cd.SelectedProfile;
                    det.SelectedSecName = cd.SelectedSecName;
                    det.SimpleSecName = cd.SimpleSecName;
                    det.Thickness = cd.Thickness;
                    det.WeightPerUnit = cd.WeightPerUnit;
                    det.Perimeter = cd.Perimeter;
                    det.Length = cd.Length;
                    det.Width = cd.Width;
                    det.Weight = cd.Weight;
                    det.ExactWeight = cd.ExactWeight;
                    // Если в Detail UseExactWeight=false, а CommonDetail UseExactWeight=true
                    // необходимо установить IsReady false, чтобы при первом выборе 
                    // отобразилось окно редактирования веса
                    if (!det.UseExactWeight && cd.UseExactWeight)
                        det.IsReady = false;
                    det.UseExactWeight = cd.UseExactWeight;
                    det.SelectedSteel = cd.SelectedSteel;
                    det.Annotation = cd.Annotation;
                }
            }

            #region Логика при перерасчете детали по marks
            // When combining, a Detail is merged only into an earlier Detail of the same mark that
            // is similar and has the same Number. Its direct and inverse quantities are added to
            // that earlier Detail, and it is removed afterwards. The removal waits until after the
            // loop because mark.Details cannot change while it is being enumerated.
            if (wcd.NeedToCombine)
            {
                foreach (Mark mark in marks)
                {
                    // Создаем буфер из чистых деталей для сравнения
                    List<Detail> cleanList = new List<Detail>();
                    // Создаем буфер для удаления
                    List<Detail> removeList = new List<Detail>();

                    foreach (Detail currentDet in mark.Details)
                    {
                        bool add = false;

                        foreach (Detail item in cleanList)
                        {
                            // The Number check keeps merged parts from appearing twice in the
                            // Excel output.
                            if (DetailsHelper.DetailsAreSimilar(item, currentDet)
                                && item.Number == currentDet.Number) // Дополнительная проверка чтобы детали не отображались повторно в Excel
                            {
                                // Если MainDetail совпадает с чистым листом, объединяем
                                item.DirQuantity += currentDet.DirQuantity;
                                item.InvQuantity += currentDet.InvQuantity;
                                removeList.Add(currentDet);
                                add = true;
                                break;
                            }
                        }

                        if (!add)
                            cleanList.Add(currentDet);
                    }

                    // Удаляем детали с объединенным количеством
                    foreach (Detail item in removeList)
                    {
                        mark.Details.Remove(item);
                    }
                }
            }
            #endregion

            #endregion

            // Runs after the copy-back and the merge, so weights reflect the new lengths, sections
            // and summed quantities.
            foreach (Mark mark in marks)
            {
                foreach (Detail det in mark.Details)
                    det.CalculateWeight();
            }

            thereAreChanges = true;
        }

        /// <summary>
        /// Создание списка всех деталей
        /// </summary>
        private List<CommonDetail> CreateAllDetailsList(bool addEmpty)
        {
            List<CommonDetail> allDetails = new List<CommonDetail>();
            foreach (Mark mark in marks)
            {
                foreach (Detail currDet in mark.Details)
                {
                    // Every Detail is recorded in RelatedDetails, so edits made in the common-list
                    // window can later be copied back onto each matching Detail in every mark.
                    CommonDetail curCommDet = FindOrAddCommonDetail(currDet, allDetails);
                    curCommDet.RelatedDetails.Add(currDet);
                    // К ComDet прибавляются данные из текущей Detail от каждой текущей Mark
                    curCommDet.DirQuantity += currDet.DirQuantity * mark.Quantity;
                    curCommDet.InvQuantity += currDet.InvQuantity * mark.Quantity;
                }
            }

            // Если нет отправочной марки под текущую деталь в allDetails, добавляем ее из emptyComDetails
            if (addEmpty)
            {
                foreach (CommonDetail empCD in emptyComDetails)
                {
                    bool exists = false;
                    foreach (CommonDetail alCD in allDetails)
                    {
                        if (CompareDetails(empCD, alCD))
                        {
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                        allDetails.Add(empCD);
                }
            }

            // Сортируем
            allDetails.Sort();

            return allDetails;
        }

        private void Btn_AddComDet_Click(object sender, RoutedEventArgs e)
        {
            // Adding details from the list sets profiles on new rows, and those selection changes
            // must not be copied to other selected rows.
            enableChangingOtherDetails = false;

            Mark selMark = lb_marks.SelectedItem as Mark;
            if (selMark == null)
            {
                if (marks.Count > 0)
                    MessageBox.Show("Выберите отправочную марку.");
                return;
            }

            List<CommonDetail> commonDetList = CreateDetailsForMark(selMark);
            // Если среди отправочных марак нет подходящих деталей
            if (commonDetList.Count == 0)
            {
                MessageBoxResult res = MessageBox.Show("Нет доступных деталей. Создайте новые детали в общем списке. " +
                    "Открыть окно редактирования деталей?", "Создать детали?", MessageBoxButton.YesNo);
                if (res == MessageBoxResult.Yes)
                    Btn_AllDets_Click(new object(), new RoutedEventArgs());
                return;
            }

            WinAddComDet wacd = new WinAddComDet(commonDetList, selMark.Name);
            wacd.Owner = this;
            wacd.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            bool? resultb = wacd.ShowDialog();

            if (resultb == true)
            {
                if (!selMark.ShowDetailsList)
                    selMark.ShowDetailsList = true;

                if (selMark.Details.Count == 0)
                    selMark.ShowTable = true;

                foreach (CommonDetail item in wacd.SelectedCDetails)
                {
                    Detail det = CommonToDetail(item);
                    selMark.InsertDetail(det);
                    det.CalculateWeightAll();
                    // IsReady is cleared, so the exact-weight dialog appears only the first time
                    // the checkbox is toggled.
                    if (det.UseExactWeight)
                        det.IsReady = false;

                    // Once an unowned common part is placed in a mark, it is removed from
                    // emptyComDetails. From then on it is found through that mark, and it is not
                    // saved as unowned.
                    if (emptyComDetails.Contains(item))
                        emptyComDetails.Remove(item);
                }
                thereAreChanges = true;
            }

        }

        /// <summary>
        /// Builds the parts a user can add to selectedMark. It takes parts from every other mark,
        /// plus the parts that belong to no mark, and drops any part selectedMark already contains.
        /// Quantities here stay at zero because DetailToCommon does not carry them over.
        /// </summary>
        private List<CommonDetail> CreateDetailsForMark(Mark selectedMark)
        {
            List<CommonDetail> list = new List<CommonDetail>();
            #region Создание общего списка всех деталей с расчетом количества
            //1 Для одинаковых деталей создается объект CommonDet
            //2 Прибавляется количество из детали отправочной марки в CommonDet

            // Создаем объекты CommonDetail из Detail и добавляем их в список
            foreach (Mark mark in marks)
            {
                if (mark == selectedMark)
                    continue;

                foreach (Detail det in mark.Details)
                {
                    FindOrAddCommonDetail(det, list);
                }
            }

            // Добавляем детали, у которых нет отправочных марок (все отправочные марки без деталей)
            foreach (CommonDetail emptyCD in emptyComDetails)
            {
                bool exists = false;
                foreach (CommonDetail item in list)
                {
                    if (CompareDetails(emptyCD, item))
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                    list.Add(emptyCD);
            }

            #endregion

            #region Исключение тех деталей, которые уже включены в текущую отправочную марку
            List<CommonDetail> exclude = new List<CommonDetail>();
            foreach (CommonDetail item in list)
            {
                foreach (Detail det in selectedMark.Details)
                {
                    if (CompareDetailWithComDet(item, det))
                        exclude.Add(item);
                }
            }
            foreach (CommonDetail item in exclude)
                list.Remove(item);
            #endregion

            // Сортируем
            list.Sort();

            return list;
        }

        /// <summary>
        /// Returns the first CommonDetail whose number, profile, section, steel, length, width,
        /// weight, exact-weight flag and annotation all match the Detail. If none matches, it
        /// creates one from the Detail and appends it to comDets, so the caller's list grows as a
        /// side effect. Quantities are not compared, so details that differ only in count share one
        /// entry.
        /// </summary>
        private CommonDetail FindOrAddCommonDetail(Detail detail, List<CommonDetail> comDets)
        {
            if (comDets != null)
            {
                foreach (CommonDetail item in comDets)
                {
                    if (CompareDetailWithComDet(item, detail))
                        return item;
                }
            }
            // Если ничего не нашли, создаем новый экземпляр
            CommonDetail newCommDet = DetailToCommon(detail);
            comDets.Add(newCommDet);
            return newCommDet;
        }

        private bool CompareDetails(CommonDetail d1, CommonDetail d2)
        {
            if (d1.Number == d2.Number && d1.SelectedProfile == d2.SelectedProfile
                && d1.SelectedSecName == d2.SelectedSecName && d1.SelectedSteel == d2.SelectedSteel
                && d1.Length == d2.Length && d1.Width == d2.Width
                && d1.Weight == d2.Weight && d1.UseExactWeight == d2.UseExactWeight
                && d1.Annotation == d2.Annotation)
                return true;
            else
                return false;
        }

        private bool CompareDetailWithComDet(CommonDetail cd, Detail det)
        {
            if (cd.Number == det.Number && cd.SelectedProfile == det.SelectedProfile
            && cd.SelectedSecName == det.SelectedSecName && cd.SelectedSteel == det.SelectedSteel
            && cd.Length == det.Length && cd.Width == det.Width
            && cd.Weight == det.Weight && cd.UseExactWeight == det.UseExactWeight
            && cd.Annotation == det.Annotation)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A new Detail gets DirQuantity 1 and InvQuantity 0, whatever quantities the common part
        /// showed. It gets its own copy of the section list.
        /// </summary>
        private Detail CommonToDetail(CommonDetail cd)
        {
            return new Detail()
            {
                Number = cd.Number,
                Profiles = cd.Profiles,
                SelectedProfile = cd.SelectedProfile,
                SecNames = new ObservableCollection<string>(cd.SecNames),
                SelectedSecName = cd.SelectedSecName,
                SimpleSecName = cd.SimpleSecName,
                DirQuantity = 1,
                InvQuantity = 0,
                Length = cd.Length,
                Width = cd.Width,
                Thickness = cd.Thickness,
                WeightPerUnit = cd.WeightPerUnit,
                Weight = cd.Weight,
                ExactWeight = cd.ExactWeight,
                ExactArea = cd.ExactArea,
                UseExactWeight = cd.UseExactWeight,
                Steels = cd.Steels,
                SelectedSteel = cd.SelectedSteel,
                Annotation = cd.Annotation,
            };
        }

        private CommonDetail DetailToCommon(Detail detail)
        {
            CommonDetail comDetail = new CommonDetail();
            comDetail.Number = detail.Number;
            comDetail.Profiles = detail.Profiles;
            comDetail.SelectedProfile = detail.SelectedProfile;
            // Sections are rebuilt from the profile instead of shared with the source Detail.
            comDetail.SecNames = new ObservableCollection<string>();
            DetailsHelper.UpdateDetailSections(comDetail);
            comDetail.SelectedSecName = detail.SelectedSecName;
            comDetail.SimpleSecName = detail.SimpleSecName;
            comDetail.DirQuantity = 0; // Вносится пользователем
            comDetail.InvQuantity = 0; // Вносится пользователем
            comDetail.Length = detail.Length;
            comDetail.Width = detail.Width;
            comDetail.Thickness = detail.Thickness;
            comDetail.WeightPerUnit = detail.WeightPerUnit;
            comDetail.Weight = detail.Weight;
            comDetail.ExactWeight = detail.ExactWeight;
            comDetail.ExactArea = detail.ExactArea;
            comDetail.UseExactWeight = detail.UseExactWeight;
            if (comDetail.UseExactWeight)
                comDetail.IsReady = false; // Чтобы при первом выборе отображалось окно для ввода веса метала
            comDetail.Steels = detail.Steels;
            comDetail.SelectedSteel = detail.SelectedSteel;
            comDetail.Annotation = detail.Annotation;

            return comDetail;
        }
        #endregion

        #region [-----Кнопки для oms-----]
        private void Btn_Bolts(object sender, RoutedEventArgs e)
        {
            int selMarkIndex = lb_marks.SelectedIndex;

            WinBolts winBolts = new WinBolts(marks, emptyMarkForBolts, selMarkIndex);
            winBolts.BoltsWeightChanged += UpdateTotalWeight;
            winBolts.TempBoltSpec = tempBoltSpec;
            winBolts.Owner = this;
            winBolts.ShowDialog();
            // The window may edit the spec annotations, so they are read back and kept for saving
            // and export.
            tempBoltSpec = winBolts.TempBoltSpec;

            UpdateTotalWeight();

            thereAreChanges = true;
        }
        #endregion

        #region [-----Другие кнопки -----]
        private void Btn_SortDet_Click(object sender, RoutedEventArgs e)
        {
            WinSort winSort = new WinSort();
            winSort.Owner = this;
            winSort.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            bool? result = winSort.ShowDialog();
            if (result == true)
            {
                InterfaceSettings intSet = (App.Current as App).Settings.Interface;
                // The selected marks are taken before marks.Clear() empties the selection.
                List<Mark> selected = new List<Mark>();
                foreach (Mark item in lb_marks.SelectedItems)
                    selected.Add(item);
                if (intSet.SortMarks)
                {
                    var sorted = marks.ToList();
                    sorted.Sort();
                    marks.Clear();
                    // Re-adding marks regenerates their rows, so IsReady is cleared for the same
                    // reason as when a mark is moved.
                    foreach (Mark item in sorted)
                    {
                        foreach (Detail det in item.Details)
                            if (det.UseExactWeight)
                                det.IsReady = false;
                        marks.Add(item);
                    }
                }
                if (intSet.SortDetailsAll)
                {
                    var list = marks.ToList();
                    SortDetails(list);
                }
                if (intSet.SortDetails1)
                    SortDetails(selected);

                thereAreChanges = true;
            }
        }

        private void SortDetails(List<Mark> marksList)
        {
            foreach (var mark in marksList)
            {
                ObservableCollection<Detail> dets = mark.Details;
                var sorted = dets.ToList();
                sorted.Sort();

                dets.Clear();
                foreach (Detail item in sorted)
                {
                    // Clearing and refilling the details regenerates the grid rows, so each
                    // exact-weight detail must skip the dialog once.
                    if (item.UseExactWeight)
                        item.IsReady = false;
                    dets.Add(item);
                }
            }
        }

        private void Btn_ShowList_Click(object sender, RoutedEventArgs e)
        {
            if (marks.All(m => m.ShowDetailsList))
            {
                foreach (var item in marks)
                    item.ShowDetailsList = false;
            }
            else
            {
                foreach (var item in marks)
                    item.ShowDetailsList = true;
            }
        }

        private void Btn_alignColumns_Click(object sender, RoutedEventArgs e)
        {
            Mark selMark = lb_marks.SelectedItem as Mark;
            if (selMark == null)
            {
                MessageBox.Show("Выделите одну из марок. Столбцы таблицы деталей других марок будут выровнены в соответствии с выбранной");
                return;
            }

            ListBoxItem selMarkItem = lb_marks.ItemContainerGenerator.ContainerFromItem(selMark) as ListBoxItem;
            DataGrid selDg = FindDataGrid(selMarkItem);
            List<DataGrid> allDgs = FindAllDataGrids(lb_marks);

            foreach (var dg in allDgs)
            {
                if (dg == selDg)
                    continue;

                for (int i = 0; i < selDg.Columns.Count; i++)
                {
                    dg.Columns[i].Width = selDg.Columns[i].Width;
                }
            }

            // Stores the aligned widths so grids created later, in DataGrid_Loaded, also use them.
            // The cast to int drops fractions, so a width of 110.6 is stored as 110.
            for (int i = 0; i < selDg.Columns.Count; i++)
                dgColumnWidth[i] = (int)selDg.Columns[i].Width.Value;
        }

        public static List<DataGrid> FindAllDataGrids(ListBox listBox)
        {
            List<DataGrid> dataGrids = new List<DataGrid>();

            // ContainerFromIndex returns null for items whose rows have not been created, for
            // example rows scrolled out of a virtualized panel. Those grids are not aligned here
            // but receive dgColumnWidth when they load.
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                ListBoxItem item = listBox.ItemContainerGenerator.ContainerFromIndex(i) as ListBoxItem;
                if (item != null)
                {
                    DataGrid dg = FindDataGrid(item);
                    if (dg != null)
                        dataGrids.Add(dg);
                }
            }

            return dataGrids;
        }

        private static DataGrid FindDataGrid(DependencyObject parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var match = child as DataGrid;
                if (match != null)
                    return match;

                var another = FindDataGrid(child);
                if (another != null)
                    return another;
            }
            return null;
        }

        private void Btn_Func_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in functions)
            {
                item.IsUsed = false;
                foreach (var mark in marks)
                {
                    if (mark.SelectedFunction == item)
                    {
                        item.IsUsed = true;
                        break;
                    }
                }
            }

            WinFunctions wf = new WinFunctions(functions);
            wf.Owner = this;
            wf.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            wf.ShowDialog();

            thereAreChanges = true;
        }

        private void Btn_Base_Click(object sender, RoutedEventArgs e)
        {
            List<Detail> details = new List<Detail>();
            List<BoltConnection> bolts = new List<BoltConnection>();

            foreach (Mark mark in marks)
            {
                foreach (Detail det in mark.Details)
                    details.Add(det);
                foreach (BoltConnection item in mark.BoltConnections)
                    bolts.Add(item);
            }
            bolts.AddRange(emptyMarkForBolts.BoltConnections);

            WinBase base_win = new WinBase(details, emptyComDetails, bolts);
            base_win.Owner = this;
            base_win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            base_win.ShowDialog();
        }

        private void Btn_Settings_Click(object sender, RoutedEventArgs e)
        {
            WinSettings winSettings = new WinSettings();
            winSettings.Owner = this;
            winSettings.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            winSettings.ShowDialog();

            if (winSettings.SettingsHaveChanged)
            {
                Settings set = (App.Current as App).Settings;

                // A changed default weld percentage is applied to existing marks only when the
                // user asked for that.
                if (winSettings.SetWeldForAllMarks)
                {
                    foreach (Mark mark in marks)
                        mark.WeldPercentage = set.Data.WeldingPercentage;
                }

                UpdateCalculationParameters();

                ShowAnnotColumn();

                ShowDetailAnnotColumn();

                string def = set.Data.DefaultSteelMark;
                if (def != string.Empty)
                    defaultSteel = data.Steels.FirstOrDefault(s => s.Name == def);
                else
                    defaultSteel = null;
            }
        }

        private void UpdateCalculationParameters()
        {
            foreach (Mark mark in marks)
            {
                foreach (Detail det in mark.Details)
                    det.CalculateWeight();
                foreach (BoltConnection bolt in mark.BoltConnections)
                    bolt.CalculateWeight();

                mark.ShowHeaders = (App.Current as App).Settings.Interface.ShowColumnHeaders;
            }
            foreach (BoltConnection bolt in emptyMarkForBolts.BoltConnections)
                bolt.CalculateWeight();
        }

        private void Btn_ShowDetList_Click(object sender, RoutedEventArgs e)
        {
            // If DataContext is not a Mark, mark is null and the toggle line would throw.
            Mark mark = ((Button)sender).DataContext as Mark;
            if (mark != null)
                lb_marks.SelectedItem = mark;
            mark.ShowDetailsList = !mark.ShowDetailsList;
        }

        private void Btn_Excel_Click(object sender, RoutedEventArgs e)
        {
            int timeOut = 0;
            List<CommonDetail> commonDetails = CreateAllDetailsList(false);
            // Outside AllowedUse status, projects with more than 15 distinct common parts pass
            // defaultTimeOut to the writer. The writer uses this value as a delay.
            if (app_status != Status.AllowedUse && commonDetails.Count > 15)
                timeOut = defaultTimeOut;

            ExcelSettings excSettings = (App.Current as App).Settings.Excel;

            #region Выбор правки
            WinChoiсeForExcel win = new WinChoiсeForExcel(marks);
            win.Owner = this;
            win.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            bool? result = win.ShowDialog();
            #endregion

            #region Создание таблицы по выбранной опции
            if (result == true)
            {
                var writer = new ExcelWriter(timeOut);
                if (excSettings.OutputMarksList && marks.Count > 0)
                    writer.Marks = marks.ToList();

                if (excSettings.OutputDetList)
                {
                    foreach (CommonDetail item in commonDetails)
                        item.CalculateWeight();
                    if (commonDetails.Count > 0)
                        writer.CommonDetails = commonDetails;
                }

                // The metal specification groups parts by section across all marks.
                if (excSettings.OutputMetalList)
                    writer.Sections = SecListCreator.GetSectionList(marks.ToList());

                if (excSettings.OutputBoltList)
                    writer.BoltsData = GetBoltData();

                if (excSettings.OutputTsm)
                    writer.TsmData = GetTsmData();

                // Only marks flagged IncludeInSpec go into this specification.
                if (excSettings.OutputSpecOM)
                    writer.MarksForSpec = marks.Where(m => m.IncludeInSpec).ToList();

                WindowProcessExcel wpe = new WindowProcessExcel(writer, timeOut);
                wpe.Owner = this;
                wpe.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                wpe.ShowDialog();
            }
            #endregion
        }
        #endregion

        #region [-----Боты-----]
        /// <summary>
        /// Получение данных о болтах для спецификации
        /// </summary>
        private List<BoltSpecItem> GetBoltData()
        {
            List<Mark> marksWithBolts = marks.ToList();
            if (emptyMarkForBolts.BoltConnections.Count > 0)
                marksWithBolts.Add(emptyMarkForBolts);

            var boltSpecItems = BoltSpecCreator.GetBoltData(marksWithBolts);
            foreach (BoltSpecItem newItem in boltSpecItems)
            {
                // Annotations the user typed earlier in the bolt specification are carried over to
                // new rows with the same name, standard and class. The fresh list then replaces
                // tempBoltSpec, so rows that no longer exist lose their annotation.
                BoltSpecItem item = tempBoltSpec.FirstOrDefault(i =>
                    i.Name == newItem.Name && i.Standart == newItem.Standart && i.Class == newItem.Class);
                if (item != null)
                    newItem.Annotation = item.Annotation;
            }

            tempBoltSpec = boltSpecItems;

            return boltSpecItems;
        }

        private List<BoltSpecItem> tempBoltSpec = new List<BoltSpecItem>();
        #endregion

        #region [-----Метод создания данных для TSM расчета-----]
        private TsmData GetTsmData()
        {
            List<Category> tableCategories = GetUsedCategories();

            var tsm = new TsmData(tableCategories);
            foreach (Mark mark in marks)
            {
                Category category = null;
                if (mark.SelectedFunction != null)
                    category = mark.SelectedFunction.Category;

                // Marks with no function, or whose category has no name, fall into the last table
                // category. GetUsedCategories puts the "Прочее" category last whenever it is used.
                if (category == null || string.IsNullOrEmpty(category.Name))
                    category = tableCategories.Last();

                int catIndex = tableCategories.IndexOf(category);

                foreach (Detail det in mark.Details)
                {
                    Section sec = det.GetSection();
                    BaseProfile profile = sec.Profile;
                    TsmProfile tsmProfile = tsm.FindOrAddProfile(profile);

                    string stName = string.Empty;
                    string stStandart = string.Empty;
                    if (det.SelectedSteel != null)
                    {
                        stName = det.SelectedSteel.Name;
                        stStandart = det.SelectedSteel.Standart;
                    }

                    TsmSteel tsmSteel = tsmProfile.FindOrAddSteel(stName);
                    tsmSteel.Standart = stStandart;

                    TsmSection tsmSec = tsmSteel.FindOrAddSection(sec.ShortName, sec.Profile);

                    double weight = det.WeightAll * mark.Quantity;
                    tsmSec.Weight[catIndex] += weight;
                }
            }

            // Сортируем по наименованию
            tsm.Profiles.Sort();
            foreach (var profile in tsm.Profiles)
            {
                profile.Steels.Sort();
                foreach (var steel in profile.Steels)
                {
                    steel.Sections.Sort();
                    // With TsmSectionReverse set, sections are listed from the end of the sort
                    // order.
                    if ((App.Current as App).Settings.Spec.TsmSectionReverse)
                        steel.Sections.Reverse();
                }
            }

            tsm.CalculateWeight();

            tsm.TotalSteels.Sort();

            return tsm;
        }

        /// <summary>
        /// Returns the categories that marks use, in the order of the categories collection, with
        /// "Прочее" last. The result sets the TSM table columns, and GetTsmData indexes weights by
        /// its positions.
        /// </summary>
        private List<Category> GetUsedCategories()
        {
            List<Category> tableCategories = new List<Category>();
            // A new "Прочее" instance is created on each call. Contains compares by reference
            // unless Category overrides equality.
            Category noCat = new Category("Прочее");
            foreach (Mark mark in marks)
            {
                Category c;
                if (mark.SelectedFunction != null)
                {
                    c = mark.SelectedFunction.Category;
                    if (c == null || string.IsNullOrEmpty(c.Name))
                        c = noCat;
                }
                else
                    c = noCat;

                if (!tableCategories.Contains(c))
                    tableCategories.Add(c);
            }

            var sortedCat = new List<Category>();
            foreach (var cat in categories)
            {
                if (tableCategories.Contains(cat))
                    sortedCat.Add(cat);
            }
            if (tableCategories.Contains(noCat))
                sortedCat.Add(noCat);

            return sortedCat;
        }
        #endregion

        #region [-----Кнопка AutoCAD-----]
        private void Btn_Autocad_Click(object sender, RoutedEventArgs e)
        {
            #region Выбор опции
            WinChoiсeForAcad wca = new WinChoiсeForAcad(marks.ToList(), drawings);
            wca.Owner = this;
            bool? result = wca.ShowDialog();
            #endregion

            if (result == true)
            {
                IAcadWriter writer;

                if ((App.Current as App).Settings.Acad.DxfFile)
                {
                    writer = new DxfWriter();
                    ConfigureWriter(writer);

                    AcadCreator acadCreator = GetAcadCreator(writer);

                    #region Сохранение файла DXF
                    Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
                    // GetFileNameWithoutExtension of an empty string gives an empty string, so the
                    // dialog opens with no file name.
                    dlg.FileName = System.IO.Path.GetFileNameWithoutExtension("");
                    dlg.DefaultExt = ".dxf"; // Default file extension
                    dlg.Filter = "Файл DXF (.dxf)|*.dxf"; // Filter files by extension

                    if (dlg.ShowDialog() == true)
                    {
                        (writer as DxfWriter).FileName = dlg.FileName;
                        WinProcessAcad wpa = new WinProcessAcad(acadCreator);
                        wpa.Owner = this;
                        wpa.ShowDialog();
                    }
                    #endregion
                    return;
                }
                else
                {
                    WinProcessAcad wpa = null;
                    try
                    {
                        writer = GetAcadWriter();
                        if (writer == null)
                            return;

                        ConfigureWriter(writer);

                        wpa = new WinProcessAcad(GetAcadCreator(writer));
                        wpa.Owner = this;
                        wpa.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // Closes the progress window if the COM call failed while it was open.
                        if (wpa != null && wpa.IsLoaded)
                            wpa.Close();

                        MessageBox.Show("Вызов был отклонен. Повторите попытку.\r\n" + ex.Message, "Операция прервана");
                    }
                }
            }
        }

        private void ConfigureWriter(IAcadWriter writer)
        {
            AcadSettings set = (App.Current as App).Settings.Acad;
            string fontName = string.Empty;
            // AutoCAD COM output uses a font name, while DXF output uses a font file.
            if (!(writer is DxfWriter))
                fontName = set.FontName;
            else
                fontName = set.FontFile;

            if (!writer.SetTextStyle(fontName, set.BoldFont, set.ItalicFont))
                MessageBox.Show("Не найден шрифт. Используется шрифт по умолчанию.");
            writer.SetScale(set.Scale);
            writer.SetLayers(set.LargeThickness, set.SmallThickness);
        }

        private IAcadWriter GetAcadWriter()
        {
            IAcadWriter acadWriter = null;
            switch ((App.Current as App).Settings.Acad.AcadVer)
            {
                case AcadVersion.Unknown:
                    acadWriter = null;
                    break;
                case AcadVersion.Acad13:
                    acadWriter = new Acad13Writer();
                    break;
                case AcadVersion.Acad14:
                    acadWriter = new Acad14Writer();
                    break;
                case AcadVersion.Acad15:
                    acadWriter = new Acad15Writer();
                    break;
                case AcadVersion.Acad16:
                    acadWriter = new Acad16Writer();
                    break;
                case AcadVersion.Acad17:
                    acadWriter = new Acad17Writer();
                    break;
                case AcadVersion.Acad18:
                    acadWriter = new Acad18Writer();
                    break;
                case AcadVersion.Acad19:
                    acadWriter = new Acad19Writer();
                    break;
                case AcadVersion.Acad20:
                    acadWriter = new Acad20Writer();
                    break;

                case AcadVersion.Acad21:
                    acadWriter = new Acad21Writer();
                    break;
                case AcadVersion.Acad22:
                    acadWriter = new Acad22Writer();
                    break;
                case AcadVersion.Acad23:
                    acadWriter = new Acad23Writer();
                    break;
                case AcadVersion.Acad24:
                    acadWriter = new Acad24Writer();
                    break;
                case AcadVersion.Acad25:
                    acadWriter = new Acad25Writer();
                    break;
                case AcadVersion.Acad26:
                    acadWriter = new Acad26Writer();
                    break;
                default:
                    break;
            }

            if (acadWriter != null)
            {
                // TryAutocadOpen returns "Successfully" on success and an empty string when no
                // connection was made. Any other text is an error message to show the user.
                var result = acadWriter.TryAutocadOpen((App.Current as App).Settings.Acad.CreateNewFile, 500);
                if (result == "Successfully")
                    return acadWriter;
                else if (result == string.Empty)
                    MessageBox.Show("Не удалось подключиться к базе данных Autocad.");
                else
                    MessageBox.Show("Не удалось получить доступ. Если Autocad открыт, " +
                        "возможно потребуется его перезапуск." + Environment.NewLine + result, "Ошибка доступа");
            }

            return null;
        }

        private AcadCreator GetAcadCreator(IAcadWriter writer)
        {
            int timeOut = 0;

            List<CommonDetail> commonDetails = CreateAllDetailsList(false);
            // Same status and part-count rule as the Excel export. Here the delay is given to the
            // CAD writer.
            if (app_status != Status.AllowedUse && commonDetails.Count > 15)
                timeOut = defaultTimeOut;

            AcadCreator acadCreator = new AcadCreator(writer);
            writer.TimeOut = timeOut;

            AcadSettings set = (App.Current as App).Settings.Acad;
            if (set.SelectedOutputIndex == OutputIndex.ForProject)
            {
                if (set.OutputMarksList)
                    acadCreator.Marks = marks.ToList();
                if (set.OutputTsm)
                    acadCreator.TsmData = GetTsmData();
                if (set.OutputBoltList)
                    acadCreator.BoltSpecItems = GetBoltData();
                if (set.OutputDetailList)
                {
                    foreach (CommonDetail item in commonDetails)
                        item.CalculateWeight();
                    acadCreator.CommonDetails = commonDetails;
                }
            }
            else if (set.SelectedOutputIndex == OutputIndex.ForDrawings)
            {
                // For each drawing, sections, bolt data and weld weight are computed from that
                // drawing's own marks. Weld weight is multiplied by mark quantity.
                foreach (CadDrawing item in drawings)
                {
                    item.Sections = SecListCreator.GetSectionList(item.Marks.ToList());
                    item.BoltSpecItems = BoltSpecCreator.GetBoltData(item.Marks.ToList());
                    double wh = 0;
                    foreach (var item2 in item.Marks)
                    {
                        wh += item2.WeldWeight * item2.Quantity;
                    }
                    item.TotalWeldingWeight = wh;
                }
                acadCreator.Drawings = drawings;
            }

            return acadCreator;
        }

        #endregion

        #region [-----Другие методы для кнопок-----]

        #region Импорт накладной
        private void Btn_ExtImport_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckFileSaving())
                return;

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Файлы XML (*.xml)|*.xml";

            if (dlg.ShowDialog() == true)
            {
                EraseEverything(); // Очищаем 
                CurrentFileName = null;
                string file = dlg.FileName;
                XDocument doc;
                try
                {
                    doc = XDocument.Load(file);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Файл поврежден или имеет неверный формат. " + Environment.NewLine + ex.Message, "Ошибка");
                    return;
                }

                ExtImporter importer = new ExtImporter(doc, functions);

                List<Mark> importedMarks = importer.GetMarksFromExtract();
                if (importedMarks == null)
                {
                    MessageBox.Show("Файл поврежден или имеет неверный формат. " + Environment.NewLine
                        + importer.ErrorMessage, "Ошибка");
                    return;
                }

                List<string> inconsistList1 = new List<string>(); // Несогласованности веса
                List<string> inconsistList2 = new List<string>(); // Несогласованности площади
                foreach (Mark sourMark in importedMarks)
                {
                    marks.Add(sourMark);
                    sourMark.MarkWeightChanged += UpdateTotalWeight;

                    foreach (Detail sDet in sourMark.Details)
                    {
                        sDet.CalculateWeight();

                        int precision = (App.Current as App).Settings.Data.DetailWeightPrecision;
                        // Weight tolerance is 1 percent of the extract weight plus half a unit of
                        // the display precision. With precision 2, the threshold is 0.005, so an
                        // extract weight of 100 accepts values from 98.995 to 101.005.
                        double tresh1 = Math.Pow(10, -precision) * 0.5; // Число половины точности, например 0.005
                        // Paint area uses a relative tolerance of 50/1000, which is 5 percent. For
                        // example, 10.0 accepts values from 9.5 to 10.5.
                        double tresh = 50 / 1000.0;

                        if (sDet.Weight > sDet.WeightFromAS * 1.01 + tresh1 ||
                            sDet.Weight < sDet.WeightFromAS * 0.99 - tresh1)
                        {
                            string err = "Деталь " + sDet.Number + " \"" + sDet.SelectedSecName + "\"." +
                               " Вес: " + sDet.WeightFromAS + " -> " + sDet.Weight;

                            // Each message begins "Деталь <number>", so token 1 of the split is
                            // the part number. This allows only one message per part number across
                            // all marks. A number that contains a space would not match this
                            // check.
                            if (inconsistList1.FirstOrDefault(r => r.Split(' ')[1] == sDet.Number) == null)
                                inconsistList1.Add(err);
                        }
                        if (sDet.PaintArea > sDet.PaintFromAS * (1 + tresh) ||
                            sDet.PaintArea < sDet.PaintFromAS * (1 - tresh))
                        {
                            string err = "Деталь " + sDet.Number + " \"" + sDet.SelectedSecName + "\"." +
                               " Площадь покр.: " + sDet.PaintFromAS + " -> " + sDet.PaintArea;

                            if (inconsistList2.FirstOrDefault(r => r.Split(' ')[1] == sDet.Number) == null)
                                inconsistList2.Add(err);
                        }
                    }

                    sourMark.MarkBoltsWeightChanged += UpdateTotalWeight;
                    sourMark.CalculateBoltsWeight(); // Заполняем общий вес болтов
                }

                foreach (BoltConnection item in importer.EmptyBolts)
                {
                    emptyMarkForBolts.BoltConnections.Add(item);
                    // Unowned bolt connections report weight changes to emptyMarkForBolts, whose
                    // bolt total UpdateTotalWeight adds to the overall bolt weight.
                    item.BoltsWeightChanged += emptyMarkForBolts.CalculateBoltsWeight;
                    emptyMarkForBolts.CalculateBoltsWeight();
                }

                if (importer.AddedElementsInfo.Count > 0)
                {
                    WinAddedInfo wai = new WinAddedInfo(importer.AddedElementsInfo, TypeInfo.AddedElements);
                    wai.Owner = this;
                    wai.ShowDialog();
                }

                inconsistList1.AddRange(inconsistList2);
                if (inconsistList1.Count > 0 && (App.Current as App).Settings.Import.ReportDiscrepancies)
                {
                    WinAddedInfo wai = new WinAddedInfo(inconsistList1, TypeInfo.Inconsistencies);
                    wai.Owner = this;
                    wai.ShowDialog();
                }

                UpdateTotalWeight();

                // Сбрасываем изменения, которые произошли после загрузки
                this.Dispatcher.BeginInvoke(new Action(() => thereAreChanges = false),
                    System.Windows.Threading.DispatcherPriority.ContextIdle); // После окончания обработки
            }
        }
        #endregion

        #region Изменение состояния полей
        private void CbFunc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;

            Function func = combo.SelectedItem as Function;

            // With more than one mark selected, the chosen function is applied to all of them. A
            // single mark gets it through the binding.
            if (lb_marks.SelectedItems.Count > 1)
            {
                foreach (Mark selMark in lb_marks.SelectedItems)
                    selMark.SelectedFunction = func;
            }

            thereAreChanges = true;
        }

        private void Cb_profile_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo_pr = sender as ComboBox;
            BaseProfile profile = combo_pr.SelectedItem as BaseProfile;
            Detail det = combo_pr.DataContext as Detail;
            if (det != null)
                DetailsHelper.UpdateDetailSections(det);

            // Beams, bent profiles, stripes and profiled sheets take no width, so their width is
            // forced to 0. For any other profile, StrWidth is refreshed from Width to undo any
            // invalid text. If profile is not null, det is used without a null check.
            if (profile != null)
                if (profile.Type == ProfileType.Beam || profile.Type == ProfileType.BentProfile
                || profile.Type == ProfileType.Stripe
                    || profile.Type == ProfileType.ProfSheet)
                    det.Width = 0;
                else
                    det.StrWidth = det.Width.ToString();

            // The visual tree is walked before the flag check. Other selected rows get the new
            // profile only when the change came from a dropdown the user opened.
            DataGrid dg = GetDataGrid(combo_pr);
            if (!enableChangingOtherDetails)
                return;
            foreach (Detail item in dg.SelectedItems) // Изменяются детали, которые были выбраны
            {
                if (item != det)
                    item.SelectedProfile = profile;
            }

            thereAreChanges = true;
        }

        private void Cb_section_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo_pr = sender as ComboBox;
            if (combo_pr == null) return;

            Detail det = combo_pr.DataContext as Detail;
            if (det == null) return;

            string sec = combo_pr.SelectedItem as string;
            DetailsHelper.SetParametersFromSection(det, sec);

            DataGrid dg = GetDataGrid(combo_pr);
            if (!enableChangingOtherDetails)
                return;
            foreach (Detail item in dg.SelectedItems) // Изменяются детали, которые были выбраны
            {
                // A section name only makes sense within its own profile, so it is copied only to
                // selected rows that have the same profile as the edited one.
                if (item != det && item.SelectedProfile == det.SelectedProfile)
                {
                    item.SelectedSecName = sec;
                    DetailsHelper.SetParametersFromSection(item, sec);
                }
            }

            thereAreChanges = true;
        }

        private void Cb_steel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combo_pr = sender as ComboBox;
            Detail det = combo_pr.DataContext as Detail;
            DataGrid dg = GetDataGrid(combo_pr);
            det?.CalculateWeight();
            if (!enableChangingOtherDetails)
                return;
            foreach (Detail item in dg.SelectedItems) // Изменяются детали, которые были выбраны
            {
                if (item != det)
                {
                    item.SelectedSteel = det.SelectedSteel;
                    item.CalculateWeight();
                }
            }

            thereAreChanges = true;
        }

        /// <summary>
        /// When IsReady is false, the first Checked event only sets IsReady to true and shows no
        /// dialog. Binding and loading code clear IsReady before they set UseExactWeight, so a
        /// programmatic check does not open the weight editor.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            Detail det = cb.DataContext as Detail;

            if (det.IsReady)
            {
                BaseProfile pr = det.SelectedProfile;
                if (pr != null)
                    if (pr.Type == ProfileType.Plate || pr.Type == ProfileType.Grating)
                    {
                        WinWeightEditForPlate wwep = new WinWeightEditForPlate(det);
                        wwep.Owner = this;
                        if (wwep.ShowDialog().Value == true)
                            det.CalculateWeight();
                        else
                            cb.IsChecked = false;
                        thereAreChanges = true;
                        return;
                    }

                var window = new WinWeightEdit(det.ExactWeight);
                window.Owner = this;
                if (window.ShowDialog().Value == true)
                {
                    det.ExactWeight = window.Weight;
                    det.CalculateWeight();
                }
                else
                    cb.IsChecked = false;
            }
            else
                det.IsReady = true;

            thereAreChanges = true;
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            Detail det = (cb.DataContext as Detail);
            det.CalculateWeight();

            thereAreChanges = true;
        }
        #endregion

        #region Другие обработчики событий
        /// <summary>
        /// Column indexes follow the DataGrid column order in the XAML: 1 and 2 are the quantities,
        /// 5 is the length and 6 is the width. Inserting or reordering columns there requires
        /// updating these indexes. The binding source is updated explicitly so the Detail already
        /// holds the new value when recalculation runs.
        /// </summary>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                TextBox tb = e.EditingElement as TextBox;
                if (tb == null) return;
                tb.GetBindingExpression(TextBox.TextProperty).UpdateSource();

                DataGrid dg = sender as DataGrid;
                int columnIndex = dg.Columns.IndexOf(e.Column);

                Detail det = e.Row.Item as Detail;
                if (columnIndex == 1 || columnIndex == 2) // Количество
                    det.CalculateWeightAll();
                else if (columnIndex == 5) // Длина
                    det.CalculateWeight();
                else if (columnIndex == 6) // Ширина
                {
                    if (det.SelectedProfile != null
                        && (det.SelectedProfile.Type == ProfileType.Beam || det.SelectedProfile.Type == ProfileType.BentProfile
                        || det.SelectedProfile.Type == ProfileType.Stripe
                            || det.SelectedProfile.Type == ProfileType.ProfSheet))
                        det.Width = 0;
                    else
                    {
                        int w = 0;
                        // Width accepts only a non-negative integer. Any other input restores the
                        // previous width text.
                        if (int.TryParse(det.StrWidth, out w) && w >= 0)
                            det.Width = w;
                        else
                            det.StrWidth = det.Width.ToString();
                    }
                    det.CalculateWeight();
                }

                thereAreChanges = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка. " + ex.Message);
            }
        }
        #endregion

        #region Обновление binding на textbox
        private void Tb_TextChanged(object sender, TextChangedEventArgs e)
        {
            thereAreChanges = true;
        }

        /// <summary>
        /// Обновление binding после нажатия Enter
        /// </summary>
        private void Tb_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter, Up and Down commit the bound text. Quantity and weld changes then recalculate
            // the mark's weights. The switch uses the TextBox names set in the XAML template.
            if (e.Key == Key.Return || e.Key == Key.Down || e.Key == Key.Up)
            {
                var tb = sender as TextBox;
                var mark = tb.DataContext as Mark;
                tb.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                switch (tb.Name)
                {
                    case "tb_perc_weld":
                        mark.CalculateWeight();
                        break;
                    case "tb_Quant":
                        mark.CalculateWeightAll();
                        break;
                }

                tb.SelectAll();
            }
        }
        /// <summary>
        /// Обновление binding и переход по выделенным textbox (вниз)
        /// </summary>
        private void Tb_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move focus to the TextBox with the same name in the neighbouring mark's
            // row. That row's container must exist for the move to work.
            TextBox tb = sender as TextBox;
            Mark m = tb.DataContext as Mark;
            int currIndex = marks.IndexOf(m);
            if (e.Key == Key.Down && currIndex < marks.Count - 1)
            {
                Mark nextMark = marks[currIndex + 1];
                lb_marks.SelectedItem = nextMark;
                ListBoxItem lbi = (ListBoxItem)lb_marks.ItemContainerGenerator.ContainerFromItem(nextMark);
                TextBox tbNext = FindByName(tb.Name, lbi) as TextBox;
                if (tbNext != null)
                    tbNext.Focus();
            }
            if (e.Key == Key.Up && currIndex > 0)
            {
                Mark nextMark = marks[currIndex - 1];
                lb_marks.SelectedItem = nextMark;
                ListBoxItem lbi = (ListBoxItem)lb_marks.ItemContainerGenerator.ContainerFromItem(nextMark);
                TextBox tbNext = FindByName(tb.Name, lbi) as TextBox;
                if (tbNext != null)
                    tbNext.Focus();
            }
        }

        /// <summary>
        /// Depth-first search down the visual tree for an element with the given Name. A null root
        /// returns null.
        /// </summary>
        public FrameworkElement FindByName(string name, FrameworkElement root)
        {
            Stack<FrameworkElement> tree = new Stack<FrameworkElement>();
            tree.Push(root);

            while (tree.Count > 0)
            {
                FrameworkElement current = tree.Pop();
                if (current == null)
                    return null;
                if (current.Name == name)
                    return current;

                int count = VisualTreeHelper.GetChildrenCount(current);

                for (int i = 0; i < count; ++i)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(current, i);
                    if (child is FrameworkElement)
                        tree.Push((FrameworkElement)child);
                }
            }

            return null;
        }
        #endregion

        #region Загрузка функций деталей (xml)
        /// <summary>
        /// Categories are read first, and functions then attach to categories by name. A category
        /// that is named but not listed is created. The functions are sorted at the end.
        /// </summary>
        private void LoadFunctions(string functionsPath)
        {
            try
            {
                if (File.Exists(functionsPath))
                {
                    var doc = XDocument.Load(functionsPath);
                    var xRoot = doc.Root;
                    var xCategories = xRoot.Element("categories");
                    if (xCategories != null)
                    {
                        foreach (XElement xCat in xCategories.Elements("category"))
                            FindOrAddCategory(xCat.Value);
                    }

                    var xFunctions = xRoot.Element("functions");
                    if (xFunctions != null)
                    {
                        foreach (XElement xFunc in xFunctions.Elements("function"))
                        {
                            // A function element without a name attribute throws here. The catch
                            // then resets categories and functions to the defaults.
                            string name = xFunc.Attribute("name").Value;
                            Function func = FindOrAddFunction(name);

                            var xCat = xFunc.Element("category");
                            if (xCat != null)
                            {
                                string catName = xCat.Value;
                                Category cat = FindOrAddCategory(catName);
                                func.Category = cat;
                            }
                        }
                    }

                    List<Function> list = functions.ToList();
                    list.Sort();

                    functions.Clear();
                    foreach (var item in list)
                        functions.Add(item);
                }
                else
                    CreateCategories();
            }
            catch
            {
                CreateCategories();
                MessageBox.Show("Ошибка при загрузке категорий элементов. Восстановлены категории и функции по умолчанию");
            }
        }

        /// <summary>
        /// The defaults below use fixed indexes into this list. Changing its order moves functions
        /// to other categories.
        /// </summary>
        private void CreateCategories()
        {
            categories.Clear();
            categories.Add(new Category("Колонны"));
            categories.Add(new Category("Балки"));
            categories.Add(new Category("Балки подкр."));
            categories.Add(new Category("Фермы"));
            categories.Add(new Category("Связи, распорки"));
            categories.Add(new Category("Прогоны"));
            categories.Add(new Category("Фахверк"));
            categories.Add(new Category("Площадки"));
            categories.Add(new Category("Лестницы"));
            categories.Add(new Category("Ограждения"));
            categories.Add(new Category("Рамы"));

            functions.Clear();
            functions.Add(new Function("Балка") { Categories = categories, Category = categories[1] });
            functions.Add(new Function("Балка покрытия") { Categories = categories, Category = categories[1] });
            functions.Add(new Function("Вертикальная связь") { Categories = categories, Category = categories[4] });
            functions.Add(new Function("Горизонтальная связь") { Categories = categories, Category = categories[4] });
            functions.Add(new Function("Колонна") { Categories = categories, Category = categories[0] });
            functions.Add(new Function("Консоль") { Categories = categories, Category = categories[1] });
            functions.Add(new Function("Косоур") { Categories = categories, Category = categories[8] });
            functions.Add(new Function("Крепление") { Categories = categories, Category = categories[8] });
            functions.Add(new Function("Кронштейн") { Categories = categories, Category = categories[7] });
            functions.Add(new Function("Лестница") { Categories = categories, Category = categories[8] });
            functions.Add(new Function("Ограждение") { Categories = categories, Category = categories[9] });
            functions.Add(new Function("Ограждение стремянки") { Categories = categories, Category = categories[9] });
            functions.Add(new Function("Опора") { Categories = categories, Category = categories[7] });
            functions.Add(new Function("Пластина") { Categories = categories, Category = categories[7] });
            functions.Add(new Function("Площадка") { Categories = categories, Category = categories[7] });
            functions.Add(new Function("Подкос") { Categories = categories, Category = categories[4] });
            functions.Add(new Function("Подкрановая балка") { Categories = categories, Category = categories[2] });
            functions.Add(new Function("Подстропильная ферма") { Categories = categories, Category = categories[3] });
            functions.Add(new Function("Прогон") { Categories = categories, Category = categories[5] });
            functions.Add(new Function("Рама") { Categories = categories, Category = categories[10] });
            functions.Add(new Function("Распорка") { Categories = categories, Category = categories[4] });
            functions.Add(new Function("Ригель") { Categories = categories, Category = categories[6] });
            functions.Add(new Function("Связь") { Categories = categories, Category = categories[4] });
            functions.Add(new Function("Стартовый уголок") { Categories = categories, Category = categories[6] });
            functions.Add(new Function("Стойка") { Categories = categories, Category = categories[6] });
            functions.Add(new Function("Стойка фахверка") { Categories = categories, Category = categories[6] });
            functions.Add(new Function("Стремянка") { Categories = categories, Category = categories[8] });
            functions.Add(new Function("Стропильная ферма") { Categories = categories, Category = categories[3] });
            functions.Add(new Function("Тяж") { Categories = categories, Category = categories[5] });
            functions.Add(new Function("Ферма") { Categories = categories, Category = categories[3] });
            functions.Add(new Function("Эл-т фахверка") { Categories = categories, Category = categories[6] });
        }

        private Function FindOrAddFunction(string funcName)
        {
            foreach (var item in functions)
            {
                if (item.Name.Equals(funcName))
                    return item;
            }
            Function func = new Function(funcName);
            func.Categories = categories;
            functions.Add(func);
            return func;
        }

        private Category FindOrAddCategory(string catName)
        {
            // An empty category name gives null, so the function is left without a category.
            if (string.IsNullOrEmpty(catName))
                return null;
            foreach (var item in categories)
            {
                if (item.Name.Equals(catName))
                    return item;
            }
            Category cat = new Category(catName);
            categories.Add(cat);
            return cat;
        }

        private void SaveFunctions(string dirPath)
        {
            string outputFile = Path.Combine(dirPath, "Functions.xml");

            XDocument doc = new XDocument();
            XElement xRoot = new XElement("asx_functions");
            doc.Add(xRoot);

            XElement xCats = new XElement("categories");
            xRoot.Add(xCats);
            foreach (Category cat in categories)
            {
                XElement xCat = new XElement("category", cat.Name);
                xCats.Add(xCat);
            }

            XElement xFuncs = new XElement("functions");
            xRoot.Add(xFuncs);
            foreach (Function f in functions)
            {
                XElement xFunc = new XElement("function");
                xFunc.Add(new XAttribute("name", f.Name));
                if (f.Category != null)
                    xFunc.Add(new XElement("category", f.Category.Name));
                xFuncs.Add(xFunc);
            }

            doc.Save(outputFile);
        }
        #endregion

        /// <summary>
        /// Every bolt set is relinked by full name. A name with no match leaves that slot null.
        /// </summary>
        private void UpdateBoltSets()
        {
            foreach (var bs in data.BoltSets)
            {
                bs.BoltItems = data.BoltItems;
                bs.BoltOrAnchor = data.BoltItems.FirstOrDefault(b => b.FullName == bs.BoltName);
                bs.WasherUnderHead = data.BoltItems.FirstOrDefault(b => b.FullName == bs.WasherUnderHeadName);
                bs.Washer1 = data.BoltItems.FirstOrDefault(b => b.FullName == bs.Washer1Name);
                bs.Washer2 = data.BoltItems.FirstOrDefault(b => b.FullName == bs.Washer2Name);
                bs.Nut = data.BoltItems.FirstOrDefault(b => b.FullName == bs.NutName);
            }
        }

        /// <summary>
        /// The inner ListBox has its own scrolling disabled and swallows wheel events. So the wheel
        /// event is re-raised on the outer ScrollViewer. This is skipped while a combo box dropdown
        /// is open, so the wheel scrolls the dropdown list instead of the page.
        /// </summary>
        private void lb_marks_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!cancelListViewScroll)
            {
                e.Handled = true;
                MouseWheelEventArgs e2 = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                e2.RoutedEvent = MouseWheelEvent;
                e2.Source = sender;
                scrollViewer.RaiseEvent(e2);
            }
        }
        #endregion

        #region 6 [--- Исправления костылей (ошибок wpf)---] 
        /// <summary>
        /// Пытаемся идентифицировать выбранный DataGrid
        /// </summary>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            // DataGrid_GotFocus remembers the grid the user last worked in. The remove and copy
            // detail commands act on this grid and the mark that owns its item collection. The
            // mark's ListBox item is selected, and selected details in other marks are cleared.
            selectedDataGrid = sender as DataGrid;
            if (selectedDataGrid == null)
                return;

            ObservableCollection<Detail> details = selectedDataGrid.ItemsSource as ObservableCollection<Detail>;
            Mark mark = marks.FirstOrDefault(m => m.Details == details);
            lb_marks.SelectedItems.Clear();
            lb_marks.SelectedItem = mark;
            foreach (var item in marks)
            {
                if (item != mark)
                    item.SelectedDetail = null;
            }
        }

        private void Column_OnClick(object sender, RoutedEventArgs e)
        {
            var cellsPanel = (DataGridCellsPanel)VisualTreeHelper.GetParent((DataGridColumnHeader)sender);
            var dataGrid = GetDataGrid(cellsPanel);

            var mark = dataGrid.DataContext as Mark;
            if (mark != null)
                lb_marks.SelectedItem = mark;
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            Mark mark = (sender as TextBox).DataContext as Mark;
            if (mark == null)
                return;
            lb_marks.SelectedItem = mark;
        }

        /// <summary>
        /// Автоматически выбирается Mark при нажатии на ComboBox и работают функции Up/Down
        /// </summary>
        private void CbFunc_DropDownOpened(object sender, EventArgs e)
        {
            Mark mark = (Mark)(sender as ComboBox).DataContext;
            if (!lb_marks.SelectedItems.Contains(mark))
                lb_marks.SelectedItem = mark;
            cancelListViewScroll = true;
        }

        /// <summary>
        /// При выборе/снятии выбора auto-mark Mark выбирается и другие элементы
        /// table-detail очищаются (Detail = null), чтобы не сбивался нумератор
        /// </summary>
        private void lb_marks_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing SelectedDetail in every other mark leaves at most one mark with a selected
            // detail. The detail commands and numbering then act on the visible selection only.
            Mark mark = lb_marks.SelectedItem as Mark;
            if (mark == null)
                return;

            foreach (var item in marks)
            {
                if (item != mark)
                    item.SelectedDetail = null;
            }
        }

        private void scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            sv_Headers.ScrollToHorizontalOffset(e.HorizontalOffset);
        }
        #endregion

        #region 7 [Вспомогательные обработчики и методы]
        /// <summary>
        /// Walks up a fixed chain of parent types from a combo box in a cell to its DataGrid. This
        /// depends on the default DataGrid template. A different template or theme makes one of the
        /// casts yield null, and the next step then throws.
        /// </summary>
        private DataGrid GetDataGrid(ComboBox cb)
        {
            var contentPresenter = VisualTreeHelper.GetParent(cb) as ContentPresenter;
            var cell = contentPresenter.Parent as DataGridCell;
            var cellsPanel = VisualTreeHelper.GetParent(cell) as DataGridCellsPanel;
            var cellsItemsPresenter = VisualTreeHelper.GetParent(cellsPanel) as ItemsPresenter;
            var cellsPresenter = VisualTreeHelper.GetParent(cellsItemsPresenter) as DataGridCellsPresenter;
            var rowGrid = VisualTreeHelper.GetParent(cellsPresenter) as SelectiveScrollingGrid;
            var rowBorder = rowGrid.Parent as Border;
            var row = VisualTreeHelper.GetParent(rowBorder) as DataGridRow;
            var rowsPresenter = VisualTreeHelper.GetParent(row) as DataGridRowsPresenter;
            var rowsItemsPresenter = VisualTreeHelper.GetParent(rowsPresenter) as ItemsPresenter;
            var scrollContent = VisualTreeHelper.GetParent(rowsItemsPresenter) as ScrollContentPresenter;
            var scrollGrid = scrollContent.Parent as Grid;
            var scroll = VisualTreeHelper.GetParent(scrollGrid) as ScrollViewer;
            var border = scroll.Parent as Border;
            return VisualTreeHelper.GetParent(border) as DataGrid;
        }

        /// <summary>
        /// Same fixed-template walk as above, starting from the header cells panel and going up to
        /// the DataGrid.
        /// </summary>
        private DataGrid GetDataGrid(DataGridCellsPanel panel)
        {
            var itemsPresenter = VisualTreeHelper.GetParent(panel) as ItemsPresenter;
            var innerGrid = VisualTreeHelper.GetParent(itemsPresenter) as Grid;
            var headersPresenter = VisualTreeHelper.GetParent(innerGrid) as DataGridColumnHeadersPresenter;
            var outerGrid = VisualTreeHelper.GetParent(headersPresenter) as Grid;
            var scroll = VisualTreeHelper.GetParent(outerGrid) as ScrollViewer;
            var border = scroll.Parent as Border;
            return VisualTreeHelper.GetParent(border) as DataGrid;
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            enableChangingOtherDetails = true;
            cancelListViewScroll = true;
        }

        private void ComboBox_DropDownClosed(object sender, EventArgs e)
        {
            cancelListViewScroll = false;
        }

        /// <summary>
        /// The Sheet and Annotation header columns are removed from the GridView, and references to
        /// them are kept in gvColumnSheet and gvColumnAnnot. Showing them adds the stored columns
        /// back and clears them, so showing only works after an earlier hide has stored them.
        /// Hiding twice removes nothing the second time.
        /// </summary>
        private void ShowAnnotColumn()
        {
            InterfaceSettings intSet = (App.Current as App).Settings.Interface;
            if (intSet.ShowColumnAnnotation)
            {
                if (gvColumnSheet == null || gvColumnAnnot == null)
                    return;

                col_09 = gvColumnSheet;
                col_10 = gvColumnAnnot;
                col_09.Width = 60.0;
                col_10.Width = 140.0;

                GridView gv = lv_Headers.View as GridView;
                gv.Columns.Add(col_09);
                gv.Columns.Add(col_10);
                gvColumnSheet = gvColumnAnnot = null;
            }
            else
            {
                col_09.Width = 0.0;
                col_10.Width = 0.0;

                gvColumnSheet = col_09;
                gvColumnAnnot = col_10;

                GridView gv = lv_Headers.View as GridView;
                gv.Columns.Remove(col_09);
                gv.Columns.Remove(col_10);
            }
        }

        private void ShowDetailAnnotColumn()
        {
            List<DataGrid> dgs = new List<DataGrid>();
            foreach (DataGrid item in FindVisualChildren<DataGrid>(lb_marks))
                dgs.Add(item);

            // Detail grid columns are matched by their header text, so renaming the "Примечание"
            // header in the XAML stops this toggle from working. Every header is expected to be a
            // TextBlock.
            if ((App.Current as App).Settings.Interface.ShowColumnAnnotation)
            {
                foreach (var item in dgs)
                {
                    foreach (DataGridColumn column in item.Columns)
                        if ((column.Header as TextBlock).Text == "Примечание")
                            column.Visibility = Visibility.Visible;
                }
            }
            else
            {
                foreach (var item in dgs)
                {
                    foreach (DataGridColumn column in item.Columns)
                        if ((column.Header as TextBlock).Text == "Примечание")
                            column.Visibility = Visibility.Collapsed;
                }
            }
        }

        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }

                    foreach (T childOfChild in FindVisualChildren<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }

        private void DataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            var dg = sender as DataGrid;
            // handledEventsToo is true because the DataGrid marks header mouse-down as handled.
            // Without it, clicking a header would not select the owning mark.
            dg.AddHandler(PreviewMouseDownEvent, new MouseButtonEventHandler(ColumnHeader_PreviewMouseDown), true);

            // Applies the shared widths saved by the align command. dgColumnWidth must have at
            // least as many entries as the grid has columns. It starts with 13 values for the 13
            // columns in the XAML.
            for (int i = 0; i < dg.Columns.Count; i++)
                dg.Columns[i].Width = dgColumnWidth[i];
        }

        private void ColumnHeader_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var dg = sender as DataGrid;
            if (dg == null) return;

            ListBoxItem lbi = FindContainingListBoxItem(dg);
            if (lbi != null)
            {
                lb_marks.SelectedItems.Clear();
                lbi.IsSelected = true;
            }
        }

        private ListBoxItem FindContainingListBoxItem(DependencyObject element)
        {
            while (element != null && !(element is ListBoxItem))
            {
                element = VisualTreeHelper.GetParent(element);
            }
            return element as ListBoxItem;
        }
        #endregion

        #region 8 [Создание, открытие, сохранение файла (xml)]
        private void Menu_FileNew_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckFileSaving())
                return;

            EraseEverything();
            CurrentFileName = null;
            UpdateTotalWeight();
            thereAreChanges = false;
        }

        private void Menu_FileOpen_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckFileSaving())
                return;

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Файлы XML (*.xml)|*.xml";

            bool? result = dlg.ShowDialog();

            if (result == true)
            {
                EraseEverything();

                string file = dlg.FileName;
                XDocument doc;
                try
                {
                    doc = XDocument.Load(file);
                }
                catch (Exception ex)
                {
                    // The project is already erased, so it keeps no file name to be saved over.
                    CurrentFileName = null;
                    MessageBox.Show("Файл поврежден или имеет неверный формат." + Environment.NewLine + ex.Message, "Ошибка");
                    return;
                }

                ReadDataFromXml(doc);

                CurrentFileName = dlg.FileName;

                // Same deferred reset as after import, so the handlers that run while an opened
                // file is bound do not mark it as changed.
                this.Dispatcher.BeginInvoke(new Action(() => thereAreChanges = false),
                    System.Windows.Threading.DispatcherPriority.ContextIdle); // После окончания обработки
            }
        }

        private void Menu_FileSave_Click(object sender, RoutedEventArgs e)
        {
            btn1.Focus(); // Убираем фокус с textbox чтобы обновился binding
            FileSave(this.CurrentFileName);
        }

        private void Menu_FileSaveAs_Click(object sender, RoutedEventArgs e)
        {
            btn1.Focus(); // Убираем фокус с textbox чтобы обновился binding
            FileSave(null);
        }

        private void Menu_Exit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Menu_ShowOnlyMarks(object sender, RoutedEventArgs e)
        {
            foreach (Mark mark in marks)
                mark.ShowDetailsList = false;
        }

        private void Menu_ShowMarksWithDets(object sender, RoutedEventArgs e)
        {
            foreach (Mark mark in marks)
                mark.ShowDetailsList = true;
        }

        /// <summary>
        /// Clears the project data. Bolt weight is recalculated so the unowned bolts total becomes
        /// zero. Settings, base data and functions are kept.
        /// </summary>
        private void EraseEverything()
        {
            marks.Clear();
            drawings.Clear();
            emptyComDetails.Clear();
            emptyMarkForBolts.BoltConnections.Clear();
            emptyMarkForBolts.CalculateBoltsWeight();
            tempBoltSpec.Clear();
        }

        private bool CheckFileSaving()
        {
            bool result = false;

            if (thereAreChanges)
            {
                MessageBoxResult res = MessageBox.Show("Сохранить изменения?", "Сохранение изменений", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                if (res == MessageBoxResult.Yes)
                {
                    if (FileSave(this.CurrentFileName))
                        result = true;
                }
                else if (res == MessageBoxResult.No)
                    result = true;
            }
            else
                result = true;

            return result;
        }

        /// <summary>
        /// A null or empty path opens the Save As dialog. It returns false only when that dialog is
        /// cancelled. A write error is not caught here.
        /// </summary>
        private bool FileSave(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.FileName = System.IO.Path.GetFileNameWithoutExtension("");
                dlg.DefaultExt = ".xml"; // Default file extension
                dlg.Filter = "Файл XML (.xml)|*.xml"; // Filter files by extension

                if (dlg.ShowDialog() == true)
                {
                    WriteDataToXml().Save(dlg.FileName);
                    CurrentFileName = dlg.FileName;
                    thereAreChanges = false;

                    return true;
                }
            }
            else
            {
                WriteDataToXml().Save(filePath);
                thereAreChanges = false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Открытие файла при запуске (из аргументов)
        /// </summary>
        public void OpenFileOnStartup(string fileName)
        {
            XDocument doc;
            try
            {
                doc = XDocument.Load(fileName);
            }
            catch (Exception ex)
            {
                CurrentFileName = null;
                MessageBox.Show("Файл поврежден или имеет неверный формат." + Environment.NewLine + ex.Message, "Ошибка");
                return;
            }

            ReadDataFromXml(doc);

            CurrentFileName = fileName;

            this.Dispatcher.BeginInvoke(new Action(() => thereAreChanges = false),
                System.Windows.Threading.DispatcherPriority.ContextIdle); // После окончания обработки
        }

        #region Запись данных в xml
        /// <summary>
        /// Empty or zero optional values are left out of the file. The reader treats a missing
        /// element as the default value.
        /// </summary>
        private XDocument WriteDataToXml()
        {
            XDocument doc = new XDocument();
            XElement xRoot = new XElement("SteelCalcFile");
            doc.Add(xRoot);

            XElement xMarks = new XElement("Marks");
            xRoot.Add(xMarks);

            #region Запись Марок
            foreach (Mark mark in marks)
            {
                #region Данные марки
                XElement xMark = new XElement("Mark");
                xMarks.Add(xMark);

                xMark.Add(new XAttribute("Name", mark.Name));
                xMark.Add(new XAttribute("ShowDetailList", mark.ShowDetailsList));
                #endregion

                #region Данные деталей
                XElement xDetails = new XElement("Details");
                xMark.Add(xDetails);

                foreach (Detail det in mark.Details)
                {
                    XElement xDetail = new XElement("Detail");
                    xDetail.Add(new XAttribute("Number", det.Number));
                    xDetail.Add(new XElement("DirQuantity", det.DirQuantity));
                    // InvQuantity is written only when it is positive, and reading keeps 0 when it
                    // is missing.
                    if (det.InvQuantity > 0)
                        xDetail.Add(new XElement("InvQuantity", det.InvQuantity));

                    #region Профиль
                    if (det.SelectedProfile != null)
                    {
                        XElement xProfile = new XElement("Profile");
                        xProfile.Add(new XAttribute("Key", det.SelectedProfile.Key));
                        xProfile.Add(new XAttribute("Name", det.SelectedProfile.Name));
                        xProfile.Add(new XElement("ProfileType", (int)det.SelectedProfile.Type));
                        xProfile.Add(new XElement("Symbol", det.SelectedProfile.Symbol));
                        xDetail.Add(xProfile);
                    }
                    #endregion

                    #region Сечение
                    if (!string.IsNullOrEmpty(det.SelectedSecName))
                        xDetail.Add(new XElement("Section", det.SelectedSecName));
                    #endregion

                    xDetail.Add(new XElement("Length", det.Length));

                    if (det.Width > 0)
                        xDetail.Add(new XElement("Width", det.Width));
                    if (det.Thickness > 0)
                        xDetail.Add(new XElement("Thickness", det.Thickness));
                    xDetail.Add(new XElement("UseExactWeight", det.UseExactWeight));
                    if (det.ExactWeight > 0)
                        xDetail.Add(new XElement("ExactWeight", det.ExactWeight));
                    if (det.ExactArea > 0)
                        xDetail.Add(new XElement("ExactArea", det.ExactArea));

                    #region Марка стали
                    if (det.SelectedSteel != null && !string.IsNullOrEmpty(det.SelectedSteel.Name))
                    {
                        XElement xSteel = new XElement("Steel");
                        xSteel.Add(new XAttribute("Name", det.SelectedSteel.Name));
                        xSteel.Add(new XAttribute("Standart", det.SelectedSteel.Standart ?? ""));
                        xSteel.Add(new XElement("Density", det.SelectedSteel.Density));
                        xDetail.Add(xSteel);
                    }
                    #endregion

                    #region Примечание
                    if (!string.IsNullOrEmpty(det.Annotation))
                        xDetail.Add(new XAttribute("Annotation", det.Annotation));
                    #endregion

                    xDetails.Add(xDetail);
                }
                #endregion

                xMark.Add(new XElement("Quantity", mark.Quantity));

                xMark.Add(new XElement("WeldPercentage", mark.WeldPercentage));

                #region Функция элемента
                if (mark.SelectedFunction != null && !string.IsNullOrEmpty(mark.SelectedFunction.Name))
                    xMark.Add(new XElement("Function", mark.SelectedFunction.Name));
                #endregion

                #region Dwg-лист
                if (!string.IsNullOrEmpty(mark.SheetNumber))
                    xMark.Add(new XAttribute("SheetNumber", mark.SheetNumber));
                #endregion

                #region Примечание
                if (!string.IsNullOrEmpty(mark.Annotation))
                    xMark.Add(new XAttribute("Annotation", mark.Annotation));
                #endregion

                #region IncludeInSpec
                xMark.Add(new XElement("IncludeInSpec", mark.IncludeInSpec));
                #endregion

                #region Болты
                if (mark.BoltConnections.Count > 0)
                {
                    XElement xBolts = new XElement("BoltConnections");
                    xMark.Add(xBolts);

                    foreach (BoltConnection item in mark.BoltConnections)
                    {
                        XElement xBoltConn = GetBoltConnectionXElement(item);
                        xBolts.Add(xBoltConn);
                    }
                }
                #endregion
            }
            #endregion

            #region Другие болты
            if (emptyMarkForBolts.BoltConnections.Count > 0)
            {
                XElement xBolts = new XElement("OtherBolts");

                foreach (BoltConnection item in emptyMarkForBolts.BoltConnections)
                {
                    XElement xBoltConn = GetBoltConnectionXElement(item);
                    xBolts.Add(xBoltConn);
                }
                xRoot.Add(xBolts);
            }
            #endregion

            #region Марки без родителя (объединение одинаковых деталей и очищение имеющихся деталей)
            if (emptyComDetails.Count > 0)
            {
                XElement xCommDets = new XElement("ComDetails");

                foreach (CommonDetail comDet in emptyComDetails)
                {
                    XElement xCommDet = new XElement("ComDetail");
                    xCommDet.Add(new XAttribute("Number", comDet.Number));

                    #region Профиль
                    if (comDet.SelectedProfile != null)
                    {
                        XElement xProfile = new XElement("Profile");
                        xProfile.Add(new XAttribute("Key", comDet.SelectedProfile.Key));
                        xProfile.Add(new XAttribute("Name", comDet.SelectedProfile.Name));
                        xProfile.Add(new XElement("ProfileType", (int)comDet.SelectedProfile.Type));
                        xProfile.Add(new XElement("Symbol", comDet.SelectedProfile.Symbol));
                        xCommDet.Add(xProfile);
                    }
                    #endregion

                    #region Сечение
                    if (!string.IsNullOrEmpty(comDet.SelectedSecName))
                        xCommDet.Add(new XElement("Section", comDet.SelectedSecName));
                    #endregion

                    xCommDet.Add(new XElement("Length", comDet.Length));

                    if (comDet.Width > 0)
                        xCommDet.Add(new XElement("Width", comDet.Width));
                    if (comDet.Thickness > 0)
                        xCommDet.Add(new XElement("Thickness", comDet.Thickness));
                    xCommDet.Add(new XElement("UseExactWeight", comDet.UseExactWeight));
                    if (comDet.ExactWeight > 0)
                        xCommDet.Add(new XElement("ExactWeight", comDet.ExactWeight));
                    if (comDet.ExactArea > 0)
                        xCommDet.Add(new XElement("ExactArea", comDet.ExactArea));

                    #region Марка стали
                    if (comDet.SelectedSteel != null && !string.IsNullOrEmpty(comDet.SelectedSteel.Name))
                    {
                        XElement xSteel = new XElement("Steel");
                        xSteel.Add(new XAttribute("Name", comDet.SelectedSteel.Name));
                        xSteel.Add(new XAttribute("Standart", comDet.SelectedSteel.Standart ?? ""));
                        xSteel.Add(new XElement("Density", comDet.SelectedSteel.Density));
                        xCommDet.Add(xSteel);
                    }
                    #endregion

                    #region Примечание
                    if (!string.IsNullOrEmpty(comDet.Annotation))
                        xCommDet.Add(new XAttribute("Annotation", comDet.Annotation));
                    #endregion

                    xCommDets.Add(xCommDet);
                }

                xRoot.Add(xCommDets);
            }
            #endregion

            #region Сохранение отредактированных временных записей для спецификации
            if (tempBoltSpec.Count > 0)
            {
                XElement xTemp = new XElement("TempBolts");
                foreach (var item in tempBoltSpec)
                {
                    XElement xItem = new XElement("SpecItem");
                    xItem.Add(new XAttribute("Name", item.Name));
                    xItem.Add(new XAttribute("Standart", item.Standart ?? ""));
                    xItem.Add(new XAttribute("Class", item.Class));
                    xItem.Add(new XElement("Annotation", item.Annotation));

                    xTemp.Add(xItem);
                }
                xRoot.Add(xTemp);
            }
            #endregion

            return doc;
        }

        private XElement GetBoltConnectionXElement(BoltConnection boltConnection)
        {
            XElement xBoltConn = new XElement("BoltConnection");
            xBoltConn.Add(new XElement("Number", boltConnection.Number));
            xBoltConn.Add(new XElement("BoltQuantity", boltConnection.Quantity));

            if (boltConnection.SelectedSet != null)
            {
                XElement xBoltSet = new XElement("BoltSet");

                xBoltSet.Add(new XAttribute("Name", boltConnection.SelectedSet.Name));
                xBoltSet.Add(new XAttribute("IsAnchorSet", boltConnection.SelectedSet.IsAnchorSet));
                xBoltConn.Add(xBoltSet);

                if (boltConnection.SelectedSet.BoltOrAnchor != null)
                {
                    XElement xBolt = new XElement("BoltItemBolt");
                    xBoltSet.Add(xBolt);
                    xBolt.Add(new XAttribute("Name", boltConnection.SelectedSet.BoltOrAnchor.Name));
                    xBolt.Add(new XAttribute("Standart", boltConnection.SelectedSet.BoltOrAnchor.Standart ?? ""));
                }
                if (boltConnection.SelectedSet.WasherUnderHead != null)
                {
                    XElement xWuh = new XElement("BoltItemWuh");
                    xBoltSet.Add(xWuh);
                    xWuh.Add(new XAttribute("Name", boltConnection.SelectedSet.WasherUnderHead.Name));
                    xWuh.Add(new XAttribute("Standart", boltConnection.SelectedSet.WasherUnderHead.Standart ?? ""));
                }
                if (boltConnection.SelectedSet.Washer1 != null)
                {
                    XElement xW1 = new XElement("BoltItemWasher1");
                    xBoltSet.Add(xW1);
                    xW1.Add(new XAttribute("Name", boltConnection.SelectedSet.Washer1.Name));
                    xW1.Add(new XAttribute("Standart", boltConnection.SelectedSet.Washer1.Standart ?? ""));
                }
                if (boltConnection.SelectedSet.Washer2 != null)
                {
                    XElement xW2 = new XElement("BoltItemWasher2");
                    xBoltSet.Add(xW2);
                    xW2.Add(new XAttribute("Name", boltConnection.SelectedSet.Washer2.Name));
                    xW2.Add(new XAttribute("Standart", boltConnection.SelectedSet.Washer2.Standart ?? ""));
                }
                if (boltConnection.SelectedSet.Nut != null)
                {
                    XElement xNut = new XElement("BoltItemNut");
                    xBoltSet.Add(xNut);
                    xNut.Add(new XAttribute("Name", boltConnection.SelectedSet.Nut.Name));
                    xNut.Add(new XAttribute("Standart", boltConnection.SelectedSet.Nut.Standart ?? ""));
                }

                xBoltSet.Add(new XElement("NutQuantity", boltConnection.SelectedSet.NutQuantity));
            }

            if (boltConnection.SelectedDiameter != null)
                xBoltConn.Add(new XElement("Diameter", boltConnection.SelectedDiameter.Diameter));
            xBoltConn.Add(new XElement("PackThickness", boltConnection.PackThicknessString));
            if (boltConnection.SelectedLength != null)
                xBoltConn.Add(new XElement("BoltLength", boltConnection.SelectedLength.Length));
            if (boltConnection.SelectedClass != null)
                xBoltConn.Add(new XElement("Class", boltConnection.SelectedClass.Name));

            return xBoltConn;
        }
        #endregion

        /// <summary>
        /// Считывание данных из xml. Некоторые объекты создаются в счетчике или калькуляторе.
        /// Исключения обрабатываются в некоторых методах
        /// </summary>
        private void ReadDataFromXml(XDocument doc)
        {
            List<string> addedElementsInfo = new List<string>(); // Описание для пользователя

            #region Десеарелизация данных
            try
            {
                XElement xRoot = doc.Element("SteelCalcFile");
                var xMarks = xRoot.Element("Marks").Elements("Mark");
                foreach (XElement xMark in xMarks)
                {
                    Mark mark = new Mark();
                    mark.ShowHeaders = (App.Current as App).Settings.Interface.ShowColumnHeaders;
                    mark.MarkWeightChanged += UpdateTotalWeight;
                    mark.MarkBoltsWeightChanged += UpdateTotalWeight;

                    #region Заполнение свойств Marks
                    mark.Name = xMark.Attribute("Name").Value;
                    var xShowDetList = xMark.Attribute("ShowDetailList");
                    if (xShowDetList != null)
                        mark.ShowDetailsList = Boolean.Parse(xShowDetList.Value);
                    else
                        mark.ShowDetailsList = false;
                    #endregion

                    #region Заполнение свойств Detail-ов

                    #region Загрузка деталей
                    foreach (XElement xDetail in xMark.Element("Details").Elements("Detail"))
                    {
                        Detail det = new Detail();

                        det.Number = xDetail.Attribute("Number").Value;
                        det.DirQuantity = Int32.Parse(xDetail.Element("DirQuantity").Value);
                        var xInvQuantity = xDetail.Element("InvQuantity");
                        if (xInvQuantity != null)
                            det.InvQuantity = Int32.Parse(xInvQuantity.Value);

                        #region Выбранный профиль
                        // Profiles, sections, steels, functions and bolt parts that are not in the
                        // base are created from the file's data and added to the base. Each
                        // addition is listed in a message for the user.
                        det.Profiles = data.Profiles;
                        var xProfile = xDetail.Element("Profile");
                        if (xProfile != null)
                        {
                            string key = xProfile.Attribute("Key").Value;
                            BaseProfile profile = data.Profiles.FirstOrDefault(p => p.Key == key);
                            if (profile == null)
                            {
                                int index = Int32.Parse(xProfile.Element("ProfileType").Value);
                                profile = new BaseProfile(true);
                                profile.Key = key;
                                profile.Name = xProfile.Attribute("Name").Value;
                                // ProfileType is saved as an int and used here as an index into
                                // TypeNames, so the order of that list must match the enum.
                                profile.SelectedTypeName = profile.TypeNames[index];
                                profile.Symbol = xProfile.Element("Symbol").Value;
                                data.Profiles.Add(profile);

                                addedElementsInfo.Add("Профиль металлопроката <" + key + " " + profile.Name + ">");
                            }
                            det.SelectedProfile = profile;
                        }
                        #endregion

                        #region Выбранное сечение

                        var xSection = xDetail.Element("Section");
                        BaseProfile selProf = det.SelectedProfile;
                        if (xSection != null && selProf != null)
                        {
                            string symbol = string.IsNullOrEmpty(selProf.Symbol) ? string.Empty : selProf.Symbol + " ";
                            switch (selProf.Type)
                            {
                                case ProfileType.Plate:
                                    BaseSecPlate plate = selProf.Plates.FirstOrDefault(s => symbol + s.Thickness.ToString() == xSection.Value);
                                    if (plate == null)
                                    {
                                        plate = new BaseSecPlate();
                                        plate.Thickness = StringToDouble(xDetail.Element("Thickness").Value);
                                        selProf.Plates.Add(plate);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлена толщина <" + symbol + plate.Thickness + ">");
                                    }
                                    break;
                                case ProfileType.Beam:
                                    BaseSecBeam beam = selProf.Beams.FirstOrDefault(s => symbol + s.Name == xSection.Value);
                                    if (beam == null)
                                    {
                                        beam = new BaseSecBeam();
                                        // A new beam name is the saved section less the symbol prefix.
                                        beam.Name = xSection.Value.Substring(symbol.Length);
                                        selProf.Beams.Add(beam);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + symbol + beam.Name + ">");
                                    }
                                    break;
                                case ProfileType.BentProfile:
                                    BaseSecBentProfile bp = selProf.BentProfiles.FirstOrDefault(s => symbol + s.Name == xSection.Value);
                                    if (bp == null)
                                    {
                                        bp = new BaseSecBentProfile();
                                        bp.Name = xSection.Value.Split(' ').Last();
                                        selProf.BentProfiles.Add(bp);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + symbol + bp.Name + ">");
                                    }
                                    break;
                                case ProfileType.Stripe:
                                    BaseSecStripe stripe = selProf.Stripes.FirstOrDefault(s => symbol + s.NameAuto == xSection.Value);
                                    if (stripe == null)
                                    {
                                        stripe = new BaseSecStripe();
                                        // Stripe sections are read as width x thickness (NameAuto),
                                        // also with the Cyrillic letter х as the separator, after
                                        // the symbol prefix is removed. Double.Parse uses the current
                                        // culture.
                                        string[] sw = xSection.Value.Replace(selProf.Symbol + " ", "").Split('x', 'х');
                                        double width = Double.Parse(sw[0]);
                                        double thick = Double.Parse(sw[1]);
                                        stripe = new BaseSecStripe() { Width = width, Thickness = thick };
                                        selProf.Stripes.Add(stripe);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + symbol + stripe.NameAuto + ">");
                                    }
                                    break;
                                case ProfileType.Grating:
                                    BaseSecGrating grating = selProf.Gratings.FirstOrDefault(s => symbol + s.Name == xSection.Value);
                                    if (grating == null)
                                    {
                                        grating = new BaseSecGrating();
                                        grating.Name = xSection.Value.Replace(selProf.Symbol + " ", "");
                                        selProf.Gratings.Add(grating);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + symbol + grating.Name + ">");
                                    }
                                    break;
                                case ProfileType.ProfSheet:
                                    // Profiled sheet names are compared without the symbol prefix,
                                    // unlike the other section types.
                                    BaseSecPSheet ps = selProf.ProfSheets.FirstOrDefault(s => s.Name == xSection.Value);
                                    if (ps == null)
                                    {
                                        ps = new BaseSecPSheet();
                                        ps.Name = xSection.Value;
                                        selProf.ProfSheets.Add(ps);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + ps.Name + ">");
                                    }
                                    break;
                            }
                            det.SelectedSecName = xSection.Value;
                        }

                        #endregion

                        // Length and width are parsed as integers.
                        det.Length = Int32.Parse(xDetail.Element("Length").Value);
                        var xWidth = xDetail.Element("Width");
                        if (xWidth != null)
                            det.Width = Int32.Parse(xWidth.Value);
                        det.UseExactWeight = Boolean.Parse(xDetail.Element("UseExactWeight").Value);
                        if (det.UseExactWeight)
                            det.IsReady = false;
                        var xExactWeight = xDetail.Element("ExactWeight");
                        if (xExactWeight != null)
                            det.ExactWeight = StringToDouble(xExactWeight.Value);
                        var xExactArea = xDetail.Element("ExactArea");
                        if (xExactArea != null)
                            det.ExactArea = StringToDouble(xExactArea.Value);

                        #region Марка стали
                        det.Steels = data.Steels;
                        var xSteel = xDetail.Element("Steel");
                        if (xSteel != null)
                        {
                            string steelName = xSteel.Attribute("Name").Value;
                            BaseSteel bs = det.Steels.FirstOrDefault(s => s.Name == steelName);
                            if (bs == null)
                            {
                                bs = new BaseSteel();
                                bs.Name = steelName;
                                var xSt = xSteel.Attribute("Standart");
                                if (xSt != null)
                                    bs.Standart = xSt.Value;
                                var xDen = xSteel.Element("Density");
                                if (xDen != null)
                                    bs.Density = Double.Parse(xDen.Value);
                                data.Steels.Add(bs);

                                addedElementsInfo.Add("Марка стали <" + bs.Name + ">");
                            }
                            det.SelectedSteel = bs;
                        }
                        #endregion

                        #region Примечание
                        var an = xDetail.Attribute("Annotation");
                        if (an != null)
                            det.Annotation = an.Value;
                        #endregion

                        // Weight changes are linked before the detail is added, so the mark
                        // recalculates when the detail changes.
                        det.DetailWeightChanged += mark.CalculateWeight;
                        mark.Details.Add(det);

                        // Collapsed marks create no rows, so section parameters are applied here,
                        // not by the grid's selection handler.
                        if (!mark.ShowDetailsList)
                            DetailsHelper.SetParametersFromSection(det, det.SelectedSecName);
                    }
                    #endregion

                    mark.Quantity = Int32.Parse(xMark.Element("Quantity").Value);

                    // The file writes a decimal point, so the number is read with the invariant
                    // culture, and a comma is taken as the point.
                    mark.WeldPercentage = Double.Parse(xMark.Element("WeldPercentage").Value.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

                    #region Загрузка функций
                    mark.Functions = functions;
                    var xFunc = xMark.Element("Function");
                    if (xFunc != null)
                    {
                        Function func = functions.FirstOrDefault(f => f.Name == xFunc.Value);
                        if (func == null)
                        {
                            func = new Function(xFunc.Value);
                            func.Categories = categories;
                            functions.Add(func);

                            addedElementsInfo.Add("Функция <" + func.Name + ">");
                        }
                        mark.SelectedFunction = func;
                    }
                    #endregion

                    #region Dwg-лист
                    var sn = xMark.Attribute("SheetNumber");
                    if (sn != null)
                        mark.SheetNumber = sn.Value;
                    #endregion

                    #region Примечание
                    var an2 = xMark.Attribute("Annotation");
                    if (an2 != null)
                        mark.Annotation = an2.Value;
                    #endregion

                    #region IncludeInSpec
                    var includeInSpec = xMark.Element("IncludeInSpec");
                    if (includeInSpec != null)
                        mark.IncludeInSpec = Boolean.Parse(includeInSpec.Value);
                    #endregion

                    #region Болты
                    var xBoltConns = xMark.Element("BoltConnections");
                    if (xBoltConns != null)
                    {
                        foreach (var xBoltConn in xBoltConns.Elements("BoltConnection"))
                        {
                            BoltConnection bolt = GetBoltConnectionFromXml(xBoltConn, mark, addedElementsInfo);
                            mark.BoltConnections.Add(bolt);
                            bolt.CalculateWeight();
                        }
                    }
                    #endregion

                    marks.Add(mark);

                    // Fills the mark's weight totals once all of its details are loaded.
                    mark.CalculateWeight(); // Заполняем общий вес деталей
                }

                #region Болты без родителей
                var xEmptyBolts = xRoot.Element("OtherBolts");
                if (xEmptyBolts != null)
                {
                    foreach (var xBoltConn in xEmptyBolts.Elements("BoltConnection"))
                    {
                        BoltConnection bolt = GetBoltConnectionFromXml(xBoltConn, emptyMarkForBolts, addedElementsInfo);
                        emptyMarkForBolts.BoltConnections.Add(bolt);
                        bolt.CalculateWeight();
                    }
                }
                #endregion

                #region Детали без родителей
                var xEmptyCommonDets = xRoot.Element("ComDetails");
                if (xEmptyCommonDets != null)
                {
                    foreach (var xEmptyCommonDet in xEmptyCommonDets.Elements("ComDetail"))
                    {
                        CommonDetail comDet = new CommonDetail(data.Profiles, data.Steels);
                        comDet.Number = xEmptyCommonDet.Attribute("Number").Value;

                        #region Выбранный профиль
                        var xProfile = xEmptyCommonDet.Element("Profile");
                        if (xProfile != null)
                        {
                            string key = xProfile.Attribute("Key").Value;
                            BaseProfile profile = data.Profiles.FirstOrDefault(p => p.Key == key);
                            if (profile == null)
                            {
                                int index = Int32.Parse(xProfile.Element("ProfileType").Value);
                                profile = new BaseProfile(true);
                                profile.Key = key;
                                profile.Name = xProfile.Attribute("Name").Value;
                                profile.SelectedTypeName = profile.TypeNames[index];
                                profile.Symbol = xProfile.Element("Symbol").Value;
                                data.Profiles.Add(profile);

                                addedElementsInfo.Add("Профиль металлопроката <" + key + " " + profile.Name + ">");
                            }
                            comDet.SelectedProfile = profile;
                        }
                        #endregion

                        #region Выбранное сечение

                        var xSection = xEmptyCommonDet.Element("Section");
                        BaseProfile selProf = comDet.SelectedProfile;
                        if (xSection != null && selProf != null)
                        {
                            string symbol = string.IsNullOrEmpty(selProf.Symbol) ? string.Empty : selProf.Symbol + " ";
                            switch (selProf.Type)
                            {
                                case ProfileType.Plate:
                                    BaseSecPlate plate = selProf.Plates.FirstOrDefault(s => symbol + s.Thickness.ToString() == xSection.Value);
                                    if (plate == null)
                                    {
                                        plate = new BaseSecPlate();
                                        plate.Thickness = StringToDouble(xEmptyCommonDet.Element("Thickness").Value);
                                        selProf.Plates.Add(plate);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлена толщина <" + symbol + plate.Thickness + ">");
                                    }
                                    break;
                                case ProfileType.Beam:
                                    BaseSecBeam beam = selProf.Beams.FirstOrDefault(s => symbol + s.Name == xSection.Value);
                                    if (beam == null)
                                    {
                                        beam = new BaseSecBeam();
                                        beam.Name = xSection.Value.Substring(symbol.Length);
                                        selProf.Beams.Add(beam);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + symbol + beam.Name + ">");
                                    }
                                    break;
                                case ProfileType.BentProfile:
                                    BaseSecBentProfile bp = selProf.BentProfiles.FirstOrDefault(s => symbol + s.Name == xSection.Value);
                                    if (bp == null)
                                    {
                                        bp = new BaseSecBentProfile();
                                        bp.Name = xSection.Value.Split(' ').Last();
                                        selProf.BentProfiles.Add(bp);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + symbol + bp.Name + ">");
                                    }
                                    break;
                                case ProfileType.Stripe:
                                    BaseSecStripe stripe = selProf.Stripes.FirstOrDefault(s => symbol + s.NameAuto == xSection.Value);
                                    if (stripe == null)
                                    {
                                        stripe = new BaseSecStripe();
                                        string[] sw = xSection.Value.Replace(selProf.Symbol + " ", "").Split('x', 'х');
                                        double width = Double.Parse(sw[0]);
                                        double thick = Double.Parse(sw[1]);
                                        stripe = new BaseSecStripe() { Width = width, Thickness = thick };
                                        selProf.Stripes.Add(stripe);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + symbol + stripe.NameAuto + " >");
                                    }
                                    break;
                                case ProfileType.Grating:
                                    BaseSecGrating grating = selProf.Gratings.FirstOrDefault(s => symbol + s.Name == xSection.Value);
                                    if (grating == null)
                                    {
                                        grating = new BaseSecGrating();
                                        grating.Name = xSection.Value.Replace(selProf.Symbol + " ", "");
                                        selProf.Gratings.Add(grating);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + symbol + grating.Name + ">");
                                    }
                                    break;
                                case ProfileType.ProfSheet:
                                    BaseSecPSheet ps = selProf.ProfSheets.FirstOrDefault(s => s.Name == xSection.Value);
                                    if (ps == null)
                                    {
                                        ps = new BaseSecPSheet();
                                        ps.Name = xSection.Value;
                                        selProf.ProfSheets.Add(ps);

                                        addedElementsInfo.Add("Для профиля <" + selProf.Key + " " + selProf.Name +
                                            "> добавлено сечение <" + ps.Name + ">");
                                    }
                                    break;
                            }
                            comDet.SelectedSecName = xSection.Value;
                        }

                        #endregion

                        comDet.Length = Int32.Parse(xEmptyCommonDet.Element("Length").Value);
                        var xWidth = xEmptyCommonDet.Element("Width");
                        if (xWidth != null)
                            comDet.Width = Int32.Parse(xWidth.Value);
                        comDet.UseExactWeight = Boolean.Parse(xEmptyCommonDet.Element("UseExactWeight").Value);
                        if (comDet.UseExactWeight)
                            comDet.IsReady = false;
                        var xExactWeight = xEmptyCommonDet.Element("ExactWeight");
                        if (xExactWeight != null)
                            comDet.ExactWeight = StringToDouble(xExactWeight.Value);
                        var xExactArea = xEmptyCommonDet.Element("ExactArea");
                        if (xExactArea != null)
                            comDet.ExactArea = Double.Parse(xExactArea.Value.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

                        #region Марка стали
                        comDet.Steels = data.Steels;
                        var xSteel = xEmptyCommonDet.Element("Steel");
                        if (xSteel != null)
                        {
                            string steelName = xSteel.Attribute("Name").Value;
                            BaseSteel bs = comDet.Steels.FirstOrDefault(s => s.Name == steelName);
                            if (bs == null)
                            {
                                bs = new BaseSteel();
                                bs.Name = steelName;
                                var xSt = xSteel.Attribute("Standart");
                                if (xSt != null)
                                    bs.Standart = xSt.Value;
                                var xDen = xSteel.Element("Density");
                                if (xDen != null)
                                    bs.Density = Double.Parse(xDen.Value);
                                data.Steels.Add(bs);

                                addedElementsInfo.Add("Марка стали <" + bs.Name + ">");
                            }
                            comDet.SelectedSteel = bs;
                        }
                        #endregion

                        #region Примечание
                        var an = xEmptyCommonDet.Attribute("Annotation");
                        if (an != null)
                            comDet.Annotation = an.Value;
                        #endregion

                        emptyComDetails.Add(comDet);
                    }
                }
                #endregion

                #region Загрузка временных записей для спецификации
                var xTemp = xRoot.Element("TempBolts");
                if (xTemp != null)
                {
                    foreach (var xItem in xTemp.Elements("SpecItem"))
                    {
                        BoltSpecItem item = new BoltSpecItem();
                        item.Name = xItem.Attribute("Name").Value;
                        item.Standart = xItem.Attribute("Standart").Value;
                        item.Class = xItem.Attribute("Class").Value;
                        item.Annotation = xItem.Element("Annotation").Value;

                        tempBoltSpec.Add(item);
                    }
                }
                #endregion

                #region Обновление столбца примечаний
                // Deferred so the new marks' grids exist before the annotation column visibility
                // is applied.
                this.Dispatcher.BeginInvoke(
                 new Action(ShowDetailAnnotColumn),
                 System.Windows.Threading.DispatcherPriority.ContextIdle,
                 null); // После окончания обработки
                #endregion

                #region Вывод сообщения об изменении справочника
                if (addedElementsInfo.Count > 0)
                {
                    WinAddedInfo wai = new WinAddedInfo(addedElementsInfo, TypeInfo.AddedElements);
                    wai.Owner = this;
                    wai.ShowDialog();
                }
                #endregion
            }
            catch (Exception ex)
            {
                EraseEverything();
                MessageBox.Show("Файл поврежден или имеет неверный формат." + Environment.NewLine + ex.Message, "Ошибка");
                return;
            }
            #endregion
        }

        /// <summary>
        /// Builds a bolt connection and wires it to the mark's bolt weight. Missing sets, bolt
        /// items, sizes and classes are created in the base. Diameter and length are resolved only
        /// after those lists exist.
        /// </summary>
        private BoltConnection GetBoltConnectionFromXml(XElement xBoltConn, Mark mark,
            List<string> addedElementsInfo)
        {
            BoltConnection bolt = new BoltConnection(data.BoltSets, data.BoltClasses);
            bolt.BoltsWeightChanged += mark.CalculateBoltsWeight;

            bolt.Number = Int32.Parse(xBoltConn.Element("Number").Value);
            bolt.Quantity = Int32.Parse(xBoltConn.Element("BoltQuantity").Value);

            #region BoltSet
            var xBoltSet = xBoltConn.Element("BoltSet");
            if (xBoltSet != null)
            {
                string boltSetName = xBoltSet.Attribute("Name").Value;
                BoltSet boltSet = data.BoltSets.FirstOrDefault(bs => bs.Name == boltSetName);
                if (boltSet == null)
                {
                    boltSet = new BoltSet(data.BoltItems);
                    boltSet.Name = boltSetName;
                    boltSet.IsAnchorSet = Boolean.Parse(xBoltSet.Attribute("IsAnchorSet").Value);
                    data.BoltSets.Add(boltSet);

                    addedElementsInfo.Add("Комплект болтового соединения <" + boltSetName + ">");

                    var xBolt = xBoltSet.Element("BoltItemBolt");
                    if (xBolt != null)
                    {
                        string name = xBolt.Attribute("Name").Value;
                        string standart = xBolt.Attribute("Standart").Value;
                        BoltItem bi = data.BoltItems.FirstOrDefault(b => b.Name == name && b.Standart == standart && b.Type == (boltSet.IsAnchorSet ? BoltItemType.Anchor : BoltItemType.Bolt));
                        if (bi == null)
                        {
                            bi = new BoltItem(true) { Name = name, Standart = standart };
                            // These TypeNames indexes are used for the bolt item types: 0 for a
                            // bolt, 1 for a nut, 2 for a washer and 3 for an anchor.
                            if (boltSet.IsAnchorSet)
                                bi.SelectedTypeName = bi.TypeNames[3];
                            else
                                bi.SelectedTypeName = bi.TypeNames[0];
                            data.BoltItems.Add(bi);
                            boltSet.BoltOrAnchor = bi;

                            addedElementsInfo.Add("Тип элемента болтового соединения <" + name + " " + standart + ">");
                        }
                        boltSet.BoltOrAnchor = bi;
                    }
                    var xWuh = xBoltSet.Element("BoltItemWuh");
                    if (xWuh != null)
                    {
                        string name = xWuh.Attribute("Name").Value;
                        string standart = xWuh.Attribute("Standart").Value;
                        BoltItem bi = data.BoltItems.FirstOrDefault(b => b.Name == name && b.Standart == standart && b.Type == BoltItemType.Washer);
                        if (bi == null)
                        {
                            bi = new BoltItem(true) { Name = name, Standart = standart };
                            bi.SelectedTypeName = bi.TypeNames[2];
                            data.BoltItems.Add(bi);
                            boltSet.WasherUnderHead = bi;

                            addedElementsInfo.Add("Тип элемента болтового соединения <" + name + " " + standart + ">");
                        }
                        boltSet.WasherUnderHead = bi;
                    }
                    var xW1 = xBoltSet.Element("BoltItemWasher1");
                    if (xW1 != null)
                    {
                        string name = xW1.Attribute("Name").Value;
                        string standart = xW1.Attribute("Standart").Value;
                        BoltItem bi = data.BoltItems.FirstOrDefault(b => b.Name == name && b.Standart == standart && b.Type == BoltItemType.Washer);
                        if (bi == null)
                        {
                            bi = new BoltItem(true) { Name = name, Standart = standart };
                            bi.SelectedTypeName = bi.TypeNames[2];
                            data.BoltItems.Add(bi);
                            boltSet.Washer1 = bi;

                            addedElementsInfo.Add("Тип элемента болтового соединения <" + name + " " + standart + ">");
                        }
                        boltSet.Washer1 = bi;
                    }
                    var xW2 = xBoltSet.Element("BoltItemWasher2");
                    if (xW2 != null)
                    {
                        string name = xW2.Attribute("Name").Value;
                        string standart = xW2.Attribute("Standart").Value;
                        BoltItem bi = data.BoltItems.FirstOrDefault(b => b.Name == name && b.Standart == standart && b.Type == BoltItemType.Washer);
                        if (bi == null)
                        {
                            bi = new BoltItem(true) { Name = name, Standart = standart };
                            bi.SelectedTypeName = bi.TypeNames[2];
                            data.BoltItems.Add(bi);
                            boltSet.Washer2 = bi;

                            addedElementsInfo.Add("Тип элемента болтового соединения <" + name + " " + standart + ">");
                        }
                        boltSet.Washer2 = bi;
                    }
                    var xNut = xBoltSet.Element("BoltItemNut");
                    if (xNut != null)
                    {
                        string name = xNut.Attribute("Name").Value;
                        string standart = xNut.Attribute("Standart").Value;
                        BoltItem bi = data.BoltItems.FirstOrDefault(b => b.Name == name && b.Standart == standart && b.Type == BoltItemType.Nut);
                        if (bi == null)
                        {
                            bi = new BoltItem(true) { Name = name, Standart = standart };
                            bi.SelectedTypeName = bi.TypeNames[1];
                            data.BoltItems.Add(bi);
                            boltSet.Nut = bi;

                            addedElementsInfo.Add("Тип элемента болтового соединения <" + name + " " + standart + ">");
                        }
                        boltSet.Nut = bi;
                    }
                    boltSet.NutQuantity = Int32.Parse(xBoltSet.Element("NutQuantity").Value);
                    boltSet.UpdateNamesList();
                }
                bolt.SelectedSet = boltSet;

                #region Диаметр болта
                int diameter = 0;
                var xDia = xBoltConn.Element("Diameter");
                if (xDia != null)
                    diameter = Int32.Parse(xDia.Value);
                #endregion
                #region Толщина пакета
                bolt.PackThicknessString = xBoltConn.Element("PackThickness").Value;
                #endregion
                #region Длина болта
                int length = 0;
                var xLength = xBoltConn.Element("BoltLength");
                if (xLength != null)
                    length = Int32.Parse(xLength.Value);
                #endregion
                #region Добавление всех компонентов в базу если они отсутствуют (создание пустых шаблонов)
                // Size entries are created only when a diameter and length were saved. A 0 means
                // none was saved, and no size is selected.
                if (boltSet.BoltOrAnchor != null && diameter != 0 && length != 0)
                {
                    if (boltSet.IsAnchorSet) // Анкерный болт
                    {
                        Anchor anc = boltSet.BoltOrAnchor.Anchors.FirstOrDefault(a => a.Diameter == diameter && a.Length == length);
                        if (anc == null)
                        {
                            anc = new Anchor();
                            anc.Diameter = diameter;
                            anc.Length = length;
                            boltSet.BoltOrAnchor.Anchors.Add(anc);

                            addedElementsInfo.Add("Для типа элемента <" + boltSet.BoltOrAnchor.FullName +
                                "> добавлен элемент: <Анкер d=" + anc.Diameter + " L=" + anc.Length + ">");
                        }
                        bolt.SelectedAnchor = anc;
                    }
                    else // Обычный болт
                    {
                        Bolt bt = boltSet.BoltOrAnchor.Bolts.FirstOrDefault(b => b.Diameter == diameter && b.Length == length);
                        if (bt == null)
                        {
                            bt = new Bolt();
                            bt.Diameter = diameter;
                            bt.Length = length;
                            boltSet.BoltOrAnchor.Bolts.Add(bt);

                            addedElementsInfo.Add("Для типа элемента <" + boltSet.BoltOrAnchor.FullName +
                                "> добавлен элемент: <Болт d=" + bt.Diameter + " L=" + bt.Length + ">");
                        }
                        bolt.SelectedBolt = bt;
                    }
                }

                if (boltSet.WasherUnderHead != null && diameter != 0)
                {
                    Washer ws = boltSet.WasherUnderHead.Washers.FirstOrDefault(w => w.Diameter == diameter);
                    if (ws == null)
                    {
                        ws = new Washer();
                        ws.Diameter = diameter;
                        boltSet.WasherUnderHead.Washers.Add(ws);

                        addedElementsInfo.Add("Для типа элемента <" + boltSet.WasherUnderHead.FullName +
                            "> добавлен элемент: <Шайба d=" + ws.Diameter + ">");
                    }
                    bolt.SelectedWUH = ws;
                }

                if (boltSet.Washer1 != null && diameter != 0)
                {
                    Washer ws = boltSet.Washer1.Washers.FirstOrDefault(w => w.Diameter == diameter);
                    if (ws == null)
                    {
                        ws = new Washer();
                        ws.Diameter = diameter;
                        boltSet.Washer1.Washers.Add(ws);

                        addedElementsInfo.Add("Для типа элемента <" + boltSet.Washer1.FullName +
                            "> добавлен элемент: <Шайба d=" + ws.Diameter + ">");
                    }
                    bolt.SelectedWasher1 = ws;
                }

                if (boltSet.Washer2 != null && diameter != 0)
                {
                    Washer ws = boltSet.Washer2.Washers.FirstOrDefault(w => w.Diameter == diameter);
                    if (ws == null)
                    {
                        ws = new Washer();
                        ws.Diameter = diameter;
                        boltSet.Washer2.Washers.Add(ws);

                        addedElementsInfo.Add("Для типа элемента <" + boltSet.Washer2.FullName +
                            "> добавлен элемент: <Шайба d=" + ws.Diameter + ">");
                    }
                    bolt.SelectedWasher2 = ws;
                }

                if (boltSet.Nut != null && diameter != 0)
                {
                    Nut nt = boltSet.Nut.Nuts.FirstOrDefault(n => n.Diameter == diameter);
                    if (nt == null)
                    {
                        nt = new Nut();
                        nt.Diameter = diameter;
                        boltSet.Nut.Nuts.Add(nt);

                        addedElementsInfo.Add("Для типа элемента <" + boltSet.Nut.FullName +
                            "> добавлен элемент: <Гайка d=" + nt.Diameter + ">");
                    }
                    bolt.SelectedNut = nt;
                }
                #endregion

                bolt.NutQuantity = boltSet.NutQuantity;
                bolt.CreateDiametersList();
                // If the saved diameter is not in the list, no diameter is selected.
                bolt.SelectedDiameter = bolt.Diameters.FirstOrDefault(d => d.Diameter == diameter); // Ищем сохраненный диаметр, если нет выбираем 0
                bolt.CreateLengthList();
                bool anch = bolt.SelectedSet != null ? bolt.SelectedSet.IsAnchorSet : false;
                // Lengths are recalculated for the pack thickness and washers before the saved
                // length is matched.
                foreach (BoltLength item in bolt.BoltLengths)
                    item.CalculateLength(bolt.PackThickness, bolt.SelectedWUH, bolt.SelectedWasher1, bolt.SelectedWasher2, bolt.SelectedNut, bolt.NutQuantity, anch);
                bolt.SelectedLength = bolt.BoltLengths.FirstOrDefault(l => l.Length == length);

            }
            #endregion

            var xBoltClass = xBoltConn.Element("Class");
            if (xBoltClass != null)
            {
                BoltClass boltClass = bolt.BoltClasses.FirstOrDefault(c => c.Name == xBoltClass.Value);
                if (boltClass == null)
                {
                    boltClass = new BoltClass();
                    boltClass.Name = xBoltClass.Value;
                    bolt.BoltClasses.Add(boltClass);

                    addedElementsInfo.Add("Класс прочности болта <" + boltClass.Name + ">");
                }
                bolt.SelectedClass = boltClass;
            }
            return bolt;
        }

        /// <summary>
        /// Tries the current culture first, then again with the point replaced by a comma.
        /// Unparseable or empty text gives 0.
        /// </summary>
        private double StringToDouble(string str)
        {
            if (string.IsNullOrEmpty(str))
                return 0;

            double d = 0;
            if (Double.TryParse(str, out d))
                return d;
            if (Double.TryParse(str.Replace('.', ','), out d))
                return d;
            return 0;
        }
        #endregion
    }
    #endregion
}
