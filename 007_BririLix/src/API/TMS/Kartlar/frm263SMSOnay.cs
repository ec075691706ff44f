using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BririLix.API.TMS.Kartlar
{
    /// <summary>
    /// The code check the vehicle card (263) opens after it texts a number to the driver's phone: the user types the
    /// code the driver read out, and Onayla closes the dialog with OK when it is that number.
    /// </summary>
    public class frm263SMSOnay : XtraForm
    {
        readonly Sistem.Tools _tl = new Sistem.Tools();

        public frm263SMSOnay(string telefon, int onayKodu)
        {
            Text = "SMS Onay";
            ClientSize = new Size(360, 110);
            Controls.Add(new LabelControl { Text = telefon + " numarasına gönderilen kod", Location = new Point(12, 14), AutoSize = true });
            var txtKod = new TextEdit { Name = "txtKod", Location = new Point(12, 38), Size = new Size(336, 22) };
            var btnOnayla = new SimpleButton { Text = "Onayla", Name = "btnOnayla", Location = new Point(248, 72), Size = new Size(100, 26) };
            btnOnayla.Click += (s, e) =>
            {
                if (txtKod.Text.Trim() != onayKodu.ToString())
                {
                    _tl.ShowWarningMessage(this, Text, "Kod Hatalı!");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.Add(txtKod);
            Controls.Add(btnOnayla);
        }
    }
}
