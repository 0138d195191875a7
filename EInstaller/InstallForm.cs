using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace EInstaller
{
    public class InstallForm : Form
    {
        /// <summary>
        /// Once accepted, writes each resource of the installer into szArg's folder, or the current one.
        /// </summary>
        public static void Run(string szArg)
        {
            // Resolved once, so the button shows the same absolute path the files are written to.
            string szFolder = Path.GetFullPath(szArg ?? ".");

            InstallForm oForm = new InstallForm();
            oForm.Text = "Hippo Installer";

            Button oButton = new Button();
            oButton.Text = "Install to " + szFolder;
            oButton.Dock = DockStyle.Fill;
            // Only this button yields OK; closing the window any other way writes nothing.
            oButton.DialogResult = DialogResult.OK;
            oForm.Controls.Add(oButton);

            if (oForm.ShowDialog() != DialogResult.OK)
                return;

            Directory.CreateDirectory(szFolder);
            Assembly oAssembly = Assembly.GetEntryAssembly();

            foreach (string szFile in oAssembly.GetManifestResourceNames())
            {
                // Resource names become file names unchanged, and any existing file of that name
                // is overwritten.
                using (Stream oStream = oAssembly.GetManifestResourceStream(szFile))
                using (FileStream oFile = File.Create(Path.Combine(szFolder, szFile)))
                    oStream.CopyTo(oFile);
            }
        }
    }
}
