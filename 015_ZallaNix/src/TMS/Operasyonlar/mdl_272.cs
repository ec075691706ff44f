/*
 * Serves two operations against the session's ERP database. Listele returns reelsp_272_Listele
 * rows for a Rapor's InvoiceType and date range, either run locally or through the api_272 route,
 * picked per call by the localdencalis flag. EarsivFaturaKaydet walks a list of
 * EarchiveInvoiceListDto items inside one transaction and issues an IncomingInvoices lookup for
 * each, by tax number, date and document number. Both local methods turn exceptions into a
 * DefaultReturn with Basarili false instead of throwing.
 */
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Reel.Entities.Dtos.Earchives;
using DalleDex.ADO;

namespace ZallaNix.TMS.Operasyonlar
{
    public class mdl_272 : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_272(Oturum o, SessionUser session) : base(o, session)
        {

        }

        public DefaultReturn Listele(Rapor rapor)
        {
            DefaultReturn dr = new DefaultReturn();



            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = ListeleLokal(rapor);
            }
            else
            {
                // The remote path sends the filter first and the whole Oturum object second, each
                // as a JSON string.
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_272/Listele", new List<string> { Tools.tojson(rapor), Tools.tojson(o) }, session, this.GetType().Name);
            }

            return dr;
        }
        public DefaultReturn ListeleLokal(Rapor rapor)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // SqlClient binds parameters by name, so adding them in a different order from
                    // the exec text is fine. A Rapor whose dates were never set holds
                    // DateTime.MinValue, which is outside SQL Server's datetime range. Execution
                    // then throws, and the catch reports it.
                    cmd.CommandText = @"exec reelsp_272_Listele @Tip,@startDate, @endDate";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@startDate", rapor.startDate);
                    cmd.Parameters.AddWithValue("@endDate", rapor.endDate);
                    // InvoiceType is a byte, so AddWithValue sends it as tinyint.
                    cmd.Parameters.AddWithValue("@Tip", rapor.InvoiceType);
                    dr = Tools.Doldur(cmd, false);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        public DefaultReturn EarsivFaturaKaydet(List<EarchiveInvoiceListDto> dataSource)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // IncomingInvoices is built on the same command object that the loop later
                    // reuses, with new text and parameters on each pass.
                    IncomingInvoices iic = new IncomingInvoices(cmd, false);

                    // cmd.Transaction must be set here. SqlClient refuses to run a command on a
                    // connection with a pending local transaction unless the command is enlisted
                    // in it.
                    SqlTransaction strans = conn.BeginTransaction();
                    cmd.Transaction = strans;

                    foreach (var earchiveInvoiceListDto in dataSource)
                    {

                        cmd.CommandText = @"select * from IncomingInvoices with(NOLOCK) where TaxNumber=@TaxNumber and DocumentDate=@DocumentDate and DocumentNo=@DocumentNo";
                        // Clearing first leaves exactly one @TaxNumber, @DocumentDate and
                        // @DocumentNo per pass; without it each item would add another set with
                        // the same names.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TaxNumber", earchiveInvoiceListDto.VergiNumarasi);
                        cmd.Parameters.AddWithValue("@DocumentDate", earchiveInvoiceListDto.FaturaTarihi);
                        cmd.Parameters.AddWithValue("@DocumentNo", earchiveInvoiceListDto.FaturaNo);

                        iic.ReadData(cmd);

                    }

                    // Commit is reached only after every item has been processed. An exception
                    // skips it, and the uncommitted transaction is rolled back when the using
                    // block disposes the connection. An empty list commits an empty transaction
                    // and reports success; a null list throws at the foreach and reports failure.
                    strans.Commit();

                }

                // On success only Basarili is set; Sonuc keeps whatever the new DefaultReturn
                // holds.
                dr.Basarili = true;
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;


        }
        /// <summary>
        /// Filter for Listele. It is bound to the procedure's parameters locally and serialized as
        /// JSON on the API path.
        /// </summary>
        public class Rapor
        {
            public byte InvoiceType { get; set; }
            public DateTime startDate { get; set; }
            public DateTime endDate { get; set; }
        }


        public class FaturaList
        {
            public string DocumentNo { get; set; }
            public string TaxNumber { get; set; }
            public string CitizenNumber { get; set; }
            public decimal TotalPrice { get; set; }
            public DateTime DocumentDate { get; set; }
        }
    }
}
