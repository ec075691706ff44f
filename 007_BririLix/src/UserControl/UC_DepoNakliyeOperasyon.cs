/*
 * Lists inter-warehouse transfer lines in a grid where rows are picked with check boxes, and
 * changes the transport status of the checked ones. Init must run first, because it stores the
 * host form, the menu number and the mdl object that both Listele and NakliyeDurumuDegistir call.
 * Listele turns the JSON text in the result's Sonuc into the data list and rebinds the grid.
 * GorunumKaydet and GorunumYukle save and restore the grid layout per menu and per user. Listele
 * and NakliyeDurumuDegistir close the Loading display on each exit path and show problems through
 * tl.MesajGoster.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrintingLinks;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using BririLix.SharedForms;
using BririLix.Sistem;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaNix.StokYonetimi.Operasyonlar;

namespace BririLix.UserControl
{
    public partial class UC_DepoNakliyeOperasyon : DevExpress.XtraEditors.XtraUserControl
    {
        Form _Form;
        int MenuNo;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        Params p = new Params();
        mdl_128_DepoNakliyeOperasyon mdl;
        /// <summary>
        /// Bound row list. Listele replaces it with a new list rather than filling it, so a list
        /// obtained earlier through dsData keeps the old rows.
        /// </summary>
        List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> data;

        public List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> dsData { get { return data; } }

        public UC_DepoNakliyeOperasyon()
        {
            InitializeComponent();
            // Binding an empty list first lets PopulateColumns build the columns from the row
            // type's properties before any data arrives.
            data = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
            gridControlnakliye.DataSource = data;
            gridViewnakliye.PopulateColumns();
        }

        public void GorunumKaydet()
        {
            try
            {
                // The path is the session layout folder plus MenuNo, the user id and the view
                // name, so MenuNo 128 with user id 5 gives 128_5_gridViewnakliye.xml. MenuNo stays
                // 0 until Init sets it. Any exception is swallowed.
                string xmlLocation = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + MenuNo.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewnakliye.Name + ".xml";
                gridViewnakliye.SaveLayoutToXml(xmlLocation);
            }
            catch (Exception ex)
            { }
        }

        public void GorunumYukle()
        {
            try
            {
                // Reads the file GorunumKaydet writes. If the file is missing or unreadable, the
                // exception is ignored and the grid keeps its current layout.
                string xmlLocation = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + MenuNo.ToString() + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewnakliye.Name + ".xml";
                gridViewnakliye.RestoreLayoutFromXml(xmlLocation);
            }
            catch (Exception ex)
            { }
        }

        void RefreshGrid()
        {
            // Clearing DataSource and then reassigning it makes the grid rebind to whatever list
            // data now references.
            gridControlnakliye.DataSource = null;
            gridControlnakliye.DataSource = data;
        }

        public void Init(Form _form, int _menuno)
        {
            _Form = _form;
            this.Text = _form.Text;
            MenuNo = _menuno;
            // mdl is null until this line runs, so an earlier Listele call throws, and its catch
            // shows the exception as an error message.
            mdl = new mdl_128_DepoNakliyeOperasyon(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        }

        public void GridFocus()
        {
            gridViewnakliye.Focus();
            gridViewnakliye.FocusedRowHandle = gridViewnakliye.RowCount - 1;
            gridViewnakliye.FocusedColumn = gridViewnakliye.GetVisibleColumn(0);
            gridViewnakliye.ShowEditor();
        }

        public void Listele(DateTime IlkTarih, DateTime SonTarih, string KaynakDepo, string ValtavoDepo, int Durumu)
        {
            try
            {
                DefaultReturn result = mdl.Listele(IlkTarih, SonTarih, KaynakDepo, ValtavoDepo, Durumu);
                // On failure Sonuc holds the message text, and on success it holds the row list as
                // JSON.
                if (!result.Basarili)
                {
                    Loading.Close();
                    // The control is disabled while the message box is open and enabled again when
                    // it closes.
                    Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                {
                    data = new List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>();
                    data = JsonConvert.DeserializeObject<List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>>(result.Sonuc);
                    RefreshGrid();
                    Loading.Close();
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        public void NakliyeDurumuDegistir()
        {
            try
            {
                // Commits any pending cell edit before the checked rows are read.
                gridViewnakliye.PostEditor();
                int[] selectedRows = gridViewnakliye.GetSelectedRows();
                // Each checked row is sent by its evrakseri and evraksira, and the loop returns at
                // the first failure. With three rows checked and the second failing, the first
                // stays changed and the third is never sent.
                for (int i = 0; i < selectedRows.Count(); i++)
                {
                    DEPOLAR_ARASI_SEVK_SATIR_BILGILERI ortak =
                        (DEPOLAR_ARASI_SEVK_SATIR_BILGILERI)gridViewnakliye.GetRow(selectedRows[i]);
                    DefaultReturn result = mdl.NakliyeDurumuDegistir(ortak.evrakseri, ortak.evraksira);
                    if (!result.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, "Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // Rebinds the same list; the rows are not fetched again from mdl here.
                RefreshGrid();
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
        }

        public event EventHandler GridBolumuneGec;
    }
}
