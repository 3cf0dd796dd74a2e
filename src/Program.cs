using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using xueocHiTw4KYh8EOo0;
namespace WindowsForm
{
    static class Program
    {
        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main(string[] args)
        {
            Process instance = l6JVEuL0BsRvUk4ktv.BsRZvUk4k();
            if (instance == null)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new WindowsForm.FormTimerWindow(args));
            }
            else
            {
                l6JVEuL0BsRvUk4ktv.tvxrueocH(instance);
            }
        }
    }
}
