using System.Collections.Generic;
using System.Windows;

namespace SteelCalc
{
    /// <summary>
    /// Picks details from the common list for a mark. The caller reads SelectedCDetails only after
    /// a true result.
    /// </summary>
    public partial class WinAddComDet : Window
    {
        List<CommonDetail> comDetails;

        /// <summary>
        /// The same instances that were passed in: the caller removes the chosen unowned details
        /// from its list by reference.
        /// </summary>
        public List<CommonDetail> SelectedCDetails { get; private set; }

        public WinAddComDet(List<CommonDetail> comDetails, string markName)
        {
            this.comDetails = comDetails;
            InitializeComponent();
            Title += " " + markName;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            dg_details.ItemsSource = comDetails;
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected OK leaves the dialog open: the caller takes the mark's last
            // detail after a true result.
            if (dg_details.SelectedItems.Count == 0) return;
            SelectedCDetails = new List<CommonDetail>();
            foreach (CommonDetail item in dg_details.SelectedItems)
                SelectedCDetails.Add(item);
            DialogResult = true;
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e) => Close();
    }
}
