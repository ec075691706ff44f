/*
 * Handles two ribbon buttons of the shared-barcode order form. The label button gets a carrier
 * token, builds label payloads, saves ticked package orders with their cargo results, and prints a
 * cargo label and a package content list for each row. The bulk button sorts the grid and prints
 * only package content lists. Both walk the grid's List<MarketPlaceOrderOrtakBarkod> and use each
 * row's sec flag to choose rows, sharing the form fields _zenmelor, Payload and printProfile.
 * After printing, the label handler loads the next entry of Markets, wrapping round to the first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using Reel.Application;
using MideBex.Concrete;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.Cargos.Services;
using Reel.Infrastructure.MarketPlaces;
using WelmeVia;
using BririLix.Sistem.PrintOptions;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using JalmeRia;
using DalleDex;
using DalleDex.Entegrasyon;
using TeldaRia;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Transactions;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Runs in three stages over the grid rows: first a carrier token request for the chosen
        /// setting, then payload building and order saving for every ticked row, then per-row
        /// printing unless _zenmelor is set. A failed token request shows its message and ends the
        /// click; after that point the outer try catches every exception and the handler ends
        /// quietly.
        /// </summary>
        private async void btn_KargoEtiketiOlustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string turkishExpressAuthenticationToken = "";

            LoginModelResponse loginModelResponse =new LoginModelResponse();

            PTTKargoService _kargoService = new PTTKargoService();
            DefaultReturn result2 = new DefaultReturn();

            // The carrier comes from the first grid row, not from the lookup's current value. That
            // row's CargoCompanySettingId is matched against the lookup's list, and the matched
            // setting's name, upper-cased, is compared with a CargoApiIntegrationType member name.
            // The first row must therefore carry a setting id present in that list, since the name
            // is read from the match directly.
            if ((from x in (List<CargoCompanySettingsList>)searchLookUpEdit_KargoSeçimi.Properties.DataSource
                 where x.Id == (from MarketPlaceOrderOrtakBarkod item in (List<MarketPlaceOrderOrtakBarkod>)kargoOlustur_siparişBilgisi_gridControl.DataSource
                                select item.CargoCompanySettingId).FirstOrDefault()
                 select x).FirstOrDefault().CargoCompanyName.ToUpper() == JalmeRia.CargoApiIntegrationType.MNG.ToString())
            {
                MngKargoService _mng = new MngKargoService();
                // The token request takes the lookup's EditValue cast to long, so the lookup must
                // hold a value; the same cast is made in every branch.
                loginModelResponse = await _mng.CreateBarcodeTokenKeyMng(new LoginModelRequest()
                {
                    CargoCompanySettingId = (long)searchLookUpEdit_KargoSeçimi.EditValue
                });
            }
            else if ((from x in (List<CargoCompanySettingsList>)searchLookUpEdit_KargoSeçimi.Properties.DataSource
                      where x.Id == (from MarketPlaceOrderOrtakBarkod item in (List<MarketPlaceOrderOrtakBarkod>)kargoOlustur_siparişBilgisi_gridControl.DataSource
                                     select item.CargoCompanySettingId).FirstOrDefault()
                      select x).FirstOrDefault().CargoCompanyName.ToUpper() == JalmeRia.CargoApiIntegrationType.SURAT.ToString())
            {
                SuratKargoService _surat = new SuratKargoService();
                {
                    // This branch and the fallback stop the whole click with the service's error
                    // text when getResultAsync is false, so nothing is saved or printed after a
                    // failed token request.
                    DefaultReturn result = await _surat.CreateBarcodeTokenKeySurat(new LoginModelRequest()
                    {
                        CargoCompanySettingId = (long)searchLookUpEdit_KargoSeçimi.EditValue
                    });
                    if (!await result.getResultAsync())
                    {
                        XtraMessageBox.Show(result.getErrorMessage());
                        return;
                    }
                }

            }
            else
            {
                // Any carrier name that matches neither member name above lands here and uses the
                // form's kargo service.
                DefaultReturn result = await kargo.CreateBarcodeTokenKeyAras(new LoginModelRequest()
                {
                    CargoCompanySettingId = (long)searchLookUpEdit_KargoSeçimi.EditValue
                });
                if (!await result.getResultAsync())
                {
                    XtraMessageBox.Show(result.getErrorMessage());
                    return;
                }
            }
            {
                try
                {
                    // count is 1-based as the rows are walked and is compared only with the list
                    // length on the next line.
                    int count = 0;
                    // The grid's DataSource must be a List<MarketPlaceOrderOrtakBarkod>; otherwise
                    // the as cast yields null and the foreach throws into the outer catch.
                    foreach (MarketPlaceOrderOrtakBarkod item in kargoOlustur_siparişBilgisi_gridControl.DataSource as List<MarketPlaceOrderOrtakBarkod>)
                    {
                        count++;
                        if (!item.sec && ((IList)kargoOlustur_siparişBilgisi_gridControl.DataSource).Count - 1 == count)
                        {
                            XtraMessageBox.Show("Bütün satırların işaretlenmesi gerekmektedir! ");
                            break;
                        }

                        // Unticked rows add no payload and trigger no package request.
                        if (!item.sec)
                        {
                            continue;
                        }

                        // The payload builder depends on the unit in txt_KGDesi and the number in
                        // txt_Miktar. In KG mode a quantity below 3 uses ZPLPayload and 3 or more
                        // uses ZPLPayloadSingle. In any other mode the cut is 5, so a quantity of
                        // 4 gives ZPLPayload in desi mode but ZPLPayloadSingle in KG mode.
                        if (txt_KGDesi.Text.Trim() == "KG")
                        {
                            if (TeldaRia.Tools.getdeci(txt_Miktar.Text) < 3)
                            {
                                // Payload is a form field; each ticked row appends its text to
                                // whatever value it already holds.
                                Payload += ZPLPayload(item);
                            }
                            else
                            {
                                Payload += ZPLPayloadSingle(item);
                            }
                        }
                        else
                        {
                            if (TeldaRia.Tools.getdeci(txt_Miktar.Text) < 5)
                            {
                                Payload += ZPLPayload(item);
                            }
                            else
                            {
                                Payload += ZPLPayloadSingle(item);
                            }
                        }
                        // Ticked package orders of this marketplace type with an empty Paket get a
                        // barcode request carrying a one-element CargoPrintList. The call goes
                        // through Task.Run, so the UI thread stays free while it is awaited.
                        if (item.Pazaryeri == MarketPlaceTypes.Hepsiburada && TeldaRia.Tools.getstring(item.Paket) == "" && item.PaketMi == true)
                        {
                            List<CargoPrintList> CargoPrintList = new List<CargoPrintList>()
                    {
                    new CargoPrintList()
                    {
                        sec=true,
                        OrderNumber=item.OrderNumber,

                    }
                    };
                            ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders.barkodServiceReslut hepsibaradaBarkodServicereslut = await Task.Run(() => new HepsiBuradaService().CreateBarcodeHepsiBurada(MarketPlaceRecordsType.SiparisKargoOlustur, CargoPrintList));

                        }

                    }

                    // Siparisler below is a new list but holds the same row objects as the grid
                    // list, so changes made to its items show in the grid.
                    var ilkSatirlar = kargoOlustur_siparişBilgisi_gridControl.DataSource as List<MarketPlaceOrderOrtakBarkod>;

                    // Every marketplace type counts here: any ticked package order whose Paket is
                    // empty gets saved.
                    List<MarketPlaceOrderOrtakBarkod> Siparisler = new List<MarketPlaceOrderOrtakBarkod>(ilkSatirlar.Where(x => x.sec && x.PaketMi && TeldaRia.Tools.getstring(x.Paket) == ""));
                    if (Siparisler.Count > 0)
                    {
                        // All selected orders are processed concurrently and awaited together.
                        // Each lambda catches its own exceptions, so one failing order leaves the
                        // others running and WhenAll itself does not throw.
                        await Task.WhenAll(Siparisler.Select(async item =>
                        {
                            try
                            {
                                // Each order gets its own manager and DAL instance, so the
                                // concurrent lambdas share no manager object.
                                MarketPlaceManagementManager _manager = new MarketPlaceManagementManager(new EfMarketPlaceOrderDal());
                                MarketPlaceOrderUpsertDto newMarketPlaceOrder = new MarketPlaceOrderUpsertDto();

                                GetByOrderNumberParameter parameter = new GetByOrderNumberParameter()
                                {
                                    CompanyId = CurrentUser.CompanyId,
                                    MarketPlaceType = item.Pazaryeri,
                                    OrderNumber = item.OrderNumber,
                                };


                                // The stored order is looked up by company, marketplace type and
                                // order number; an order that is not found is skipped without a
                                // message.
                                IDataResult<MarketPlaceOrder> result = await _manager.GetByOrderNumberAsync(parameter);

                                if (result.Data == null)
                                {
                                    return;
                                }

                                MarketPlaceOrder newMarket = result.Data;
                                // Uses reflection to copy every DTO property that the entity also
                                // has under the same name with a non-null value. DTO properties
                                // with no match, or with a null entity value, keep their defaults.
                                foreach (var property in typeof(MarketPlaceOrderUpsertDto).GetProperties())
                                {
                                    var newMarketProperty = newMarket.GetType().GetProperty(property.Name);
                                    if (newMarketProperty != null && newMarketProperty.GetValue(newMarket) != null)
                                    {
                                        property.SetValue(newMarketPlaceOrder, newMarketProperty.GetValue(newMarket));
                                    }
                                }

                                // RequiresNew gives each order its own transaction.
                                // TransactionScopeAsyncFlowOption.Enabled lets the ambient
                                // transaction flow across the awaits inside the scope.
                                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadUncommitted }, TransactionScopeAsyncFlowOption.Enabled))
                                {
                                    // Whether the scope is completed depends on the cargo result
                                    // below, not on the value this update returns.
                                    DefaultReturn edited = await _manager.UpdateAsync(newMarketPlaceOrder);

                                    // Quantity is the txt_Miktar number cast to int, which drops
                                    // any fraction (2.7 becomes 2). Desi comes from txt_Desi and
                                    // KG from lbl_KG, and the row's own marketplace desi and KG
                                    // are stored beside them.
                                    MarketPlaceOrdersCargoResultsUpsertDto cargoResnew = new MarketPlaceOrdersCargoResultsUpsertDto()
                                    {
                                        ProductQuantity = (int)TeldaRia.Tools.getdeci(txt_Miktar.Text),
                                        OrderNumber = item.OrderNumber,
                                        PackageNumber = item.PackageNumber,
                                        Pazaryeri = item.Pazaryeri,
                                        MarketPlaceSettingId = item.MarketPlaceSettingId,

                                        Desi = TeldaRia.Tools.getdeci(txt_Desi.Text),
                                        MarketPlaceDeci = item.Desi,
                                        MarketPlaceKG = item.KG,
                                        KG = TeldaRia.Tools.getdeci(lbl_KG.Text),
                                        CargoCompanyCode = item.CargoProviderName,
                                    };

                                    MarketPlaceOrdersCargoResultsUpsertDto Carg = await Task.Run(() => PazaryeriOrderCargoService.CreateOrdersCargoResults(cargoResnew));
                                    // Returning here skips scope.Complete, so the scope is
                                    // disposed without being committed, and this order's grid row
                                    // is not updated.
                                    if (!Carg.result)
                                    {
                                        MessageBox.Show("Cargo tablosunda hata var");
                                        return;
                                    }
                                    scope.Complete();
                                    // The grid row is found again by order number; because the
                                    // lists share row objects, this is normally item itself. It
                                    // receives the form's desi and KG, plus a fresh GUID in
                                    // ProductSize.
                                    MarketPlaceOrderOrtakBarkod sipS = (kargoOlustur_siparişBilgisi_gridControl.DataSource as List<MarketPlaceOrderOrtakBarkod>)?.FirstOrDefault(x => x.OrderNumber == item.OrderNumber);
                                    if (sipS != null)
                                    {
                                        sipS.CargoTrackingNumber = item.CargoTrackingNumber;
                                        sipS.Desi = TeldaRia.Tools.getdeci(txt_Desi.Text);
                                        sipS.KG = TeldaRia.Tools.getdeci(lbl_KG.Text);
                                        sipS.ProductSize = Guid.NewGuid().ToString();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                            }

                        }));
                    }


                    // Once the bulk button has run, this handler resets the controls after saving
                    // and ends without printing anything.
                    if (_zenmelor)
                    {
                        resetControlM();
                        return;
                    }
                    // Printing pass: each ticked row gets a cargo label first and then its package
                    // content list, except package orders of that marketplace type still waiting
                    // for a Paket value.
                    foreach (MarketPlaceOrderOrtakBarkod item in kargoOlustur_siparişBilgisi_gridControl.DataSource as List<MarketPlaceOrderOrtakBarkod>)
                    {
                        if (!item.sec)
                        {
                            continue;
                        }
                        #region Paket Numarası
                        if (item.Pazaryeri == MarketPlaceTypes.Hepsiburada && TeldaRia.Tools.getstring(item.Paket) == "" && item.PaketMi == true)
                        {
                            continue;
                        }

                        #endregion

                        try
                        {

                            // Inside these tries, continue moves to the next row, so any failed
                            // check or exception in the label step also skips that row's package
                            // content list.
                            try
                            {
                                PrintFunctions functions = new PrintFunctions();
                                // A label is printed only when the query returns rows, its first
                                // row has a BelgeNo, and at least one default cargo print profile
                                // exists.
                                DataSet dataSet = functions.FatSip_KargoEtiketi(item.OrderNumber, null, PrintFunctions.LabelTypes.Barcode);
                                if (TeldaRia.Tools.getrows(dataSet) == 0)
                                {
                                    continue;
                                }

                                if (TeldaRia.Tools.isempty(dataSet.Tables[0].Rows[0]["BelgeNo"]))
                                {
                                    continue;
                                }

                                PrintProfile printProfile = new PrintProfile();
                                if (this.printProfile.printProfile_KargoDefault.Count == 0)
                                {
                                    continue;
                                }



                                // Printing goes ahead only when the dialog closes with OK; any
                                // other result skips the row.
                                if (printProfile.getprintdialog(this.printProfile.printProfile_KargoDefault[0].PrintValue, this.printProfile.printProfile_KargoDefault[0].Text, printOption.KargoETIKETI, dataSet, displayRows: true) != DialogResult.OK)
                                {
                                    continue;
                                }

                                // print runs num - 1 times on top of the dialog: a quantity of 3
                                // gives two calls, and a quantity of 1 or less gives none.
                                int num = (int)TeldaRia.Tools.getdeci(txt_Miktar.Text);
                                for (int i = 1; i < num; i++)
                                {
                                    printProfile.print(dataSet);
                                }

                                // After a confirmed print, ClosePrintShowAfter clears the grid and
                                // leaves the row loop. Without that flag, the controls reset and
                                // the row goes on to its package content list. An unconfirmed
                                // print skips the row.
                                if (printProfile.confirmed && this.printProfile.printProfile_KargoDefault[0].ClosePrintShowAfter)
                                {
                                    kargoOlustur_siparişBilgisi_gridControl.DataSource = null;
                                    resetControlM();
                                    searchLookUpEdit_KargoSeçimi.Enabled = true;
                                    loginModelResponse = null;

                                    break;
                                }
                                else if (printProfile.confirmed)
                                {
                                    resetControlM();
                                    searchLookUpEdit_KargoSeçimi.Enabled = true;
                                    loginModelResponse = null;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            catch (Exception ex)
                            {
                                continue;
                            }
                            try
                            {
                                PrintFunctions functions = new PrintFunctions();
                                // The package content list is built per order using the
                                // order-based list type, with every other filter passed as null.
                                DataSet dataSet = functions.PrintOrderList(item.OrderNumber, null, null, null, null, null, null, null, PrintFunctions.ListTypes.PAKETICERIKLISTESI_SIPARIS_BAZLI);
                                if (TeldaRia.Tools.getrows(dataSet) == 0)
                                {
                                    continue;
                                }

                                PrintProfile printProfile = new PrintProfile();
                                // The row proceeds only when the table for selectedProfileId has
                                // rows; the dialog settings come from the first
                                // printProfile_PaketIcerigiHatasiz entry.
                                if (getProfileTable(selectedProfileId).Rows.Count == 0)
                                {
                                    continue;
                                }

                                if (printProfile.getprintdialog(this.printProfile.printProfile_PaketIcerigiHatasiz[0].PrintValue, this.printProfile.printProfile_PaketIcerigiHatasiz[0].Text, printOption.PAKETICERIKLISTESI_SIPARIS_BAZLI, dataSet, displayRows: true) != DialogResult.OK)
                                {
                                    continue;
                                }

                                printProfile.print(dataSet);
                                // The copy count chosen in the dialog is stored back on the form's
                                // shared profile entry.
                                this.printProfile.printProfile_PaketIcerigiHatasiz[0].CopyCount = printProfile.copies;

                                if (printProfile.confirmed && this.printProfile.printProfile_PaketIcerigiHatasiz[0].ClosePrintShowAfter)
                                {
                                    kargoOlustur_siparişBilgisi_gridControl.DataSource = null;
                                    resetControlM();
                                    searchLookUpEdit_KargoSeçimi.Enabled = true;
                                    loginModelResponse = null;
                                    break;
                                }
                                else if (printProfile.confirmed)
                                {
                                    resetControlM();
                                    searchLookUpEdit_KargoSeçimi.Enabled = true;
                                    loginModelResponse = null;
                                }
                                else
                                {
                                    continue;
                                }



                            }
                            catch (Exception ex)
                            {
                                continue;
                            }
                        }
                        catch
                        {
                        }
                    }
                    try
                    {
                        // The first row's MarketPlaceSettingId is a string that must convert to a
                        // number matching a Markets Value. If the grid was cleared above, or
                        // nothing matches, this step throws into the empty catch and no next
                        // marketplace is loaded.
                        string Searching = ((List<MarketPlaceOrderOrtakBarkod>)kargoOlustur_siparişBilgisi_gridControl.DataSource).Select(x => x.MarketPlaceSettingId).FirstOrDefault();

                        var selectedItem = Markets
                            .Select((item, index) => new { Index = index, Item = item })
                            .FirstOrDefault(x => x.Item.Value == Convert.ToInt64(Searching));

                        // The index wraps around: with three entries and the current one at index
                        // 2, (2 + 1) % 3 gives 0, so the first marketplace loads next.
                        var nextIndex = (selectedItem.Index + 1) % Markets.Count;
                        await agirliklandirTikla(Markets[nextIndex].Value.ToString(), false);
                    }
                    catch
                    {
                    }
                }
                catch (Exception ex)
                {
                }


            }


        }

        /// <summary>
        /// The bulk mode sets _zenmelor and never clears it, so every later label click on this form
        /// only saves the orders.
        /// </summary>
        private async void kargoOlustur_toplucikti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _zenmelor = true;
            // The grid is rebound to a new list of the same rows ordered by ProductName, so the
            // lists print in product-name order.
            kargoOlustur_siparişBilgisi_gridControl.DataSource = ((List<MarketPlaceOrderOrtakBarkod>)kargoOlustur_siparişBilgisi_gridControl.DataSource).OrderBy(x => x.ProductName).ToList();
            // Only package content lists are printed here: no token request, payload, order saving
            // or cargo label happens.
            foreach (MarketPlaceOrderOrtakBarkod item in kargoOlustur_siparişBilgisi_gridControl.DataSource as List<MarketPlaceOrderOrtakBarkod>)
            {
                if (!item.sec)
                {
                    continue;
                }
                #region Paket Numarası
                // Ticked package orders of this marketplace type without a Paket value are
                // skipped, as in the label handler.
                if (item.Pazaryeri == MarketPlaceTypes.Hepsiburada && TeldaRia.Tools.getstring(item.Paket) == "" && item.PaketMi == true)
                {
                    continue;
                }

                #endregion

                try
                {

                    try
                    {
                        PrintFunctions functions = new PrintFunctions();
                        DataSet dataSet = functions.PrintOrderList(item.OrderNumber, null, null, null, null, null, null, null, PrintFunctions.ListTypes.PAKETICERIKLISTESI_SIPARIS_BAZLI);
                        if (TeldaRia.Tools.getrows(dataSet) == 0)
                        {
                            continue;
                        }

                        PrintProfile printProfile = new PrintProfile();
                        // Same profile check, dialog and confirmation handling as in the label
                        // handler. A confirmed print with ClosePrintShowAfter clears the grid and
                        // ends the loop, a plain confirmation resets the controls and carries on,
                        // and any other outcome moves to the next row.
                        if (getProfileTable(selectedProfileId).Rows.Count == 0)
                        {
                            continue;
                        }

                        if (printProfile.getprintdialog(this.printProfile.printProfile_PaketIcerigiHatasiz[0].PrintValue, this.printProfile.printProfile_PaketIcerigiHatasiz[0].Text, printOption.PAKETICERIKLISTESI_SIPARIS_BAZLI, dataSet, displayRows: true) != DialogResult.OK)
                        {
                            continue;
                        }

                        printProfile.print(dataSet);
                        this.printProfile.printProfile_PaketIcerigiHatasiz[0].CopyCount = printProfile.copies;

                        if (printProfile.confirmed && this.printProfile.printProfile_PaketIcerigiHatasiz[0].ClosePrintShowAfter)
                        {
                            kargoOlustur_siparişBilgisi_gridControl.DataSource = null;
                            resetControlM();
                            searchLookUpEdit_KargoSeçimi.Enabled = true;
                            loginModelResponse = null;
                            break;
                        }
                        else if (printProfile.confirmed)
                        {
                            resetControlM();
                            searchLookUpEdit_KargoSeçimi.Enabled = true;
                            loginModelResponse = null;
                        }
                        else
                        {
                            continue;
                        }



                    }
                    catch (Exception ex)
                    {
                        // Any exception for one row moves straight on to the next row.
                        continue;
                    }

                }
                catch (Exception Ex)
                {
                }
            }

        }
    }
}
