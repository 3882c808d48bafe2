/*
 * Starts the application by running Form1 on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace RRU2881Demo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
