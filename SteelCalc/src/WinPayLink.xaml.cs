using System.Windows;

namespace SteelCalc
{
    /// <summary>
    /// Tells how to pay. The user's id is shown only where the program holds one (AccessApi sets
    /// App.UserID); the window does not change the status.
    /// </summary>
    public partial class WinPayLink : Window
    {
        public WinPayLink()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            string id = (App.Current as App).UserID;
            if (string.IsNullOrEmpty(id))
                sp_id.Visibility = Visibility.Collapsed;
            else
                tb_id.Text = id;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
