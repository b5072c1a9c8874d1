using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace SteelCalc
{
    /// <summary>
    /// Shows the bolt specification and lets a note be typed per row. The list is edited in place:
    /// the caller keeps this same list as its TempBoltSpec.
    /// </summary>
    public partial class WinBoltSpec : Window
    {
        List<BoltSpecItem> boltSpec;

        public WinBoltSpec(List<BoltSpecItem> boltSpec)
        {
            this.boltSpec = boltSpec;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            dg_spec.ItemsSource = boltSpec;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // A note still being typed is committed, otherwise it is lost on close.
            dg_spec.CommitEdit(DataGridEditingUnit.Row, true);
        }

        private void Button_Click(object sender, RoutedEventArgs e) => Close();
    }
}
