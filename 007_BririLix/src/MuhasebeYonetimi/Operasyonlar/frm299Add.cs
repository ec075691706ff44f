/*
 * Builds a cost-transfer form from four header editors and a grid bound to _satirlar, then saves
 * it through one mdl_299 instance. The constructor lays out the editors, binds the grid and calls
 * Secici once per picker column. Each picker asks the module for its list on every press and
 * writes the chosen value into the focused row. BtnKaydet_Click reads _satirlar and the header
 * editors, so a row the user added or a value a picker set reaches Kaydet only through that list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// Add/edit dialog of list 299, opened with the order guid (Guid.Empty for a new order): a cost transfer as mdl_299.Kaydet
    /// saves it, the account entered and the account invoiced with their dates, and its lines, whose subjects, 198 accounts
    /// and expense accounts are picked (F10 or the cell's button) from the module's lists (KonuArama, Hesap198Arama,
    /// GiderHesapArama). Kaydet closes the dialog with OK once the module has saved the lines; a failed save shows its message.
    /// </summary>
    public class frm299Add : XtraForm
    {
        public Guid SipGuid { get; }

        readonly mdl_299 _mdl = new mdl_299(Oturum.o, Oturum.o.session);
        readonly Sistem.Tools _tl = new Sistem.Tools();
        /// <summary>
        /// Being a BindingList, adding to it (as btnSatirEkle does) shows a new grid row without
        /// rebinding.
        /// </summary>
        readonly BindingList<mdl_299.List> _satirlar = new BindingList<mdl_299.List>();
        readonly DateEdit dtGirilecekTarih = new DateEdit { Name = "dtGirilecekTarih", EditValue = DateTime.Today };
        readonly TextEdit txtGirilecekCari = new TextEdit { Name = "txtGirilecekCari" };
        readonly DateEdit dtKesilecekTarih = new DateEdit { Name = "dtKesilecekTarih", EditValue = DateTime.Today };
        readonly TextEdit txtKesilecekCari = new TextEdit { Name = "txtKesilecekCari" };
        readonly GridControl gridControlSatirlar = new GridControl { Name = "gridControlSatirlar" };
        readonly GridView gridViewSatirlar = new GridView();

        public frm299Add(Guid sipGuid)
        {
            SipGuid = sipGuid;
            Text = "Masraf Aktarımı";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(900, 480);
            // y is the top of the next editor row. Four rows of 30 px take it from 12 to 132, so
            // the buttons sit at 136 and the grid at 168 with height 480 - 132 - 48 = 300.
            int y = 12;
            foreach (var (baslik, editor) in new (string, Control)[] { ("Girilecek Tarih", dtGirilecekTarih), ("Girilecek Cari", txtGirilecekCari), ("Kesilecek Tarih", dtKesilecekTarih), ("Kesilecek Cari", txtKesilecekCari) })
            {
                Controls.Add(new LabelControl { Text = baslik, Location = new Point(12, y + 3), Size = new Size(150, 16) });
                editor.Location = new Point(170, y);
                editor.Size = new Size(220, 22);
                Controls.Add(editor);
                y += 30;
            }
            gridControlSatirlar.MainView = gridViewSatirlar;
            gridControlSatirlar.DataSource = _satirlar;
            // Columns are generated from mdl_299.List's properties here, and Secici looks them up
            // by field name, so this must run before the Secici calls.
            gridViewSatirlar.PopulateColumns();
            Secici("GirilcekKonu", _mdl.KonuArama);
            Secici("KesilcekKonu", _mdl.KonuArama);
            Secici("Hesap198", _mdl.Hesap198Arama);
            Secici("GiderKodu", _mdl.GiderHesapArama);
            var btnSatirEkle = new SimpleButton { Text = "Satır Ekle", Name = "btnSatirEkle", Location = new Point(12, y + 4), Size = new Size(120, 26) };
            btnSatirEkle.Click += (s, e) => _satirlar.Add(new mdl_299.List());
            var btnKaydet = new SimpleButton { Text = "Kaydet", Name = "btnKaydet", Location = new Point(140, y + 4), Size = new Size(120, 26) };
            btnKaydet.Click += BtnKaydet_Click;
            gridControlSatirlar.Location = new Point(12, y + 36);
            gridControlSatirlar.Size = new Size(876, ClientSize.Height - y - 48);
            gridControlSatirlar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(btnSatirEkle);
            Controls.Add(btnKaydet);
            Controls.Add(gridControlSatirlar);
        }

        /// <summary>The column's picker: F10 or its button lists the module's rows, and the row picked gives the cell its first column.</summary>
        void Secici(string alan, Func<DefaultReturn> liste)
        {
            // Each column gets its own repository item so each click handler writes to its own
            // alan.
            var secici = new RepositoryItemButtonEdit();
            secici.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            secici.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            secici.ButtonClick += (s, e) =>
            {
                try
                {
                    // The list is fetched on every press, not cached, so it reflects the module's
                    // data at that moment.
                    DefaultReturn sonuc = liste();
                    if (!sonuc.Basarili)
                    {
                        // On failure Sonuc carries the message; on success it is the JSON of a
                        // table.
                        _tl.ShowWarningMessage(this, Text, sonuc.Sonuc);
                        return;
                    }
                    // The picker is given this form's size and location to place itself.
                    using (var frm = new UserControl.F10(JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc), Size, Location))
                    {
                        frm.ShowDialog();
                        // Nothing is written if the user closes the picker without choosing;
                        // otherwise column 0 of the chosen row, as a string, goes into the focused
                        // row's cell.
                        if (frm.selected) gridViewSatirlar.SetFocusedRowCellValue(alan, Tools.getstring(frm.GetValue(0)));
                    }
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, Text, ex.ToString());
                }
            };
            gridViewSatirlar.Columns[alan].ColumnEdit = secici;
        }

        void BtnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited to its bound row; without it the last value
                // typed would be missing from _satirlar.
                gridViewSatirlar.PostEditor();
                // Dates are passed with the time part dropped.
                DefaultReturn sonuc = _mdl.Kaydet(_satirlar.ToList(), dtGirilecekTarih.DateTime.Date, txtGirilecekCari.Text, dtKesilecekTarih.DateTime.Date, txtKesilecekCari.Text);
                // A failed save keeps the dialog open with the lines as entered, so the user can
                // correct and retry.
                if (!sonuc.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sonuc.Sonuc);
                    return;
                }
                // OK tells the caller of ShowDialog that the module saved the lines.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions from the grid or the module are shown in full and leave the dialog
                // open.
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
