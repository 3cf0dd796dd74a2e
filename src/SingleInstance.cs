/*
 * Finds another running copy of this program and brings its window forward. GetRunningInstance
 * matches processes by name, and for processes whose name starts with "mono" it matches by the
 * program file name found in /proc/<id>/cmdline. ShowRunningInstance is then given that process
 * and acts only when it has a main window handle.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
namespace WindowsForm
{
    /// <summary>
    /// 程序单实例运行类
    /// </summary>
    public class SingleInstance
    {
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// 获取已经运行的本程序的另一个进程
        /// </summary>
        /// <returns>另一个进程，没有则返回 null</returns>
        public static Process GetRunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            string stringExeName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            foreach (Process process in Process.GetProcesses())
            {
                if (process.Id == current.Id)
                {
                    continue;
                }
                // A process with the same name but a different Id counts as another instance, and
                // the first one found is returned.
                if (process.ProcessName == current.ProcessName)
                {
                    return process;
                }
                //Mono 下其他的 Mono 进程都叫 mono-sgen，按命令行里的程序文件名判断
                string stringCmdLine = String.Format("/proc/{0}/cmdline", process.Id);
                try
                {
                    // cmdline holds the arguments separated by NUL characters, so each one is
                    // compared by file name only. For example, any path ending in the entry
                    // assembly's file name matches.
                    if (process.ProcessName.StartsWith("mono") && File.Exists(stringCmdLine) && Array.Exists(File.ReadAllText(stringCmdLine).Split('\0'),
                        arg => Path.GetFileName(arg) == stringExeName))
                    {
                        return process;
                    }
                }
                catch (IOException)
                {
                    //进程已经退出
                }
            }
            // Reached when no other process matched by either test.
            return null;
        }

        /// <summary>
        /// 将另一个进程的窗口显示到最前面
        /// </summary>
        /// <param name="instance">另一个进程</param>
        public static void ShowRunningInstance(Process instance)
        {
            //Mono 下 MainWindowHandle 为 0，没有可以激活的窗口
            if (instance.MainWindowHandle != IntPtr.Zero)
            {
                // Restores the window if it is minimized before SetForegroundWindow raises it.
                ShowWindowAsync(instance.MainWindowHandle, 9); //SW_RESTORE
                SetForegroundWindow(instance.MainWindowHandle);
            }
        }
    }
}
