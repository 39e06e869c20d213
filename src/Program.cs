namespace MELBETEC
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        // The start, as a VB Windows Forms project's: the main window runs the application.
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainFormVS());
        }
    }
}
