using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Diagnostics;
namespace WindowsForm
{
    static class Program
    {
        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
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
