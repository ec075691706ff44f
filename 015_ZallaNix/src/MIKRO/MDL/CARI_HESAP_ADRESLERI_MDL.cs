/*
 * Reads, numbers, inserts and searches the addresses of a current account (cari) in the ERP
 * database's CARI_HESAP_ADRESLERI table. Every outcome comes back as a DefaultReturn: Basarili
 * marks success, and Sonuc carries JSON, a number as text, or an error message. The local read,
 * the numbering, the insert and the search each start by confirming the account code through
 * CARI_HESAPLAR_MDL.ReadData, and they stop with that result if the account check fails. Reading
 * switches on the session's localdencalis flag between a direct SQL query and a remote API call.
 * AdresNoAl supplies the next address number, and AdresKaydet inserts an address only when
 * ReadData cannot find one with the same account code and number.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CARI_HESAP_ADRESLERI = WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// CARI_HESAP_ADRESLERI tablosu için model sınıfıdır.
    /// </summary>
    public class CARI_HESAP_ADRESLERI_MDL
    {
        /// <summary>
        /// CARI_HESAP_ADRESLERI tablosundan yada entegrasyon alt yapımız üzerinden veri okumak için kullanılan methoddur. Load işlemi bu methodu kullanır.
        /// </summary>
        public DefaultReturn ReadData(Utilities.Oturum o, string carikod, int adresno)
        {
            // When localdencalis is true, the row is read over the session's SQL connection.
            // Otherwise carikod and adresno go to the apireel/apicarihesapadresleri/ReadData
            // endpoint as a string list in that order, together with the session and this type's
            // name.
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ReadDataLokal(o, carikod, adresno);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apicarihesapadresleri/ReadData",
                              new List<string>()
                              {
                                Tools.getstring(carikod),
                                Tools.getstring(adresno)
                              }
                              , o.session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Local read path. It validates the account, rejects non-positive address numbers, then
        /// loads the single row matching both keys and serializes the filled entity to JSON in
        /// Sonuc.
        /// </summary>
        public DefaultReturn ReadDataLokal(Utilities.Oturum o, string carikod, int adresno)
        {
            DefaultReturn dr = new DefaultReturn();
            CARI_HESAPLAR_MDL ch = new CARI_HESAPLAR_MDL();
            // On success this dr is reused, and every later path overwrites its Basarili and
            // Sonuc, so the account's own result only escapes when the account check fails.
            dr = ch.ReadData(o, carikod);
            if (!dr.Basarili) { return dr; }
            // Tools.Tamsayi normalizes the number first. For example, an adresno of 0 or -2
            // returns "Adres No Belirtiniz!" without opening a connection.
            if (Tools.Tamsayi(adresno) <= 0)
            {
                dr.Basarili = false;
                dr.Sonuc = "Adres No Belirtiniz!"; return dr;
            }
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    // The connection is switched to the ERP database named in the session, so the
                    // unqualified table name in the query resolves there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI adres = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    // Temizle resets the entity before it is filled. The WITH(NOLOCK) hint makes
                    // SQL Server read the row without taking shared locks.
                    adres.Temizle(); cmd.CommandText = "select * from CARI_HESAP_ADRESLERI with(nolock) where adr_cari_kod=@carikod and adr_adres_no=@adresno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", carikod);
                    cmd.Parameters.AddWithValue("@adresno", adresno);
                    // The entity's own ReadData executes cmd and fills its fields using the
                    // session's ERP version. A false result produces a message naming both keys;
                    // for example, code X and number 2 give "X Cari Koda Ait 2 Nolu Adres
                    // Bulunamadı!".
                    if (adres.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true; dr.Sonuc = Tools.tojson(adres);
                    }
                    else
                    {
                        dr.Basarili = false; dr.Sonuc = string.Format("{0} Cari Koda Ait {1} Nolu Adres Bulunamadı!", carikod, adresno);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed Open or ChangeDatabase, becomes a failed
                // result whose Sonuc holds the full exception text with its stack trace.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Cari hesabın bir sonraki adres numarasını çeker. Carinin hiç adresi yoksa 1 döndürür.
        /// </summary>
        public DefaultReturn AdresNoAl(Utilities.Oturum o, string carikod)
        {
            // Returns the next address number for the account as text in Sonuc, after the account
            // itself has been confirmed.
            DefaultReturn dr = new DefaultReturn();
            CARI_HESAPLAR_MDL ch = new CARI_HESAPLAR_MDL();
            dr = ch.ReadData(o, carikod);
            if (!dr.Basarili) { return dr; }
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // ISNULL covers an account with no addresses: MAX yields NULL, so the result
                    // is 0 + 1 = 1. With existing numbers 1, 2 and 5 the result is 6, so gaps are
                    // not reused.
                    cmd.CommandText = "select isnull(max(adr_adres_no),0) + 1 from CARI_HESAP_ADRESLERI with(nolock) where adr_cari_kod=@carikod";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@carikod", carikod);
                    // ExecuteScalar returns the single computed value, which is converted to a
                    // string for Sonuc rather than returned as an integer.
                    dr.Basarili = true; dr.Sonuc = cmd.ExecuteScalar().ToString();
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Inserts an address through the caller's SqlCommand, so the insert runs on whatever
        /// connection and transaction the caller attached to km. The existence check at the
        /// ReadData call goes through its own connection or the API instead.
        /// </summary>
        public DefaultReturn AdresKaydet(SqlCommand km, Utilities.Oturum o, ReelClassLibrary.MIKRO.Tables.CARI_HESAP_ADRESLERI adres)
        {
            DefaultReturn dr = new DefaultReturn();
            CARI_HESAPLAR_MDL ch = new CARI_HESAPLAR_MDL();
            dr = ch.ReadData(o, adres.adr_cari_kod);
            if (!dr.Basarili) { return dr; }
            // This is the same non-positive guard as the read, so a number must already be
            // assigned (for example from AdresNoAl) before saving.
            if (Tools.Tamsayi(adres.adr_adres_no) <= 0)
            {
                dr.Basarili = false;
                dr.Sonuc = "Adres No Belirtiniz!"; return dr;
            }
            try
            {
                WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI adr = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                adr.Temizle();
                // A failed read, whether from "not found" or any other error, leads to an insert.
                // When the address already exists nothing is written, and the caller receives the
                // read result with Basarili true and the existing address as JSON.
                dr = ReadData(o, adres.adr_cari_kod, adres.adr_adres_no);
                if (!dr.Basarili)
                {
                    // Creator and last updater are both the session's ERP user number, and both
                    // dates take the current local time. adr_fileid is set to 32.
                    adr.adr_fileid = 32;
                    adr.adr_create_user = o.session.erp.erpuserno;
                    adr.adr_create_date = DateTime.Now;
                    adr.adr_lastup_user = o.session.erp.erpuserno;
                    adr.adr_lastup_date = DateTime.Now;
                    // Each incoming value passes through the Tools conversion that matches the
                    // target column's type (getstring, Tamsayi, getbool, getbyte or getdeci)
                    // before assignment.
                    adr.adr_special1 = Tools.getstring(adres.adr_special1);
                    adr.adr_special2 = Tools.getstring(adres.adr_special2);
                    adr.adr_special3 = Tools.getstring(adres.adr_special3);
                    adr.adr_cari_kod = Tools.getstring(adres.adr_cari_kod);
                    adr.adr_adres_no = Tools.Tamsayi(adres.adr_adres_no);
                    adr.adr_aprint_fl = Tools.getbool(adres.adr_aprint_fl);
                    adr.adr_cadde = Tools.getstring(adres.adr_cadde);
                    adr.adr_mahalle = Tools.getstring(adres.adr_mahalle);
                    adr.adr_sokak = Tools.getstring(adres.adr_sokak);
                    adr.adr_Semt = Tools.getstring(adres.adr_Semt);
                    adr.adr_Apt_No = Tools.getstring(adres.adr_Apt_No);
                    adr.adr_Daire_No = Tools.getstring(adres.adr_Daire_No);
                    adr.adr_posta_kodu = Tools.getstring(adres.adr_posta_kodu);
                    adr.adr_ilce = Tools.getstring(adres.adr_ilce);
                    adr.adr_il = Tools.getstring(adres.adr_il);
                    adr.adr_ulke = Tools.getstring(adres.adr_ulke);
                    adr.adr_Adres_kodu = Tools.getstring(adres.adr_Adres_kodu);
                    adr.adr_tel_ulke_kodu = Tools.getstring(adres.adr_tel_ulke_kodu);
                    adr.adr_tel_bolge_kodu = Tools.getstring(adres.adr_tel_bolge_kodu);
                    adr.adr_tel_no1 = Tools.getstring(adres.adr_tel_no1);
                    adr.adr_tel_no2 = Tools.getstring(adres.adr_tel_no2);
                    adr.adr_tel_faxno = Tools.getstring(adres.adr_tel_faxno);
                    adr.adr_tel_modem = Tools.getstring(adres.adr_tel_modem);
                    adr.adr_yon_kodu = Tools.getstring(adres.adr_yon_kodu);
                    adr.adr_uzaklik_kodu = Tools.Tamsayi(adres.adr_uzaklik_kodu);
                    adr.adr_temsilci_kodu = Tools.getstring(adres.adr_temsilci_kodu);
                    adr.adr_ozel_not = Tools.getstring(adres.adr_ozel_not);
                    adr.adr_ziyaretperyodu = Tools.getbyte(adres.adr_ziyaretperyodu);
                    adr.adr_ziyaretgunu = Tools.getdeci(adres.adr_ziyaretgunu);
                    adr.adr_gps_enlem = Tools.getdeci(adres.adr_gps_enlem);
                    adr.adr_gps_boylam = Tools.getdeci(adres.adr_gps_boylam);
                    adr.adr_ziyarethaftasi = Tools.getbyte(adres.adr_ziyarethaftasi);
                    adr.adr_ziygunu2_1 = Tools.getbool(adres.adr_ziygunu2_1);
                    adr.adr_ziygunu2_2 = Tools.getbool(adres.adr_ziygunu2_2);
                    adr.adr_ziygunu2_3 = Tools.getbool(adres.adr_ziygunu2_3);
                    adr.adr_ziygunu2_4 = Tools.getbool(adres.adr_ziygunu2_4);
                    adr.adr_ziygunu2_5 = Tools.getbool(adres.adr_ziygunu2_5);
                    adr.adr_ziygunu2_6 = Tools.getbool(adres.adr_ziygunu2_6);
                    adr.adr_ziygunu2_7 = Tools.getbool(adres.adr_ziygunu2_7);
                    adr.adr_efatura_alias = Tools.getstring(adres.adr_efatura_alias);
                    adr.adr_eirsaliye_alias = Tools.getstring(adres.adr_eirsaliye_alias);
                    // A random RECid/RECno from the session and a fresh Guid give the new row its
                    // identity fields.
                    adr.adr_RECid_RECno = o.GetRandomRECidRECno();
                    adr.adr_Guid = Guid.NewGuid();
                    dr = adr.Insert(km, o);
                    // A failed insert keeps Basarili false and puts "Cari Adres Kaydedilemedi!" in
                    // front of the original message, separated by a new line.
                    if (!dr.Basarili) { dr.Sonuc = "Cari Adres Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + dr.Sonuc; return dr; }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Runs the reelsp_0_CariAdresArama procedure for the session user, menu number and account
        /// code, and returns its whole result table as JSON.
        /// </summary>
        public DefaultReturn CariAdresArama(Utilities.Oturum o, int menuno, string CariKod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The connection is opened before the account check. An early return for an
                // unknown account still disposes it through the using block.
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    CARI_HESAPLAR_MDL ch = new CARI_HESAPLAR_MDL();
                    dr = ch.ReadData(o, CariKod);
                    if (!dr.Basarili) { return dr; }

                    cmd.CommandText = "exec reelsp_0_CariAdresArama @userid,@menuno,@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@carikod", CariKod);
                    DataTable dt = new DataTable();
                    // DataTable.Load reads the reader to its end and closes it, so the table is
                    // complete before serialization.
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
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
