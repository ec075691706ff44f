/*
 * Shows the e-export record of the focused order row: its id selects a stored JSON record, whose
 * header fields fill the second grid, and the send button is enabled only while that record's
 * status is "Yeni".
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using ReelClassLibrary;
using TeldaRia;
using System.Data.OleDb;
using Newtonsoft.Json.Linq;
using MideBex;
using DalleDex;
using Reel.Core;
using Reel.Entities;
using System.Xml.Serialization;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private async Task ListeleEIhracatAsync()
        {
            // The grid setup runs first, so the grid is prepared even when no record is found.
            ListeleEIhracatGridOzellikleri();
            string EfaturaId = gridView1.GetFocusedRowCellValue("EId").ToString();
            // "Hata" marks "no record"; it stays when EId is not a whole number, so no query runs
            // and the grid ends up empty.
            string EArsiv = "Hata";
            // Only a parsed long reaches the SQL text, e.g. "123" gives "where Id=123", while
            // "12a" skips the query.
            if (long.TryParse(EfaturaId, out long eFaturaIdSayi))
            {
                EArsiv = TeldaRia.Connections.ConBRARIVEX.RunSQLNoError1S("select * from EihracatModel where Id=" + eFaturaIdSayi, RSXTIP.CSF);
            }
            // A fresh list each call, so a previous row's header never lingers.
            headerViewModels = new List<HeaderViewModel>();
            if (EArsiv != "Hata")
            {
                // Each key read below must exist, since a missing key yields a null token and its
                // ToString throws.
                var jjObj = JObject.Parse(EArsiv);
                if (jjObj["status"].ToString() == "Yeni")
                {
                    btnGonder.Enabled = true;
                }
                else
                {
                    btnGonder.Enabled = false;
                }
                headerViewModels.Add(new HeaderViewModel
                {
                    Status = jjObj["status"].ToString(),
                    StatusCode = jjObj["statusCode"].ToString(),
                    StatusDescription = jjObj["statusDescription"].ToString(),
                    DocumentNo = jjObj["documentNumber"].ToString(),
                    DocumentDate = jjObj["documentDate"].ToString(),
                    CustomsDeclarationPlace = jjObj["customsDeclarationPlace"].ToString(),
                    CustomsDispatchPlace = jjObj["customsDispatchPlace"].ToString(),
                    RegistrationDate = jjObj["registrationDate"].ToString(),
                    RegistrationNumber = jjObj["registrationNumber"].ToString(),
                    PostponedCustomsBase = jjObj["postponedCustomsBase"].ToString(),
                    TransferInvoiceDocNo = jjObj["transferInvoiceDocNo"].ToString(),
                    ReSend = Convert.ToBoolean(jjObj["isReSend"]),
                    OrderId = jjObj["OrderId"].ToString(),
                });
            }
            // Rebinding both sources makes the grid show the new list, empty or with one header.
            digerInformationBindingSource.DataSource = headerViewModels;
            gridControlDigerBilgiler.DataSource = digerInformationBindingSource;
        }
    }
}
