/*
 * Holds one record as a flat set of properties and passes every database operation to one of three
 * version-specific classes, chosen by an ErpVersions value. Each operation creates a new V15, V16
 * or V17 object and copies values between it and this instance by reflection. The copy matches
 * properties by name and converts each value with Convert.ChangeType. Insert and Update copy
 * outward and take the version from the session; Delete and the ReadData overloads take the
 * version as an argument, and ReadData copies inward only after the version object reports
 * success. Temizle resets every property to a default based on its type, and the constructor and
 * every ReadData call it first. Failures, including thrown exceptions, come back inside a
 * DefaultReturn and do not reach the caller.
 */
namespace WelmeVia.MIKRO.Ortak
{
    using System;
    using System.Data.SqlClient;
    using System.Reflection;
    using TeldaRia;
    using TeldaRia.Utilities;
    using static TeldaRia.enumarations;

    /// <summary>
    /// Property names are the contract with V15_DEMIRBASLAR, V16_DEMIRBASLAR and V17_DEMIRBASLAR:
    /// every copy loop looks up each name on both sides. A property added, removed or renamed here
    /// must stay in step with the same-named property on those classes.
    /// </summary>
    public class DEMIRBASLAR
    {
        /// <summary>
        /// Calls Temizle so a new instance starts with empty strings, zeros, false, Guid.Empty and
        /// the Tools.bostarih date, not the language defaults of null strings and
        /// DateTime.MinValue.
        /// </summary>
        public DEMIRBASLAR()
        {
            Temizle();
        }

        #region REEL SPECIAL ALANARI
        /// <summary>
        /// None of these properties is read or written by name in this class's code; they move only
        /// through the reflection loops below, like every other property.
        /// </summary>
        public Guid dem_Guid { get; set; }
        public int dem_DBCno { get; set; }
        public int dem_SpecRECno { get; set; }
        public bool dem_iptal { get; set; }
        public int dem_fileid { get; set; }
        public bool dem_hidden { get; set; }
        public bool dem_kilitli { get; set; }
        public bool dem_degisti { get; set; }
        public int dem_checksum { get; set; }
        public int dem_create_user { get; set; }
        public DateTime dem_create_date { get; set; }
        public int dem_lastup_user { get; set; }
        public DateTime dem_lastup_date { get; set; }
        public string dem_special1 { get; set; }
        public string dem_special2 { get; set; }
        public string dem_special3 { get; set; }
        public int dem_MainProgramNo { get; set; }
        public string dem_VersionNo { get; set; }
        public string dem_MenuNo { get; set; }
        public string dem_MikroSpecial1 { get; set; }
        public string dem_MikroSpecial2 { get; set; }
        public string dem_MikroSpecial3 { get; set; }
        public byte dem_ExternalProgramType { get; set; }
        public string dem_ExternalProgramId { get; set; }
        #endregion

