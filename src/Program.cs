/*
 * Runs Down_Form in a message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace DownLoader
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Down_Form());
        }
    }
}
