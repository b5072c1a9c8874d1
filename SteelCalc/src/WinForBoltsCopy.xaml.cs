using System.Collections.Generic;
using System.Windows;

namespace SteelCalc
{
    /// <summary>
    /// Copies the given bolt connections into the marks the user picks. The caller reads nothing
    /// afterwards, so the copy is done here.
    /// </summary>
    public partial class WinForBoltsCopy : Window
    {
        List<BoltConnection> boltConnections;
        List<Mark> marks;

        public WinForBoltsCopy(List<BoltConnection> boltConnections, List<Mark> marks)
        {
            this.boltConnections = boltConnections;
            this.marks = marks;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            lb_marks.ItemsSource = marks;
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            // As WinBolts copies within a mark: each copy reports to its new mark's bolt weight
            // and is numbered after the mark's last connection.
            foreach (Mark mark in lb_marks.SelectedItems)
            {
                foreach (BoltConnection bc in boltConnections)
                {
                    BoltConnection newBC = bc.GetCopy(mark.CalculateBoltsWeight);
                    newBC.Number = mark.BoltConnections.Count + 1;
                    mark.BoltConnections.Add(newBC);
                }
                mark.CalculateBoltsWeight();
            }
            DialogResult = true;
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e) => Close();
    }
}
