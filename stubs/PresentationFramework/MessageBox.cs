// Stand-in for System.Windows.MessageBox of WPF's PresentationFramework, used only by the net10.0 tests,
// where WPF can't be loaded: BaseProfile.Key (Base.cs) calls MessageBox.Show, so the catalogue can't be
// built there without it. The text goes to the console instead of a dialog.
using System;

namespace System.Windows
{
	public enum MessageBoxResult { None = 0, OK = 1 }

	public sealed class MessageBox
	{
		public static MessageBoxResult Show(string messageBoxText)
		{
			Console.WriteLine(messageBoxText);
			return MessageBoxResult.OK;
		}
	}
}
