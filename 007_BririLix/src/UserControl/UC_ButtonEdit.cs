/*
 * Wraps a DevExpress ButtonEdit as a lookup box with a clear button and a search button. The
 * search sends the typed text, together with the user, menu, table and search-type properties set
 * by the host, to a general search over the given connection. The result table is shown in an F10
 * picker sized and placed from this control. On a pick, the first two values go into Kod and
 * Aciklama before Selected is raised. The host must set these properties, with MenuNo above zero,
 * before either button does anything.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.ORTAK.KARTLAR;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.SharedForms;
using ZallaNix.ORTAK;
using TeldaRia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_ButtonEdit : XtraUserControl
    {
        public UC_ButtonEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Connection passed to GenelArama. Together with the ids, table and search type below, it
        /// makes up the search request.
        /// </summary>
        public BAGLANTI baglanti { get; set; }
        public int UserID { get; set; }
        public int UserGroupID { get; set; }
        public int MenuNo { get; set; }
        public TABLO_DOSYANO TabloAdi { get; set; }
        public ARAMATIPLERI AramaTipi { get; set; }
        /// <summary>
        /// Kod and Aciklama hold values 0 and 1 of the last pick in the F10 dialog. They are
        /// updated only when Selected has a subscriber.
        /// </summary>
        public string Kod { get; set; }
        public string Aciklama { get; set; }

        public void SetText(string value)
        {
            txtara.Text = value;
        }
        public string GetText()
        {
            return txtara.Text;
        }

        public void SetToolTipText(string value)
        {
            txtara.ToolTip = value;
        }
        public string GetToolTipText()
        {
            return txtara.ToolTip;
        }

        private void txtara_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // With MenuNo at zero or below, both buttons are ignored.
                if (MenuNo > 0)
                {
                    EditorButton eb = e.Button;
                    // The clear button is recognised by its caption, so renaming it in the
                    // designer would send it down the search path.
                    if (e.Button.Caption == "Sil")
                    {
                        txtara.Text = string.Empty;
                    }
                    else
                    {
                        ZallaNix.ORTAK.ARAMA arama = new ZallaNix.ORTAK.ARAMA();

                        global::ReelClassLibrary.ORTAK.KARTLAR.ARAMA aramaT = new global::ReelClassLibrary.ORTAK.KARTLAR.ARAMA();
                        aramaT.UserID = UserID;
                        aramaT.UserGroupID = UserGroupID;
                        aramaT.MenuNo = MenuNo;
                        aramaT.TabloAdi = TabloAdi;
                        aramaT.AramaTipi = AramaTipi;
                        aramaT.Arama = txtara.Text;
                        // A failed search shows Sonuc in a message box and returns before the
                        // control is disabled.
                        DefaultReturn _defretGenelArama = arama.GenelArama(baglanti, aramaT);
                        if (!_defretGenelArama.Basarili)
                        {
                            MessageBox.Show(_defretGenelArama.Sonuc);
                            return;
                        }

                        // Sonuc is parsed as a JSON table and handed to the picker with this
                        // control's size and location, which is relative to its parent.
                        DataTable _data = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(_defretGenelArama.Sonuc);
                        F10 frm = new F10(_data, new Size(Size.Width, Size.Height), new Point(Location.X, Location.Y));

                        // The control is disabled while the picker is open and re-enabled after
                        // the picker is disposed, or in the catch block if anything throws.
                        Enabled = false;
                        frm.ShowDialog();
                        if (frm.selected)
                        {
                            if (Selected != null)
                            {
                                Kod = Tools.getstring(frm.GetValue(0));
                                Aciklama = Tools.getstring(frm.GetValue(1));
                                // The original button-press arguments are passed on as the event's
                                // EventArgs.
                                Selected(this, e);
                            }
                        }
                        frm.Dispose();
                        Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is not shown; the control is re-enabled and the loading form
                // closed.
                Enabled = true;
                Loading.Close();
            }

        }

        public event EventHandler Selected;
        private void txtara_TextChanged(object sender, EventArgs e)
        {
            // Buttons[0] is the clear button in designer order, so it is visible only while there
            // is text to clear.
            if (txtara.Text.Length == 0)
            {
                txtara.Properties.Buttons[0].Visible = false;
            }
            else
            {
                txtara.Properties.Buttons[0].Visible = true;
            }
        }
    }
}