        #region ALANLAR
        public int dem_Hash { get; set; }
        public string dem_kod { get; set; }
        public int dem_firmano { get; set; }
        public int dem_subeno { get; set; }
        public string dem_isim { get; set; }
        public string dem_aciklama { get; set; }
        public byte dem_doviz_cinsi { get; set; }
        public byte dem_vergi { get; set; }
        public decimal dem_amortoran { get; set; }
        public byte dem_amortip { get; set; }
        public string dem_birim { get; set; }
        public DateTime dem_fatura_tarihi { get; set; }
        public string dem_fatura_seri { get; set; }
        public int dem_fatura_sira { get; set; }
        public decimal dem_tutar { get; set; }
        public decimal dem_tutar_alternatif { get; set; }
        public decimal dem_tutar_orjinal { get; set; }
        public decimal dem_miktar { get; set; }
        public string dem_dagankodu  { get; set;}
        public string dem_sozlesmekodu  { get; set;}
        public string dem_muh_kodu { get; set; }
        public string dem_birik_amort_muh { get; set; }
        public string dem_ydf_muh_kod { get; set; }
        public string dem_amorgider_muhkod { get; set; }
        public string dem_maliyet_artis_mu { get; set; }
        public string dem_satis_kar_muhkod { get; set; }
        public string dem_satis_zarar_muhk { get; set; }
        public string dem_yeni_fon_muhkodu { get; set; }
        public string dem_SermEkgmStsKaz_m { get; set; }
        public string dem_amorgidkar_muhkod { get; set; }
        public string dem_yatirimtes_muhkod { get; set; }
        public string dem_muh_kodu_kkeg { get; set; }
        public string dem_kkeg_muh_kodu { get; set; }
        public string dem_amort_masraf_kodu { get; set; }
        public string dem_amort_masraf_kodu_kkeg { get; set; }
        public string dem_yenileme_fonu_masraf_kodu { get; set; }
        public string dem_isl_demirbas_kodu { get; set; }
        public bool dem_makinatesis_fl { get; set; }
        public bool dem_emlak_fl { get; set; }
        public bool dem_izdusum_fl { get; set; }
        public bool dem_yeni_degyo_fl { get; set; }
        public bool dem_kistas_fl { get; set; }
        public bool dem_tesfik_fl { get; set; }
        public decimal dem_atikizdeger_dusu { get; set; }
        public string dem_zimmetyeri { get; set; }
        public string dem_zimmetcaripers { get; set; }
        public string dem_grupkodu { get; set; }
        public string dem_SrmmMrkKodu { get; set; }
        public byte dem_enf_tabii { get; set; }
        public string dem_muhgrup_kodu { get; set; }
        public string dem_mkod_artik { get; set; }
        public string dem_faydaliOmur_kodu { get; set; }
        public string dem_ProjeKodu { get; set; }
        public string dem_altfaydali_omur_kodu { get; set; }
        public decimal dem_alternatif_amortoran { get; set; }
        public decimal dem_ufrstutar { get; set; }
        public decimal dem_ufrstutar_alternatif { get; set; }
        public decimal dem_ufrstutar_orjinal { get; set; }
        public byte dem_ufrsamortip { get; set; }
        public string dem_ufrs_omur_kodu { get; set; }
        public decimal dem_ufrsamortoran { get; set; }
        public bool dem_ufrskistas_fl { get; set; }
        public string dem_ufrsfark_muh_kodu { get; set; }
        public string dem_birik_amort_ufrsfark_kodu { get; set; }
        public string dem_ydf_ufrsfark_kodu { get; set; }
        public string dem_amorgider_ufrsfark_kodu { get; set; }
        public string dem_maliyet_artis_ufrsfark_kodu { get; set; }
        public string dem_satis_kar_ufrsfark_kodu { get; set; }
        public string dem_satis_zarar_ufrsfark_kodu { get; set; }
        public string dem_yeni_fon_ufrsfark_kodu { get; set; }
        public string dem_SermEkgmStsKaz_ufrsfark_kodu { get; set; }
        public string dem_amorgidkar_ufrsfark_kodu { get; set; }
        public string dem_yatirimtes_ufrsfark_kodu { get; set; }
        public string dem_ufrsfark_muh_kodu_kkeg { get; set; }
        public string dem_kkeg_ufrsfark_kodu { get; set; }
        public decimal dem_otv_tutar { get; set; }
        public bool dem_otv_maliyete_eklensin_fl { get; set; }
        public bool dem_kdv_maliyete_eklensin_fl { get; set; }
        public string dem_GtipNo { get; set; }
        public string dem_AmortismanGiderTuru { get; set; }
        public string dem_DefterBeyanId { get; set; }
        public string dem_DefterBeyanDevirFisiId { get; set; }
        public decimal dem_itfa_bedeli_ana { get; set; }
        public decimal dem_itfa_bedeli_alt { get; set; }
        public decimal dem_itfa_bedeli_orj { get; set; }
        public decimal dem_kkeg_bedel_ana { get; set; }
        public decimal dem_kkeg_bedel_alt { get; set; }
        public decimal dem_kkeg_bedel_orj { get; set; }
        public byte dem_binek_oto_sinifi { get; set; }
        public string dem_isl_demirbas_kodu_kkeg { get; set; }
        public string dem_aracplaka { get; set; }
        public bool dem_satis_kari_yenileme_fonuna_fl { get; set; }
        public decimal dem_yenileme_fonu_bedeli_ana { get; set; }
        public decimal dem_yenileme_fonu_bedeli_alt { get; set; }
        public decimal dem_yenileme_fonu_bedeli_orj { get; set; }
        public decimal dem_yenileme_fonu_bedeli_ana_ufrs { get; set; }
        public decimal dem_yenileme_fonu_bedeli_alt_ufrs { get; set; }
        public decimal dem_yenileme_fonu_bedeli_orj_ufrs { get; set; }
        public byte dem_VUK530_duzeltmesine_tabii { get; set; }
        public byte dem_nitelik { get; set; }
        public DateTime dem_VUK530_duzeltme_tarihi { get; set; }
        public DateTime dem_VUKEnf_tabi_oldugu_tarih { get; set; }
        public byte dem_rrofm_yontemi { get; set; }
        public decimal dem_rkredi_anapara_tutari { get; set; }
        public decimal dem_rkredi_faiz_tutari { get; set; }
        public DateTime dem_rkredi_kullanim_tarihi { get; set; }
        public DateTime dem_rkredi_kapanis_tarihi { get; set; }
        public decimal dem_rrofm_tutari_manuel { get; set; }
        public bool dem_ydf_sermayeye_eklendi_fl { get; set; }
        public byte dem_hangi_mevzuat { get; set; }
        public byte dem_hangi_mevzuat_ufrs { get; set; }
        #endregion

