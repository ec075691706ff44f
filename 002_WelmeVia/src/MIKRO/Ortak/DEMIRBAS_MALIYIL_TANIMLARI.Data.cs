/*
 * Holds one row of amy_-prefixed fields as a flat object and routes each database operation to a
 * version-specific class chosen by an ErpVersions value. Every operation moves data by property
 * name with reflection. Writes copy this object into a new V15, V16 or V17 instance and then call
 * its Insert, Update or Delete. Reads call that instance's ReadData and copy its properties back
 * here. Temizle resets every property to a type default and runs in the constructor and at the
 * start of each ReadData, and every method turns an exception into a failed DefaultReturn instead
 * of throwing.
 */
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using TeldaRia;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Property names here must match those of the V15, V16 and V17 classes, because each copy loop
    /// looks properties up by name. A version-class property with no same-named property here makes
    /// GetProperty return null. Touching that null throws a NullReferenceException, which the catch
    /// block reports as a failed result.
    /// </summary>
    public class DEMIRBAS_MALIYIL_TANIMLARI
    {
        public DEMIRBAS_MALIYIL_TANIMLARI()
        {
            // Runs Temizle so a new instance starts with empty strings, zero numbers, false flags
            // and Guid.Empty rather than nulls.
            Temizle();
        }
        #region Constructor

        #endregion
        #region Public Properties
        #region Base Properties
        /// <summary>
        /// Base fields reach the database only through the reflection copy in Insert, Update and
        /// Delete. Those loops iterate the version class's properties, so a field added here
        /// without a same-named property there is silently not sent.
        /// </summary>
        public Guid amy_Guid { get; set; }
        public Int32 amy_DBCno { get; set; }
        public Int32 amy_SpecRECno { get; set; }
        public bool amy_iptal { get; set; }
        public Int32 amy_fileid { get; set; }
        public bool amy_hidden { get; set; }
        public bool amy_kilitli { get; set; }
        public bool amy_degisti { get; set; }
        public Int32 amy_checksum { get; set; }
        public Int32 amy_create_user { get; set; }
        public DateTime amy_create_date { get; set; }
        public Int32 amy_lastup_user { get; set; }
        public DateTime amy_lastup_date { get; set; }
        public string amy_special1 { get; set; }
        public string amy_special2 { get; set; }
        public string amy_special3 { get; set; }
        public Int32 amy_MainProgramNo { get; set; }
        public string amy_VersionNo { get; set; }
        public string amy_MenuNo { get; set; }
        public string amy_MikroSpecial1 { get; set; }
        public string amy_MikroSpecial2 { get; set; }
        public string amy_MikroSpecial3 { get; set; }
        public Byte amy_ExternalProgramType { get; set; }
        public string amy_ExternalProgramId { get; set; }
        public Int32 amy_Hash { get; set; }
        #endregion
        #region Main Properties
        /// <summary>
        /// Most amounts come as a plain, _alt and _orj triple, and many triples repeat with an
        /// _ufrs suffix. The numbered flags and quantities each run from 1 to 12. Temizle sets
        /// every one of them to 0 or false.
        /// </summary>
        public string amy_kod { get; set; }
        public Int32 amy_maliyil { get; set; }
        public decimal amy_dvr_birikmis_amortisman { get; set; }
        public decimal amy_dvr_birikmis_amortisman_alt { get; set; }
        public decimal amy_dvr_birikmis_amortisman_orj { get; set; }
        public decimal amy_dvr_miktar { get; set; }
        public decimal amy_dvr_bil_ak_dgr { get; set; }
        public decimal amy_dvr_bil_ak_dgr_alt { get; set; }
        public decimal amy_dvr_bil_ak_dgr_orj { get; set; }
        public decimal amy_dvr_ydf { get; set; }
        public decimal amy_dvr_ydf_alt { get; set; }
        public decimal amy_dvr_ydf_orj { get; set; }
        public decimal amy_dvr_sanal_brk_amortisman { get; set; }
        public decimal amy_dvr_sanal_brk_amortisman_alt { get; set; }
        public decimal amy_dvr_sanal_brk_amortisman_orj { get; set; }
        public decimal amy_dvr_emlak_brk_amortisman { get; set; }
        public decimal amy_dvr_emlak_brk_amortisman_alt { get; set; }
        public decimal amy_dvr_emlak_brk_amortisman_orj { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl1 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl2 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl3 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl4 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl5 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl6 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl7 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl8 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl9 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl10 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl11 { get; set; }
        public bool amy_yeniden_dgrlm_yok_fl12 { get; set; }
        public decimal amy_satilan_miktar1 { get; set; }
        public decimal amy_satilan_miktar2 { get; set; }
        public decimal amy_satilan_miktar3 { get; set; }
        public decimal amy_satilan_miktar4 { get; set; }
        public decimal amy_satilan_miktar5 { get; set; }
        public decimal amy_satilan_miktar6 { get; set; }
        public decimal amy_satilan_miktar7 { get; set; }
        public decimal amy_satilan_miktar8 { get; set; }
        public decimal amy_satilan_miktar9 { get; set; }
        public decimal amy_satilan_miktar10 { get; set; }
        public decimal amy_satilan_miktar11 { get; set; }
        public decimal amy_satilan_miktar12 { get; set; }
        public bool amy_srmy_art1 { get; set; }
        public bool amy_srmy_art2 { get; set; }
        public bool amy_srmy_art3 { get; set; }
        public bool amy_srmy_art4 { get; set; }
        public bool amy_srmy_art5 { get; set; }
        public bool amy_srmy_art6 { get; set; }
        public bool amy_srmy_art7 { get; set; }
        public bool amy_srmy_art8 { get; set; }
        public bool amy_srmy_art9 { get; set; }
        public bool amy_srmy_art10 { get; set; }
        public bool amy_srmy_art11 { get; set; }
        public bool amy_srmy_art12 { get; set; }
        public decimal amy_dvr_birikmis_amortisman_ufrs { get; set; }
        public decimal amy_dvr_birikmis_amortisman_alt_ufrs { get; set; }
        public decimal amy_dvr_birikmis_amortisman_orj_ufrs { get; set; }
        public decimal amy_dvr_bil_ak_dgr_ufrs { get; set; }
        public decimal amy_dvr_bil_ak_dgr_alt_ufrs { get; set; }
        public decimal amy_dvr_bil_ak_dgr_orj_ufrs { get; set; }
        public decimal amy_dvr_sanal_brk_amortisman_ufrs { get; set; }
        public decimal amy_dvr_sanal_brk_amortisman_alt_ufrs { get; set; }
        public decimal amy_dvr_sanal_brk_amortisman_orj_ufrs { get; set; }
        public decimal amy_dvr_emlak_brk_amortisman_ufrs { get; set; }
        public decimal amy_dvr_emlak_brk_amortisman_alt_ufrs { get; set; }
        public decimal amy_dvr_emlak_brk_amortisman_orj_ufrs { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl1 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl2 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl3 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl4 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl5 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl6 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl7 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl8 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl9 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl10 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl11 { get; set; }
        public bool amy_amortisman_hesaplanmasin_fl12 { get; set; }
        public decimal amy_dvr_hsplanmamis_amort { get; set; }
        public decimal amy_dvr_hsplanmamis_amort_alt { get; set; }
        public decimal amy_dvr_hsplanmamis_amort_orj { get; set; }
        public decimal amy_dvr_hsplanmamis_amort_ufrs { get; set; }
        public decimal amy_dvr_hsplanmamis_amort_alt_ufrs { get; set; }
        public decimal amy_dvr_hsplanmamis_amort_orj_ufrs { get; set; }
        public decimal amy_dvr_yenileme_fonu_bedeli_ana { get; set; }
        public decimal amy_dvr_yenileme_fonu_bedeli_alt { get; set; }
        public decimal amy_dvr_yenileme_fonu_bedeli_orj { get; set; }
        public decimal amy_dvr_yenileme_fonu_bedeli_ana_ufrs { get; set; }
        public decimal amy_dvr_yenileme_fonu_bedeli_alt_ufrs { get; set; }
        public decimal amy_dvr_yenileme_fonu_bedeli_orj_ufrs { get; set; }
        /// <summary>
        /// These integer fields are filled only by Temizle or by the name-based copy in the
        /// ReadData overloads, like every other property.
        /// </summary>
        public Int32 amy_RECno { get; set; }
        public Int32 amy_RECid_DBCno { get; set; }
        public Int32 amy_RECid_RECno { get; set; }

        #endregion
        #endregion
        /// <summary>
        /// Resets each public property according to its declared type, so properties added to the
        /// class are covered without editing this method. The first matching branch wins, and a
        /// type outside every listed branch falls through to the final else.
        /// </summary>
        public void Temizle()
        {
            // GetProperties is taken from the runtime type, so properties declared on a derived
            // type are reset as well.
            var info = this.GetType().GetProperties();
            for (int i = 0; i < info.Length; i++)
            {
                var Property = info[i].Name;
                // Strings get "" rather than null, so after a reset no string field of this class
                // holds null.
                if (info[i].PropertyType == typeof(string) || info[i].PropertyType == typeof(String)) this.GetType().GetProperty(Property).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
                else if (info[i].PropertyType == typeof(Int16) || info[i].PropertyType == typeof(Int32) || info[i].PropertyType == typeof(Int64) || info[i].PropertyType == typeof(long) || info[i].PropertyType == typeof(Single) || info[i].PropertyType == typeof(decimal) || info[i].PropertyType == typeof(int) || info[i].PropertyType == typeof(long) || info[i].PropertyType == typeof(short) || info[i].PropertyType == typeof(byte) || info[i].PropertyType == typeof(decimal) || info[i].PropertyType == typeof(float)) this.GetType().GetProperty(Property).SetValue(this, Convert.ChangeType(0, info[i].PropertyType), null);
                else if (info[i].PropertyType == typeof(DateTime)){ this.GetType().GetProperty(Property).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), info[i].PropertyType), null);}
                else if (info[i].PropertyType == typeof(Guid)) {this.GetType().GetProperty(Property).SetValue(this, Convert.ChangeType(Guid.Empty, info[i].PropertyType), null); }
                else if (info[i].PropertyType == typeof(bool) || info[i].PropertyType == typeof(Boolean)) this.GetType().GetProperty(Property).SetValue(this, Convert.ChangeType(false, info[i].PropertyType), null);
                else if (info[i].PropertyType == typeof(char) || info[i].PropertyType == typeof(Char)) this.GetType().GetProperty(Property).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
                else if (info[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the enum value whose underlying number is zero,
                    // even when no named member has that value.
                    var enumValues = Enum.Parse(info[i].PropertyType, "0");
                    this.GetType().GetProperty(Property).SetValue(this, Convert.ChangeType(enumValues, info[i].PropertyType), null);
                }
                else this.GetType().GetProperty(Property).SetValue(this, Convert.ChangeType(null, info[i].PropertyType), null);
            }
        }
        #region Public Methods

        /// <summary>
        /// Picks the version class from the session's ERP version rather than from a parameter,
        /// copies the values into it, inserts, and returns that class's result. For Mikero15 only,
        /// a successful insert is followed by UpdateRecNo. That second call's result replaces the
        /// first, so the caller sees the UpdateRecNo outcome.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn oR = new DefaultReturn();
            try
            {
                // A version matching none of the three cases skips every branch and returns the
                // freshly constructed DefaultReturn unchanged.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.Mikero15:
                        // A new version object is built for each call, filled from this object,
                        // and not kept afterwards.
                        WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI v15 = new WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI();
                        // Convert.ChangeType adapts each value to the target property's type, so a
                        // same-named property with a different convertible type still receives it.
                        // For example, an Int32 value 3 copied into an Int64 property becomes 3L.
                        foreach (var Property in v15.GetType().GetProperties())
                        {
                            var PropName = Property.Name;
                            var data = this.GetType().GetProperty(PropName).GetValue(this, null);
                            v15.GetType().GetProperty(PropName).SetValue(v15, Convert.ChangeType(data, Property.PropertyType), null);
                        }
                        oR = v15.Insert(km, oturum);
                        // On a failed insert UpdateRecNo is not called, and the insert's failure
                        // result reaches the caller as returned.
                        if (oR.Basarili == false) { return oR; }
                        // Tools.Tamsayi converts the insert result's Sonuc to the integer passed
                        // to UpdateRecNo. Mikro16 and Mikro17 make no such follow-up call.
                        oR = v15.UpdateRecNo(km, Tools.Tamsayi(oR.Sonuc));
                        break;
                    case enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI v16 = new WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI();
                        foreach (var Property in v16.GetType().GetProperties())
                        {
                            var PropName = Property.Name;
                            var data = this.GetType().GetProperty(PropName).GetValue(this, null);
                            v16.GetType().GetProperty(PropName).SetValue(v16, Convert.ChangeType(data, Property.PropertyType), null);
                        }
                        // Mikro16 returns the version class's Insert result directly, with no
                        // follow-up step.
                        oR = v16.Insert(km, oturum);
                        break;
                    case enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI v17 = new WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI();
                        foreach (var Property in v17.GetType().GetProperties())
                        {
                            var PropName = Property.Name;
                            var data = this.GetType().GetProperty(PropName).GetValue(this, null);
                            v17.GetType().GetProperty(PropName).SetValue(v17, Convert.ChangeType(data, Property.PropertyType), null);
                        }
                        // Mikro17 uses the same copy-then-insert path as Mikro16.
                        oR = v17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the copy loop or from the version class, becomes a
                // failed result. The full exception text goes into Sonuc and TeknikHata is set as
                // the code, so nothing propagates to the caller.
                oR.Basarili = false;
                oR.Sonuc = ex.ToString();
                oR.Hatakodu = DefaultReturn.Hatakodlari.TeknikHata;
            }
            return oR;
        }
        /// <summary>
        /// Uses the same dispatch as Insert, keyed by the session's ERP version and passing the
        /// session on. Unlike Insert, no step follows the version class's Update for any version.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn oR = new DefaultReturn();
            try
            {
                // The version comes from the session here, as in Insert, while Delete and the
                // ReadData overloads take it as an argument.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.Mikero15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI v15 = new WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI();
                        foreach (var Property in v15.GetType().GetProperties())
                        {
                            var PropName = Property.Name;
                            var data = this.GetType().GetProperty(PropName).GetValue(this, null);
                            v15.GetType().GetProperty(PropName).SetValue(v15, Convert.ChangeType(data, Property.PropertyType), null);
                        }
                        // The version class's result is returned as is, and this object is not
                        // refreshed from the database afterwards.
                        oR = v15.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI v16 = new WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI();
                        foreach (var Property in v16.GetType().GetProperties())
                        {
                            var PropName = Property.Name;
                            var data = this.GetType().GetProperty(PropName).GetValue(this, null);
                            v16.GetType().GetProperty(PropName).SetValue(v16, Convert.ChangeType(data, Property.PropertyType), null);
                        }
                        oR = v16.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI v17 = new WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI();
                        foreach (var Property in v17.GetType().GetProperties())
                        {
                            var PropName = Property.Name;
                            var data = this.GetType().GetProperty(PropName).GetValue(this, null);
                            v17.GetType().GetProperty(PropName).SetValue(v17, Convert.ChangeType(data, Property.PropertyType), null);
                        }
                        oR = v17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are mapped to TeknikHata, the same code Insert uses.
                oR.Basarili = false;
                oR.Sonuc = ex.ToString();
                oR.Hatakodu = DefaultReturn.Hatakodlari.TeknikHata;
            }
            return oR;
        }
        /// <summary>
        /// Takes the ERP version as a parameter instead of a session, and the version class's
        /// Delete receives only the command. All properties are still copied first, so the version
        /// class sees this object's current values when it deletes.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn oR = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.Mikero15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI v15 = new WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI();
                        foreach (var Property in v15.GetType().GetProperties())
                        {
                            var PropName = Property.Name;
                            var data = this.GetType().GetProperty(PropName).GetValue(this, null);
                            v15.GetType().GetProperty(PropName).SetValue(v15, Convert.ChangeType(data, Property.PropertyType), null);
                        }
                        // After the call this object keeps its values; Delete does not run
                        // Temizle.
                        oR = v15.Delete(km);
                        break;
                    case enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI v16 = new WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI();
                        foreach (var Property in v16.GetType().GetProperties())
                        {
                            var PropName = Property.Name;
                            var data = this.GetType().GetProperty(PropName).GetValue(this, null);
                            v16.GetType().GetProperty(PropName).SetValue(v16, Convert.ChangeType(data, Property.PropertyType), null);
                        }
                        oR = v16.Delete(km);
                        break;
                    case enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI v17 = new WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI();
                        foreach (var Property in v17.GetType().GetProperties())
                        {
                            var PropName = Property.Name;
                            var data = this.GetType().GetProperty(PropName).GetValue(this, null);
                            v17.GetType().GetProperty(PropName).SetValue(v17, Convert.ChangeType(data, Property.PropertyType), null);
                        }
                        oR = v17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Write methods report TeknikHata, while only the ReadData overloads report
                // VeriYok.
                oR.Basarili = false;
                oR.Sonuc = ex.ToString();
                oR.Hatakodu = DefaultReturn.Hatakodlari.TeknikHata;
            }
            return oR;
        }
        /// <summary>
        /// Calls the version class's ReadData with just the command, then copies every property of
        /// the version object back into this one by name. The copy runs only when Basarili is true,
        /// so a reported failure leaves this object exactly as Temizle left it.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn oR = new DefaultReturn();
            // Clearing happens before the try block and before the read. Values from a previously
            // loaded record therefore never survive into a failed or partly copied read.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.Mikero15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI v15 = new WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI();
                        oR = v15.ReadData(km);
                        // A failed read skips the copy entirely, so the fields keep the values
                        // Temizle gave them.
                        if (oR.Basarili)
                        {
                            foreach (var Property in v15.GetType().GetProperties())
                            {
                                var PropName = Property.Name;
                                var data = v15.GetType().GetProperty(PropName).GetValue(v15, null);
                                // Here the target of the copy is this object. A version-class
                                // property with no same-named property here throws, and the catch
                                // block then reports VeriYok even though the version class's read
                                // itself succeeded.
                                this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(data, Property.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI v16 = new WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI();
                        oR = v16.ReadData(km);
                        if (oR.Basarili)
                        {
                            foreach (var Property in v16.GetType().GetProperties())
                            {
                                var PropName = Property.Name;
                                var data = v16.GetType().GetProperty(PropName).GetValue(v16, null);
                                this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(data, Property.PropertyType), null);
                            }
                        }
                        // Mikro16 follows the same read-then-copy path as Mikero15.
                        break;
                    case enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI v17 = new WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI();
                        oR = v17.ReadData(km);
                        if (oR.Basarili)
                        {
                            foreach (var Property in v17.GetType().GetProperties())
                            {
                                var PropName = Property.Name;
                                var data = v17.GetType().GetProperty(PropName).GetValue(v17, null);
                                this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(data, Property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                oR.Basarili = false;
                oR.Sonuc = ex.ToString();
                // Read failures use VeriYok rather than the TeknikHata code of the write methods.
                // Sonuc still carries the full exception text.
                oR.Hatakodu = DefaultReturn.Hatakodlari.VeriYok;
            }
            return oR;
        }
        /// <summary>
        /// Follows the same clear, read and copy-back flow as the parameterless overload. recno is
        /// typed object and never inspected here; it is forwarded as given, so the version class
        /// decides what type it accepts.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn oR = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.Mikero15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI v15 = new WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI();
                        // recno reaches the version class unchanged, and a read that does not
                        // succeed leaves this object cleared.
                        oR = v15.ReadData(km, recno);
                        if (oR.Basarili)
                        {
                            foreach (var Property in v15.GetType().GetProperties())
                            {
                                var PropName = Property.Name;
                                var data = v15.GetType().GetProperty(PropName).GetValue(v15, null);
                                this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(data, Property.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI v16 = new WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI();
                        oR = v16.ReadData(km, recno);
                        if (oR.Basarili)
                        {
                            foreach (var Property in v16.GetType().GetProperties())
                            {
                                var PropName = Property.Name;
                                var data = v16.GetType().GetProperty(PropName).GetValue(v16, null);
                                this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(data, Property.PropertyType), null);
                            }
                        }
                        // Each branch copies only after its own version class reports success.
                        break;
                    case enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI v17 = new WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI();
                        oR = v17.ReadData(km, recno);
                        if (oR.Basarili)
                        {
                            foreach (var Property in v17.GetType().GetProperties())
                            {
                                var PropName = Property.Name;
                                var data = v17.GetType().GetProperty(PropName).GetValue(v17, null);
                                this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(data, Property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                oR.Basarili = false;
                oR.Sonuc = ex.ToString();
                // Exceptions here are again reported as VeriYok, with the exception text in Sonuc.
                oR.Hatakodu = DefaultReturn.Hatakodlari.VeriYok;
            }
            return oR;
        }
        /// <summary>
        /// Passes both the lookup value deger and the okumaTipi read mode to the version class,
        /// which decides how they select a row. This wrapper only chooses the version, clears,
        /// reads and copies back. Unlike the other overloads, the value comes before the version in
        /// the parameter list.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn oR = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.Mikero15:
                        WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI v15 = new WelmeVia.MIKRO.V15.V15_DEMIRBAS_MALIYIL_TANIMLARI();
                        // deger and okumaTipi are forwarded unchanged to the version class.
                        oR = v15.ReadData(km, deger, okumaTipi);
                        if (oR.Basarili)
                        {
                            foreach (var Property in v15.GetType().GetProperties())
                            {
                                var PropName = Property.Name;
                                var data = v15.GetType().GetProperty(PropName).GetValue(v15, null);
                                this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(data, Property.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI v16 = new WelmeVia.MIKRO.V16.V16_DEMIRBAS_MALIYIL_TANIMLARI();
                        oR = v16.ReadData(km, deger, okumaTipi);
                        if (oR.Basarili)
                        {
                            foreach (var Property in v16.GetType().GetProperties())
                            {
                                var PropName = Property.Name;
                                var data = v16.GetType().GetProperty(PropName).GetValue(v16, null);
                                this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(data, Property.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI v17 = new WelmeVia.MIKRO.V17.V17_DEMIRBAS_MALIYIL_TANIMLARI();
                        // For Mikro17, a successful read followed by a copy without errors leaves
                        // every property here holding the version object's value.
                        oR = v17.ReadData(km, deger, okumaTipi);
                        if (oR.Basarili)
                        {
                            foreach (var Property in v17.GetType().GetProperties())
                            {
                                var PropName = Property.Name;
                                var data = v17.GetType().GetProperty(PropName).GetValue(v17, null);
                                this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(data, Property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure during the read or the copy marks the result unsuccessful even if the
                // version class had reported success.
                oR.Basarili = false;
                oR.Sonuc = ex.ToString();
                oR.Hatakodu = DefaultReturn.Hatakodlari.VeriYok;
            }
            // On success the version class's own DefaultReturn is returned, so its Sonuc and code
            // reach the caller unchanged.
            return oR;
        }
        #endregion
    }
}
