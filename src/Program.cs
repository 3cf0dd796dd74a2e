/*
 * Entry point that opens the timer window, passing it the command-line arguments, only when
 * GetRunningInstance returns null; otherwise it hands the found process to ShowRunningInstance.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
namespace WindowsForm
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Process instance = SingleInstance.GetRunningInstance();
            if (instance == null)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new WindowsForm.FormTimerWindow(args));
            }
            else
            {
                SingleInstance.ShowRunningInstance(instance);
            }
        }
    }
}
