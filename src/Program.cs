/*
 * Runs MainForm only when no other copy in this session holds the named mutex; otherwise it tells
 * the user and exits. The mutex stays in a static field through the message loop and is closed
 * after it ends.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

namespace IxneTia
{
    static class Program
    {
        public static Mutex _mutex;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (CheckForMultipleInstancesOfApp())
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());

                if (_mutex != null)
                    _mutex.Close();
            }
            else
                MessageBox.Show("Another instance of application is already running.", "Exiting");
        }

        private static bool CheckForMultipleInstancesOfApp()
        {
            bool createdNew = false;
            // The Local\ prefix scopes the name to the current session.
            String mutexID = @"Local\" + Assembly.GetExecutingAssembly().GetName().Name;

            try
            {
                _mutex = new Mutex(false, mutexID, out createdNew);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace + "\n\nApplication Exiting...", "Exception thrown");
                // If the mutex cannot be created, the process ends at once with exit code 0.
                Environment.Exit(0);
            }
            return createdNew;
        }
    }
}
