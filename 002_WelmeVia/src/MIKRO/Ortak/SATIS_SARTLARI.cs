/*
 * Gives callers one version-neutral sales-condition record and routes each database operation to
 * the V14, V15, V16 or V17 class picked by an ErpVersions value. Every operation follows the same
 * path: build the version object, copy properties between it and this object by reflection,
 * matching on exact property name, then call the version object's method with the same SqlCommand.
 * Writes copy from this object into the version object before the call; reads first reset this
 * object with Temizle, then copy the version object's values back only when its result reports
 * success. Insert and Update take the version from the session; Delete and the three ReadData
 * overloads take it as a parameter. Any exception becomes a failed DefaultReturn with the
 * exception text instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Reflection;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Holds one sales-condition row as flat public properties and hands persistence to the
    /// version-specific classes. The reflection copies look up each version class's property names
    /// here, so those names and their types are what keep the two sides connected.
    /// </summary>
    public class SATIS_SARTLARI
    {
        /// <summary>
        /// Every new instance goes through Temizle, so strings start as empty text rather than null
        /// and dates start at the Tools.bostarih value rather than DateTime.MinValue.
        /// </summary>
        public SATIS_SARTLARI()
        {
            Temizle();
        }


        /// <summary>
        /// Temizle sets this to Guid.Empty; nothing in this class generates a new Guid, so a caller
        /// that needs one must set it.
        /// </summary>
        public System.Guid sat_Guid { get; set; }
        public int sat_DBCno { get; set; }
        public int sat_SpecRECno { get; set; }
        public bool sat_iptal { get; set; }
        public int sat_fileid { get; set; }
        public bool sat_hidden { get; set; }
        public bool sat_kilitli { get; set; }
        public bool sat_degisti { get; set; }
        public int sat_checksum { get; set; }
        public int sat_create_user { get; set; }
        public System.DateTime sat_create_date { get; set; }
        public int sat_lastup_user { get; set; }
        public System.DateTime sat_lastup_date { get; set; }
        public string sat_special1 { get; set; }
        public string sat_special2 { get; set; }
        public string sat_special3 { get; set; }
        /// <summary>
        /// The block from here to sat_Hash is the shared record-header layout; the sales-condition
        /// data itself starts at sat_stok_kod.
        /// </summary>
        public int sat_MainProgramNo { get; set; }
        public string sat_VersionNo { get; set; }
        public string sat_MenuNo { get; set; }
        public string sat_MikroSpecial1 { get; set; }
        public string sat_MikroSpecial2 { get; set; }
        public string sat_MikroSpecial3 { get; set; }
        public byte sat_ExternalProgramType { get; set; }
        public string sat_ExternalProgramId { get; set; }
        public int sat_Hash { get; set; }
        /// <summary>
        /// A Temizle call leaves stock and account codes as empty strings, not null, and the copies
        /// pass them on as they stand.
        /// </summary>
        public string sat_stok_kod { get; set; }
        public string sat_cari_kod { get; set; }
        public string sat_evrakno_seri { get; set; }
        public int sat_evrakno_sira { get; set; }
        /// <summary>
        /// Each DateTime property here and below starts at Tools.bostarih(DateTime.Now) after
        /// Temizle, and that value is what a write sends on if the caller leaves the date unset.
        /// </summary>
        public System.DateTime sat_evrak_tarih { get; set; }
        public int sat_satirno { get; set; }
        public string sat_belgeno { get; set; }
        public System.DateTime sat_belge_tarih { get; set; }
        public decimal sat_asgari_miktar { get; set; }
        public int sat_teslimat_sure { get; set; }
        /// <summary>
        /// sat_basla_tarih and sat_bitis_tarih are plain values; no method in this class checks
        /// that the start comes before the end.
        /// </summary>
        public System.DateTime sat_basla_tarih { get; set; }
        public System.DateTime sat_bitis_tarih { get; set; }
        public decimal sat_brut_fiyat { get; set; }
        /// <summary>
        /// Six numbered groups follow, 1 to 6, each with the same seven suffixes: a string acik,
        /// three byte fields uyg, durum and vergi, and three decimals kriter, yuzde and miktar. The
        /// copies treat every field on its own; nothing here ties the members of a group together.
        /// </summary>
        public string sat_det_isk_acik1 { get; set; }
        public byte sat_det_isk_uyg1 { get; set; }
        public byte sat_det_isk_durum1 { get; set; }
        public byte sat_det_isk_vergi1 { get; set; }
        public decimal sat_det_isk_kriter1 { get; set; }
        public decimal sat_det_isk_yuzde1 { get; set; }
        public decimal sat_det_isk_miktar1 { get; set; }
        public string sat_det_isk_acik2 { get; set; }
        public byte sat_det_isk_uyg2 { get; set; }
        public byte sat_det_isk_durum2 { get; set; }
        public byte sat_det_isk_vergi2 { get; set; }
        public decimal sat_det_isk_kriter2 { get; set; }
        public decimal sat_det_isk_yuzde2 { get; set; }
        public decimal sat_det_isk_miktar2 { get; set; }
        public string sat_det_isk_acik3 { get; set; }
        public byte sat_det_isk_uyg3 { get; set; }
        public byte sat_det_isk_durum3 { get; set; }
        public byte sat_det_isk_vergi3 { get; set; }
        public decimal sat_det_isk_kriter3 { get; set; }
        public decimal sat_det_isk_yuzde3 { get; set; }
        public decimal sat_det_isk_miktar3 { get; set; }
        public string sat_det_isk_acik4 { get; set; }
        public byte sat_det_isk_uyg4 { get; set; }
        public byte sat_det_isk_durum4 { get; set; }
        public byte sat_det_isk_vergi4 { get; set; }
        public decimal sat_det_isk_kriter4 { get; set; }
        public decimal sat_det_isk_yuzde4 { get; set; }
        public decimal sat_det_isk_miktar4 { get; set; }
        public string sat_det_isk_acik5 { get; set; }
        public byte sat_det_isk_uyg5 { get; set; }
        public byte sat_det_isk_durum5 { get; set; }
        public byte sat_det_isk_vergi5 { get; set; }
        public decimal sat_det_isk_kriter5 { get; set; }
        public decimal sat_det_isk_yuzde5 { get; set; }
        public decimal sat_det_isk_miktar5 { get; set; }
        public string sat_det_isk_acik6 { get; set; }
        public byte sat_det_isk_uyg6 { get; set; }
        public byte sat_det_isk_durum6 { get; set; }
        public byte sat_det_isk_vergi6 { get; set; }
        public decimal sat_det_isk_kriter6 { get; set; }
        public decimal sat_det_isk_yuzde6 { get; set; }
        public decimal sat_det_isk_miktar6 { get; set; }
        /// <summary>
        /// Four numbered groups with the same seven-suffix pattern as the six above, but their
        /// vergi member uses the prefix sas_ instead of sat_.
        /// </summary>
        public string sat_det_mas_acik1 { get; set; }
        public byte sat_det_mas_uyg1 { get; set; }
        public byte sat_det_mas_durum1 { get; set; }
        /// <summary>
        /// The copy matches names exactly, so the sas_ spelling only reaches a version class that
        /// declares a property with this same spelling. A version property that has no member of
        /// that name here makes GetProperty return null, and the copy fails into the catch block.
        /// </summary>
        public byte sas_det_mas_vergi1 { get; set; }
        public decimal sat_det_mas_kriter1 { get; set; }
        public decimal sat_det_mas_yuzde1 { get; set; }
        public decimal sat_det_mas_miktar1 { get; set; }
        public string sat_det_mas_acik2 { get; set; }
        public byte sat_det_mas_uyg2 { get; set; }
        public byte sat_det_mas_durum2 { get; set; }
        public byte sas_det_mas_vergi2 { get; set; }
        public decimal sat_det_mas_kriter2 { get; set; }
        public decimal sat_det_mas_yuzde2 { get; set; }
        public decimal sat_det_mas_miktar2 { get; set; }
        public string sat_det_mas_acik3 { get; set; }
        public byte sat_det_mas_uyg3 { get; set; }
        public byte sat_det_mas_durum3 { get; set; }
        public byte sas_det_mas_vergi3 { get; set; }
        public decimal sat_det_mas_kriter3 { get; set; }
        public decimal sat_det_mas_yuzde3 { get; set; }
        public decimal sat_det_mas_miktar3 { get; set; }
        public string sat_det_mas_acik4 { get; set; }
        public byte sat_det_mas_uyg4 { get; set; }
        public byte sat_det_mas_durum4 { get; set; }
        public byte sas_det_mas_vergi4 { get; set; }
        public decimal sat_det_mas_kriter4 { get; set; }
        public decimal sat_det_mas_yuzde4 { get; set; }
        public decimal sat_det_mas_miktar4 { get; set; }
        /// <summary>
        /// Numeric settings such as the payment plan, currency, warehouse and price list number
        /// start at 0 after Temizle, and the byte-typed ones take 0 through Convert.ChangeType.
        /// </summary>
        public int sat_odeme_plan { get; set; }
        public byte sat_doviz_cinsi { get; set; }
        public int sat_depo_no { get; set; }
        public int sat_fiyat_liste_no { get; set; }
        public byte sat_miktar_tip { get; set; }
        public decimal sat_miktar { get; set; }
        public string sat_proje_kodu { get; set; }
        public string sat_srmmrk_kodu { get; set; }
        /// <summary>
        /// sat_RECno and the two sat_RECid_ fields start at 0 after Temizle; the ReadData overloads
        /// fill them from whatever the version class read.
        /// </summary>
        public int sat_RECno { get; set; }
        public int sat_RECid_DBCno { get; set; }
        public int sat_RECid_RECno { get; set; }



        /// <summary>
        /// Resets every public property to a type-based default by reflection, so a newly added
        /// property is covered as long as its type is in one of the branches. ReadData calls this
        /// before reading, so a failed read leaves these defaults and not the values from an
        /// earlier read.
        /// </summary>
        public void Temizle()
        {
            // GetProperties returns every public instance property of the runtime type, including
            // the roughly 120 auto-properties above.
            PropertyInfo[] pp = this.GetType().GetProperties();

            for (int i = 0; i < pp.Length; i++)
            {
                string p_ad = pp[i].Name;
                // Branches are tested in order and the first match wins. Listing typeof(string)
                // next to typeof(String), or int next to Int32, names the same type twice and
                // changes nothing.
                if (pp[i].PropertyType == typeof(string) ||
                   pp[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType("", pp[i].PropertyType));
                else if (pp[i].PropertyType == typeof(Int16) ||
                        pp[i].PropertyType == typeof(Int32) ||
                        pp[i].PropertyType == typeof(Int64) ||
                        pp[i].PropertyType == typeof(long) ||
                        pp[i].PropertyType == typeof(float) ||
                        pp[i].PropertyType == typeof(decimal) ||
                        pp[i].PropertyType == typeof(int) ||
                        pp[i].PropertyType == typeof(long) ||
                        pp[i].PropertyType == typeof(short) ||
                        pp[i].PropertyType == typeof(byte) ||
                        pp[i].PropertyType == typeof(decimal) ||
                        pp[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(0, pp[i].PropertyType));
                else if (pp[i].PropertyType == typeof(System.DateTime))
                {
                    // The date default comes from Tools.bostarih called with the current time, so
                    // this is the one branch whose value depends on the helper and not on a
                    // constant.
                    this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pp[i].PropertyType));
                }
                else if (pp[i].PropertyType == typeof(Guid))
                {
                    // Guid does not implement IConvertible, but Convert.ChangeType hands back a
                    // value whose type already equals the target, so Guid.Empty passes through
                    // unchanged.
                    this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(Guid.Empty, pp[i].PropertyType));
                }
                else if (pp[i].PropertyType == typeof(Boolean) ||
                        pp[i].PropertyType == typeof(bool))
                {
                    // Every bool flag, such as sat_iptal, sat_hidden and sat_kilitli, starts as
                    // false.
                    this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(false, pp[i].PropertyType));
                }
                else if (pp[i].PropertyType == typeof(char) ||
                        pp[i].PropertyType == typeof(Char))
                    this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType("", pp[i].PropertyType));
                else if (pp[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the value whose underlying number is 0, even when
                    // the enum has no member named for 0. The class has no enum properties at
                    // present, so this branch only matters if one is added.
                    object o = Enum.Parse(pp[i].PropertyType, "0");
                    this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(o, pp[i].PropertyType));
                }
                else
                    this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(null, pp[i].PropertyType));
            }
        }

        /// <summary>
        /// Copies this record into the version object for the session's ERP version and inserts it.
        /// For V14 and V15 a successful insert is followed by UpdateRecNo with the integer taken
        /// from the insert result. For V16 and V17 the insert result is returned as it is.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // This fresh DefaultReturn is what comes back untouched if the session's version
            // matches none of the four cases.
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // The version comes from oturum.session.erp.erpversiyon. A null anywhere along
                // that chain throws here and is reported through the catch block as a system
                // error.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MikroV14:
                        V14_SATIS_SARTLARI v14 = new V14_SATIS_SARTLARI();
                        // The loop runs over the version class's property list, not this one. So
                        // only properties the version class declares are copied, and any extra
                        // member here is silently left out.
                        foreach (PropertyInfo item in v14.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            // GetProperty(p_ad) returns null when this class has no property of
                            // that name, and the GetValue call on null then throws into the catch
                            // block.
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            // Convert.ChangeType makes the value fit the version property's type.
                            // For example, a decimal 5 copied into an int property becomes 5,
                            // while a null copied into a value-type property throws
                            // InvalidCastException.
                            v14.GetType().GetProperty(p_ad).SetValue(v14, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        // km is passed through as it is, so any connection or transaction already
                        // on the command is what the version class uses.
                        dr = v14.Insert(km, oturum);
                        // On a failed insert the version class's own result is returned as it is,
                        // and the UpdateRecNo step is skipped.
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                        // dr.Sonuc from the insert is turned into an int by Tools.Tamsayi and
                        // passed to UpdateRecNo. The result of that second call replaces the
                        // insert result, so a caller sees the UpdateRecNo outcome and not the
                        // insert's own Sonuc.
                        dr = v14.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        break;
                    case ErpVersions.MikroV15:
                        V15_SATIS_SARTLARI v15 = new V15_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v15.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v15.GetType().GetProperty(p_ad).SetValue(v15, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        dr = v15.Insert(km, oturum);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                        dr = v15.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        break;
                    case ErpVersions.MikroV16:
                        V16_SATIS_SARTLARI v16 = new V16_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v16.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v16.GetType().GetProperty(p_ad).SetValue(v16, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        // Unlike the V14 and V15 branches, no UpdateRecNo call follows here, and
                        // the insert's result is returned directly.
                        dr = v16.Insert(km, oturum);
                        break;
                    case ErpVersions.MikroV17:
                        V17_SATIS_SARTLARI v17 = new V17_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v17.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v17.GetType().GetProperty(p_ad).SetValue(v17, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        dr = v17.Insert(km, oturum);
                        break;
                    // An unmatched version value leaves dr as it was built on entry, and nothing
                    // is written.
                    default:
                        break;
                }

            }
            catch (Exception e)
            {
                // Every exception, whether from reflection, type conversion or the version class,
                // ends up as Basarili false. Sonuc holds e.ToString(), which includes the stack
                // trace, and Hatakodu is SistemselHata, the same code the other write methods use.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
            }
            return dr;
        }

        /// <summary>
        /// Copies this record into the version object the same way Insert does, then calls that
        /// object's Update with the command and the session. No record number step follows for any
        /// version.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The version is read from the session, just as in Insert, so a caller cannot
                // target a different version than the session's.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MikroV14:
                        V14_SATIS_SARTLARI v14 = new V14_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v14.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v14.GetType().GetProperty(p_ad).SetValue(v14, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        // Whatever the version class's Update returns is handed back unchanged.
                        // This class adds no check of its own on the outcome.
                        dr = v14.Update(km, oturum);
                        break;
                    case ErpVersions.MikroV15:
                        V15_SATIS_SARTLARI v15 = new V15_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v15.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v15.GetType().GetProperty(p_ad).SetValue(v15, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        dr = v15.Update(km, oturum);
                        break;
                    case ErpVersions.MikroV16:
                        V16_SATIS_SARTLARI v16 = new V16_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v16.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v16.GetType().GetProperty(p_ad).SetValue(v16, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        dr = v16.Update(km, oturum);
                        break;
                    case ErpVersions.MikroV17:
                        V17_SATIS_SARTLARI v17 = new V17_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v17.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v17.GetType().GetProperty(p_ad).SetValue(v17, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        dr = v17.Update(km, oturum);
                        break;
                    default:
                        break;
                }

            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
            }
            return dr;
        }

        /// <summary>
        /// Takes the ERP version as an explicit parameter instead of a session. It copies every
        /// property into the version object before calling Delete(km), so the version class gets
        /// the full record, including the sat_RECno value.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // An ErpVersions value outside V14 to V17 falls to the default case and returns
                // the fresh DefaultReturn without touching the database.
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        V14_SATIS_SARTLARI v14 = new V14_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v14.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v14.GetType().GetProperty(p_ad).SetValue(v14, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        // Only the command is passed on; Delete has no session argument, unlike
                        // Insert and Update.
                        dr = v14.Delete(km);
                        break;
                    case ErpVersions.MikroV15:
                        V15_SATIS_SARTLARI v15 = new V15_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v15.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v15.GetType().GetProperty(p_ad).SetValue(v15, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        dr = v15.Delete(km);
                        break;
                    case ErpVersions.MikroV16:
                        V16_SATIS_SARTLARI v16 = new V16_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v16.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v16.GetType().GetProperty(p_ad).SetValue(v16, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        dr = v16.Delete(km);
                        break;
                    case ErpVersions.MikroV17:
                        V17_SATIS_SARTLARI v17 = new V17_SATIS_SARTLARI();
                        foreach (PropertyInfo item in v17.GetType().GetProperties())
                        {
                            string p_ad = item.Name;
                            object value = (object)this.GetType().GetProperty(p_ad).GetValue(this, null);
                            v17.GetType().GetProperty(p_ad).SetValue(v17, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        dr = v17.Delete(km);
                        break;
                    default:
                        break;
                }

            }
            catch (Exception e)
            {
                // The error handling is the same as in the other write methods: Basarili is false,
                // Sonuc holds the exception text and Hatakodu is SistemselHata.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
            }
            return dr;
        }

        /// <summary>
        /// Reads one record through the version class's parameterless ReadData(km), so the command
        /// must already say which row to read. The values are copied into this object only when
        /// that read reports success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            // The reset runs before the try block, so even an unknown version or a failed read
            // leaves this object holding Temizle defaults rather than old data.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        V14_SATIS_SARTLARI v14 = new V14_SATIS_SARTLARI();
                        // The version object fills itself from the command. This object stays at
                        // its defaults until the copy below runs.
                        dr = v14.ReadData(km);
                        // A read that reports failure skips the copy, and its DefaultReturn, error
                        // code included, is returned as the version class set it.
                        if (dr.Basarili)
                        {
                            // The copy runs the other way from the write methods. It loops over
                            // the version class's properties and writes each one into the
                            // same-named property here, so a name missing here throws into the
                            // catch block.
                            foreach (PropertyInfo item in v14.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v14.GetType().GetProperty(p_ad).GetValue(v14, null);
                                // Each value is converted with Convert.ChangeType to the version
                                // property's type before it is set here. This only works when the
                                // property here has that same type or a type it can be assigned
                                // to.
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV15:
                        V15_SATIS_SARTLARI v15 = new V15_SATIS_SARTLARI();
                        dr = v15.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v15.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v15.GetType().GetProperty(p_ad).GetValue(v15, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV16:
                        V16_SATIS_SARTLARI v16 = new V16_SATIS_SARTLARI();
                        dr = v16.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v16.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v16.GetType().GetProperty(p_ad).GetValue(v16, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV17:
                        V17_SATIS_SARTLARI v17 = new V17_SATIS_SARTLARI();
                        dr = v17.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v17.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v17.GetType().GetProperty(p_ad).GetValue(v17, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Read failures use OkumaHatasi rather than the SistemselHata used by the write
                // methods. A throw part way through the copy can leave some properties copied and
                // the rest at their defaults.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return dr;
        }

        /// <summary>
        /// Does the same as the two-argument overload but hands a record number to the version
        /// class's ReadData(km, recno). recno is an object and is passed on without being checked
        /// or converted here.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            // Clearing first means that an unknown recno, or any failed read, leaves this object
            // at its defaults rather than holding the previous record.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        V14_SATIS_SARTLARI v14 = new V14_SATIS_SARTLARI();
                        // Which row is read depends only on how the version class uses recno. This
                        // method only copies values back when the read succeeds.
                        dr = v14.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v14.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v14.GetType().GetProperty(p_ad).GetValue(v14, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV15:
                        V15_SATIS_SARTLARI v15 = new V15_SATIS_SARTLARI();
                        dr = v15.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v15.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v15.GetType().GetProperty(p_ad).GetValue(v15, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV16:
                        V16_SATIS_SARTLARI v16 = new V16_SATIS_SARTLARI();
                        dr = v16.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v16.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v16.GetType().GetProperty(p_ad).GetValue(v16, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV17:
                        V17_SATIS_SARTLARI v17 = new V17_SATIS_SARTLARI();
                        dr = v17.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v17.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v17.GetType().GetProperty(p_ad).GetValue(v17, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return dr;
        }

        /// <summary>
        /// A third ReadData overload that passes a lookup value, deger, and an okumaTipi to the
        /// version class, which decides how that value picks a row. The version parameter comes
        /// second here, unlike the other two overloads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            // Reset before lookup, for the same reason as the other overloads: the result never
            // mixes old and newly read values.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        V14_SATIS_SARTLARI v14 = new V14_SATIS_SARTLARI();
                        // deger and okumaTipi are passed on unchanged. A null deger is not caught
                        // here and reaches the version class as null.
                        dr = v14.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v14.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v14.GetType().GetProperty(p_ad).GetValue(v14, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV15:
                        V15_SATIS_SARTLARI v15 = new V15_SATIS_SARTLARI();
                        dr = v15.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v15.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v15.GetType().GetProperty(p_ad).GetValue(v15, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV16:
                        V16_SATIS_SARTLARI v16 = new V16_SATIS_SARTLARI();
                        dr = v16.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v16.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v16.GetType().GetProperty(p_ad).GetValue(v16, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV17:
                        V17_SATIS_SARTLARI v17 = new V17_SATIS_SARTLARI();
                        dr = v17.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo item in v17.GetType().GetProperties())
                            {
                                string p_ad = item.Name;
                                object value = (object)v17.GetType().GetProperty(p_ad).GetValue(v17, null);
                                this.GetType().GetProperty(p_ad).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception, from the lookup or from the copy back, is reported as OkumaHatasi
                // with the full exception text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return dr;
        }
    }

}
