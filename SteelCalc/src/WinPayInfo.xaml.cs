using System.Windows;

namespace SteelCalc
{
    /// <summary>
    /// Shown for the limited status. ShowDialog returns true when the user chooses to go on to
    /// payment (WinPayLink).
    /// </summary>
    public partial class WinPayInfo : Window
    {
        public WinPayInfo()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
