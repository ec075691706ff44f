/*
 * Handles the cargo movement detail button for the focused row of the print grid. It sends that
 * row's ReferenceId and ShipmentId to _mdl.KargoDetayHareket. On failure it passes the returned
 * Sonuc text on with a warning icon. On success it deserializes Sonuc as JSON into a DataTable and
 * shows it in a modal F10 dialog. The form's Dispose override releases the designer components
 * container.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using BririLix.SharedForms;
using ZallaNix;
using TeldaRia;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Windows.Forms;
using ZallaNix.Entegrasyon;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        private void btnKargoHareketDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so nothing is requested.
                if (gridViewPrint.FocusedRowHandle < 0)
                    return;

                var selected = (mdl_456_MarketPlaceOrder_OrtakBarkod.CargoPrintList)gridViewPrint.GetFocusedRow();

                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dgr = _mdl.KargoDetayHareket(selected.ReferenceId, selected.ShipmentId);
                // The loading indicator is closed first, and the form stays disabled only while
                // the warning is shown.
                if (!dgr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, dgr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // A reply that is not valid DataTable JSON throws here and goes to the catch
                // block.
                DataTable dtToFill = JsonConvert.DeserializeObject<DataTable>(dgr.Sonuc);
                UserControl.F10 fi = new UserControl.F10(dtToFill, this.Size, this.Location);
                // Loading closes before ShowDialog blocks, and the dialog is disposed explicitly
                // because closing a modal form does not dispose it.
                Loading.Close();
                fi.ShowDialog();
                fi.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception passes the full ex.ToString() text on with an error icon, after
                // the loading indicator is closed.
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, before the base
            // cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
