/*
 * Keeps one version-neutral copy of a row's fields and forwards each database action to the
 * version-specific class (V14_ALINAN_TEKLIFLER to V17_ALINAN_TEKLIFLER) that matches the ERP
 * version in use. Temizle resets every public property to a default for its type through
 * reflection; the constructor runs it, and so does each ReadData overload before it reads. Insert,
 * Update and Delete copy every property of the chosen version class from this object by name, then
 * call that class with the caller's SqlCommand. The ReadData overloads work the other way: the
 * version class reads first, and its properties are then copied back here. Every method returns a
 * DefaultReturn and turns a thrown exception into a failed result instead of letting it escape.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
namespace WelmeVia.MIKRO.Ortak  
{
    /// <summary>
    /// Alınan Teklifler
    /// </summary>
    public class ALINAN_TEKLIFLER
    {
        #region "YAPICI"

        /// <summary>
        /// Yapıcı Metot
        /// </summary>
        public ALINAN_TEKLIFLER()
        {
            // Runs Temizle so a new instance starts with empty strings, zeros, Guid.Empty, false
            // and the Tools.bostarih date. Insert and Update then copy defined values for any
            // field the caller never set.
            Temizle();
        }
        #endregion
        #region "ÖZELLİKLER"
        /// <summary>
        /// Every public property below takes part in the reflection copies. Temizle resets it, and
        /// the version methods look it up here by the version class's property name. A property of
        /// a version class must therefore also exist here under the same name, or the lookup throws
        /// and the method returns a failed result. Properties found only here are not copied.
        /// </summary>
        public Guid altkl_Guid { get; set; }
        public int altkl_DBCno { get; set; }
        public int altkl_SpecRECno { get; set; }
        public Boolean altkl_iptal { get; set; }
        public int altkl_fileid { get; set; }
        public Boolean altkl_hidden { get; set; }
        public Boolean altkl_kilitli { get; set; }
        public Boolean altkl_degisti { get; set; }
        public int altkl_checksum { get; set; }
        public int altkl_create_user { get; set; }
        public DateTime altkl_create_date { get; set; }
        public int altkl_lastup_user { get; set; }
        public DateTime altkl_lastup_date { get; set; }
        public string altkl_special1 { get; set; }
        public string altkl_special2 { get; set; }
        public string altkl_special3 { get; set; }
        public int altkl_MainProgramNo { get; set; }
        public string altkl_VersionNo { get; set; }
        public string altkl_MenuNo { get; set; }
        public string altkl_MikroSpecial1 { get; set; }
        public string altkl_MikroSpecial2 { get; set; }
        public string altkl_MikroSpecial3 { get; set; }
        public byte altkl_ExternalProgramType { get; set; }
        public string altkl_ExternalProgramId { get; set; }
        public int altkl_Hash { get; set; }
        public int altkl_firmano { get; set; }
        public int altkl_subeno { get; set; }
        public string altkl_teklif_kodu { get; set; }
        public int altkl_sira_no { get; set; }
        public int altkl_satirno { get; set; }
        public DateTime altkl_tarihi { get; set; }
        public string altkl_belge_no { get; set; }
        public DateTime altkl_belge_tarih { get; set; }
        public string altkl_cari_kodu { get; set; }
        public int altkl_cari_adres_no { get; set; }
        public Guid altkl_cari_yetkili_uid { get; set; }
        public DateTime altkl_teslimat_tarihi { get; set; }
        public int altkl_odeme_plani { get; set; }
        public string altkl_teslim_turu { get; set; }
        public string altkl_proje_kodu { get; set; }
        public string altkl_srmmrk_kodu { get; set; }
        public string altkl_sorumlu_kodu { get; set; }
        public byte altkl_hareket_tipi { get; set; }
        public string altkl_hareket_kodu { get; set; }
        public decimal altkl_miktar { get; set; }
        public decimal altkl_birim_fiyati { get; set; }
        public decimal altkl_tutar { get; set; }
        public byte altkl_doviz_cins { get; set; }
        public decimal altkl_doviz_kur { get; set; }
        public decimal altkl_alt_doviz_kur { get; set; }
        public decimal altkl_iskonto1 { get; set; }
        public decimal altkl_iskonto2 { get; set; }
        public decimal altkl_iskonto3 { get; set; }
        public decimal altkl_iskonto4 { get; set; }
        public decimal altkl_iskonto5 { get; set; }
        public decimal altkl_iskonto6 { get; set; }
        public decimal altkl_masraf1 { get; set; }
        public decimal altkl_masraf2 { get; set; }
        public decimal altkl_masraf3 { get; set; }
        public decimal altkl_masraf4 { get; set; }
        public byte altkl_vergi_pntr { get; set; }
        public decimal altkl_vergi { get; set; }
        public byte altkl_masraf_vergi_pnt { get; set; }
        public decimal altkl_masraf_vergi { get; set; }
        public byte altkl_isk_mas1 { get; set; }
        public byte altkl_isk_mas2 { get; set; }
        public byte altkl_isk_mas3 { get; set; }
        public byte altkl_isk_mas4 { get; set; }
        public byte altkl_isk_mas5 { get; set; }
        public byte altkl_isk_mas6 { get; set; }
        public byte altkl_isk_mas7 { get; set; }
        public byte altkl_isk_mas8 { get; set; }
        public byte altkl_isk_mas9 { get; set; }
        public byte altkl_isk_mas10 { get; set; }
        public Boolean altkl_sat_iskmas1 { get; set; }
        public Boolean altkl_sat_iskmas2 { get; set; }
        public Boolean altkl_sat_iskmas3 { get; set; }
        public Boolean altkl_sat_iskmas4 { get; set; }
        public Boolean altkl_sat_iskmas5 { get; set; }
        public Boolean altkl_sat_iskmas6 { get; set; }
        public Boolean altkl_sat_iskmas7 { get; set; }
        public Boolean altkl_sat_iskmas8 { get; set; }
        public Boolean altkl_sat_iskmas9 { get; set; }
        public Boolean altkl_sat_iskmas10 { get; set; }
        public Boolean altkl_vergisiz_fl { get; set; }
        public int altkl_fiyat_liste_no { get; set; }
        public string altkl_paket_kod { get; set; }
        public int altkl_teslimdepo { get; set; }
        public string altkl_aciklama { get; set; }
        public int altkl_onaylayan_kullanici { get; set; }
        public byte altkl_durumu { get; set; }
        public Guid altkl_satal_talep_uid { get; set; }
        public Guid altkl_siparis_uid { get; set; }
        public Guid altkl_prosiparis_uid { get; set; }
        public byte altkl_birim_pntr { get; set; }
        public byte altkl_cari_tipi { get; set; }
        public int altkl_RECno { get; set; }
        public int altkl_RECid_DBCno { get; set; }
        public int altkl_RECid_RECno { get; set; }
        public int altkl_cari_yetkili_recid_dbcno { get; set; }
        public int altkl_cari_yetkili_recid_recno { get; set; }
        public int altkl_satal_talep_RecId_DBCno { get; set; }
        public int altkl_satal_talep_RecId_RECno { get; set; }
        public int altkl_siparis_RecId_DBCno { get; set; }
        public int altkl_siparis_RecId_RECno { get; set; }
        public int altkl_prosiparis_RecId_DBCno { get; set; }
        public int altkl_prosiparis_RecId_RECno { get; set; }
        #endregion
        #region TEMİZLE
        /// <summary>
        /// Resets every public property to a default chosen by its declared type. It is the only
        /// reset step, so a read that follows it leaves cleared values, not stale ones from an
        /// earlier row, when it fails.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] pl = this.GetType().GetProperties();
            for (var i = 0; i < pl.Length; i++)
            {
                string propName = pl[i].Name;

                // Strings are set to an empty string, not null. Callers reading a fresh or failed
                // object therefore get "" for every text field.
                if (pl[i].PropertyType == typeof(string) || pl[i].PropertyType == typeof(string))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", pl[i].PropertyType), null);
                }
                else if (pl[i].PropertyType == typeof(short) || pl[i].PropertyType == typeof(int) ||
                        pl[i].PropertyType == typeof(Int32) || pl[i].PropertyType == typeof(Int64) ||
                        pl[i].PropertyType == typeof(Int64) || pl[i].PropertyType == typeof(Single) ||
                        pl[i].PropertyType == typeof(decimal) || pl[i].PropertyType == typeof(int) ||
                        pl[i].PropertyType == typeof(long) || pl[i].PropertyType == typeof(long) ||
                        pl[i].PropertyType == typeof(short) ||
                        pl[i].PropertyType == typeof(byte) || pl[i].PropertyType == typeof(decimal)
                        || pl[i].PropertyType == typeof(Single))
                {
                    // Covers every numeric type this class uses (int, byte, decimal).
                    // Convert.ChangeType turns the int 0 into the property's own type because a
                    // reflection SetValue rejects a boxed int for a byte or decimal property.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(0, pl[i].PropertyType), null);
                }
                else if (pl[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties get whatever Tools.bostarih returns for the current
                    // moment, rather than DateTime.MinValue.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pl[i].PropertyType), null);
                }
                else if (pl[i].PropertyType == typeof(Guid))
                {
                    // Convert.ChangeType hands Guid.Empty back unchanged because the value already
                    // has the target type, even though Guid does not implement IConvertible.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Guid.Empty, pl[i].PropertyType), null);
                }
                else if (pl[i].PropertyType == typeof(Boolean) || pl[i].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(false, pl[i].PropertyType), null);
                }
                else if (pl[i].PropertyType == typeof(Char) || pl[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", pl[i].PropertyType), null);
                }
                else if (pl[i].PropertyType.IsEnum)
                {
                    // An enum property would be set to the member with the value named "0". Every
                    // property declared here is a string, int, byte, decimal, DateTime, Guid or
                    // bool, so this branch and the two around it are not reached for this class.
                    Object parsed = Enum.Parse(pl[i].PropertyType, "0");
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(parsed, pl[i].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(null, pl[i].PropertyType), null);
                }
            }
        }
        #endregion
        #region "EYLEMCİLER"
                /// <summary>
        /// KAYIT INSERT
        /// </summary>
        /// <param name="km">Transaction objesi alır</param>
        /// <param name="oturum">TeldaRia.Utilities.Oturum gönderin.</param>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // This fresh DefaultReturn is what the caller gets back when the session's version
            // matches none of the four cases, because the switch has no default branch.
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                // The version comes from the session here and in Update, while Delete and the
                // ReadData overloads take it as a parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.V14:
                        V14_ALINAN_TEKLIFLER ap14 = new V14_ALINAN_TEKLIFLER();
                        // Iterates the version class's properties, not this class's, so only
                        // fields that version declares are copied. A name missing on this class
                        // makes GetProperty return null, the GetValue call throws, and the catch
                        // below reports it.
                        foreach (var propInfo in ap14.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            // Converts each value to the version property's type. For equal types
                            // Convert.ChangeType passes the value through, and a null string stays
                            // null.
                            ap14.GetType().GetProperty(pname).SetValue(ap14, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        // The insert runs on the caller's SqlCommand, so any transaction attached
                        // to that command covers it. On failure the insert's own result is
                        // returned at once and the record-number step is skipped.
                        dRet = ap14.Insert(km, oturum);
                        if (!dRet.Basarili)
                            return dRet;
                        // For V14 and V15, the insert's Sonuc is read as a number with
                        // Tools.Tamsayi and passed to UpdateRecNo on the same command. dRet then
                        // holds UpdateRecNo's result, not the insert's. Nothing is copied back
                        // from ap14, so this object's fields, altkl_RECno included, keep what the
                        // caller set.
                        dRet = ap14.UpdateRecNo(km, Tools.Tamsayi(dRet.Sonuc));
                        break;
                    case enumarations.ErpVersions.V15:
                        V15_ALINAN_TEKLIFLER ap15 = new V15_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap15.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap15.GetType().GetProperty(pname).SetValue(ap15, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        // Same steps as V14: copy, insert, return early on failure, then the
                        // record-number update.
                        dRet = ap15.Insert(km, oturum);
                        if (!dRet.Basarili)
                            return dRet;
                        dRet = ap15.UpdateRecNo(km, Tools.Tamsayi(dRet.Sonuc));
                        break;
                    case enumarations.ErpVersions.V16:
                        V16_ALINAN_TEKLIFLER ap16 = new V16_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap16.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap16.GetType().GetProperty(pname).SetValue(ap16, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        // V16 stops after Insert with no UpdateRecNo call, so the method returns
                        // the insert's own result.
                        dRet = ap16.Insert(km, oturum);
                        break;
                    case enumarations.ErpVersions.V17:
                        V17_ALINAN_TEKLIFLER ap17 = new V17_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap17.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap17.GetType().GetProperty(pname).SetValue(ap17, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        // V17 behaves like V16, with a single Insert call whose result is returned
                        // as is.
                        dRet = ap17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Any exception ends up here, including a failed property lookup or conversion
                // during the copy. Sonuc then holds the full exception text rather than a number,
                // so callers should check Basarili before reading Sonuc.
                dRet.Basarili = false;
                dRet.Sonuc = Ex.ToString();
                dRet.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
            }
            return dRet;
        }

        /// <summary>
        /// GÜNCELLEME
        /// </summary>
        /// <param name="km">Transaction objesi alır</param>
        /// <param name="oturum">TeldaRia.Utilities.Oturum gönderin.</param>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            // Update follows Insert's copy-then-call path for the session's version, but makes a
            // single call per version, with no record-number step and no early return.
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.V14:
                        V14_ALINAN_TEKLIFLER ap14 = new V14_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap14.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap14.GetType().GetProperty(pname).SetValue(ap14, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        // Whatever the version class's Update returns, success or failure, becomes
                        // this method's result unchanged.
                        dRet = ap14.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.V15:
                        V15_ALINAN_TEKLIFLER ap15 = new V15_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap15.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap15.GetType().GetProperty(pname).SetValue(ap15, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        dRet = ap15.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.V16:
                        V16_ALINAN_TEKLIFLER ap16 = new V16_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap16.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap16.GetType().GetProperty(pname).SetValue(ap16, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        dRet = ap16.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.V17:
                        V17_ALINAN_TEKLIFLER ap17 = new V17_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap17.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap17.GetType().GetProperty(pname).SetValue(ap17, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        dRet = ap17.Update(km, oturum);
                        break;

                }
            }
            catch (Exception Ex)
            {
                // Exceptions are reported with SistemselHata, as in Insert and Delete. The
                // ReadData overloads use TabloyaVeriOkunamadı instead.
                dRet.Basarili = false;
                dRet.Sonuc = Ex.ToString();
                dRet.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
            }
            return dRet;
        }
        /// <summary>
        /// KAYIT SİLER
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            // Unlike Insert and Update, Delete takes the version as an argument and needs no
            // session. All of the version class's properties are copied from this object first, so
            // any field the version class's Delete relies on must already be set here.
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.V14:
                        V14_ALINAN_TEKLIFLER ap14 = new V14_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap14.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap14.GetType().GetProperty(pname).SetValue(ap14, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        // Delete(km) receives only the command; the row details travel through the
                        // properties just copied onto ap14.
                        dRet = ap14.Delete(km);
                        break;
                    case enumarations.ErpVersions.V15:
                        V15_ALINAN_TEKLIFLER ap15 = new V15_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap15.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap15.GetType().GetProperty(pname).SetValue(ap15, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        dRet = ap15.Delete(km);
                        break;
                    case enumarations.ErpVersions.V16:
                        V16_ALINAN_TEKLIFLER ap16 = new V16_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap16.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap16.GetType().GetProperty(pname).SetValue(ap16, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        dRet = ap16.Delete(km);
                        break;
                    case enumarations.ErpVersions.V17:
                        V17_ALINAN_TEKLIFLER ap17 = new V17_ALINAN_TEKLIFLER();
                        foreach (var propInfo in ap17.GetType().GetProperties())
                        {
                            string pname = propInfo.Name;
                            var tempValue = GetType().GetProperty(pname).GetValue(this, null);
                            ap17.GetType().GetProperty(pname).SetValue(ap17, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                        }
                        dRet = ap17.Delete(km);
                        break;

                }
            }
            catch (Exception Ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = Ex.ToString();
                dRet.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
            }
            return dRet;
        }
        /// <summary>
        /// Reads through the version class's ReadData(km), which takes no key from this object, so
        /// the choice of row rests with km and that class. On success every property of the version
        /// object is copied back here by name.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dRet = new DefaultReturn();
            // Temizle runs before the try. The object is therefore already cleared when a read
            // fails or throws, and only a successful read fills it again.
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.V14:
                        V14_ALINAN_TEKLIFLER ap14 = new V14_ALINAN_TEKLIFLER();
                        dRet = ap14.ReadData(km);
                        // The copy-back happens only when Basarili is true. A failed read leaves
                        // Temizle's defaults in place and returns the version class's result
                        // unchanged.
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap14.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap14.GetType().GetProperty(pname).GetValue(ap14, null);
                                // Each value is converted to the version class's property type and
                                // then set on the property of the same name here, so the two
                                // declarations are expected to agree. A name found only on the
                                // version class makes GetProperty return null and throws.
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.V15:
                        V15_ALINAN_TEKLIFLER ap15 = new V15_ALINAN_TEKLIFLER();
                        dRet = ap15.ReadData(km);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap15.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap15.GetType().GetProperty(pname).GetValue(ap15, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.V16:
                        V16_ALINAN_TEKLIFLER ap16 = new V16_ALINAN_TEKLIFLER();
                        dRet = ap16.ReadData(km);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap16.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap16.GetType().GetProperty(pname).GetValue(ap16, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.V17:
                        V17_ALINAN_TEKLIFLER ap17 = new V17_ALINAN_TEKLIFLER();
                        dRet = ap17.ReadData(km);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap17.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap17.GetType().GetProperty(pname).GetValue(ap17, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = Ex.ToString();
                // Read failures, including exceptions during the copy-back, are reported with
                // TabloyaVeriOkunamadı rather than SistemselHata. By then some properties may
                // already hold values from the version object while the rest are still cleared.
                dRet.Hatakodu = DefaultReturn.Hatakodlari.TabloyaVeriOkunamadı;
            }
            return dRet;
        }

        /// <summary>
        /// Same flow as the overload above, but recno is passed unchanged to the version class's
        /// ReadData(km, recno). This method does not check or convert it, so its expected type is
        /// left to that class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dRet = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.V14:
                        V14_ALINAN_TEKLIFLER ap14 = new V14_ALINAN_TEKLIFLER();
                        // A failed or empty lookup comes back through dRet with Basarili false,
                        // and this object then keeps Temizle's defaults.
                        dRet = ap14.ReadData(km, recno);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap14.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap14.GetType().GetProperty(pname).GetValue(ap14, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.V15:
                        V15_ALINAN_TEKLIFLER ap15 = new V15_ALINAN_TEKLIFLER();
                        dRet = ap15.ReadData(km, recno);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap15.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap15.GetType().GetProperty(pname).GetValue(ap15, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.V16:
                        V16_ALINAN_TEKLIFLER ap16 = new V16_ALINAN_TEKLIFLER();
                        dRet = ap16.ReadData(km, recno);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap16.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap16.GetType().GetProperty(pname).GetValue(ap16, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.V17:
                        V17_ALINAN_TEKLIFLER ap17 = new V17_ALINAN_TEKLIFLER();
                        dRet = ap17.ReadData(km, recno);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap17.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap17.GetType().GetProperty(pname).GetValue(ap17, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = Ex.ToString();
                dRet.Hatakodu = DefaultReturn.Hatakodlari.TabloyaVeriOkunamadı;
            }
            return dRet;
        }

        /// <summary>
        /// Passes deger and okumaTipi unchanged to the version class's ReadData(km, deger,
        /// okumaTipi), leaving how deger is used to that class and okumaTipi. Here deger comes
        /// before the version, unlike in the other overloads, so the argument order differs between
        /// the three.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dRet = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.V14:
                        V14_ALINAN_TEKLIFLER ap14 = new V14_ALINAN_TEKLIFLER();
                        dRet = ap14.ReadData(km, deger, okumaTipi);
                        // As in the other overloads, properties are copied back only after a
                        // successful read, using the same name-by-name reflection loop.
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap14.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap14.GetType().GetProperty(pname).GetValue(ap14, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.V15:
                        V15_ALINAN_TEKLIFLER ap15 = new V15_ALINAN_TEKLIFLER();
                        dRet = ap15.ReadData(km, deger, okumaTipi);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap15.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap15.GetType().GetProperty(pname).GetValue(ap15, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.V16:
                        V16_ALINAN_TEKLIFLER ap16 = new V16_ALINAN_TEKLIFLER();
                        dRet = ap16.ReadData(km, deger, okumaTipi);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap16.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap16.GetType().GetProperty(pname).GetValue(ap16, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.V17:
                        V17_ALINAN_TEKLIFLER ap17 = new V17_ALINAN_TEKLIFLER();
                        dRet = ap17.ReadData(km, deger, okumaTipi);
                        if (dRet.Basarili)
                        {
                            foreach (var propInfo in ap17.GetType().GetProperties())
                            {
                                string pname = propInfo.Name;
                                var tempValue = ap17.GetType().GetProperty(pname).GetValue(ap17, null);
                                GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(tempValue, propInfo.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = Ex.ToString();
                // Temizle has already cleared the object before the try, so a caught exception
                // here leaves either defaults or a partly copied row, together with the exception
                // text in Sonuc.
                dRet.Hatakodu = DefaultReturn.Hatakodlari.TabloyaVeriOkunamadı;
            }
            return dRet;
        }
        #endregion
    }
}
