/*
 * Maintains the province list in REEL_ILLER in the session's master database: listing, lookup by
 * code, saving and deleting. Each public method checks the session's localdencalis flag and either
 * calls its Lokal counterpart or sends its arguments to the matching apireel/api_62 endpoint, so
 * both paths take the same inputs. Every Lokal method opens its own connection, switches to the
 * master database and builds a REEL_ILLER bound to the command. Results go back through
 * DefaultReturn's Basarili and Sonuc, and exceptions are turned into failed results with their
 * text.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.SatisYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;

namespace ZallaNix.SatisYonetimi.Kartlar
{
    public class mdl_62_iltanitim : BaseModel
    {
        /// <summary>
        /// Input for Kaydet; il_kodu picks the record to update, and il_guid is not read when
        /// saving because new records get a freshly generated guid.
        /// </summary>
        public class BaseClass
        {
            public Guid il_guid { get; set; }
            public string il_kodu { get; set; }
            public string il_adi { get; set; }
        }
        public mdl_62_iltanitim(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Remote mode sends an empty argument list because the listing takes no filter.
        /// </summary>
        public DefaultReturn IlListesi()
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = IlListesiLokal();
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_62/IlListesi"
                    , new List<string>()
                    , session
                    , GetType().Name);

            return donecek;
        }
        public DefaultReturn IlListesiLokal()
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    // REEL_ILLER is read from the master database named in the session, not the
                    // ERP database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ILLER rEEL_ILLER = new REEL_ILLER(cmd);

                    // Columns are aliased to display headings and ordered by code, so callers
                    // receive Kod and İL columns rather than the table's own column names.
                    cmd.CommandText = @"select il_kodu as [Kod],il_adi as [İL] from REEL_ILLER with(nolock) order by il_kodu";
                    cmd.Parameters.Clear();
                    CommonControls.DATATABLEDONUS dtret = Tools.GetDataTable(cmd);
                    // A failed table read returns the helper's error message instead of throwing.
                    if (dtret.succeed == false)
                    {
                        donecek.Basarili = false;
                        donecek.Sonuc = dtret.errormessage;
                        return donecek;
                    }
                    // The whole DataTable is serialized into Sonuc, one JSON entry per province.
                    donecek.Sonuc = Tools.tojson(dtret.dataTable);
                    donecek.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
            }
            return donecek;
        }
        public DefaultReturn Kaydet(mdl_62_iltanitim.BaseClass bc)
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = KaydetLokal(bc);
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_62/Kaydet"
                    , new List<string>() { Tools.tojson(bc) }
                    , session
                    , GetType().Name);

            return donecek;
        }
        /// <summary>
        /// Upsert keyed on il_kodu: if a row with the code exists only its name changes, otherwise
        /// a new row is inserted with a new guid. For example, saving code 34 as one name and then
        /// again as another leaves a single row holding the second name.
        /// </summary>
        public DefaultReturn KaydetLokal(mdl_62_iltanitim.BaseClass bc)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                // Both code and name are required, and both are checked before a connection is
                // opened.
                if (string.IsNullOrEmpty(bc.il_kodu))
                {
                    donecek.Basarili = false;
                    donecek.Sonuc = "İl Kodunu Giriniz!";
                    return donecek;
                }
                if (string.IsNullOrEmpty(bc.il_adi))
                {
                    donecek.Basarili = false;
                    donecek.Sonuc = "İl Adını Giriniz!";
                    return donecek;
                }
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_ILLER rEEL_ILLER = new REEL_ILLER(cmd);

                    cmd.CommandText = @"select * from REEL_ILLER with(nolock) where il_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(bc.il_kodu));
                    if (rEEL_ILLER.ReadData(cmd))
                    {
                        rEEL_ILLER.il_adi = Tools.getstring(bc.il_adi);
                        donecek = rEEL_ILLER.Update(cmd);
                        // A failed Update is returned as is, carrying its own message.
                        if (donecek.Basarili == false)
                            return donecek;
                    }
                    else
                    {
                        rEEL_ILLER.il_kodu = Tools.getstring(bc.il_kodu);
                        rEEL_ILLER.il_adi = Tools.getstring(bc.il_adi);
                        rEEL_ILLER.il_guid = Guid.NewGuid();
                        donecek = rEEL_ILLER.Insert(cmd);
                        if (donecek.Basarili == false)
                            return donecek;
                    }
                    // On success Sonuc stays as Update or Insert left it; only Basarili is forced
                    // to true.
                    donecek.Basarili = true;
                }


            }
            catch (Exception ex)
            {
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
            }
            return donecek;
        }
        public DefaultReturn IlGetir(string ilkodu)
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = IlGetirLokal(ilkodu);
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_62/IlGetir"
                    , new List<string>() { ilkodu }
                    , session
                    , GetType().Name);

            return donecek;
        }
        /// <summary>
        /// Looks up one province by code and, when found, returns the loaded REEL_ILLER serialized
        /// as JSON.
        /// </summary>
        public DefaultReturn IlGetirLokal(string ilkodu)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(ilkodu))
                {
                    donecek.Basarili = false;
                    donecek.Sonuc = "İl Kodunu Belirtiniz!";
                    return donecek;
                }
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ILLER rEEL_ILLER = new REEL_ILLER(cmd);


                    cmd.CommandText = @"select * from REEL_ILLER with(nolock) where il_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", ilkodu);
                    if (rEEL_ILLER.ReadData(cmd))
                    {
                        donecek.Basarili = true;
                        donecek.Sonuc = Tools.tojson(rEEL_ILLER);
                    }
                    else
                    {
                        donecek.Basarili = false;
                        donecek.Sonuc = "İl Bulunamadı!";
                        // The not-found case sets Hatakodu so callers can tell a missing record
                        // from an exception, whose result in this method leaves Hatakodu unset.
                        donecek.Hatakodu = DefaultReturn.Hatakodlari.recorddugundata;
                        return donecek;
                    }
                }
            }
            catch (Exception ex)
            {
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
                return donecek;
            }
            return donecek;

        }
        public DefaultReturn Sil(string kayitguid)
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = SilLokal(kayitguid);
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_62/Sil"
                    , new List<string>() { kayitguid.ToString() }
                    , session
                    , GetType().Name);

            return donecek;
        }
        /// <summary>
        /// Deletes by guid, not by code: the record is first loaded through il_guid, then Delete is
        /// given its il_id, so the guid string must name an existing row.
        /// </summary>
        public DefaultReturn SilLokal(string kayitguid)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ILLER rEEL_ILLER = new REEL_ILLER(cmd);


                    cmd.CommandText = @"select * from REEL_ILLER with(nolock) where il_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(kayitguid));
                    if (rEEL_ILLER.ReadData(cmd))
                    {
                        // Delete reports failure through its return value and hatamesaji rather
                        // than a DefaultReturn, so its message is copied into Sonuc here.
                        if (rEEL_ILLER.Delete(cmd, rEEL_ILLER.il_id) == false)
                        {
                            donecek.Basarili = false;
                            donecek.Sonuc = rEEL_ILLER.hatamesaji;
                            return donecek;
                        }
                    }
                    else
                    {
                        // A guid with no matching row is reported as a failure, not treated as
                        // already deleted.
                        donecek.Basarili = false;
                        donecek.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return donecek;
                    }
                    donecek.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
            }
            return donecek;
        }
    }
}
