/*
 * Shows a progress bar while AcadCreator builds the chosen specifications on a background thread.
 * Window_Loaded subscribes to the creator's events before starting the thread. It sets the bar's
 * maximum from the same output settings and picks the project or drawings method by
 * SelectedOutputIndex. Each ProcessChanged event advances the bar by one, and ProcessCompleted
 * closes the window; both updates are queued to the UI thread through the Dispatcher.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SteelCalc
{
    /// <summary>
    /// Interaction logic for WinProcessAcad.xaml
    /// </summary>
    public partial class WinProcessAcad : Window
    {
        AcadCreator creator;
        AcadSettings settings;
        System.Threading.Thread thread;
        public WinProcessAcad(AcadCreator creator)
        {
            InitializeComponent();
            this.creator = creator;
            settings = ((App)System.Windows.Application.Current).Settings.Acad;
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // BeginInvoke queues the control updates on the window's own thread, so these events
            // can be raised from the worker thread.
            creator.ProcessChanged += () => Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                new System.Action(() => progress_bar.Value++));
            creator.ProcessCompleted += () => Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                new System.Action(() => Close()));

            progress_bar.Minimum = 0;

            if (settings.SelectedOutputIndex == OutputIndex.ForProject)
            {
                progress_bar.Maximum = GetMaxValueForProject();
                thread = new System.Threading.Thread(creator.CreateSpecificationsForProject);
                thread.Start();
            }
            else if (settings.SelectedOutputIndex == OutputIndex.ForDrawings)
            {
                progress_bar.Maximum = GetMaxValueForDrawings();
                thread = new System.Threading.Thread(creator.CreateSpecificationsForDrawings);
                thread.Start();
            }
        }
        /// <summary>
        /// Sums the items each enabled project output covers: one per mark, one per profile plus
        /// its sections, one per bolt item and one per common detail.
        /// </summary>
        int GetMaxValueForProject()
        {
            int max = 0;
            if (settings.OutputMarksList) max += creator.Marks.Count;
            if (settings.OutputTsm)
                foreach (var profile in creator.TsmData.Profiles)
                {
                    max++;
                    max += profile.GetSectionCount();
                }
            if (settings.OutputBoltList) max += creator.BoltSpecItems.Count;
            if (settings.OutputDetailList) max += creator.CommonDetails.Count;
            return max;
        }
        /// <summary>
        /// Counts per drawing: details of every mark for the OM specification, marks for the
        /// required-to-produce list, sections for the metal list, and bolt items.
        /// </summary>
        int GetMaxValueForDrawings()
        {
            int max = 0;
            foreach (var drw in creator.Drawings)
            {
                if (settings.OutputSpecOM)
                {
                    foreach (var mark in drw.Marks)
                        max += mark.Details.Count;
                }
                if (settings.OutputRequiredToProduce)
                    max += drw.Marks.Count;
                if (settings.OutputMetalList)
                    max += drw.Sections.Count;
                if (settings.OutputBoltList)
                    max += drw.BoltSpecItems.Count;
            }
            return max;
        }
        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Aborts the worker, if one was started, before closing.
            if (thread != null) thread.Abort();
            Close();
        }
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the window be moved by dragging it from any point.
            DragMove();
        }
    }
}