        #region ALANLAR --> REF

        /// <summary>
        /// These are copied by name like the rest. After a V15 insert, UpdateRecNo receives an
        /// integer taken from the insert result, but none of the methods here writes a value back
        /// into these three properties.
        /// </summary>
        public int dem_RECno { get; set; }
        public int dem_RECid_DBCno { get; set; }
        public int dem_RECid_RECno { get; set; }

        #endregion

        /// <summary>
        /// Walks the public properties of the runtime type and writes a default chosen by property
        /// type. Every value goes through Convert.ChangeType so the boxed value has exactly the
        /// property's type, because PropertyInfo.SetValue rejects a boxed int for a byte or decimal
        /// property.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string propname = properties[i].Name;
                // Strings become "" rather than null, so copied or read strings start out non-null
                // until a source value replaces them.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(String))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float))
                {
                    // The int literal 0 is converted to the property's own type: dem_vergi
                    // receives a byte 0, dem_tutar receives 0m and dem_RECno receives an int 0.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // Every DateTime property receives whatever Tools.bostarih returns for the
                    // current time, evaluated once per property as the loop reaches it.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType.IsEnum)
                {
                    // Parsing the text "0" yields the enum value whose underlying number is zero,
                    // whether or not a member is named for it. No property declared in this class
                    // is an enum.
                    object val = Enum.Parse(properties[i].PropertyType, "0");
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, properties[i].PropertyType), null);
                }

