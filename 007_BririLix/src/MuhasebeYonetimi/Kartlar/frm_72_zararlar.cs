/*
 * Lists, edits, adds, deletes and saves past-year loss records in a grid bound to the in-memory
 * list data, and talks to the server through mdl. Rows loaded from the server carry a real
 * zarar_guid, while rows added here carry Guid.Empty, and that marker decides whether a delete
 * goes to the server or stays local. Each handler that replaces or grows data calls RefreshGrid so
 * the grid shows the current list. The list is loaded once when the form opens.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReelClassLibrary.PririLia.MuhasebeYonetimi.Kartlar;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using Newtonsoft.Json;

namespace BririLix.MuhasebeYonetimi.Kartlar
{
    public partial class frm_72_zararlar : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Holds the grid's rows; btnlistele swaps in a new list object, so other code must read
        /// this field rather than keep an old reference to the list.
        /// </summary>
        List<REEL_GECMISYIL_ZARARLARI> data;
        mdl_72_gelirtablosusablon mdl;

        public frm_72_zararlar()
        {
            InitializeComponent();
            mdl = new mdl_72_gelirtablosusablon(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            data = new List<REEL_GECMISYIL_ZARARLARI>();
            gridcontrol.DataSource = data;
            // Builds the grid columns from the properties of REEL_GECMISYIL_ZARARLARI while the
            // list is still empty, so the columns exist before any data arrives.
            gridview.PopulateColumns();
        }

        private void RefreshGrid()
        {
            // A plain List does not tell the grid about changes, so unbinding and then rebinding
            // makes the grid reread the list after rows are added or data is replaced.
            gridcontrol.DataSource = null;
            gridcontrol.DataSource = data;
            gridview.BestFitColumns();
        }

        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // On success Sonuc holds the records as JSON; on failure it holds the message
                // shown to the user.
                TeldaRia.DefaultReturn dr = mdl.ZararListele();
                if (!dr.Basarili)
                {
                    // The form is disabled while the message box is open and enabled again once it
                    // closes.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                data = JsonConvert.DeserializeObject<List<REEL_GECMISYIL_ZARARLARI>>(dr.Sonuc);
                RefreshGrid();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = true;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_72_zararlar_Load(object sender, EventArgs e)
        {
            // The handler never reads its arguments, so passing null loads the list as soon as the
            // form opens.
            btnlistele_ItemClick(null, null);
        }

        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guid.Empty marks the row as not yet stored, so deleting it later needs no server
            // call.
            data.Add(new REEL_GECMISYIL_ZARARLARI()
            {
                zarar_guid = Guid.Empty,
            });
            RefreshGrid();
        }

        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Silmek istediğinizden emin misiniz", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
                REEL_GECMISYIL_ZARARLARI zarar = (REEL_GECMISYIL_ZARARLARI)gridview.GetFocusedRow();
                // Unsaved rows are removed only locally; stored rows are deleted on the server
                // first, and the grid row is removed only if that call succeeds.
                if (zarar.zarar_guid == Guid.Empty)
                {
                    gridview.DeleteRow(gridview.FocusedRowHandle);
                }
                else
                {
                    TeldaRia.DefaultReturn dr = mdl.ZararSatirSil(zarar.zarar_guid);
                    if (!dr.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    gridview.DeleteRow(gridview.FocusedRowHandle);
                }
                // Takes the object out of data as well, so the list stays in step with the grid
                // and a later save does not send it again.
                data.Remove(zarar);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits the value still in an open cell editor into its row object, so an edit
                // the user has not yet left is part of the save.
                gridview.PostEditor();
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // Rows whose zarar_maliyil is 0 are dropped from data before sending, so they are
                // neither saved nor shown after RefreshGrid.
                data.RemoveAll(x => x.zarar_maliyil == 0);
                // The whole remaining list goes in one call, new rows and existing ones alike.
                TeldaRia.DefaultReturn dr = mdl.ZararKaydet(data);
                if (!dr.Basarili)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                RefreshGrid();
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = true;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
