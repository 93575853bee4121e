/*
 * Starts the Windows Forms application. It enables visual styles, passes a key file name, a
 * registry path and two integer identifiers to a native library's initialization routine, then
 * runs the message loop with a Splash form as the main window.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace LogBook
{
    internal sealed class Program
    {
        [System.Runtime.InteropServices.DllImport("KeyMaster2DLL.dll")]
        public static extern void initKeymasterDLL(int companyID, int systemID, StringBuilder keyFileName, StringBuilder registryPath);



        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]

       
        private static void Main(string[] args)
         {
            Application.EnableVisualStyles();
            // Must run before any window is created; Windows Forms throws otherwise.
            Application.SetCompatibleTextRenderingDefault(false);
            

            StringBuilder keyFileName = new StringBuilder("MLogbook.key");
            StringBuilder registryPath = new StringBuilder("MOLBK");
            initKeymasterDLL(8, 1, keyFileName, registryPath);
            Application.Run(new Splash());
        }
    }
}
