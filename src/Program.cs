/*
 * Runs fmMain as the application's main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace calib323_pc
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new fmMain());
        }
    }
}
