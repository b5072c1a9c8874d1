/*
 * Dialog that edits one name. The text box starts with the given name selected. OK copies the text
 * to NewName, and setting DialogResult closes the dialog and returns true or false to ShowDialog.
 */
using System.Windows;
using System.Windows.Controls;

namespace SteelCalc
{
    public partial class WinNewName : Window
    {

        public string NewName { get; set; }

        public WinNewName(string name)
        {
            InitializeComponent();
            NewName = name;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            tb_Name.Text = NewName;
            tb_Name.Focus();
            tb_Name.SelectAll();
        }

        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            // On Cancel, NewName keeps its initial value.
            NewName = tb_Name.Text;
            DialogResult = true;
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
