/*
 * Order-planning screen with three views: pending orders, completed orders within a date range,
 * and cancelled orders. Each ribbon page is paired with one tab page, and two change handlers keep
 * the pair in step. Every backend call returns a DefaultReturn: when Basarili is false, Sonuc
 * holds a message to show; otherwise Sonuc holds JSON, which is deserialized into a list,
 * DataTable or DataSet. Pending orders live in the shared dssiparis list, and the user-assignment
 * handler later walks that same list. A hidden dock panel collects cargo details, and a resend
 * action can post a shipment to the cargo API before recording it locally.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.WMS.Operasyon;
using TeldaRia;
using static ZallaNix.WMS.Operasyon.mdl_164_SiparisPlanlama;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_164_SiparisPlanlama : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region [ DEFINITIONS ]

        public frm_164_SiparisPlanlama ()
        {
            // The designer must build the controls first, because the handlers below refer to the
            // grids, editors and dock panel it creates.
            InitializeComponent();

            // Both models get the current session object; mdl serves the listing, assignment,
            // cargo, cancel and print-data calls, and _mdlprint only loads print profiles.
            mdl = new mdl_164_SiparisPlanlama(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlprint = new mdlprintfunctions (Utilities.Oturum.o, Utilities.Oturum.o.session);
        }

        private void frm_164_SiparisPlanlama_Load (object sender, EventArgs e)
        {
            // Both date editors start at today's date, so listing completed orders straight away
            // covers the current day only.
            dtIlkTarih.EditValue = DateTime.Now.Date;
            dtSonTarih.EditValue = DateTime.Now.Date;
        }

        #endregion
        #region [ SIPARIS ]
        private void btnSiparisListele_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Fetches pending orders; on success Sonuc is a JSON array of Srcsiparis records.
            DefaultReturn d = mdl.SiparisListele();
            if (!d.Basarili)
            {
                SharedForms.Loading.Close();
                // The form is disabled while the message box is open and enabled again afterwards;
                // the other handlers use the same pattern.
                Enabled = false;
                tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            List<Srcsiparis> L = JsonConvert.DeserializeObject<List<Srcsiparis>>(d.Sonuc);
            // The pending list is replaced, not appended to. The Sec check marks the user sets in
            // the grid live on these items, and btnKullanıcıyaAta_ItemClick reads them from here,
            // so it always works on the most recent listing.
            dssiparis = new BindingList<Srcsiparis>(L);
            gridSiparis.DataSource = dssiparis;
        }

        private void ribbon_Click (object sender, EventArgs e)
        {

        }

        private void btnKullanıcıyaAta_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Size, Location);
                ZallaNix.Sistem.Kartlar.mdl_2_kullanicitanitim mdl_Personel = new ZallaNix.Sistem.Kartlar.mdl_2_kullanicitanitim(Utilities.Oturum.o, Utilities.Oturum.o.session);
                // Loads the user table that fills the F10 picker dialog.
                DefaultReturn defaultReturn = mdl_Personel.KullaniciKodaGoreAra("", true);


                if (!defaultReturn.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster("Kullanıcı Girişi", defaultReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(defaultReturn.Sonuc);

                // F10 is a modal picker built from the user table. After it closes, selected tells
                // whether a row was chosen, and GetValue(0) returns the first column of that row,
                // used below as the user id.
                UserControl.F10 f10 = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                // Disabled before ShowDialog so the main form cannot be used while the picker is
                // open.
                Enabled = false;
                f10.ShowDialog();

                if (f10.selected)
                {
                    // Only orders whose Sec flag is checked are assigned, all to the same user.
                    // Example: with three listed orders of which two are checked, KullanıcıyaAta
                    // runs twice and a confirmation appears after each call.
                    foreach (Srcsiparis item in dssiparis)
                    {
                        if (item.Sec == false)
                        {
                            continue;
                        }
                        //Atamaları yap.
                        defaultReturn = mdl.KullanıcıyaAta(item.Seri, item.Sira, Tools.Tamsayi(f10.GetValue(0)));
                        // The loop stops at the first failed assignment; orders assigned before it
                        // stay assigned.
                        if (!defaultReturn.Basarili)
                        {
                            Enabled = false;
                            tl.MesajGoster(this.Text, defaultReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        tl.MesajGoster(this.Text, "Siparis Kullanıcıya Atandı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                f10.Dispose();

                Enabled = true;

            }
            catch (Exception ex)
            {
                // Re-enables the form in case the exception happened while it was disabled for the
                // dialog.
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster("Kullanıcı Girişi", ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void btnTamamlananSiparis_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The end date is moved to the following midnight. Example: picking the same day in
            // both editors sends that day and the next day, a one-day span, rather than a
            // zero-length range.
            var d = mdl.TamamlananSiparisListele(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date.AddDays(1));
            if (!d.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            // Completed orders come back as an untyped DataTable, so that grid's columns follow
            // whatever the query returns. Handlers below read its Seri, Sira, Toplama TakipNo,
            // KayitNo, IptalSebebi, SthEvrakSeri and SthEvrakSira columns by name.
            DataTable L = JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
            gridControlTamamlanan.DataSource = L;
        }

        /// <summary>
        /// Ribbon pages 1, 2 and 3 map to the Bekleyen, Tamamlanan and Iptaller tabs.
        /// xtraTabControl1_SelectedPageChanged maps them back the other way, so switching either
        /// control moves the other.
        /// </summary>
        private void ribbon_SelectedPageChanged (object sender, EventArgs e)
        {
            if (ribbon.SelectedPage == ribbonPage1)
            {
                xtraTabControl1.SelectedTabPage = pageBekleyen;
            }
            else if (ribbon.SelectedPage == ribbonPage2)
            {
                xtraTabControl1.SelectedTabPage = pageTamamlanan;
            }
            else if (ribbon.SelectedPage == ribbonPage3)
            {
                xtraTabControl1.SelectedTabPage = pageIptaller;
            }
        }

        private void xtraTabControl1_SelectedPageChanged (object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageBekleyen)
            {
                ribbon.SelectedPage = ribbonPage1;
            }
            else if (xtraTabControl1.SelectedTabPage == pageTamamlanan)
            {
                ribbon.SelectedPage = ribbonPage2;
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptaller)
            {
                ribbon.SelectedPage = ribbonPage3;
            }
        }
        #endregion
        #region [ TAMAMLANAN SIPARIS ]

        private void barButtonItem1_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnKargo_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the floating cargo panel, which the designer creates hidden, with all three
            // fields cleared so no values remain from an earlier entry.
            DockKargo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

            txtKargoFirmasi.Text = string.Empty;
            txtKargoNo.Text = string.Empty;
            txtKargoSiparisId.Text = string.Empty;
        }

        private void btnKargoNoKaydet_Click (object sender, EventArgs e)
        {
            // Both grids commit any cell still being edited, so the values read from the focused
            // row reflect what the user typed.
            gridViewTamamlanan.PostEditor();
            ViewSiparisler.PostEditor();
            string evrakSeri = "";
            int evrakSira = 0;

            // The order is taken from the focused row of the grid that belongs to the current
            // ribbon page: the pending grid on page 1 and the completed grid on page 2.
            if (ribbon.SelectedPage == ribbonPage1)
            {
                evrakSeri = ViewSiparisler.GetRowCellValue(ViewSiparisler.FocusedRowHandle, ViewSiparisler.Columns["Seri"]).ToString();
                evrakSira = Tools.Tamsayi(ViewSiparisler.GetRowCellValue(ViewSiparisler.FocusedRowHandle, ViewSiparisler.Columns["Sira"]));
            }
            else if (ribbon.SelectedPage == ribbonPage2)
            {
                evrakSeri = gridViewTamamlanan.GetRowCellValue(gridViewTamamlanan.FocusedRowHandle, gridViewTamamlanan.Columns["Seri"]).ToString();
                evrakSira = Tools.Tamsayi(gridViewTamamlanan.GetRowCellValue(gridViewTamamlanan.FocusedRowHandle, gridViewTamamlanan.Columns["Sira"]));
            }

            // Saves the carrier name, carrier order id and tracking number against the order's
            // series and number.
            var d = mdl.KargoBilgileriEkle(evrakSeri, evrakSira, txtKargoFirmasi.Text, txtKargoSiparisId.Text, txtKargoNo.Text);
            if (!d.Basarili)
            {
                Enabled = false;
                tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            // The panel is hidden only after a successful save; on failure it stays open so the
            // entries can be corrected and saved again.
            DockKargo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            tl.MesajGoster(this.Text, "Siparis Kargo Bilgileri Güncellendi.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void btnKargoBilgileri_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DockKargo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

            txtKargoFirmasi.Text = string.Empty;
            txtKargoNo.Text = string.Empty;
            txtKargoSiparisId.Text = string.Empty;
        }

        private void btnExcelTamamlanan_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the completed-orders grid as it is currently shown in the view.
            tl.ExportToXLSX(this, gridViewTamamlanan);
        }

        private void btnExcelBekleyen_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tl.ExportToXLSX(this, ViewSiparisler);
        }

        private void btnTasarla_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                gridViewTamamlanan.PostEditor();

                // The tracking number in the focused completed row is converted to an integer and
                // back to text before it is passed to mdl.Yazdir.
                int t = Tools.Tamsayi(gridViewTamamlanan.GetRowCellValue(gridViewTamamlanan.FocusedRowHandle, gridViewTamamlanan.Columns["Toplama TakipNo"]));
                var d = mdl.Yazdir(t.ToString());
                if (!d.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The print data comes back as a DataSet and is handed to the form designer
                // together with the number taken from the form's Tag.
                DataSet PrintData = JsonConvert.DeserializeObject<DataSet>(d.Sonuc);
                Sistem.PrintOptions.PrintFunctions pFunc = new Sistem.PrintOptions.PrintFunctions();
                d = pFunc.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), "", PrintData, this);
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnYazdir_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The loading overlay stays up while the print data is fetched and is closed
                // before the print profile is looked up.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                gridViewTamamlanan.PostEditor();
                int takip = Tools.Tamsayi(gridViewTamamlanan.GetRowCellValue(gridViewTamamlanan.FocusedRowHandle, gridViewTamamlanan.Columns["Toplama TakipNo"]));
                var d = mdl.Yazdir(Tools.getstring(takip));
                if (!d.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                DataSet PrintData = JsonConvert.DeserializeObject<DataSet>(d.Sonuc);
                // Looks up the print profile stored for menu 164 under the printname field; its
                // JSON becomes the PrintProfile passed to FormYazdir along with the data.
                d = _mdlprint.PrintProfile(_menuNo, printname);
                if (!d.Basarili)
                {
                    tl.ShowWarningMessage(this, Text, d.Sonuc);
                    return;
                }
                TeldaRia.PrintProfile prType = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(d.Sonuc);
                Sistem.PrintOptions.PrintFunctions pFunc = new Sistem.PrintOptions.PrintFunctions();
                d = pFunc.FormYazdir(Utilities.Oturum.o, prType,PrintData,this, 1);
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnIptalSiparisler_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DefaultReturn d = mdl.IptalSiparisListele();
            if (!d.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            // Cancelled orders are shown as an untyped DataTable on the Iptaller tab.
            DataTable L = JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
            gridControlIptal.DataSource = L;
        }
        #endregion
        #region [ IPTAL SIPARIS ]
        private void btnIptalExcel_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tl.ExportToXLSX(this, gridViewIptal);
        }
        #endregion

        private void BtnIptalSiparis_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewTamamlanan.PostEditor();
            // Cancels the focused completed order. KayitNo identifies the order, and IptalSebebi
            // is the reason the user types into that row's cell.
            string kayitNo = Tools.getstring(gridViewTamamlanan.GetRowCellValue(gridViewTamamlanan.FocusedRowHandle, gridViewTamamlanan.Columns["KayitNo"]));
            string iptalSebebi = Tools.getstring(gridViewTamamlanan.GetRowCellValue(gridViewTamamlanan.FocusedRowHandle, gridViewTamamlanan.Columns["IptalSebebi"]));
            // A reason is required; the check runs before any backend call, so a row with an empty
            // cell sends nothing.
            if (iptalSebebi == "")
            {
                tl.MesajGoster(this.Text, "İptal Sebebi Giriniz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var d = mdl.SiparisIptal(kayitNo, iptalSebebi);
            if (!d.Basarili)
            {
                Enabled = false;
                tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            // On success the backend's own Sonuc text is shown as the confirmation.
            tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnIptalEt_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same cancel flow as BtnIptalSiparis_ItemClick, but it reads the focused row of the
            // pending-orders grid.
            ViewSiparisler.PostEditor();
            string kayitNo = Tools.getstring(ViewSiparisler.GetRowCellValue(ViewSiparisler.FocusedRowHandle, ViewSiparisler.Columns["KayitNo"]));
            string iptalSebebi = Tools.getstring(ViewSiparisler.GetRowCellValue(ViewSiparisler.FocusedRowHandle, ViewSiparisler.Columns["IptalSebebi"]));
            if (iptalSebebi == "")
            {
                tl.MesajGoster(this.Text, "İptal Sebebi Giriniz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var d = mdl.SiparisIptal(kayitNo, iptalSebebi);
            if (!d.Basarili)
            {
                Enabled = false;
                tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            tl.MesajGoster(this.Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Declared async void so the cargo API call can be awaited on the UI thread. Exceptions
        /// from the grid read, the models or the API are caught below and shown as an error.
        /// </summary>
        private async void barButtonItem2_ItemClick (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewTamamlanan.PostEditor();

                // The document series and number come from the SthEvrakSeri and SthEvrakSira
                // columns of the focused completed row.
                string evrakSeri = gridViewTamamlanan.GetRowCellValue(gridViewTamamlanan.FocusedRowHandle, gridViewTamamlanan.Columns["SthEvrakSeri"]).ToString();
                int evrakSira = Tools.Tamsayi(gridViewTamamlanan.GetRowCellValue(gridViewTamamlanan.FocusedRowHandle, gridViewTamamlanan.Columns["SthEvrakSira"]));

                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                ZallaNix.WMS.Operasyon.mdl_433_SiparisKutulamaEveTeslim mdlEveTeslim = new ZallaNix.WMS.Operasyon.mdl_433_SiparisKutulamaEveTeslim(Utilities.Oturum.o, Utilities.Oturum.o.session);
                // Loads the shipment data for that document. Only the first returned row is used
                // below, and an empty result ends the handler without a message.
                DefaultReturn d = mdlEveTeslim.SiparisPaketBildirimLokal(evrakSeri, evrakSira);
                if (!d.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(d.Sonuc);
                int countRow = Tools.Tamsayi(dt.Rows.Count);

                if (countRow > 0)
                {
                    // A shipment is built only when the Cargo column equals the literal "YKMP";
                    // for any other value nothing is sent.
                    if (dt.Rows[0]["Cargo"].ToString() == "YKMP") //Kargo tasıyıcı firma kontrolü
                    {
                        Reel.Entities.Dtos.CargoManagements.CreateCargoShipmentDto model = new Reel.Entities.Dtos.CargoManagements.CreateCargoShipmentDto();
                        model.CargoCustomerCode = dt.Rows[0]["CargoCustomerCode"].ToString();
                        model.CargoCompanyType = Tools.Tamsayi(dt.Rows[0]["CargoCompanyType"]);
                        model.CargoPaymentType = Tools.Tamsayi(dt.Rows[0]["CargoPaymentType"]);

                        // One shipment order is added from the first row. SiparisNo is used as
                        // both the CargoId and the InvoiceNumber.
                        model.ShipmentOrders.Add(
                            new Reel.Entities.Dtos.CargoManagements.ShipmentOrderDto {
                                CargoId = dt.Rows[0]["SiparisNo"].ToString(),
                                InvoiceNumber = dt.Rows[0]["SiparisNo"].ToString(),
                                CustomerName = dt.Rows[0]["CustomerName"].ToString(),
                                Address = dt.Rows[0]["Address"].ToString(),
                                CustomerMobilePhoneNumber = dt.Rows[0]["CustomerMobilePhoneNumber"].ToString(),
                                CityName = dt.Rows[0]["CityName"].ToString(),
                                CountyName = dt.Rows[0]["CountyName"].ToString(),
                            }
                        );

                        //API Integration
                        Reel.Core.Utilities.Results.Result response = await ApiHelper.PostAsync(Reel.Core.Constants.ApiRoutes.CargoManagements.CreateShipment, model);
                        // If the API rejects the shipment, its message is shown and the local
                        // record is not written. KargoKaydetLokal therefore runs only after the
                        // API has accepted the shipment.
                        if (!response.Success)
                        {
                            tl.MesajGoster(this.Text, response.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Records the shipment locally, keyed by the same SiparisNo that was sent
                        // to the API.
                        d = mdlEveTeslim.KargoKaydetLokal(dt.Rows[0]["SiparisNo"].ToString());
                        if (!d.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }


        }
    }
}
