/*
 * Checks a cari code on its own, or a cari code together with an address number, against the ERP
 * tables. Each check runs locally or through an apireel/apicariislemler endpoint, chosen by
 * localdencalis. The local paths fill a CARI_HESAPLAR or CARI_HESAP_ADRESLERI object through its
 * ReadData method, passing the session's erpversiyon. When ReadData reports failure, Sonuc is
 * replaced by a fixed message and returned; on success the filled object is serialized to JSON.
 * Exceptions come back as Basarili false with the exception text in Sonuc.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace ZallaNix.SatisYonetimi.Yonetim
{
    public class mdlcariislemler : BaseModel
    {
        public mdlcariislemler(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// In remote mode carikod is sent unconverted as the only argument.
        /// </summary>
        public DefaultReturn CariKontrol(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = CariKontrolLokal(carikod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/apicariislemler/CariKontrol", new List<string> { carikod }, session, this.GetType().Name);
            }
            return dr;

        }

        public DefaultReturn CariKontrolLokal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAPLAR ch = new CARI_HESAPLAR();
                    // ReadData receives the command, the code converted with getstring, the ERP
                    // version and the Normal reading type. Only its Basarili is inspected, and its
                    // Sonuc is overwritten in both branches that follow.
                    dr = ch.ReadData(cmd, Tools.getstring(carikod), o.session.erp.erpversiyon, enumarations.okumaTipi.Normal);
                    if (!dr.Basarili)
                    {
                        // Returning early from inside the using block still disposes the
                        // connection. Basarili keeps the false value that ReadData set.
                        dr.Sonuc = "Geçersiz Cari! Cari Seçiniz!";
                        return dr;
                    }
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ch);
                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        public DefaultReturn CariAdresKontrol(string carikod,int adresno)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = CariAdresKontrolLokal(carikod,adresno);
            }
            else
            {
                // adresno is converted with ToString so it can join carikod in the string argument
                // list.
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/apicariislemler/CariAdresKontrol", new List<string> { carikod,adresno.ToString() }, session, this.GetType().Name);
            }
            return dr;

        }

        public DefaultReturn CariAdresKontrolLokal(string carikod,int adresno)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAP_ADRESLERI ch = new CARI_HESAP_ADRESLERI();
                    // Unlike CariKontrolLokal, the query text is set here before ReadData is
                    // called. The with(nolock) hint reads without waiting for locks, so
                    // uncommitted rows can be returned.
                    cmd.CommandText = "select * from CARI_HESAP_ADRESLERI with(nolock) where adr_cari_kod=@cari and adr_adres_no=@adresno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", Tools.getstring(carikod));
                    // Both values are bound as parameters rather than concatenated into the SQL
                    // text.
                    cmd.Parameters.AddWithValue("@adresno", Tools.Tamsayi(adresno));
                    dr = ch.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!dr.Basarili)
                    {
                        dr.Sonuc = "Geçersiz Adres! Adres Seçiniz!";
                        return dr;
                    }
                    dr.Basarili = true;
                    // On success Sonuc holds the filled address object as JSON, the same way
                    // CariKontrolLokal returns the cari object.
                    dr.Sonuc = Tools.tojson(ch);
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
