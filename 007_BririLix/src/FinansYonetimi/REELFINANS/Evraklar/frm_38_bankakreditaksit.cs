/*
 * A ribbon form for entering one bank credit and its installment schedule. The header comes from
 * the editors, and the schedule comes from tab-separated clipboard rows parsed into ds. Save packs
 * both into one BaseClass for mdl.Kaydet and then resets the form through the New handler. The
 * firm code box fills in the firm title by looking the code up through mdlfirma, either when Enter
 * is pressed or after a pick from the F10 list. The grids are bound to ds and dsrecords, and each
 * handler that replaces those lists ends with ViewRefresh so the grids show the new instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix.FinansYonetimi.REELFINANS.Evraklar;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using Tools = TeldaRia.Tools;
using Workbook = DevExpress.Spreadsheet.Workbook;
using Worksheet = DevExpress.Spreadsheet.Worksheet;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_38_bankakreditaksit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Installment rows from the last paste, shown in the Excel tab grid and sent whole as the
        /// detail of a save; the list is replaced rather than cleared, so the grid must be rebound
        /// after each swap.
        /// </summary>
        private List<mdl_38_bankakreditaksit.Satir> ds;
        /// <summary>
        /// Bound to the hidden records tab; the code here only ever assigns it a new empty list.
        /// </summary>
        private List<mdl_38_bankakreditaksit.Satir> dsrecords;
        private mdl_38_bankakreditaksit mdl;
        private mdl_25_firmatanitimkarti mdlfirma;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        public frm_38_bankakreditaksit()
        {
            InitializeComponent();
            ribbon.PopupMenuAlignment = DevExpress.XtraBars.PopupMenuAlignment.Right;
            ribbon.PopupShowMode = DevExpress.XtraBars.PopupShowMode.Classic;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // Both models are built from the same session object, so save and firm lookups run
            // against the same session.
            mdl = new mdl_38_bankakreditaksit(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlfirma = new mdl_25_firmatanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            ds = new List<mdl_38_bankakreditaksit.Satir>();
            dsrecords = new List<mdl_38_bankakreditaksit.Satir>();
            // Binding the still-empty list lets PopulateColumns build the grid columns from the
            // Satir type itself, before any row exists.
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();
            // Every installment column is read-only, so the schedule can change only by pasting
            // again.
            for (int i = 0; i < gridview.Columns.Count; i++)
            {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Hides the sec column; this needs a column with that field name to exist after
            // PopulateColumns.
            gridview.Columns["sec"].VisibleIndex = -1;
        }
        /// <summary>
        /// Resets every header editor and both lists. It runs on load, on New and after a
        /// successful save; dates go back to today rather than to empty.
        /// </summary>
        void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            txtbankakodu.Text = "";
            txtbankaadi.Text = "";
            cmbkreditipi.SelectedIndex = -1;
            dtacilistarihi.EditValue = DateTime.Now.Date;
            cmbdoviz.SelectedIndex = -1;
            clctutar.EditValue = null;
            cmbvadetipi.SelectedIndex = -1;
            spintaksitsayisi.EditValue = null;
            dtkapanistarihi.EditValue = DateTime.Now.Date;
            ds = new List<mdl_38_bankakreditaksit.Satir>();
            dsrecords = new List<mdl_38_bankakreditaksit.Satir>();
            ViewRefresh();
            txtcarikod.Select();
        }
        /// <summary>
        /// Setting DataSource to null before the list makes each grid rebind to the current
        /// instance, because the handlers replace ds and dsrecords with new objects; then the rows
        /// are reread and the columns best-fitted.
        /// </summary>
        void ViewRefresh()
        {
            gridcontrol.DataSource = null;
            gridcontrol.DataSource = ds;
            gridview.RefreshData();
            gridview.BestFitColumns(true);
            gridcontrolrecords.DataSource = null;
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.RefreshData();
            gridviewrecords.BestFitColumns(true);
        }

        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Temizle();
        }

        /// <summary>
        /// Replaces the schedule with the clipboard text, one installment per non-empty line.
        /// </summary>
        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                {
                    // In tab-form mode the loading overlay is sized and placed over the parent
                    // host, not over this form.
                    BririLix.SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    BririLix.SharedForms.Loading.Show(this.Size, this.Location);
                }
                int adet = 0;
                // The old rows are dropped before parsing, so a paste never appends to an earlier
                // schedule.
                ds = new List<mdl_38_bankakreditaksit.Satir>();
                // A temporary MemoEdit is used only to split the clipboard text into lines; it is
                // disposed once parsing ends.
                DevExpress.XtraEditors.MemoEdit memoedit = new DevExpress.XtraEditors.MemoEdit();
                memoedit.Text = Clipboard.GetText();
                foreach (string x in memoedit.Lines.Where(sx => sx.Length > 0))
                {
                    var parts = x.Split(new[] { "\t" }, StringSplitOptions.None);
                    // Each line must split into exactly 11 tab-separated fields; the first line
                    // with any other count ends the whole paste with the expected column layout
                    // shown.
                    if (parts.Length != 11)
                    {
                        BririLix.SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, "Taksit No|Taksit Tutarı|Taksit Tarihi|Faiz|BSMV|KKDF|Sigorta|Diğer Giderler|Ödenen|Kalan Anapara|Kalan Anabakiye şeklinde olmalıdır!", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                    adet += 1;
                    // Progress shows adet over the line count minus one; for lines a, b and an
                    // empty last one it reads 1/2, then 2/2.
                    BririLix.SharedForms.Loading.Description(adet.ToString() + "/" + (memoedit.Lines.Count() - 1).ToString());
                    if (string.IsNullOrEmpty(x))
                    {
                        continue;
                    }

                    mdl_38_bankakreditaksit.Satir ie = new mdl_38_bankakreditaksit.Satir();
                    // Fields map by position: 0 installment number, 1 amount, 2 date, 3 to 7
                    // interest and the charge columns, 8 paid, 9 and 10 the remaining balances;
                    // for example "3\t1500\t..." yields taksitno 3 and tutar 1500.
                    ie.kreditaksit_taksitno = Tools.Tamsayi(parts[0]);
                    ie.kreditaksit_tutar = Tools.getdeci(parts[1]);
                    ie.kreditaksit_tarihi = Tools.getdate(parts[2]);
                    ie.kreditaksit_faiz = Tools.getdeci(parts[3]);
                    ie.kreditaksit_bsmv = Tools.getdeci(parts[4]);
                    ie.kreditaksit_kkdf = Tools.getdeci(parts[5]);
                    ie.kreditaksit_sigorta = Tools.getdeci(parts[6]);
                    ie.kreditaksit_digergider = Tools.getdeci(parts[7]);
                    ie.kreditaksit_odenen = Tools.getdeci(parts[8]);
                    ie.kreditaksit_kalananapara = Tools.getdeci(parts[9]);
                    ie.kreditaksit_kalananabakiye = Tools.getdeci(parts[10]);
                    ds.Add(ie);
                }
                memoedit.Dispose();
                ViewRefresh();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Re-enables the form and closes the overlay so that a failure part-way through
                // does not leave the form blocked.
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_38_bankakreditaksit_Load(object sender, EventArgs e)
        {
            Temizle();
        }

        /// <summary>
        /// Builds the credit header from the editors, attaches the pasted rows and saves them
        /// together.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                {
                    BririLix.SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    BririLix.SharedForms.Loading.Show(this.Size, this.Location);
                }
                mdl_38_bankakreditaksit.BaseClass ie = new mdl_38_bankakreditaksit.BaseClass();
                ie.kredi_carikod = txtcarikod.Text;
                ie.kredi_bankakodu = txtbankakodu.Text;
                ie.kredi_bankaadi = txtbankaadi.Text;
                ie.kredi_kreditipi = cmbkreditipi.Text;
                ie.kredi_acilistarihi = dtacilistarihi.DateTime;
                ie.doviz = cmbdoviz.Text;
                ie.kredi_tutar = clctutar.Value;
                ie.kredi_vadetipi = cmbvadetipi.Text;
                // The spin value is a decimal, so it is converted to an integer for the
                // installment count.
                ie.kredi_taksitsayisi =Tools.Tamsayi(spintaksitsayisi.Value);
                ie.kredi_kapanistarihi = dtkapanistarihi.DateTime;
                ie.ds = ds;
                DefaultReturn dr = mdl.Kaydet(ie);
                // On a rejected save the editors and rows are kept so the user can correct them;
                // the form is disabled only while the warning is shown.
                if (dr.Basarili == false)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Calls the New handler with null arguments, which only runs Temizle, to clear the
                // form for the next entry.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a firm picker filled from a firm list query that takes the code typed so far.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                {
                    BririLix.SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    BririLix.SharedForms.Loading.Show(this.Size, this.Location);
                }
                DefaultReturn dr = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The model returns the list as JSON, which becomes a DataTable to hand to the F10
                // picker.
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                // The form stays disabled while the modal picker is open and is enabled again
                // afterwards, including through the catch block.
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    // Column 0 of the chosen row becomes the firm code.
                    txtcarikod.Text = Tools.getstring(f10.GetValue(0));
                    // Sends a synthetic Return into the KeyDown handler; Keys.Return and
                    // Keys.Enter are the same value, so the title lookup runs.
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On Enter, looks up the typed firm code and copies the firm title into txtcariunvan.
        /// Other keys do nothing.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    DefaultReturn dr = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (dr.Basarili)
                    {
                        mdl_25_firmatanitimkarti.BaseClass bl = Newtonsoft.Json.JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(dr.Sonuc);
                        txtcariunvan.Text = Tools.getstring(bl.firmaunvan);
                    }
                    else
                    {
                        // A failed lookup shows the model's message and leaves the title
                        // unchanged; an exception, such as a JSON parse error, also leaves it
                        // unchanged and shows no message.
                        BririLix.SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
