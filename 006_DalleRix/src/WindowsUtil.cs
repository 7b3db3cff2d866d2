using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DalleRix
{
    class WindowsUtil
    {
        private const int SW_HIDE = 0;

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle,IntPtr childAfter,string className,string windowTitle);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool ShowWindow(IntPtr handle, int cmdshow);

        public static void HideWindow(string windowTitle)
        {
            IntPtr consoleWindowHandle;
            //if window poped-up then hide else wait(upto timeout) for window to appear.
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            do
            {
                // "#32770" is the window class of a standard dialog box, so only a dialog with
                // exactly this title is found.
                consoleWindowHandle = FindWindowEx(IntPtr.Zero, IntPtr.Zero, "#32770", windowTitle); //class name for a window is "#32770"
                if(ShowWindow(consoleWindowHandle, SW_HIDE))
                {
                    break;//exit while loop if window is hidden 
                }
            } while (stopWatch.Elapsed.Seconds <= 5);//wait for 5secs to hide the window else Not hidden
            stopWatch.Stop();
        }
        
    }
}
