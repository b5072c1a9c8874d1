/*
 * Progress window that runs ExcelWriter.CreateSpec on a background thread and shows a progress bar
 * and an estimate of the time left. On load it subscribes to the writer's ProcessChanged,
 * ProcessCompleted and TimeChanged events and moves each one onto the UI thread through the
 * Dispatcher. It then sizes the bar and the estimate, and only after that starts the thread, so no
 * early event is missed. Each ProcessChanged moves the bar one step, and ProcessCompleted closes
 * the window.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace SteelCalc
{
    public partial class WindowProcessExcel : Window
    {
        ExcelWriter writer;
        ExcelSettings settings;
        Thread thread;
        /// <summary>
        /// Used as milliseconds per estimated step: the step total is multiplied by timeOut/1000 to
        /// give seconds, and a value of zero hides the time display.
        /// </summary>
        double timeOut;
        /// <summary>
        /// First summed as a step count, then converted to seconds at the end of
        /// GetProgressMaxValue.
        /// </summary>
        double timeRemaining;
        public WindowProcessExcel(ExcelWriter writer, int timeOut)
        {
            this.writer = writer;
            settings = ((App)Application.Current).Settings.Excel;
            this.timeOut = timeOut;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (timeOut == 0)
                Sp_TimeInfo.Visibility = Visibility.Hidden;

            writer.ProcessChanged += () => Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                   new Action(() => progress_bar.Value += 1));
            writer.ProcessCompleted += () => Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                    new Action(() => Close()));
            progress_bar.Minimum = 0;
            writer.TimeChanged += () => Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                // Each tick takes timeOut/1000 seconds off, but only while more than
                // (timeOut+1000)/1000 seconds remain; with timeOut 500 the display stops counting
                // once it reaches 1.5 s or less.
                if (timeOut > 0 && timeRemaining > (timeOut + 1000) / 1000)
                {
                    timeRemaining -= timeOut / 1000;
                    TimeSpan timeSpan = TimeSpan.FromSeconds(timeRemaining);
                    tb_time.Text = timeSpan.ToString(@"hh\:mm\:ss");
                }
            }));
            progress_bar.Maximum = GetProgressMaxValue();
            thread = new Thread(writer.CreateSpec);

            thread.Start();
        }

        /// <summary>
        /// The bar maximum is the number of items the enabled outputs write, while timeRemaining
        /// gets a weighted step count for each output. For example, 10 marks without paint give a
        /// maximum of 10 and 10*7+12 = 82 steps, which with timeOut 500 is 41 s, shown as 00:00:41.
        /// The method adds to the field, so calling it twice would double the estimate.
        /// </summary>
        private int GetProgressMaxValue()
        {
            int maxValue = 0;
            if (settings.OutputMarksList && writer.Marks != null)
            {
                maxValue += writer.Marks.Count;
                if (((App)Application.Current).Settings.Spec.IncludePaint)
                    timeRemaining += writer.Marks.Count * 9 + 15;
                else
                    timeRemaining += writer.Marks.Count * 7 + 12;
            }
            if (settings.OutputDetList && writer.CommonDetails != null)
            {
                maxValue += writer.CommonDetails.Count;
                timeRemaining += writer.CommonDetails.Count * 9 + 14;
            }
            if (settings.OutputMetalList && writer.Sections != null)
            {
                maxValue += writer.Sections.Count;
                timeRemaining += writer.Sections.Count * 6 + 9;
            }
            if (settings.OutputBoltList && writer.BoltsData != null)
            {
                maxValue += writer.BoltsData.Count;
                timeRemaining += writer.BoltsData.Count * 8 + 11;
            }
            // For TSM the bar counts only sections, while the estimate also weighs the category
            // count. With 2 categories and one profile holding one steel of 4 sections: 4*5+5 =
            // 25, plus 5 for the profile, plus 7+2+5 for one total steel, gives 44 steps against a
            // bar maximum of 4.
            if (settings.OutputTsm && writer.TsmData != null)
            {
                int catsCount = writer.TsmData.CategoryNames.Length;
                foreach (var profile in writer.TsmData.Profiles)
                {
                    foreach (var steel in profile.Steels)
                    {
                        maxValue += steel.Sections.Count;
                        timeRemaining += steel.Sections.Count * (3 + catsCount) + 3 + catsCount;
                    }
                    timeRemaining += 3 + catsCount;
                }
                timeRemaining += 7 + catsCount + writer.TsmData.TotalSteels.Count * (3 + catsCount);
            }
            if (settings.OutputSpecOM && writer.MarksForSpec != null)
            {
                foreach (var mark in writer.MarksForSpec)
                {
                    maxValue += mark.Details.Count;
                    timeRemaining += mark.Details.Count * 9 + 14;
                }
                timeRemaining += 4;
            }
            timeRemaining = timeRemaining * timeOut / 1000;
            TimeSpan timeSpan = TimeSpan.FromSeconds(timeRemaining);
            // tb_time is written here, so this method has to run after InitializeComponent.
            tb_time.Text = timeSpan.ToString(@"hh\:mm\:ss");
            return maxValue;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            thread.Abort();
        }
    }
}
