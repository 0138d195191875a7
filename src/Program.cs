using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Hippo.Installer
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms and the error message box need a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static int Main(string[] Args)
        {
            string szArg = null;

            if (Args != null && Args.Length > 0)
                szArg = Args[0];

            try
            {
                Stream oStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("EInstaller.dll");
                Byte[] afBytes = new Byte[oStream.Length];
                oStream.Read(afBytes, 0, (int) (oStream.Length));
                oStream.Close();

                Assembly oAssembly = Assembly.Load(afBytes);
                  
                Type oType = oAssembly.GetType("EInstaller.InstallForm");
                MethodInfo oInfo = oType.GetMethod("Run");
                object[] args = new object[1];
                args[0] = szArg;
                // Run must be static, since no instance is passed; it always gets one argument,
                // null when no command-line argument was given.
                oInfo.Invoke(null, args);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetBaseException().Message, "Hippo Installer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }


            // The exit code is 0 unless installation failed.
            return 0;
        }
    }
}
