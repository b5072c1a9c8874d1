using System.Globalization;
using System.Windows;

namespace SteelCalc
{
	/// <summary>
	/// Exact weight of a plate or grating, typed in directly or as the exact area of the cut part.
	/// The result is written into the detail itself; the caller only recalculates it on true.
	/// </summary>
	public partial class WinWeightEditForPlate : Window
	{
		private readonly IDetail det;

		public WinWeightEditForPlate(IDetail det)
		{
			InitializeComponent();
			this.det = det;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			tb_area.Text = det.ExactArea.ToString();
			tb_weight.Text = det.ExactWeight.ToString();
			// ExactArea is kept (and saved) only when the weight came from an area.
			var tb = tb_weight;
			if (det.ExactArea > 0) { rb_area.IsChecked = true; tb = tb_area; }
			else rb_weight.IsChecked = true;
			tb.Focus();
			tb.SelectAll();
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			// Parsed as in WinWeightEdit: unparsable or negative input keeps the previous values,
			// but the dialog still returns true.
			if (rb_area.IsChecked == true)
			{
				if (double.TryParse(tb_area.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var area) && area >= 0)
				{
					// WeightPerUnit is kg/m² for plates and gratings, taken at density 7850, so
					// another grade scales it as Detail.CalculateWeight does.
					double w = area * det.WeightPerUnit;
					if (det.SelectedSteel != null && det.SelectedSteel.Density != 7850)
						w = w * det.SelectedSteel.Density / 7850;
					det.ExactArea = area;
					det.ExactWeight = w;
				}
			}
			else if (double.TryParse(tb_weight.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var weight) && weight >= 0)
			{
				det.ExactWeight = weight;
				det.ExactArea = 0;
			}
			DialogResult = true;
		}

		private void Button_Click_1(object sender, RoutedEventArgs e) => Close();
	}
}
