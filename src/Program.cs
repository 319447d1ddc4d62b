using System;
using System.Windows.Forms;

/// <summary>
/// The start: opens the settings dialog.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.Run(new ConfigForm());
    }
}
