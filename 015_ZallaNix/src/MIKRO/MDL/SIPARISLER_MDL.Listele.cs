/*
 * Builds the starting lines of a purchase order from a project's stock list. A single query joins
 * REEL_PROJE_STOKLARI to STOKLAR, and each returned row becomes a stock line in unit 1 carrying
 * the project code and the given delivery date. On an exception Basarili is false and Sonuc holds
 * the exception text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;

namespace ZallaNix.MIKRO.MDL
{
    public partial class SIPARISLER_MDL
    {
        /// <summary>
        /// The purchase order screen's (247) lines for a project: one stock line per stock of the
        /// project (REEL_PROJE_STOKLARI, in row order), in its first unit, to be delivered on tarih.
        /// Sonuc holds the lines as JSON.
        /// </summary>
        public DefaultReturn Listele(Oturum o, string projekodu, DateTime tarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // The name comes from fn_StokIsmi rather than from the joined card. The
                        // left join keeps project stocks that have no stock card; these then get
                        // an empty unit name.
                        cmd.CommandText = @"select ps_stokkodu, dbo.fn_StokIsmi(ps_stokkodu) as isim, sto_birim1_ad
from REEL_PROJE_STOKLARI with(NOLOCK)
LEFT JOIN STOKLAR with(nolock) on sto_kod = ps_stokkodu where ps_projekodu=@projekodu order by ps_satirno";
                        cmd.Parameters.AddWithValue("@projekodu", projekodu);
                        DataTable dt = new DataTable();
                        new SqlDataAdapter(cmd).Fill(dt);
                        List<SIPARIS_SATIR_BILGILERI> satirlar = new List<SIPARIS_SATIR_BILGILERI>();
                        // A project with no stocks gives an empty list and still counts as
                        // success. Quantity, price and the other line fields are not set here.
                        foreach (DataRow row in dt.Rows)
                        {
                            satirlar.Add(new SIPARIS_SATIR_BILGILERI
                            {
                                cins = SIPARISSATIRCINS.STOK,
                                kod = Tools.getstring(row["ps_stokkodu"]),
                                isim = Tools.getstring(row["isim"]),
                                birimno = 1,
                                birim1 = Tools.getstring(row["sto_birim1_ad"]),
                                projekodu = projekodu,
                                TeslimTarihi = tarih
                            });
                        }
                        dr.Basarili = true;
                        dr.Sonuc = JsonConvert.SerializeObject(satirlar);
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
