/*
 * Holds one record as a flat set of typed properties and routes every database operation to a
 * version-specific class, V15.V15_LANVEVIK_HAREKETLERI or V16.V16_LANVEVIK_HAREKETLERI, chosen by
 * the ERP version. Writes copy each property of the version object from the same-named property
 * here by reflection, then call that object's Insert, Update or Delete with the caller's
 * SqlCommand. Reads run the version object's ReadData first and, on success, copy its properties
 * back onto this instance. Temizle resets every property to a type default on construction and at
 * the start of each read. Failures inside the version switch come back as a DefaultReturn with
 * Basarili false rather than as exceptions.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The property names are the contract with the version classes. Copying in either direction
    /// walks the version object's properties and looks each name up on this type. A version
    /// property with no same-named property here makes GetProperty return null, and the resulting
    /// exception ends the operation as an error result. Properties declared here but absent from
    /// the version class are simply not transferred.
    /// </summary>
    public class LANVEVIK_HAREKETLERI
    {
        /// <summary>
        /// Because the constructor clears all properties, a new instance starts with no null
        /// strings. Callers can set only the columns they need before Insert and leave the rest at
        /// the defaults Temizle assigns.
        /// </summary>
        public LANVEVIK_HAREKETLERI()
        {
            Temizle();
        }
        public Guid sth_Guid { get; set; }
        public int sth_DBCno { get; set; }
        public int sth_SpecRECno { get; set; }
        public bool sth_iptal { get; set; }
        public int sth_fileid { get; set; }
        public bool sth_hidden { get; set; }
        public bool sth_kilitli { get; set; }
        public bool sth_degisti { get; set; }
        public int sth_checksum { get; set; }
        public int sth_create_user { get; set; }
        public DateTime sth_create_date { get; set; }
        public int sth_lastup_user { get; set; }
        public DateTime sth_lastup_date { get; set; }
        public string sth_special1 { get; set; }
        public string sth_special2 { get; set; }
        public string sth_special3 { get; set; }
        public int sth_firmano { get; set; }
        public int sth_subeno { get; set; }
        public DateTime sth_tarih { get; set; }
        public byte sth_tip { get; set; }
        public byte sth_cins { get; set; }
        public byte sth_normal_iade { get; set; }
        public byte sth_evraktip { get; set; }
        public string sth_evrakno_seri { get; set; }
        public int sth_evrakno_sira { get; set; }
        public int sth_satirno { get; set; }
        public string sth_belge_no { get; set; }
        public DateTime sth_belge_tarih { get; set; }
        public string sth_stok_kod { get; set; }
        public byte sth_isk_mas1 { get; set; }
        public byte sth_isk_mas2 { get; set; }
        public byte sth_isk_mas3 { get; set; }
        public byte sth_isk_mas4 { get; set; }
        public byte sth_isk_mas5 { get; set; }
        public byte sth_isk_mas6 { get; set; }
        public byte sth_isk_mas7 { get; set; }
        public byte sth_isk_mas8 { get; set; }
        public byte sth_isk_mas9 { get; set; }
        public byte sth_isk_mas10 { get; set; }
        public bool sth_sat_iskmas1 { get; set; }
        public bool sth_sat_iskmas2 { get; set; }
        public bool sth_sat_iskmas3 { get; set; }
        public bool sth_sat_iskmas4 { get; set; }
        public bool sth_sat_iskmas5 { get; set; }
        public bool sth_sat_iskmas6 { get; set; }
        public bool sth_sat_iskmas7 { get; set; }
        public bool sth_sat_iskmas8 { get; set; }
        public bool sth_sat_iskmas9 { get; set; }
        public bool sth_sat_iskmas10 { get; set; }
        public byte sth_pos_satis { get; set; }
        public bool sth_promosyon_fl { get; set; }
        public byte sth_cari_cinsi { get; set; }
        public string sth_cari_kodu { get; set; }
        public byte sth_cari_grup_no { get; set; }
        public string sth_isemri_gider_kodu { get; set; }
        public string sth_plasiyer_kodu { get; set; }
        public byte sth_har_doviz_cinsi { get; set; }
        public decimal sth_har_doviz_kuru { get; set; }
        public decimal sth_alt_doviz_kuru { get; set; }
        public byte sth_stok_doviz_cinsi { get; set; }
        public decimal sth_stok_doviz_kuru { get; set; }
        public decimal sth_miktar { get; set; }
        public decimal sth_miktar2 { get; set; }
        public byte sth_birim_pntr { get; set; }
        public decimal sth_tutar { get; set; }
        public decimal sth_iskonto1 { get; set; }
        public decimal sth_iskonto2 { get; set; }
        public decimal sth_iskonto3 { get; set; }
        public decimal sth_iskonto4 { get; set; }
        public decimal sth_iskonto5 { get; set; }
        public decimal sth_iskonto6 { get; set; }
        public decimal sth_masraf1 { get; set; }
        public decimal sth_masraf2 { get; set; }
        public decimal sth_masraf3 { get; set; }
        public decimal sth_masraf4 { get; set; }
        public byte sth_vergi_pntr { get; set; }
        public decimal sth_vergi { get; set; }
        public byte sth_masraf_vergi_pntr { get; set; }
        public decimal sth_masraf_vergi { get; set; }
        public decimal sth_netagirlik { get; set; }
        public int sth_odeme_op { get; set; }
        public string sth_aciklama { get; set; }
        public Guid sth_sip_uid { get; set; }
        public Guid sth_fat_uid { get; set; }
        public int sth_giris_depo_no { get; set; }
        public int sth_cikis_depo_no { get; set; }
        public DateTime sth_malkbl_sevk_tarihi { get; set; }
        public string sth_cari_srm_merkezi { get; set; }
        public string sth_stok_srm_merkezi { get; set; }
        public DateTime sth_fis_tarihi { get; set; }
        public int sth_fis_sirano { get; set; }
        public bool sth_vergisiz_fl { get; set; }
        public decimal sth_maliyet_ana { get; set; }
        public decimal sth_maliyet_alternatif { get; set; }
        public decimal sth_maliyet_orjinal { get; set; }
        public int sth_adres_no { get; set; }
        public string sth_parti_kodu { get; set; }
        public int sth_lot_no { get; set; }
        public Guid sth_kons_uid { get; set; }
        public string sth_proje_kodu { get; set; }
        public string sth_exim_kodu { get; set; }
        public byte sth_otv_pntr { get; set; }
        public decimal sth_otv_vergi { get; set; }
        public decimal sth_brutagirlik { get; set; }
        public byte sth_disticaret_turu { get; set; }
        public decimal sth_otvtutari { get; set; }
        public bool sth_otvvergisiz_fl { get; set; }
        public byte sth_oiv_pntr { get; set; }
        public decimal sth_oiv_vergi { get; set; }
        public bool sth_oivvergisiz_fl { get; set; }
        public int sth_fiyat_liste_no { get; set; }
        public decimal sth_oivtutari { get; set; }
        public byte sth_Tevkifat_turu { get; set; }
        public int sth_nakliyedeposu { get; set; }
        public byte sth_nakliyedurumu { get; set; }
        public Guid sth_yetkili_uid { get; set; }
        public bool sth_taxfree_fl { get; set; }
        public decimal sth_ilave_edilecek_kdv { get; set; }
        public string sth_ismerkezi_kodu { get; set; }
        public string sth_HareketGrupKodu1 { get; set; }
        public string sth_HareketGrupKodu2 { get; set; }
        public string sth_HareketGrupKodu3 { get; set; }
        public decimal sth_Olcu1 { get; set; }
        public decimal sth_Olcu2 { get; set; }
        public decimal sth_Olcu3 { get; set; }
        public decimal sth_Olcu4 { get; set; }
        public decimal sth_Olcu5 { get; set; }
        public byte sth_FormulMiktarNo { get; set; }
        public decimal sth_FormulMiktar { get; set; }
        public byte sth_eirs_senaryo { get; set; }
        public byte sth_eirs_tipi { get; set; }
        public DateTime sth_teslim_tarihi { get; set; }
        public bool sth_matbu_fl { get; set; }
        public byte sth_satis_fiyat_doviz_cinsi { get; set; }
        public decimal sth_satis_fiyat_doviz_kuru { get; set; }
        public string sth_eticaret_kanal_kodu { get; set; }
        public string sth_bagli_ithalat_kodu { get; set; }
        public bool sth_tevkifat_sifirlandi_fl { get; set; }
        /// <summary>
        /// Insert copies nothing back from the version object, so after a successful insert this
        /// property keeps whatever value it had here. Call a ReadData overload to load the stored
        /// row into this instance.
        /// </summary>
        public int sth_RECno { get; set; }
        public int sth_RECid_DBCno { get; set; }
        public int sth_RECid_RECno { get; set; }
        public int sth_sip_recid_dbcno { get; set; }
        public int sth_sip_recid_recno { get; set; }
        public int sth_fat_recid_dbcno { get; set; }
        public int sth_fat_recid_recno { get; set; }
        public int sth_kons_recid_dbcno { get; set; }
        public int sth_kons_recid_recno { get; set; }
        public int sth_yetkili_recid_dbcno { get; set; }
        public int sth_yetkili_recid_recno { get; set; }
        public Guid sth_subesip_uid { get; set; }
        /// <summary>
        /// Walks every public instance property of the runtime type and assigns a default chosen by
        /// the property's type, so a derived class's public properties are reset too. Numeric types
        /// get the boxed int 0 passed through Convert.ChangeType first, because SetValue needs the
        /// exact property type. For example, 0 becomes 0m for a decimal property and (byte)0 for a
        /// byte property. Every property declared in this class is a string, int, byte, decimal,
        /// DateTime, Guid or bool, so only the string, numeric, DateTime, Guid and bool branches
        /// run for them.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] lst = GetType().GetProperties();
            for (int i = 0; i < lst.Length; i++)
            {
                string varName = lst[i].Name;
                // Strings become "" rather than null, so right after a reset they can be used
                // without a null check. The write paths then pass "" instead of null to
                // Convert.ChangeType.
                if (lst[i].PropertyType == typeof(string) || lst[i].PropertyType == typeof(string))
                    GetType().GetProperty(varName).SetValue(this, Convert.ChangeType("", lst[i].PropertyType), null);
                else if (lst[i].PropertyType == typeof(Int16) || lst[i].PropertyType == typeof(int) || lst[i].PropertyType == typeof(Int64) ||
                    lst[i].PropertyType == typeof(long) || lst[i].PropertyType == typeof(float) || lst[i].PropertyType == typeof(decimal) ||
                    lst[i].PropertyType == typeof(int) ||
                    lst[i].PropertyType == typeof(long) || lst[i].PropertyType == typeof(Int16) || lst[i].PropertyType == typeof(byte) ||
                    lst[i].PropertyType == typeof(decimal) || lst[i].PropertyType == typeof(float))
                    GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(0, lst[i].PropertyType), null);
                else if (lst[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties take whatever Tools.bostarih returns for DateTime.Now.
                    // That result must be a DateTime or convertible to one, because
                    // Convert.ChangeType converts it before SetValue.
                    GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), lst[i].PropertyType), null);
                }
                else if (lst[i].PropertyType == typeof(Guid))
                {
                    // Guid columns reset to Guid.Empty; Convert.ChangeType returns a value already
                    // of the target type unchanged.
                    GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(Guid.Empty, lst[i].PropertyType), null);
                }
                else if (lst[i].PropertyType == typeof(bool) || lst[i].PropertyType == typeof(Boolean))
                {
                    // Flags reset to false.
                    GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(false, lst[i].PropertyType), null);
                }
                else if (lst[i].PropertyType == typeof(char) || lst[i].PropertyType == typeof(Char))
                {
                    GetType().GetProperty(varName).SetValue(this, Convert.ChangeType("", lst[i].PropertyType), null);
                }
                else if (lst[i].PropertyType.IsEnum)
                {
                    // Enum.Parse accepts the numeric string "0" and yields the enum value zero,
                    // even when no named member has that value.
                    var value = Enum.Parse(lst[i].PropertyType, "0");
                    GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(value, lst[i].PropertyType), null);
                }

                else
                {
                    // Convert.ChangeType(null, type) returns null only for reference or nullable
                    // target types. A value-type property outside the branches above would make it
                    // throw, and because the constructor calls Temizle, construction would fail.
                    GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(null, lst[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Chooses the version from the session rather than from a parameter. For Mikro15, a
        /// successful MK15.Insert is followed by UpdateRecNo, and that call's result replaces the
        /// insert result. For Mikro16, the Insert result is returned directly. Any other version
        /// runs no SQL and returns the untouched new DefaultReturn.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn cs = new DefaultReturn();
            try
            {
                // The session chain is read inside the try. A null session or erp object therefore
                // surfaces as an error result coded SQLHatasi instead of an exception.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.Mikro15:
                        MIKRO.V15.V15_LANVEVIK_HAREKETLERI MK15 = new MIKRO.V15.V15_LANVEVIK_HAREKETLERI();
                        // Copies from this instance into MK15 by iterating the version class's
                        // properties, so the version class decides which columns are sent. Each
                        // value is converted to the version property's type. A null string stays
                        // null, while a value that cannot be converted throws and lands in the
                        // catch.
                        foreach (PropertyInfo property in MK15.GetType().GetProperties())
                        {
                            string varName = property.Name;
                            var varValue = GetType().GetProperty(varName).GetValue(this, null);
                            MK15.GetType().GetProperty(varName).SetValue(MK15, Convert.ChangeType(varValue, property.PropertyType), null);
                        }
                        cs = MK15.Insert(km, oturum);
                        // Returning here skips UpdateRecNo. A failed insert therefore reports
                        // MK15.Insert's own Sonuc and Hatakodu unchanged.
                        if (!cs.Basarili)
                        {
                            return cs;
                        }
                        // cs.Sonuc is read from the insert result and converted by Tools.Tamsayi
                        // before being passed on. The order matters, because the same assignment
                        // overwrites cs with UpdateRecNo's result.
                        cs = MK15.UpdateRecNo(km, Tools.Tamsayi(cs.Sonuc));
                        break;
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_LANVEVIK_HAREKETLERI MK16 = new MIKRO.V16.V16_LANVEVIK_HAREKETLERI();
                        foreach (PropertyInfo property in MK16.GetType().GetProperties())
                        {
                            string varName = property.Name;
                            var varValue = GetType().GetProperty(varName).GetValue(this, null);
                            MK16.GetType().GetProperty(varName).SetValue(MK16, Convert.ChangeType(varValue, property.PropertyType), null);
                        }
                        // The Mikro16 path makes only the Insert call and adds no follow-up step.
                        cs = MK16.Insert(km, oturum);
                        break;
                    // With an unlisted version, no copy or SQL happens and the caller gets the
                    // DefaultReturn exactly as its constructor left it.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from reflection, conversion or the version call lands here, so
                // Basarili false does not by itself mean the database was reached.
                cs.Basarili = false;
                // ex.ToString() stores the exception type, message and stack trace, not only the
                // message.
                cs.Sonuc = ex.ToString();
                // Write operations tag every caught exception as SQLHatasi, including conversion
                // or reflection errors.
                cs.Hatakodu = DefaultReturn.Hatakodlari.SQLHatasi;
            }
            return cs;
        }
        /// <summary>
        /// Follows the same copy-then-call sequence as Insert, reading the version from the
        /// session. Whatever the version class's Update returns is passed through with no follow-up
        /// step for either version.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn cs = new DefaultReturn();
            try
            {
                // As in Insert, a null session chain here is caught and reported as SQLHatasi.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.Mikro15:
                        MIKRO.V15.V15_LANVEVIK_HAREKETLERI MK15 = new MIKRO.V15.V15_LANVEVIK_HAREKETLERI();
                        foreach (PropertyInfo property in MK15.GetType().GetProperties())
                        {
                            string varName = property.Name;
                            var varValue = GetType().GetProperty(varName).GetValue(this, null);
                            MK15.GetType().GetProperty(varName).SetValue(MK15, Convert.ChangeType(varValue, property.PropertyType), null);
                        }
                        cs = MK15.Update(km, oturum);
                        break;
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_LANVEVIK_HAREKETLERI MK16 = new MIKRO.V16.V16_LANVEVIK_HAREKETLERI();
                        foreach (PropertyInfo property in MK16.GetType().GetProperties())
                        {
                            string varName = property.Name;
                            var varValue = GetType().GetProperty(varName).GetValue(this, null);
                            MK16.GetType().GetProperty(varName).SetValue(MK16, Convert.ChangeType(varValue, property.PropertyType), null);
                        }
                        cs = MK16.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                cs.Basarili = false;
                cs.Sonuc = ex.ToString();
                cs.Hatakodu = DefaultReturn.Hatakodlari.SQLHatasi;
            }
            return cs;
        }
        /// <summary>
        /// Takes the ERP version as an argument rather than reading it from a session. Every
        /// property is copied into the version object before its Delete runs, so the values that
        /// Delete relies on must already be set on this instance.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn cs = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro15:
                        MIKRO.V15.V15_LANVEVIK_HAREKETLERI MK15 = new MIKRO.V15.V15_LANVEVIK_HAREKETLERI();
                        foreach (PropertyInfo property in MK15.GetType().GetProperties())
                        {
                            string varName = property.Name;
                            var varValue = GetType().GetProperty(varName).GetValue(this, null);
                            MK15.GetType().GetProperty(varName).SetValue(MK15, Convert.ChangeType(varValue, property.PropertyType), null);
                        }
                        // The version class's Delete receives only the command; its result is
                        // returned as is.
                        cs = MK15.Delete(km);
                        break;
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_LANVEVIK_HAREKETLERI MK16 = new MIKRO.V16.V16_LANVEVIK_HAREKETLERI();
                        foreach (PropertyInfo property in MK16.GetType().GetProperties())
                        {
                            string varName = property.Name;
                            var varValue = GetType().GetProperty(varName).GetValue(this, null);
                            MK16.GetType().GetProperty(varName).SetValue(MK16, Convert.ChangeType(varValue, property.PropertyType), null);
                        }
                        cs = MK16.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                cs.Basarili = false;
                cs.Sonuc = ex.ToString();
                cs.Hatakodu = DefaultReturn.Hatakodlari.SQLHatasi;
            }
            return cs;
        }
        /// <summary>
        /// Reads through the version class's parameterless ReadData, passing the caller's command
        /// unchanged, and copies values back only when that read reports success. Because Temizle
        /// runs first, a failed read leaves this instance cleared rather than holding its previous
        /// values.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn cs = new DefaultReturn();
            // Temizle runs before the try block, so an exception thrown while clearing reaches the
            // caller instead of becoming an error result.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro15:
                        MIKRO.V15.V15_LANVEVIK_HAREKETLERI MK15 = new MIKRO.V15.V15_LANVEVIK_HAREKETLERI();
                        cs = MK15.ReadData(km);
                        // Copying only on success keeps the cleared defaults when the version read
                        // fails. The version result, including its Sonuc and Hatakodu, is still
                        // returned.
                        if (cs.Basarili)
                        {
                            foreach (PropertyInfo property in MK15.GetType().GetProperties())
                            {
                                string varName = property.Name;
                                var varValue = MK15.GetType().GetProperty(varName).GetValue(MK15, null);
                                // The value is converted to the version property's type and set on
                                // the same-named property here. SetValue throws if this class
                                // declares that name with a different type. Properties copied
                                // before the throw keep their new values, so a caught error can
                                // leave the instance partly filled.
                                GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(varValue, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_LANVEVIK_HAREKETLERI MK16 = new MIKRO.V16.V16_LANVEVIK_HAREKETLERI();
                        cs = MK16.ReadData(km);
                        if (cs.Basarili)
                        {
                            foreach (PropertyInfo property in MK16.GetType().GetProperties())
                            {
                                string varName = property.Name;
                                var varValue = MK16.GetType().GetProperty(varName).GetValue(MK16, null);
                                GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(varValue, property.PropertyType), null);
                            }
                        }
                        break;
                    // An unlisted version reads nothing and leaves the instance in its cleared
                    // state.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Read operations tag caught exceptions as OkumaHatasi, unlike the SQLHatasi used
                // by Insert, Update and Delete.
                cs.Basarili = false;
                cs.Sonuc = ex.ToString();
                cs.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return cs;
        }
        /// <summary>
        /// Same flow as the parameterless overload, except recno is handed to the version class's
        /// ReadData as an untyped object. Any conversion or validation of it happens there.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn cs = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro15:
                        MIKRO.V15.V15_LANVEVIK_HAREKETLERI MK15 = new MIKRO.V15.V15_LANVEVIK_HAREKETLERI();
                        // Success of this call alone decides whether the copy-back below runs.
                        cs = MK15.ReadData(km, recno);
                        if (cs.Basarili)
                        {
                            foreach (PropertyInfo property in MK15.GetType().GetProperties())
                            {
                                string varName = property.Name;
                                var varValue = MK15.GetType().GetProperty(varName).GetValue(MK15, null);
                                GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(varValue, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_LANVEVIK_HAREKETLERI MK16 = new MIKRO.V16.V16_LANVEVIK_HAREKETLERI();
                        cs = MK16.ReadData(km, recno);
                        if (cs.Basarili)
                        {
                            foreach (PropertyInfo property in MK16.GetType().GetProperties())
                            {
                                string varName = property.Name;
                                var varValue = MK16.GetType().GetProperty(varName).GetValue(MK16, null);
                                GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(varValue, property.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                cs.Basarili = false;
                cs.Sonuc = ex.ToString();
                cs.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return cs;
        }
        /// <summary>
        /// Passes an arbitrary lookup value and an okumaTipi through to the version class, which
        /// decides how they select the row. The argument order differs from the recno overload:
        /// here the value comes before the version.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn cs = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro15:
                        MIKRO.V15.V15_LANVEVIK_HAREKETLERI MK15 = new MIKRO.V15.V15_LANVEVIK_HAREKETLERI();
                        // deger and okumaTipi are forwarded unchanged; this class does not inspect
                        // either one.
                        cs = MK15.ReadData(km, deger, okumaTipi);
                        if (cs.Basarili)
                        {
                            foreach (PropertyInfo property in MK15.GetType().GetProperties())
                            {
                                string varName = property.Name;
                                var varValue = MK15.GetType().GetProperty(varName).GetValue(MK15, null);
                                GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(varValue, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_LANVEVIK_HAREKETLERI MK16 = new MIKRO.V16.V16_LANVEVIK_HAREKETLERI();
                        cs = MK16.ReadData(km, deger, okumaTipi);
                        if (cs.Basarili)
                        {
                            foreach (PropertyInfo property in MK16.GetType().GetProperties())
                            {
                                string varName = property.Name;
                                var varValue = MK16.GetType().GetProperty(varName).GetValue(MK16, null);
                                GetType().GetProperty(varName).SetValue(this, Convert.ChangeType(varValue, property.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // A conversion or SetValue failure during the copy-back is reported here as well,
                // with whatever properties were already copied left in place.
                cs.Basarili = false;
                cs.Sonuc = ex.ToString();
                cs.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return cs;
        }
    }
}
