/*
 * Lists open inter-warehouse order rows in a grid with checkbox row selection, and lets the user
 * close the checked orders or save them as a transport document. Init must run first: it stores
 * the menu number used in the layout file path, creates the model objects that Listele,
 * SiparisKapat and NakliyeFisiKaydet call, and restores the saved grid layout. Listele fills the
 * shared data list from JSON returned by the model, and RefreshGrid rebinds it. The ShowingEditor
 * handler limits which cells can be edited.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using Newtonsoft.Json;
using BririLix.SharedForms;

namespace BririLix.UserControl
{
    public partial class UC_DepoSiparisOperasyon : DevExpress.XtraEditors.XtraUserControl
    {
        #region Değişkenler

        private Form _Form;
        /// <summary>
        /// Set by Init and used in the layout file name, so a save or load before Init uses 0.
        /// </summary>
        private int MenuNo;
        private STOKLAR_MDL mdlstok;
        private STOK_HAREKETLERI_MDL mdlnakliye;
        private DEPOLAR_ARASI_SIPARIS_MDL mdldeposiparis;
        /// <summary>
        /// The list the grid is bound to; Listele replaces the instance instead of filling it,
        /// which is why RefreshGrid must rebind.
        /// </summary>
        private List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> data;

        Sistem.Tools tl = new Sistem.Tools();
        JalmeRia.Params p = new JalmeRia.Params();

        #endregion

        #region Eventlar

        public event EventHandler GridBolumuneGec;

        #endregion


        #region Proplar
        /// <summary>
        /// Returns the current instance; after Listele replaces it, a reference taken earlier still
        /// holds the old rows.
        /// </summary>
        public List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> dsData
        {
            get { return data; }
        }

        #endregion

        #region Functionlar
        public UC_DepoSiparisOperasyon()
        {
            InitializeComponent();

            // Binding an empty typed list lets PopulateColumns build the columns from the row type
            // before any data is loaded.
            data = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
            gridcontroldeposiparisoperasyon.DataSource = data;
            gridviewdeposiparisoperasyon.PopulateColumns();
        }

        /// <summary>
        /// Header values the caller sets before NakliyeFisiKaydet, which copies the series, number
        /// and three dates into the document header.
        /// </summary>
        public bool EskiEvrak { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public int DepoNo { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public DateTime BelgeTarihi { get; set; }


        private void RefreshGrid()
        {
            // Clearing the source first makes the grid read the list again even when the same
            // instance is assigned back.
            gridcontroldeposiparisoperasyon.DataSource = null;
            gridcontroldeposiparisoperasyon.DataSource = data;
        }
        public void GorunumKaydet()
        {
            try
            {
                // One layout file per menu and user, for example menu 12 and user 5 give
                // "12_5_gridviewdeposiparisoperasyon.xml" in the layout folder; any error is
                // swallowed so a failed save does not interrupt the user.
                string _filepath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + this.gridviewdeposiparisoperasyon.Name + ".xml";
                gridviewdeposiparisoperasyon.SaveLayoutToXml(_filepath);
            }
            catch (Exception)
            {
                
            }
            
        }
        public void GorunumYukle()
        {
            try
            {
                // Same path as GorunumKaydet; a missing or unreadable file is ignored and the
                // designer layout stays.
                string _filepath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + this.gridviewdeposiparisoperasyon.Name + ".xml";
                gridviewdeposiparisoperasyon.RestoreLayoutFromXml(_filepath);
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region Form Methods

        public void Init(Form _form, int _menuno)
        {
            _Form = _form;
            this.Text = _form.Text;
            this.MenuNo = _menuno;
           
            mdlstok = new STOKLAR_MDL();
            mdlnakliye = new STOK_HAREKETLERI_MDL();
            mdldeposiparis = new DEPOLAR_ARASI_SIPARIS_MDL();

            // Runs last because the file path depends on MenuNo set above.
            GorunumYukle();
        }

        public void Listele(DateTime IlkTarih,DateTime SonTarih,int Depo)
        {
            try
            {
                DefaultReturn ret = new DefaultReturn();
                // On failure Sonuc holds the message text; on success it holds the JSON array of
                // rows.
                ret = mdldeposiparis.AcikSiparisListele(Utilities.Oturum.o, IlkTarih, SonTarih, Depo);
                if (!ret.Basarili)
                {
                    Loading.Close();
                    // The control is disabled while the message box is open and enabled again
                    // afterwards; the same pattern is used in every error path.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                data = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
                // If Sonuc is the JSON literal null, data becomes null and the grid is bound to
                // nothing.
                data = JsonConvert.DeserializeObject<List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>>(ret.Sonuc);
                RefreshGrid();
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        public void GridFocus()
        {
            this.gridviewdeposiparisoperasyon.Focus();
            // Moves focus to the last row and first visible column and opens its editor there.
            this.gridviewdeposiparisoperasyon.FocusedRowHandle = this.gridviewdeposiparisoperasyon.RowCount - 1;
            this.gridviewdeposiparisoperasyon.FocusedColumn = this.gridviewdeposiparisoperasyon.GetVisibleColumn(0);
            this.gridviewdeposiparisoperasyon.ShowEditor();
        }

        public void SiparisKapat()
        {
            try
            {
                // Commits a pending cell edit so the rows read below include it.
                this.gridviewdeposiparisoperasyon.PostEditor();
                // Row handles of the rows checked in the checkbox column.
                int[] selectedRows = gridviewdeposiparisoperasyon.GetSelectedRows();

                for (int i = 0; i < selectedRows.Count(); i++)
                {
                    DEPOLAR_ARASI_SEVK_SATIR_BILGILERI row = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparisoperasyon.GetRow(selectedRows[i]);

                    // Each checked order is closed by its series and number in turn; on the first
                    // failure the loop stops and the method returns without rebinding, so orders
                    // closed before it stay closed.
                    DefaultReturn ret = mdldeposiparis.SiparisKapat(row.evrakseri, row.evraksira);

                    if (!ret.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text,"Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                        
                    }
                }

                // Rebinds the list as it stands; it does not fetch the orders again.
                RefreshGrid();
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        public void NakliyeFisiKaydet()
        {
            try
            {

                this.gridviewdeposiparisoperasyon.PostEditor();
                int[] selectedRows = gridviewdeposiparisoperasyon.GetSelectedRows();
                // The checked rows, in selection order, become the document lines; with no
                // selection an empty line list is still sent.
                List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> detaylar = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
                for (int i = 0; i < selectedRows.Count(); i++)
                {
                    DEPOLAR_ARASI_SEVK_SATIR_BILGILERI row = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridviewdeposiparisoperasyon.GetRow(selectedRows[i]);
                    detaylar.Add(row);
                }


                // Evrak Bilgileri
                DEPOLAR_ARASI_SEVK_EVRAK NakliyeEvrak = new DEPOLAR_ARASI_SEVK_EVRAK();
                NakliyeEvrak.EVRAK_BILGILERI = new DEPOLAR_ARASI_SEVK_EVRAK_BILGILERI();
                NakliyeEvrak.SATIR_BILGILERI = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();

                // The three warehouse numbers are fixed here, whatever rows are selected.
                NakliyeEvrak.EVRAK_BILGILERI.ValtavoDepoNo = 2012;
                NakliyeEvrak.EVRAK_BILGILERI.KaynakDepoNo = 2000;
                NakliyeEvrak.EVRAK_BILGILERI.NakliyeDeposu = 500;
                NakliyeEvrak.EVRAK_BILGILERI.EvrakSeri = EvrakSeri;
                NakliyeEvrak.EVRAK_BILGILERI.EvrakSira = EvrakSira;
                NakliyeEvrak.EVRAK_BILGILERI.EvrakTarihi = EvrakTarihi;
                NakliyeEvrak.EVRAK_BILGILERI.TeslimTarihi = TeslimTarihi;
                NakliyeEvrak.EVRAK_BILGILERI.BelgeTarihi = BelgeTarihi;
                NakliyeEvrak.EVRAK_BILGILERI.BelgeNo = "";
                NakliyeEvrak.SATIR_BILGILERI = detaylar;


                // The series and number are passed both inside the header and as separate
                // arguments.
                DefaultReturn ret = mdlnakliye.NakliyefisiKaydet(Utilities.Oturum.o, NakliyeEvrak,EvrakSeri, EvrakSira);

                if (!ret.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                string msg = string.Empty;
                // With series "A" and number 15 the message reads "A-15 Nolu Evrak Kaydı
                // Tamamlandı!"; with an empty series it starts with "15".
                if (string.IsNullOrEmpty(ret.evrakseri))
                {
                    msg = ret.evraksira.ToString();
                }
                else
                {
                    msg = ret.evrakseri + "-" + ret.evraksira.ToString();
                }
                msg += " Nolu Evrak Kaydı Tamamlandı!";


                tl.MesajGoster(this.Text, msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                RefreshGrid();
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void SatirTemizle()
        {
            try
            {
                // With no focused row the cast gives null, and the resulting exception is
                // swallowed by the empty catch.
                DEPOLAR_ARASI_SEVK_SATIR_BILGILERI row = (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)this.gridviewdeposiparisoperasyon.GetFocusedRow();

                row.isim = string.Empty;
                row.miktar1 = 0;
                row.birim1 = string.Empty;
                row.birim2 = string.Empty;
                row.birim3 = string.Empty;
                row.birim4 = string.Empty;
                row.birimfiyat = 0;
                row.VergiOrani = 0;
                row.VergiPointer = 0;
                row.VergiYuzde = 0;

                // Redraws the grid so the reset values show at once.
                gridviewdeposiparisoperasyon.RefreshData();
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Decides for each edit attempt whether an editor may open. For unit levels 2 to 4 it
        /// cancels editing of that unit or quantity cell when the row's unit name is empty, and
        /// moves focus to birimfiyat. For example, an empty birim3 with focus on miktar3 sends
        /// focus to the price column with no editor.
        /// </summary>
        private void gridviewdeposiparisoperasyon_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;

            // Read from the focused row, so the checks below apply to the row being edited.
            decimal teslim = Tools.getdeci(gridviewdeposiparisoperasyon.GetFocusedRowCellValue(gridviewdeposiparisoperasyon.Columns["teslimmiktari"]));

            string b2 = Tools.getstring(gridviewdeposiparisoperasyon.GetFocusedRowCellValue(gridviewdeposiparisoperasyon.Columns["birim2"]));
            string b3 = Tools.getstring(gridviewdeposiparisoperasyon.GetFocusedRowCellValue(gridviewdeposiparisoperasyon.Columns["birim3"]));
            string b4 = Tools.getstring(gridviewdeposiparisoperasyon.GetFocusedRowCellValue(gridviewdeposiparisoperasyon.Columns["birim4"]));

            if (string.IsNullOrEmpty(b2))
            {
                if (view.FocusedColumn.FieldName == "birim2" || view.FocusedColumn.FieldName == "miktar2")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(b3))
            {
                if (view.FocusedColumn.FieldName == "birim3" || view.FocusedColumn.FieldName == "miktar3")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(b4))
            {
                if (view.FocusedColumn.FieldName == "birim4" || view.FocusedColumn.FieldName == "miktar4")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }

            // Checked after the unit rules, so a row with a delivered quantity stays read-only in
            // every column, including birimfiyat where focus may have just moved.
            if(teslim > 0)
            {
                e.Cancel = true;
            }

        }

        private void gridviewdeposiparisoperasyon_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // A zero quantity is shown as a blank cell; the stored value stays 0.
            if (e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
            {
                if (Tools.getdeci(e.Value) == 0)
                {
                    e.DisplayText = "";
                }

            }

        }

        #endregion
    }
}