                else
                {
                    // Every property declared in this class is a string, int, byte, decimal, bool,
                    // DateTime or Guid, so one of the earlier branches handles each of them and
                    // this fallback is not reached for them.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Fills the version object that matches the session's erpversiyon from this instance and
        /// returns that object's result. A version other than V15, V16 or V17 goes to default and
        /// returns the freshly constructed DefaultReturn unchanged, without touching the database.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // Reading the version through oturum.session.erp happens inside the try, so a null
                // anywhere in that chain becomes a failed DefaultReturn rather than an exception
                // at the caller.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBASLAR tanim = new WelmeVia.MIKRO.V15.V15_DEMIRBASLAR();
                        // Iterates the target's properties, not this class's, so a property that
                        // exists only here is never sent. If a property exists only on the target,
                        // this.GetType().GetProperty returns null, and the exception that follows
                        // is handled by the catch below.
                        foreach (var prop in tanim.GetType().GetProperties())
                        {
                            string propname = prop.Name;
                            object val = this.GetType().GetProperty(propname).GetValue(this, null);
                            // Convert.ChangeType adapts the boxed source value to the target
                            // property's type. When both sides declare the same type, the value is
                            // passed through as it is.
                            tanim.GetType().GetProperty(propname).SetValue(tanim, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        sonuc = tanim.Insert(km, oturum);
                        // Returns at once on a failed V15 insert, so UpdateRecNo never runs for a
                        // row that was not written and the caller sees the insert's own failure.
                        if (sonuc.Basarili == false) return sonuc;
                        // Tools.Tamsayi turns the insert's Sonuc into an integer for UpdateRecNo.
                        // The caller then receives UpdateRecNo's DefaultReturn, not the insert's.
                        sonuc = tanim.UpdateRecNo(km, TeldaRia.Tools.Tamsayi(sonuc.Sonuc));
                        break;
                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBASLAR tanim2 = new WelmeVia.MIKRO.V16.V16_DEMIRBASLAR();
                        foreach (var prop in tanim2.GetType().GetProperties())
                        {
                            string propname = prop.Name;
                            object val = this.GetType().GetProperty(propname).GetValue(this, null);
                            tanim2.GetType().GetProperty(propname).SetValue(tanim2, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        // The V16 and V17 branches return the insert result directly; only the V15
                        // branch follows it with UpdateRecNo.
                        sonuc = tanim2.Insert(km, oturum);
                        break;
                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBASLAR tanim3 = new WelmeVia.MIKRO.V17.V17_DEMIRBASLAR();
                        foreach (var prop in tanim3.GetType().GetProperties())
                        {
                            string propname = prop.Name;
                            object val = this.GetType().GetProperty(propname).GetValue(this, null);
                            tanim3.GetType().GetProperty(propname).SetValue(tanim3, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        sonuc = tanim3.Insert(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception hata)
            {
                // Any exception from the property copy or the insert is reported as
                // VeriTabanıHatasi, with the full exception text in Sonuc. If it happens after
                // sonuc was replaced by a version result, that returned object is the one marked
                // as failed.
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.VeriTabanıHatasi;
            }
            return sonuc;
        }
        /// <summary>
        /// Uses the same dispatch and outward copy as Insert, with the version taken from the
        /// session and the oturum passed on to the version object's Update. No branch makes a
        /// follow-up call after Update.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBASLAR tanim = new WelmeVia.MIKRO.V15.V15_DEMIRBASLAR();
                        foreach (var prop in tanim.GetType().GetProperties())
                        {
                            string propname = prop.Name;
                            object val = this.GetType().GetProperty(propname).GetValue(this, null);
                            tanim.GetType().GetProperty(propname).SetValue(tanim, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        sonuc = tanim.Update(km, oturum);
                        break;
                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBASLAR tanim2 = new WelmeVia.MIKRO.V16.V16_DEMIRBASLAR();
                        foreach (var prop in tanim2.GetType().GetProperties())
                        {
                            string propname = prop.Name;
                            object val = this.GetType().GetProperty(propname).GetValue(this, null);
                            tanim2.GetType().GetProperty(propname).SetValue(tanim2, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        sonuc = tanim2.Update(km, oturum);
                        break;
                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBASLAR tanim3 = new WelmeVia.MIKRO.V17.V17_DEMIRBASLAR();
                        foreach (var prop in tanim3.GetType().GetProperties())
                        {
                            string propname = prop.Name;
                            object val = this.GetType().GetProperty(propname).GetValue(this, null);
                            tanim3.GetType().GetProperty(propname).SetValue(tanim3, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        sonuc = tanim3.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception hata)
            {
                // Errors are reported the same way as in Insert: failure flag, exception text and
                // VeriTabanıHatasi.
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.VeriTabanıHatasi;
            }
            return sonuc;
        }
        /// <summary>
        /// Here the caller supplies the version instead of a session. The full property set is
        /// still copied before the version object's Delete runs, so any field that object relies on
        /// must already be set here, for example by an earlier ReadData.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBASLAR tanim = new WelmeVia.MIKRO.V15.V15_DEMIRBASLAR();
                        foreach (var prop in tanim.GetType().GetProperties())
                        {
                            string propname = prop.Name;
                            object val = this.GetType().GetProperty(propname).GetValue(this, null);
                            tanim.GetType().GetProperty(propname).SetValue(tanim, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        // The version object's Delete receives only the command; no session is
                        // passed down on this path.
                        sonuc = tanim.Delete(km);
                        break;
                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBASLAR tanim2 = new WelmeVia.MIKRO.V16.V16_DEMIRBASLAR();
                        foreach (var prop in tanim2.GetType().GetProperties())
                        {
                            string propname = prop.Name;
                            object val = this.GetType().GetProperty(propname).GetValue(this, null);
                            tanim2.GetType().GetProperty(propname).SetValue(tanim2, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        sonuc = tanim2.Delete(km);
                        break;
                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBASLAR tanim3 = new WelmeVia.MIKRO.V17.V17_DEMIRBASLAR();
                        foreach (var prop in tanim3.GetType().GetProperties())
                        {
                            string propname = prop.Name;
                            object val = this.GetType().GetProperty(propname).GetValue(this, null);
                            tanim3.GetType().GetProperty(propname).SetValue(tanim3, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        sonuc = tanim3.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception hata)
            {
                // Errors are reported the same way as in Insert and Update, with VeriTabanıHatasi.
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.VeriTabanıHatasi;
            }
            return sonuc;
        }
        /// <summary>
        /// Temizle runs before the try. After an unsuccessful read or an unknown version, this
        /// instance therefore holds defaults rather than fields left over from an earlier record.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn sonuc = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBASLAR tanim = new WelmeVia.MIKRO.V15.V15_DEMIRBASLAR();
                        sonuc = tanim.ReadData(km);
                        // Copies back only when the version object reports success. Otherwise
                        // sonuc carries that object's failure, and this instance keeps the Temizle
                        // defaults.
                        if (sonuc.Basarili)
                        {
                            // The copy runs in the reverse direction from Insert: the version
                            // object's properties are read and written here, so a field that
                            // exists only on this class stays at its default.
                            foreach (var prop in tanim.GetType().GetProperties())
                            {
                                string propname = prop.Name;
                                object val = tanim.GetType().GetProperty(propname).GetValue(tanim, null);
                                // The value is converted to the version property's type, not this
                                // class's. Each shared name must therefore have the same type on
                                // both sides for SetValue to accept it.
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBASLAR tanim2 = new WelmeVia.MIKRO.V16.V16_DEMIRBASLAR();
                        sonuc = tanim2.ReadData(km);
                        if (sonuc.Basarili)
                        {
                            foreach (var prop in tanim2.GetType().GetProperties())
                            {
                                string propname = prop.Name;
                                object val = tanim2.GetType().GetProperty(propname).GetValue(tanim2, null);
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBASLAR tanim3 = new WelmeVia.MIKRO.V17.V17_DEMIRBASLAR();
                        sonuc = tanim3.ReadData(km);
                        if (sonuc.Basarili)
                        {
                            foreach (var prop in tanim3.GetType().GetProperties())
                            {
                                string propname = prop.Name;
                                object val = tanim3.GetType().GetProperty(propname).GetValue(tanim3, null);
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception hata)
            {
                // Read errors, including reflection errors during the copy, are reported as
                // SonucYok rather than the VeriTabanıHatasi used by the write methods.
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.SonucYok;
            }
            return sonuc;
        }
        /// <summary>
        /// Works like the two-argument ReadData but passes recno unchanged to the version object's
        /// ReadData(km, recno). How recno is interpreted is left to the version class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn sonuc = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBASLAR tanim = new WelmeVia.MIKRO.V15.V15_DEMIRBASLAR();
                        // The version object performs the lookup; its returned DefaultReturn
                        // becomes this method's result whether the lookup succeeds or fails.
                        sonuc = tanim.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            foreach (var prop in tanim.GetType().GetProperties())
                            {
                                string propname = prop.Name;
                                object val = tanim.GetType().GetProperty(propname).GetValue(tanim, null);
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBASLAR tanim2 = new WelmeVia.MIKRO.V16.V16_DEMIRBASLAR();
                        sonuc = tanim2.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            foreach (var prop in tanim2.GetType().GetProperties())
                            {
                                string propname = prop.Name;
                                object val = tanim2.GetType().GetProperty(propname).GetValue(tanim2, null);
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBASLAR tanim3 = new WelmeVia.MIKRO.V17.V17_DEMIRBASLAR();
                        sonuc = tanim3.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            foreach (var prop in tanim3.GetType().GetProperties())
                            {
                                string propname = prop.Name;
                                object val = tanim3.GetType().GetProperty(propname).GetValue(tanim3, null);
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception hata)
            {
                // Errors are reported the same way as in the other ReadData overloads, with
                // SonucYok.
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.SonucYok;
            }
            return sonuc;
        }
        /// <summary>
        /// The argument order differs from the other overloads: the lookup value deger comes before
        /// the version. deger and okumaTipi are passed through unchanged, and how they select a row
        /// depends on the version class's ReadData.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn sonuc = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBASLAR tanim = new WelmeVia.MIKRO.V15.V15_DEMIRBASLAR();
                        sonuc = tanim.ReadData(km, deger, okumaTipi);
                        // As in the other overloads, properties are copied back only on success. A
                        // failed lookup leaves the Temizle defaults in place.
                        if (sonuc.Basarili)
                        {
                            foreach (var prop in tanim.GetType().GetProperties())
                            {
                                string propname = prop.Name;
                                object val = tanim.GetType().GetProperty(propname).GetValue(tanim, null);
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBASLAR tanim2 = new WelmeVia.MIKRO.V16.V16_DEMIRBASLAR();
                        sonuc = tanim2.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            foreach (var prop in tanim2.GetType().GetProperties())
                            {
                                string propname = prop.Name;
                                object val = tanim2.GetType().GetProperty(propname).GetValue(tanim2, null);
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBASLAR tanim3 = new WelmeVia.MIKRO.V17.V17_DEMIRBASLAR();
                        sonuc = tanim3.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            foreach (var prop in tanim3.GetType().GetProperties())
                            {
                                string propname = prop.Name;
                                object val = tanim3.GetType().GetProperty(propname).GetValue(tanim3, null);
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception hata)
            {
                // Errors are reported the same way as in the other ReadData overloads: failure
                // flag, exception text in Sonuc, and SonucYok as the code.
                sonuc.Basarili = false;
                sonuc.Sonuc = hata.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.SonucYok;
            }
            return sonuc;
        }
    }
}
