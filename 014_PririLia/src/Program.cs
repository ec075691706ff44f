using System;
using System.Windows.Forms;

namespace PririLia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The skin the user last chose in the main window's skin gallery.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(BririLix.Properties.Settings.Default.SkinName);
            Application.Run(new frmanasayfa());
        }
    }
}
