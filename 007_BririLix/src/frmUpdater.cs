using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ReelClassLibrary.Sistem.Ortak;
using TeldaRia.Utilities;

namespace BririLix
{
    /// <summary>
    /// Tells the user that a newer version is out; "Güncelle" hands the update list to AutoUpdater,
    /// "Daha Sonra Hatırlat" (shown only when allowed) closes the prompt.
    /// </summary>
    public class frmUpdater : XtraForm
    {
        public frmUpdater(ApplicationUpdateInfo info)
        {
            Text = "Güncelleme";
            StartPosition = FormStartPosition.CenterParent;
            Width = 380;
            Height = 160;
            var lbl = new LabelControl { Left = 12, Top = 12, AutoSize = true };
            lbl.Text = "Yeni sürüm mevcut: " + info.CurrentVersion + "\nKurulu sürüm: " + info.InstalledVersion;
            var btnguncelle = new SimpleButton { Text = "Güncelle", Left = 12, Top = 70, Width = 150 };
            btnguncelle.Click += (s, e) =>
            {
                AutoUpdaterDotNET.AutoUpdater.Start(Oturum.o.session.AutoUpdate.XmlUrl);
                DialogResult = DialogResult.OK;
            };
            var btnhatirlat = new SimpleButton { Text = "Daha Sonra Hatırlat", Left = 200, Top = 70, Width = 150, Visible = info.ShowRemindLaterButton };
            btnhatirlat.Click += (s, e) => DialogResult = DialogResult.Cancel;
            Controls.Add(lbl);
            Controls.Add(btnguncelle);
            Controls.Add(btnhatirlat);
        }
    }
}
