/*
 * Drives the manual collection-order panel of the planned-orders form and styles its order grid.
 * The user enters or scans a stock code, or picks a stock by name, then picks pallets, which fill
 * a semicolon-joined barcode list and a quantity. The pallet step also checks the stock's pallet
 * total minus quantities already ordered against the picked amount. The personnel pick stores the
 * display name in the text and the id in Tag, and submitting reads all of these controls.
 * Submitting checks the stock's pallet-collection and block flags, sends the order, then clears
 * the fields and hides the dock. Failures show a message while the form is disabled.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using Newtonsoft.Json;
using ReelClassLibrary;
using WelmeVia;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Operasyon;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bar_BaglantiTipi = TeldaRia.enumarations.Bar_BaglantiTipi;
using Tools = TeldaRia.Tools;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_388_PlanlanmisSiparislerWms : RibbonForm
    {
        /// <summary>
        /// Fills the stock code and name from whatever was typed or scanned. It first tries the
        /// text as a barcode, and if that lookup fails it treats the text as a stock code.
        /// </summary>
        private void txtStokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Only Enter triggers a lookup, and txtStokAdi_ButtonClick replays this key with a
                // null sender after a pick.
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtStokkodu.Text))
                    {
                        STOKLAR sto = new STOKLAR();
                        // The barcode lookup runs first. The link type stored on the barcode
                        // record decides whether a stock is read from it.
                        DefaultReturn dt = mdl.BarkodReadData2(txtStokkodu.Text);
                        if (dt.Basarili)
                        {
                            BARKOD_TANIMLARI bar = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(dt.Sonuc);
                            switch ((Bar_BaglantiTipi)bar.bar_baglantitipi)
                            {
                                // A barcode linked to a stock code is replaced by that stock's
                                // real code and name.
                                case Bar_BaglantiTipi.STOKKODLARI:
                                    dt = mdl.StokReadData(bar.bar_stokkodu);
                                    if (!dt.Basarili)
                                    {
                                        // Every failure branch in this file closes the loading
                                        // overlay, disables the form while the message is shown
                                        // and re-enables it afterwards, then returns. Fields
                                        // already filled keep their values.
                                        SharedForms.Loading.Close();
                                        Enabled = false;
                                        _tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    sto = JsonConvert.DeserializeObject<STOKLAR>(dt.Sonuc);
                                    txtStokkodu.Text = sto.sto_kod;
                                    txtStokAdi.Text = sto.sto_isim;
                                    break;
                                // Pallet and serial/lot text barcodes are matched but read
                                // nothing, so the scanned text stays in the code box and the name
                                // is not changed.
                                case Bar_BaglantiTipi.PALET:
                                    break;
                                case Bar_BaglantiTipi.SERILOTTEXT:
                                    break;
                                // Serial/lot and shelf barcodes fall through to the same stock
                                // read as a plain stock-code barcode.
                                case Bar_BaglantiTipi.SERILOT:
                                case Bar_BaglantiTipi.RafBarkodu:
                                    dt = mdl.StokReadData(bar.bar_stokkodu);
                                    if (!dt.Basarili)
                                    {
                                        SharedForms.Loading.Close();
                                        Enabled = false;
                                        _tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    sto = JsonConvert.DeserializeObject<STOKLAR>(dt.Sonuc);
                                    txtStokkodu.Text = sto.sto_kod;
                                    txtStokAdi.Text = sto.sto_isim;
                                    break;
                            }
                        }
                        else
                        {
                            // No barcode matched, so the typed text itself is looked up as a stock
                            // code. Only the name is filled here and the code box keeps what was
                            // typed.
                            dt = mdl.StokReadData(txtStokkodu.Text);
                            if (!dt.Basarili)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                _tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            sto = JsonConvert.DeserializeObject<STOKLAR>(dt.Sonuc);
                            txtStokAdi.Text = sto.sto_isim;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                SharedForms.Loading.Close();
                Enabled = false; _tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Searches stocks by the name typed so far and lets the user choose one from an F10 list.
        /// </summary>
        private void txtStokAdi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The first argument is the form's Tag converted to an integer, the second is the
                // partial name, and the third is a fixed 0.
                DefaultReturn dt = mdl.StokIsmiArama(Tools.Tamsayi(Tag), txtStokAdi.Text, 0);
                if (!dt.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dtx = JsonConvert.DeserializeObject<DataTable>(dt.Sonuc);
                F10 ftn = new F10(dtx, this.Size, this.Location);
                SharedForms.Loading.Close();
                ftn.ShowDialog();
                if (ftn.selected)
                {
                    // Column 1 of the picked row is taken as the name and column 0 as the code.
                    txtStokAdi.Text = Tools.getstring(ftn.GetValue(1));
                    txtStokkodu.Text = Tools.getstring(ftn.GetValue(0));

                    // Replays Enter on the code box so the code goes through the same lookup as a
                    // typed entry.
                    txtStokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));

                }
                ftn.Dispose();
            }
            catch (Exception sa)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, sa.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        /// <summary>
        /// Lists the pallets holding the current stock code and lets the user pick several, then
        /// checks the picked quantity against stock not yet ordered.
        /// </summary>
        private void txtPaletSec_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dt;
                // The pallet list depends on txtStokkodu.Text, so the stock must be resolved
                // first.
                dt = mdl.RafHavuzTransferPaletleri(txtStokkodu.Text);
                if (!dt.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                int adet = 0;
                string paletLers = string.Empty;
                DataTable dtx = JsonConvert.DeserializeObject<DataTable>(dt.Sonuc);
                F10 ftn = new F10(dtx, this.Size, this.Location, true, false);
                SharedForms.Loading.Close();
                ftn.ShowDialog();
                if (ftn.selected)
                {
                    int[] selectedRowHandles = ftn.GetSelectedRows();
                    // Each picked row adds its AdetMiktar to the quantity and its PaletBarkodu
                    // plus ';' to the list. For example, pallets P1 with 10 and P2 with 5 give
                    // "P1;P2;" and 15.
                    for (int i = 0; i < selectedRowHandles.Count(); i++)
                    {

                        adet += Tools.Tamsayi(ftn.GetRowCellValue(selectedRowHandles[i], "AdetMiktar"));
                        paletLers = paletLers + ftn.GetRowCellValue(selectedRowHandles[i], "PaletBarkodu").ToString() + ";";

                    }
                    // The text and quantity are set before the stock check below, so they stay on
                    // the form even when that check fails.
                    txtPaletSec.Text = paletLers;
                    clcToplamaMiktar.Value = adet;
                }


               
                 
                    // Sums AdetMiktar over every row returned for the stock, not only the picked
                    // ones. Values that do not parse as decimal count as 0.
                    _StokMiktar = dtx.AsEnumerable().Sum(row => {
                        string value = row["AdetMiktar"]?.ToString();
                        return decimal.TryParse(value, out decimal result) ? result : 0;
                    });
                

                

                // Fetches the quantity already given in orders for this stock, which is read from
                // Sonuc as an integer.
                dt = mdl.VerilenEmirMiktar(txtStokkodu.Text);

                if (!dt.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                int verilenEmirMiktari = Tools.Tamsayi(dt.Sonuc);
                // The picked amount must fit within stock minus the quantity already ordered. For
                // example, 40 in stock with 30 ordered leaves 10, so picking 15 shows the error.
                // If the picker was cancelled, adet is 0 and the check fails only when the ordered
                // quantity exceeds the stock.
                if ((_StokMiktar - verilenEmirMiktari) < adet)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, "Verilen Emir Aktif Stokdan Fazla Kontrol Ediniz.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                    return;
                }

                ftn.Dispose();
            }
            catch (Exception sa)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, sa.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void txtToplamaNoktasi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Picks the personnel the order is given to. Column 1 goes to the visible text and column
        /// 0 to Tag, and submit converts Tag to an integer id.
        /// </summary>
        private void txtVerilenPersonelManuel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dt = mdl.ToplamaPersonelleri();
                if (!dt.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dtx = JsonConvert.DeserializeObject<DataTable>(dt.Sonuc);
                F10 ftn = new F10(dtx, this.Size, this.Location);
                SharedForms.Loading.Close();
                ftn.ShowDialog();
                if (ftn.selected)
                {
                    txtVerilenPersonelManuel.Text = Tools.getstring(ftn.GetValue(1));
                    txtVerilenPersonelManuel.Tag = Tools.getstring(ftn.GetValue(0));
                }
                ftn.Dispose();
            }
            catch (Exception sa)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, sa.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Opens the manual order dock with the inputs reset, so values from an earlier order are
        /// not reused.
        /// </summary>
        private void btnManuelTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            dockManulTransferEmri.Visibility = DockVisibility.Visible;
            txtStokkodu.Text = string.Empty;
            txtStokAdi.Text = string.Empty;
            txtPaletSec.Text = string.Empty;
            clcToplamaMiktar.EditValue = 0;
            txtVerilenPersonelManuel.Text = string.Empty;
            txtEmirAciklama.Text = string.Empty;
        }

        /// <summary>
        /// Validates the stock and submits the manual collection order built from the panel's
        /// fields.
        /// </summary>
        private void btnToplamaManuelEmir_Click(object sender, EventArgs e)
        {
            // Reads the stock's own record through mdlstok with the current session, to get the
            // PaletliToplama and Blokaj flags.
            DefaultReturn dt = mdlstok.ReelReadData(Utilities.Oturum.o, txtStokkodu.Text);
            if (!dt.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;

            }

            REEL_STOKLAR Stok = JsonConvert.DeserializeObject<REEL_STOKLAR>(dt.Sonuc);

            // Stocks collected by pallet cannot be sent down to the pool this way, so the order is
            // refused.
            if (Stok.PaletliToplama == true)
            {
                _tl.MesajGoster(this.Text, "Paletli  Ürününde Havuza İndirme  Yapılamaz !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A blocked stock has shipment stopped, and no order is sent for it.
            if (Stok.Blokaj == true)
            {
                _tl.MesajGoster(this.Text, "Ürünün Sevkiyatı Durdurulmuş.Yönetici İle Görüşürünüz. !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // Sends the code, the semicolon-joined pallet barcodes, the quantity as an integer,
            // the collection point text, the personnel id from Tag and the description.
            dt = mdl.ToplamaEmriManuel(txtStokkodu.Text, txtPaletSec.Text, Tools.Tamsayi(clcToplamaMiktar.Value), txtToplamaNoktasıManuel.Text, Tools.Tamsayi(txtVerilenPersonelManuel.Tag), txtEmirAciklama.Text);
            if (!dt.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            // After success the same fields as in btnManuelTransfer_ItemClick are cleared and the
            // dock is hidden.
            _tl.MesajGoster(this.Text, "Toplama Emri Verilmiştir.", MessageBoxButtons.OK, MessageBoxIcon.Information);

            txtStokkodu.Text = string.Empty;
            txtStokAdi.Text = string.Empty;
            txtPaletSec.Text = string.Empty;
            clcToplamaMiktar.EditValue = 0;
            txtVerilenPersonelManuel.Text = string.Empty;
            txtEmirAciklama.Text = string.Empty;
            dockManulTransferEmri.Visibility = DockVisibility.Hidden;
        }

        /// <summary>
        /// Marks orders flagged in the "Ek" column with a bold white-on-red style.
        /// </summary>
        private void gridViewSiparis_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative row handles are not data rows in a DevExpress grid, so they are skipped
            // before reading a cell.
            if (e.RowHandle >= 0)
            {

                // The "Ek" cell is converted to a bool by Tools.getbool. Only a true value changes
                // the row's look.
                bool hatali = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["Ek"]));
                if (hatali)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.White;
                }


            }
        }

        /// <summary>
        /// Disposes the designer's components container when disposing managed resources, then lets
        /// the base form release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
