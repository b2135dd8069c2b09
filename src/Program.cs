/*
 * Runs MyForm as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Mario3Randomizer
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new MyForm());
		}
	}
}
