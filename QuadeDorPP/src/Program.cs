/*
 * Prints a screen scaling factor between marker strings when the first argument is getdpi, and a
 * smiley when no argument is given. The factor is the screen device context's physical desktop
 * height divided by its logical height, both read through GDI's GetDeviceCaps.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace QuadeDorPP
{
    class Program
    {
        private static void Main(string[] args)
        {
            /*
             *call  getdpi
             */
            if (args.Length > 0)
            {
                if (args[0] == "getdpi")
                {
                    // The factor is computed before this line is written, so the device context
                    // handle line appears first and the value itself sits between the two
                    // DPIDPIDPI markers.
                    Console.WriteLine("DPIDPIDPI" + GetWindowsScreenScalingFactor(false) + "DPIDPIDPI");
                }
                // Any other first argument prints nothing.
                return;
            }
            else
            {
                Console.WriteLine("(^_^)");
            }
        }

        public enum DeviceCap : int
        {
            VERTRES = 10,
            DESKTOPVERTRES = 117
        }

        /// <summary>
        /// Gets the current Windows screen scaling factor
        /// </summary>
        /// <param name="percentage">Set to false to get floating-point scaling factor (default: true)</param>
        /// <returns>The screen scaling factor</returns>
        private static double GetWindowsScreenScalingFactor(bool percentage = true)
        {
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            IntPtr desktop = g.GetHdc();
            Console.WriteLine("DeviceContextHandle==>"+desktop);
            int LogicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.VERTRES);
            int PhysicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);
            // For example, physical 1440 over logical 1080 gives 1.333…, which is rounded to 1.33;
            // getdpi passes false, so no percentage conversion follows.
            double ScreenScalingFactor = Math.Round((double)PhysicalScreenHeight / LogicalScreenHeight, 2);
            if (percentage == true)
            {
                ScreenScalingFactor = ScreenScalingFactor * 100.0;
            }
            // The handle must be released before the Graphics object is disposed.
            g.ReleaseHdc(desktop); //释放设备上下文环境
            g.Dispose();
            return ScreenScalingFactor;
        }

        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetDeviceCaps(IntPtr hDC, int nIndex);
    }
}
