/*
 * Holds one work-order record (the is_ properties) in a version-independent shape and forwards
 * each database operation to a version-specific class chosen by ERP version. Insert and Update
 * take the version from the session, while Delete and the ReadData overloads take it as an
 * argument. Writes copy every property of the version class out of this object by name through
 * reflection, then call that class's own method with the same SqlCommand. Reads first clear this
 * object with Temizle, let the version class read, and on success copy its properties back by
 * name. Each operation returns a DefaultReturn, and exceptions raised during dispatch become a
 * failed result holding the exception text rather than propagating.
 */
using TeldaRia;
using System;
using System.Data.SqlClient;
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Version-neutral work-order record. Property names here must match the version classes' names
    /// exactly, because all data moves between them by name lookup.
    /// </summary>
    public class ISEMIRLERI
    {
        /// <summary>
        /// Starts every instance from the same defaults Temizle assigns, so unset properties are
        /// never left as null strings.
        /// </summary>
        public ISEMIRLERI()
        {
            Temizle();
        }

        public System.Guid is_Guid { get; set; }
        public int is_DBCno { get; set; }
        public int is_SpecRecNo { get; set; }
        public bool is_iptal { get; set; }
        public int is_fileid { get; set; }
        public bool is_hidden { get; set; }
        public bool is_kilitli { get; set; }
        public bool is_degisti { get; set; }
        public int is_checksum { get; set; }
        public int is_create_user { get; set; }
        public System.DateTime is_create_date { get; set; }
        public int is_lastup_user { get; set; }
        public System.DateTime is_lastup_date { get; set; }
        public string is_special1 { get; set; }
        public string is_special2 { get; set; }
        public string is_special3 { get; set; }
        public int is_MainProgramNo { get; set; }
        public string is_VersionNo { get; set; }
        public string is_MenuNo { get; set; }
        public string is_MikroSpecial1 { get; set; }
        public string is_MikroSpecial2 { get; set; }
        public string is_MikroSpecial3 { get; set; }
        public byte is_ExternalProgramType { get; set; }
        public string is_ExternalProgramId { get; set; }
        public int is_Hash { get; set; }
        public int is_firmano { get; set; }
        public int is_subeno { get; set; }
        public string is_Kod { get; set; }
        public string is_Ismi { get; set; }
        public bool is_Fason_Fl { get; set; }
        public byte is_IsemriTipi { get; set; }
        public System.DateTime is_BaslangicTarihi { get; set; }
        public System.DateTime is_KapanisTarihi { get; set; }
        public string is_StokBirikMuhKod { get; set; }
        public string is_HizmetBirikMuhKod { get; set; }
        public string is_StokYansitMuhKod { get; set; }
        public string is_HizmetYansitMuhKo { get; set; }
        public string is_yarimamul_birikim_muhkodu { get; set; }
        public string is_yarimamul_yansitma_muhkodu { get; set; }
        public string is_GenMalYanMuhKod_1 { get; set; }
        public string is_GenMalYanMuhKod_2 { get; set; }
        public string is_GenMalYanMuhKod_3 { get; set; }
        public string is_GenMalYanMuhKod_4 { get; set; }
        public string is_GenMalYanMuhKod_5 { get; set; }
        public string is_MakineMalYanMuhKo { get; set; }
        public string is_ElemanMalYanMuhKo { get; set; }
        public string is_YariMamulMuhKod { get; set; }
        public string is_SiparisNo_Seri { get; set; }
        public int is_SiparisNo_Sira { get; set; }
        public int is_SipSatirno { get; set; }
        public string is_SipSafha { get; set; }
        public int is_SipBatchId { get; set; }
        public byte is_EmriDurumu { get; set; }
        public System.DateTime is_Emri_AktiflesmeTarihi { get; set; }
        public System.DateTime is_Emri_PlanBaslamaTarihi { get; set; }
        public System.DateTime is_Emri_PlanBitisTarihi { get; set; }
        public string is_GenUrtMalYanMuhKod_1 { get; set; }
        public string is_GenUrtMalYanMuhKod_2 { get; set; }
        public string is_GenUrtMalYanMuhKod_3 { get; set; }
        public string is_GenUrtMalYanMuhKod_4 { get; set; }
        public string is_GenUrtMalYanMuhKod_5 { get; set; }
        public string is_Muhgrup_kodu { get; set; }
        public string is_BagliOlduguIsemri { get; set; }
        public byte is_BaglantiTipi { get; set; }
        public System.Guid is_Baglanti_uid { get; set; }
        public int is_OnaylayanKulNo { get; set; }
        public bool is_Onayli_fl { get; set; }
        public byte is_Onceligi { get; set; }
        public string is_SorumlulukMerkezi { get; set; }
        public string is_ProjeKodu { get; set; }
        public string is_Aciklama { get; set; }
        public System.DateTime is_KaynakPlanlamaTerminTarihi { get; set; }
        public string is_TipKodu { get; set; }
        public string is_StatuKodu { get; set; }
        public int is_RECno { get; set; }
        public int is_RECid_DBCno { get; set; }
        public int is_RECid_RECno { get; set; }
        public int is_Baglanti_RECID_DBCNO { get; set; }
        public int is_Baglanti_RECID_RECNO { get; set; }

        #region Temizle
        /// <summary>
        /// Resets every public property of the runtime type to a per-type default through
        /// reflection: strings to "", numeric types and byte to 0, DateTime to
        /// Tools.bostarih(DateTime.Now), Guid to Guid.Empty, bool to false, enums to their 0 value.
        /// The read methods call this first, so properties the version class does not supply keep
        /// these defaults instead of stale values.
        /// </summary>
        public void Temizle()
        {
            // The property list is taken from GetType() rather than the declared class, so
            // properties added by a subclass are reset too.
            System.Reflection.PropertyInfo[] nesne = this.GetType().GetProperties();
            for (int nesnedur = 0; nesnedur < nesne.Length; nesnedur++)
            {

                string nesneisim = nesne[nesnedur].Name;
                // Each property declared in this class is a string, int, byte, bool, DateTime or
                // Guid, so one of the first five branches always handles it.
                if ((nesne[nesnedur].PropertyType == typeof(System.String) || (nesne[nesnedur].PropertyType == typeof(String))))
                {
                    // ChangeType converts the literal to the property's exact type because
                    // SetValue requires a value of a matching type.
                    this.GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType("", nesne[nesnedur].PropertyType), null);
                }
                else if (nesne[nesnedur].PropertyType == typeof(System.Int16) || nesne[nesnedur].PropertyType == typeof(System.Int32) || nesne[nesnedur].PropertyType == typeof(System.Int64)
                    || nesne[nesnedur].PropertyType == typeof(System.Single) || nesne[nesnedur].PropertyType == typeof(System.Single) || nesne[nesnedur].PropertyType == typeof(System.Single)
                    || nesne[nesnedur].PropertyType == typeof(System.Decimal) || nesne[nesnedur].PropertyType == typeof(System.Int64) || nesne[nesnedur].PropertyType == typeof(short)
                    || nesne[nesnedur].PropertyType == typeof(System.Int16) || nesne[nesnedur].PropertyType == typeof(System.Int32) || nesne[nesnedur].PropertyType == typeof(System.Int64)
                    || nesne[nesnedur].PropertyType == typeof(System.Int16) || nesne[nesnedur].PropertyType == typeof(System.Int32) || nesne[nesnedur].PropertyType == typeof(System.Int64)
                    || nesne[nesnedur].PropertyType == typeof(System.Single) || nesne[nesnedur].PropertyType == typeof(System.Single) || nesne[nesnedur].PropertyType == typeof(System.Single)
                    || nesne[nesnedur].PropertyType == typeof(System.Single) || nesne[nesnedur].PropertyType == typeof(System.Single) || nesne[nesnedur].PropertyType == typeof(System.Single)
                    || nesne[nesnedur].PropertyType == typeof(System.Int16) || nesne[nesnedur].PropertyType == typeof(System.Int16)
                    || nesne[nesnedur].PropertyType == typeof(byte) || nesne[nesnedur].PropertyType == typeof(System.Decimal) || nesne[nesnedur].PropertyType == typeof(System.Single))
                {
                    // The int literal 0 is converted to the property's own numeric type, for
                    // example to a byte for is_IsemriTipi or is_EmriDurumu; passing the raw int to
                    // SetValue on a byte property would fail.
                    this.GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(0, nesne[nesnedur].PropertyType), null);
                }
                else if (nesne[nesnedur].PropertyType == typeof(System.DateTime))
                {
                    // The DateTime default is whatever Tools.bostarih returns for the current
                    // time, so it is computed anew on each reset and not fixed when the class
                    // loads.
                    this.GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(Tools.bostarih(System.DateTime.Now), nesne[nesnedur].PropertyType), null);
                }
                else if (nesne[nesnedur].PropertyType == typeof(System.Guid))
                {
                    // Guid properties such as is_Guid and is_Baglanti_uid are reset to the
                    // all-zero Guid.
                    this.GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(System.Guid.Empty, nesne[nesnedur].PropertyType), null);
                }
                else if (nesne[nesnedur].PropertyType == typeof(bool) || (nesne[nesnedur].PropertyType == typeof(Boolean)))
                {
                    this.GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(false, nesne[nesnedur].PropertyType), null);
                }
                else if ((nesne[nesnedur].PropertyType == typeof(char)) || (nesne[nesnedur].PropertyType == typeof(char)))
                {
                    // No property declared in this class is a char, so this branch is not reached
                    // for it.
                    this.GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType("", nesne[nesnedur].PropertyType), null);
                }
                else if (nesne[nesnedur].PropertyType.IsEnum)
                {
                    // Parsing "0" yields the enum's zero value even when no member is named for
                    // it.
                    object enumval = Enum.Parse(nesne[nesnedur].PropertyType, "0");
                    this.GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(enumval, nesne[nesnedur].PropertyType), null);
                }
                else
                {
                    // Fallback for any other property type, where the value set is the result of
                    // converting null to that type.
                    this.GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(null, nesne[nesnedur].PropertyType), null);
                }
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert Kaydı Yapar. (Migrate Edilen Versiyonlardan Karışık olabilir)
        /// </summary>
        /// <param name="km"></param>
        /// <param name="oturum"></param>
        /// <returns></returns>
        public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
        {
            // Returned as-is when the session's version matches none of the three cases, since the
            // switch has no default branch.
            DefaultReturn sonuc = new DefaultReturn();
            try
            {

                // The target version comes from the session here, unlike Delete and ReadData,
                // which receive it as a parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.Vmikro15:
                        MIKRO.V15.V15_ISEMIRLERI TNS_ISEMIRLERI = new MIKRO.V15.V15_ISEMIRLERI();
                        // Iterates the version class's properties, not this class's, so each of
                        // them must also exist here under the same name; a missing one makes
                        // GetProperty return null, the GetValue call throws, and the catch reports
                        // a failed insert.
                        foreach (System.Reflection.PropertyInfo nesne in TNS_ISEMIRLERI.GetType().GetProperties())
                        {
                            string nesneisim = nesne.Name;
                            object valuenesne = GetType().GetProperty(nesneisim).GetValue(this, null);
                            // Converting to the target property's type lets values cross when the
                            // two classes declare a field with different types, for example int to
                            // byte; a value outside the target range throws and is reported as a
                            // failure.
                            TNS_ISEMIRLERI.GetType().GetProperty(nesneisim).SetValue(TNS_ISEMIRLERI, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                        }
                        sonuc = TNS_ISEMIRLERI.Insert(km, oturum);
                        // Returning here on failure means the record-number update below is never
                        // attempted for a row that was not inserted.
                        if (sonuc.Basarili == false)
                        {
                            return sonuc;
                        }
                        // Only the Vmikro15 branch follows the insert with this second call: the
                        // insert's Sonuc is turned into an integer by Tools.Tamsayi and passed to
                        // UpdateRecNo on the same command, and that call's result replaces the
                        // insert result.
                        sonuc = TNS_ISEMIRLERI.UpdateRecNo(km, Tools.Tamsayi(sonuc.Sonuc));
                        break;
                    case enumarations.ErpVersions.Vmikro16:
                        MIKRO.V16.V16_ISEMIRLERI V16_ISEMIRLERI = new MIKRO.V16.V16_ISEMIRLERI();
                        foreach (System.Reflection.PropertyInfo nesne in V16_ISEMIRLERI.GetType().GetProperties())
                        {
                            string nesneisim = nesne.Name;
                            object valuenesne = GetType().GetProperty(nesneisim).GetValue(this, null);
                            V16_ISEMIRLERI.GetType().GetProperty(nesneisim).SetValue(V16_ISEMIRLERI, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                        }
                        // For Vmikro16 the insert result is returned directly as the outcome.
                        sonuc = V16_ISEMIRLERI.Insert(km, oturum);
                        break;
                    case enumarations.ErpVersions.Vmikro17:
                        MIKRO.V17.V17_ISEMIRLERI V17_ISEMIRLERI = new MIKRO.V17.V17_ISEMIRLERI();
                        foreach (System.Reflection.PropertyInfo nesne in V17_ISEMIRLERI.GetType().GetProperties())
                        {
                            string nesneisim = nesne.Name;
                            object valuenesne = GetType().GetProperty(nesneisim).GetValue(this, null);
                            V17_ISEMIRLERI.GetType().GetProperty(nesneisim).SetValue(V17_ISEMIRLERI, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                        }
                        sonuc = V17_ISEMIRLERI.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                // Sonuc carries the full exception text, stack trace included, instead of a row
                // value, so callers must check Basarili before reading Sonuc.
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.SQLInsertError;
            }
            return sonuc;
        }
        #endregion

        #region Update
        /// <summary>
        /// Update İşlemlerini Yapar. (Migrate Edilen Versiyonlardan Karışık olabilir)
        /// </summary>
        /// <param name="km"></param>
        /// <param name="oturum"></param>
        /// <returns></returns>
        public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
        {
            // Same copy-then-call flow as Insert, but only the version class's Update is called
            // afterwards, with no follow-up call.
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // As in Insert, the version comes from the session; an unmatched version returns
                // the fresh DefaultReturn untouched.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.Vmikro15:
                        MIKRO.V15.V15_ISEMIRLERI TNS_ISEMIRLERI = new MIKRO.V15.V15_ISEMIRLERI();
                        foreach (System.Reflection.PropertyInfo nesne in TNS_ISEMIRLERI.GetType().GetProperties())
                        {
                            string nesneisim = nesne.Name;
                            object valuenesne = GetType().GetProperty(nesneisim).GetValue(this, null);
                            // The same name-by-name copy as in Insert: every property of the
                            // version class must exist here, and values are converted to the
                            // version class's types.
                            TNS_ISEMIRLERI.GetType().GetProperty(nesneisim).SetValue(TNS_ISEMIRLERI, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                        }
                        sonuc = TNS_ISEMIRLERI.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.Vmikro16:
                        MIKRO.V16.V16_ISEMIRLERI V16_ISEMIRLERI = new MIKRO.V16.V16_ISEMIRLERI();
                        foreach (System.Reflection.PropertyInfo nesne in V16_ISEMIRLERI.GetType().GetProperties())
                        {
                            string nesneisim = nesne.Name;
                            object valuenesne = GetType().GetProperty(nesneisim).GetValue(this, null);
                            V16_ISEMIRLERI.GetType().GetProperty(nesneisim).SetValue(V16_ISEMIRLERI, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                        }
                        sonuc = V16_ISEMIRLERI.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.Vmikro17:
                        MIKRO.V17.V17_ISEMIRLERI V17_ISEMIRLERI = new MIKRO.V17.V17_ISEMIRLERI();
                        foreach (System.Reflection.PropertyInfo nesne in V17_ISEMIRLERI.GetType().GetProperties())
                        {
                            string nesneisim = nesne.Name;
                            object valuenesne = GetType().GetProperty(nesneisim).GetValue(this, null);
                            V17_ISEMIRLERI.GetType().GetProperty(nesneisim).SetValue(V17_ISEMIRLERI, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                        }
                        sonuc = V17_ISEMIRLERI.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                // A failed update is reported with the SQLInsertError code, the same code Insert
                // uses.
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.SQLInsertError;
            }
            return sonuc;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Silme İşlemlerini Yapar. (Migrate Edilen Versiyonlardan Karışık olabilir)
        /// </summary>
        /// <param name="km"></param>
        /// <param name="V"></param>
        /// <returns></returns>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            // Delete copies this object's values into the version class and calls its Delete with
            // the command alone, no session; which properties that method uses to find the row is
            // decided there.
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // The version is chosen by the caller's argument here, so it can differ from the
                // session's version.
                switch (V)
                {
                    case enumarations.ErpVersions.Vmikro15:
                        MIKRO.V15.V15_ISEMIRLERI TNS_ISEMIRLERI = new MIKRO.V15.V15_ISEMIRLERI();
                        foreach (System.Reflection.PropertyInfo nesne in TNS_ISEMIRLERI.GetType().GetProperties())
                        {
                            string nesneisim = nesne.Name;
                            object valuenesne = GetType().GetProperty(nesneisim).GetValue(this, null);
                            TNS_ISEMIRLERI.GetType().GetProperty(nesneisim).SetValue(TNS_ISEMIRLERI, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                        }
                        sonuc = TNS_ISEMIRLERI.Delete(km);
                        break;
                    case enumarations.ErpVersions.Vmikro16:
                        MIKRO.V16.V16_ISEMIRLERI V16_ISEMIRLERI = new MIKRO.V16.V16_ISEMIRLERI();
                        foreach (System.Reflection.PropertyInfo nesne in V16_ISEMIRLERI.GetType().GetProperties())
                        {
                            string nesneisim = nesne.Name;
                            object valuenesne = GetType().GetProperty(nesneisim).GetValue(this, null);
                            V16_ISEMIRLERI.GetType().GetProperty(nesneisim).SetValue(V16_ISEMIRLERI, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                        }
                        sonuc = V16_ISEMIRLERI.Delete(km);
                        break;
                    case enumarations.ErpVersions.Vmikro17:
                        MIKRO.V17.V17_ISEMIRLERI V17_ISEMIRLERI = new MIKRO.V17.V17_ISEMIRLERI();
                        foreach (System.Reflection.PropertyInfo nesne in V17_ISEMIRLERI.GetType().GetProperties())
                        {
                            string nesneisim = nesne.Name;
                            object valuenesne = GetType().GetProperty(nesneisim).GetValue(this, null);
                            V17_ISEMIRLERI.GetType().GetProperty(nesneisim).SetValue(V17_ISEMIRLERI, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                        }
                        sonuc = V17_ISEMIRLERI.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                // A failed delete is also reported with the SQLInsertError code.
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.SQLInsertError;
            }
            return sonuc;
        }
        #endregion

        #region ReadData
        /// <summary>
        /// Table üzerindeki ilk datayı okur. Class dağılımına gereklidir. (Migrate Edilen Versiyonlardan Karışık olabilir)
        /// </summary>
        /// <param name="km"></param>
        /// <param name="V"></param>
        /// <returns></returns>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            // Reads the first row the version class returns for the given command and copies it
            // into this object.
            DefaultReturn sonuc = new DefaultReturn();
            // Clearing before the try ensures that after a failed read, or an unmatched version,
            // this object holds defaults and not the previous record.
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.Vmikro15:
                        MIKRO.V15.V15_ISEMIRLERI TNS_ISEMIRLERI = new MIKRO.V15.V15_ISEMIRLERI();
                        // The version class does the actual query against km; nothing is copied
                        // until it reports success.
                        sonuc = TNS_ISEMIRLERI.ReadData(km);
                        if (sonuc.Basarili)
                        {
                            // Copies back only the properties the version class declares; any
                            // property that exists only here keeps the default Temizle gave it.
                            foreach (System.Reflection.PropertyInfo nesne in TNS_ISEMIRLERI.GetType().GetProperties())
                            {
                                string nesneisim = nesne.Name;
                                object valuenesne = TNS_ISEMIRLERI.GetType().GetProperty(nesneisim).GetValue(TNS_ISEMIRLERI, null);
                                // The value is converted to the version class's property type, not
                                // this class's, so SetValue succeeds only where both classes
                                // declare compatible types; a mismatch throws and is reported as a
                                // read error.
                                GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Vmikro16:
                        MIKRO.V16.V16_ISEMIRLERI V16_ISEMIRLERI = new MIKRO.V16.V16_ISEMIRLERI();
                        sonuc = V16_ISEMIRLERI.ReadData(km);
                        if (sonuc.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo nesne in V16_ISEMIRLERI.GetType().GetProperties())
                            {
                                string nesneisim = nesne.Name;
                                object valuenesne = V16_ISEMIRLERI.GetType().GetProperty(nesneisim).GetValue(V16_ISEMIRLERI, null);
                                GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Vmikro17:
                        MIKRO.V17.V17_ISEMIRLERI V17_ISEMIRLERI = new MIKRO.V17.V17_ISEMIRLERI();
                        sonuc = V17_ISEMIRLERI.ReadData(km);
                        if (sonuc.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo nesne in V17_ISEMIRLERI.GetType().GetProperties())
                            {
                                string nesneisim = nesne.Name;
                                object valuenesne = V17_ISEMIRLERI.GetType().GetProperty(nesneisim).GetValue(V17_ISEMIRLERI, null);
                                GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                // Read failures, including errors while copying values back, are reported with the
                // SQLReadHatasi code.
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.SQLReadHatasi;
            }
            return sonuc;
        }

        /// <summary>
        /// Datayı Recno'ya göre okur. (Migrate Edilen Versiyonlardan Karışık olabilir)
        /// </summary>
        /// <param name="km"></param>
        /// <param name="V"></param>
        /// <param name="recno"></param>
        /// <returns></returns>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            // Same flow as the single-row read, but the version class selects the row by the recno
            // value, passed through unconverted as an object.
            DefaultReturn sonuc = new DefaultReturn();
            // Cleared first so that when no row is found or the read fails, this object does not
            // keep values from an earlier record.
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.Vmikro15:
                        MIKRO.V15.V15_ISEMIRLERI TNS_ISEMIRLERI = new MIKRO.V15.V15_ISEMIRLERI();
                        // What recno is matched against and how it is converted is decided by the
                        // version class's ReadData.
                        sonuc = TNS_ISEMIRLERI.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo nesne in TNS_ISEMIRLERI.GetType().GetProperties())
                            {
                                string nesneisim = nesne.Name;
                                object valuenesne = TNS_ISEMIRLERI.GetType().GetProperty(nesneisim).GetValue(TNS_ISEMIRLERI, null);
                                // The same copy-back rule applies: types must match the version
                                // class's, and properties missing there stay at their defaults.
                                GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Vmikro16:
                        MIKRO.V16.V16_ISEMIRLERI V16_ISEMIRLERI = new MIKRO.V16.V16_ISEMIRLERI();
                        sonuc = V16_ISEMIRLERI.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo nesne in V16_ISEMIRLERI.GetType().GetProperties())
                            {
                                string nesneisim = nesne.Name;
                                object valuenesne = V16_ISEMIRLERI.GetType().GetProperty(nesneisim).GetValue(V16_ISEMIRLERI, null);
                                GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Vmikro17:
                        MIKRO.V17.V17_ISEMIRLERI V17_ISEMIRLERI = new MIKRO.V17.V17_ISEMIRLERI();
                        sonuc = V17_ISEMIRLERI.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo nesne in V17_ISEMIRLERI.GetType().GetProperties())
                            {
                                string nesneisim = nesne.Name;
                                object valuenesne = V17_ISEMIRLERI.GetType().GetProperty(nesneisim).GetValue(V17_ISEMIRLERI, null);
                                GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.SQLReadHatasi;
            }
            return sonuc;
        }

        /// <summary>
        /// Dataları arama tipine göre okur. (Migrate Edilen Versiyonlardan Karışık olabilir)
        /// </summary>
        /// <param name="km"></param>
        /// <param name="deger"></param>
        /// <param name="V"></param>
        /// <param name="okumaTipi"></param>
        /// <returns></returns>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            // Searches by deger using the search mode okumaTipi; note that deger comes before the
            // version here, while the recno overload takes the version first.
            DefaultReturn sonuc = new DefaultReturn();
            // Clearing up front means a search that finds nothing leaves every property at its
            // Temizle default.
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.Vmikro15:
                        MIKRO.V15.V15_ISEMIRLERI TNS_ISEMIRLERI = new MIKRO.V15.V15_ISEMIRLERI();
                        // The search value and mode are passed unchanged to the version class,
                        // which builds the lookup from them.
                        sonuc = TNS_ISEMIRLERI.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo nesne in TNS_ISEMIRLERI.GetType().GetProperties())
                            {
                                string nesneisim = nesne.Name;
                                object valuenesne = TNS_ISEMIRLERI.GetType().GetProperty(nesneisim).GetValue(TNS_ISEMIRLERI, null);
                                // A successful search fills this object from the version class's
                                // properties by name, as in the other read overloads.
                                GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Vmikro16:
                        MIKRO.V16.V16_ISEMIRLERI V16_ISEMIRLERI = new MIKRO.V16.V16_ISEMIRLERI();
                        sonuc = V16_ISEMIRLERI.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo nesne in V16_ISEMIRLERI.GetType().GetProperties())
                            {
                                string nesneisim = nesne.Name;
                                object valuenesne = V16_ISEMIRLERI.GetType().GetProperty(nesneisim).GetValue(V16_ISEMIRLERI, null);
                                GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Vmikro17:
                        MIKRO.V17.V17_ISEMIRLERI V17_ISEMIRLERI = new MIKRO.V17.V17_ISEMIRLERI();
                        sonuc = V17_ISEMIRLERI.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo nesne in V17_ISEMIRLERI.GetType().GetProperties())
                            {
                                string nesneisim = nesne.Name;
                                object valuenesne = V17_ISEMIRLERI.GetType().GetProperty(nesneisim).GetValue(V17_ISEMIRLERI, null);
                                GetType().GetProperty(nesneisim).SetValue(this, System.Convert.ChangeType(valuenesne, nesne.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                // Any exception from the version read or the copy-back becomes a failed result
                // with SQLReadHatasi and the exception text.
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.SQLReadHatasi;
            }
            return sonuc;
        }
        #endregion
    }
}
