using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaRia;

namespace BririLix.API.Modules
{
    /// <summary>
    /// The line dialog that a list screen opens over one of its module's rows (a new one, or the focused one): an
    /// editor for each field named (text, number, date or yes/no), captioned by the field's DisplayName. Kaydet
    /// writes the editors back into the row and hands it to the module's save; a failed save shows its message, a
    /// saved row closes the dialog with OK.
    /// </summary>
    public class SatirFormu : XtraForm
    {
        readonly object _satir;
        readonly Func<DefaultReturn> _kaydet;
        readonly List<(PropertyInfo Alan, Control Editor)> _editorler = new List<(PropertyInfo, Control)>();
        readonly Sistem.Tools _tl = new Sistem.Tools();

        protected SatirFormu(object satir, string baslik, Func<DefaultReturn> kaydet, params string[] alanlar)
        {
            _satir = satir;
            _kaydet = kaydet;
            Text = baslik;
            StartPosition = FormStartPosition.CenterParent;
            int y = 12;
            foreach (var ad in alanlar)
            {
                var alan = satir.GetType().GetProperty(ad);
                var t = alan.PropertyType;
                object deger = alan.GetValue(satir);
                Control editor;
                if (t == typeof(bool)) editor = new CheckEdit { Text = Baslik(alan), Checked = (bool)deger };
                else if (t == typeof(DateTime)) editor = new DateEdit { EditValue = (DateTime)deger == DateTime.MinValue ? DateTime.Today : deger };
                else if (t == typeof(string)) editor = new TextEdit { EditValue = deger };
                else editor = new CalcEdit { EditValue = deger };
                if (!(editor is CheckEdit)) Controls.Add(new LabelControl { Text = Baslik(alan), Location = new Point(12, y + 3), Size = new Size(170, 16) });
                editor.Location = new Point(190, y);
                editor.Size = new Size(230, 22);
                editor.Name = ad;
                Controls.Add(editor);
                _editorler.Add((alan, editor));
                y += 30;
            }
            var btnKaydet = new SimpleButton { Text = "Kaydet", Name = "btnKaydet", Location = new Point(190, y + 6), Size = new Size(230, 28) };
            btnKaydet.Click += BtnKaydet_Click;
            Controls.Add(btnKaydet);
            ClientSize = new Size(440, y + 46);
        }

        static string Baslik(PropertyInfo p) => p.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? p.Name;

        void BtnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var (alan, editor) in _editorler)
                {
                    object deger = editor is CheckEdit chk ? chk.Checked : (object)((dynamic)editor).EditValue;
                    alan.SetValue(_satir, alan.PropertyType == typeof(string) ? Tools.getstring(deger)
                        : deger == null || deger as string == "" ? Activator.CreateInstance(alan.PropertyType) : Convert.ChangeType(deger, alan.PropertyType));
                }
                DefaultReturn sonuc = _kaydet();
                if (!sonuc.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sonuc.Sonuc);
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
