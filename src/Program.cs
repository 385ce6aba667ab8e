/*
 * Starts a Windows Forms wizard. Main builds four forms once and keeps them in static fields so
 * other code can reach them, then runs the message loop with the server form as the main window.
 * Exit and AskExit show the same yes/no prompt, but only Exit ends the application.
 */
using System;
using System.Windows.Forms;
using ufOPCClientToolkitLib;

namespace quaraLix
{
    static class Program
    {
        /// <summary>
        /// These fields stay null until Main assigns them, before the message loop starts.
        /// </summary>
        public static frmOPCServer m_frmOPCServer;
        public static frmOPCItems m_frmOPCItems;
        public static frmEditOPCItems m_frmEditOPCItems;
        public static frmGenerator m_frmGenerator;

        public static bool Exit()
        {
            if (MessageBox.Show("Are you sure you want to exit the wizard?", "Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.Exit();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true on Yes but leaves closing to the caller.
        /// </summary>
        public static bool AskExit()
        {
            if (MessageBox.Show("Are you sure you want to exit the wizard?", "Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                m_frmOPCServer = new frmOPCServer();
                m_frmOPCItems = new frmOPCItems();
                m_frmEditOPCItems = new frmEditOPCItems();
                m_frmGenerator = new frmGenerator();
                Application.Run(m_frmOPCServer);
            }
            catch (System.Exception err)
            {
                // An exception from building the forms or from the message loop is shown here.
                // Main then returns, ending the process.
                MessageBox.Show(err.ToString(), err.GetType().Name);
            }
        }
    }
}
