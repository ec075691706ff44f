/*
 * Holds one personnel definition record in a version-neutral shape and sends insert, update,
 * delete and read calls to the class for the ERP version in use, V14 through V17. Each operation
 * builds a fresh versioned object and moves data across by reflection, matching properties by
 * name. Writes copy from this object into the versioned one; reads copy back only after the
 * versioned read reports success. Temizle resets every property to an empty value chosen by its
 * type, and the constructor and every ReadData overload call it first. Every public operation
 * catches exceptions and reports them through the returned DefaultReturn instead of throwing.
 */
using TeldaRia;
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia.Utilities;
using System.Data.SqlClient;
using System;
using System.Linq;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Only public instance properties take part in the copies, because GetProperties() with no
    /// binding flags returns only those. A version that matches none of the four cases falls to
    /// default: it returns the DefaultReturn as constructed and makes no versioned call.
    /// </summary>
    public class CARI_PERSONEL_TANIMLARI
    {
        public CARI_PERSONEL_TANIMLARI()
        {
            // Running the reset here gives a new instance empty strings, zeros, false, Guid.Empty
            // and the bostarih date. Without it the properties would keep CLR defaults such as
            // null strings and DateTime.MinValue.
            Temizle();
        }
        /// <summary>
        /// Every operation below uses these property names as the key for its reflection copy. Each
        /// property of a versioned class must exist here with the same name and type, so renaming
        /// one on either side breaks the copy for that version.
        /// </summary>
        public Guid cari_per_Guid { get; set; }
        public int cari_per_DBCno { get; set; }
        public int cari_per_SpecRECno { get; set; }
        public bool cari_per_iptal { get; set; }
        public int cari_per_fileid { get; set; }
        public bool cari_per_hidden { get; set; }
        public bool cari_per_kilitli { get; set; }
        public bool cari_per_degisti { get; set; }
        public int cari_per_checksum { get; set; }
        public int cari_per_create_user { get; set; }
        public DateTime cari_per_create_date { get; set; }
        public int cari_per_lastup_user { get; set; }
        public DateTime cari_per_lastup_date { get; set; }
        public string cari_per_special1 { get; set; }
        public string cari_per_special2 { get; set; }
        public string cari_per_special3 { get; set; }
        public int cari_per_MainProgramNo { get; set; }
        public string cari_per_VersionNo { get; set; }
        public string cari_per_MenuNo { get; set; }
        public string cari_per_MikroSpecial1 { get; set; }
        public string cari_per_MikroSpecial2 { get; set; }
        public string cari_per_MikroSpecial3 { get; set; }
        public byte cari_per_ExternalProgramType { get; set; }
        public string cari_per_ExternalProgramId { get; set; }
        public int cari_per_Hash { get; set; }
        public string cari_per_kod { get; set; }
        public string cari_per_adi { get; set; }
        public string cari_per_soyadi { get; set; }
        public byte cari_per_tip { get; set; }
        public byte cari_per_doviz_cinsi { get; set; }
        public string cari_per_muhkod0 { get; set; }
        public string cari_per_muhkod1 { get; set; }
        public string cari_per_muhkod2 { get; set; }
        public string cari_per_muhkod3 { get; set; }
        public string cari_per_muhkod4 { get; set; }
        public string cari_per_banka_tcmb_kod { get; set; }
        public string cari_per_banka_tcmb_subekod { get; set; }
        public string cari_per_banka_tcmb_ilkod { get; set; }
        public string cari_per_banka_hesapno { get; set; }
        public string cari_per_banka_swiftkodu { get; set; }
        public decimal cari_per_prim_adet { get; set; }
        public decimal cari_per_prim_yuzde { get; set; }
        public decimal cari_per_prim_carpani { get; set; }
        public decimal cari_per_basmprimcirotav1 { get; set; }
        public decimal cari_per_basmprimyuz1 { get; set; }
        public decimal cari_per_basmprimcirotav2 { get; set; }
        public decimal cari_per_basmprimyuz2 { get; set; }
        public decimal cari_per_basmprimcirotav3 { get; set; }
        public decimal cari_per_basmprimyuz3 { get; set; }
        public decimal cari_per_basmprimcirotav4 { get; set; }
        public decimal cari_per_basmprimyuz4 { get; set; }
        public decimal cari_per_basmprimcirotav5 { get; set; }
        public decimal cari_per_basmprimyuz5 { get; set; }
        public string cari_per_kasiyerkodu { get; set; }
        public string cari_per_kasiyersifresi { get; set; }
        public string cari_per_kasiyerAmiri { get; set; }
        public int cari_per_userno { get; set; }
        public int cari_per_depono { get; set; }
        public string cari_per_cepno { get; set; }
        public string cari_per_mail { get; set; }
        /// <summary>
        /// This name drops the cari_per_ prefix the others use. It is copied by this exact name, so
        /// it must stay as it is to match the versioned classes.
        /// </summary>
        public string cari_takvim_kodu { get; set; }
        public string cari_per_kasiyerfirmaid { get; set; }
        public string cari_per_KEP_adresi { get; set; }
        public string cari_per_TcKimlikNo { get; set; }
        public string cari_per_PasaportNo { get; set; }
        public int cari_per_RECno { get; set; }
        public int cari_per_RECid_DBCno { get; set; }
        public int cari_per_RECid_RECno { get; set; }
        /// <summary>
        /// Resets each public property by its declared type. Strings become empty, numeric types
        /// including byte become zero, Guid becomes Guid.Empty and bool becomes false. Enums take
        /// the value whose underlying number is 0, and any other type takes null. Every branch goes
        /// through Convert.ChangeType before SetValue.
        /// </summary>
        public void Temizle()
        {
            foreach (System.Reflection.PropertyInfo p in GetType().GetProperties())
            {
                string y = p.Name;
                if (p.PropertyType == typeof(System.String) || p.PropertyType == typeof(string))
                {
                    // An empty string rather than null, so no string property is null after a
                    // reset.
                    GetType().GetProperty(y).SetValue(this, Convert.ChangeType("", p.PropertyType), null);
                }
                else if (p.PropertyType == typeof(System.Int16) || p.PropertyType == typeof(System.Int32) || p.PropertyType == typeof(System.Int64) || p.PropertyType == typeof(long) || p.PropertyType == typeof(System.Single) || p.PropertyType == typeof(System.Decimal) || p.PropertyType == typeof(int) || p.PropertyType == typeof(long) || p.PropertyType == typeof(short) || p.PropertyType == typeof(byte) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(Single))
                {
                    // The literal 0 is a boxed int, and reflection will not assign that to a byte,
                    // short or decimal property. ChangeType turns it into the property's own type
                    // first, for example a byte 0 for cari_per_tip and 0m for cari_per_prim_yuzde.
                    GetType().GetProperty(y).SetValue(this, Convert.ChangeType(0, p.PropertyType), null);
                }
                else if (p.PropertyType == typeof(System.DateTime))
                {
                    // Dates are not left at DateTime.MinValue; they take whatever
                    // TeldaRia.Tools.bostarih returns for the current time, so every DateTime
                    // property gets the same reset value in one pass.
                    GetType().GetProperty(y).SetValue(this, Convert.ChangeType(TeldaRia.Tools.bostarih(DateTime.Now), p.PropertyType), null);
                }
                else if (p.PropertyType == typeof(System.Guid))
                {
                    // Guid does not implement IConvertible, but Convert.ChangeType still accepts
                    // it because the value already has the target type and is returned unchanged.
                    GetType().GetProperty(y).SetValue(this, Convert.ChangeType(Guid.Empty, p.PropertyType), null);
                }
                else if (p.PropertyType == typeof(System.Boolean) || p.PropertyType == typeof(bool))
                {
                    // Every bool property, including the iptal, hidden, kilitli and degisti flags,
                    // resets to false.
                    GetType().GetProperty(y).SetValue(this, Convert.ChangeType(false, p.PropertyType), null);
                }
                else if (p.PropertyType == typeof(System.Char) || p.PropertyType == typeof(char))
                {
                    GetType().GetProperty(y).SetValue(this, Convert.ChangeType("", p.PropertyType), null);
                }
                else if (p.PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the value whose underlying number is 0, whether
                    // or not a member is named for it.
                    object val = Enum.Parse(p.PropertyType, "0");
                    GetType().GetProperty(y).SetValue(this, Convert.ChangeType(val, p.PropertyType), null);
                }
                else
                {
                    // Reached only for types not matched above. Every property declared in this
                    // class falls into one of the earlier branches.
                    GetType().GetProperty(y).SetValue(this, Convert.ChangeType(null, p.PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Writes this record through the versioned class chosen by oturum.session.erp.erpversiyon.
        /// For V14 and V15 the insert is followed by UpdateRecNo on the same command: the Sonuc of
        /// the successful insert is turned into an integer with Tools.Tamsayi and passed in. V16
        /// and V17 return the insert result directly. Any exception becomes Basarili false, with
        /// the exception text in Sonuc and the HataliIslem code.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // DefRet is either replaced by a versioned result or filled in by the catch. In the
            // default case it is returned as constructed.
            TeldaRia.DefaultReturn DefRet = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        // A new versioned object is made on every call, so no versioned state
                        // carries over between operations on this instance.
                        V14_CARI_PERSONEL_TANIMLARI v14Tanim = new V14_CARI_PERSONEL_TANIMLARI();

                        // The loop walks the versioned class's properties, not this class's, so
                        // properties that exist only here are not sent. Each value is read from
                        // the same-named property here and converted to the versioned property's
                        // type before it is set. If this class lacks such a name, GetProperty
                        // returns null and the resulting exception lands in the catch below.
                        foreach (System.Reflection.PropertyInfo p in v14Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v14Tanim.GetType().GetProperty(sut).SetValue(v14Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        DefRet = v14Tanim.Insert(km, oturum);
                        // A failed insert is returned as it is, so UpdateRecNo runs only after a
                        // successful insert.
                        if (!DefRet.Basarili) { return DefRet; }
                        // DefRet is overwritten here, so the caller sees UpdateRecNo's outcome
                        // rather than the insert's own Sonuc.
                        DefRet = v14Tanim.UpdateRecNo(km, Tools.Tamsayi(DefRet.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_PERSONEL_TANIMLARI v15Tanim = new V15_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v15Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v15Tanim.GetType().GetProperty(sut).SetValue(v15Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        DefRet = v15Tanim.Insert(km, oturum);
                        if (!DefRet.Basarili) { return DefRet; }
                        // Same two steps as V14: insert, then UpdateRecNo with the integer form of
                        // the insert's Sonuc.
                        DefRet = v15Tanim.UpdateRecNo(km, Tools.Tamsayi(DefRet.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_PERSONEL_TANIMLARI v16Tanim = new V16_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v16Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v16Tanim.GetType().GetProperty(sut).SetValue(v16Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // V16 stops after Insert. No UpdateRecNo call follows for this version or
                        // for V17.
                        DefRet = v16Tanim.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_PERSONEL_TANIMLARI v17Tanim = new V17_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v17Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v17Tanim.GetType().GetProperty(sut).SetValue(v17Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        DefRet = v17Tanim.Insert(km, oturum);
                        break;
                    // An unlisted version does nothing and returns the DefaultReturn as
                    // constructed.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Sonuc receives the full exception text, stack trace included, and HataliIslem
                // marks the write as failed.
                DefRet.Basarili = false;
                DefRet.Sonuc = e.ToString();
                DefRet.Hatakodu = DefaultReturn.Hatakodlari.HataliIslem;
            }

            return DefRet;
        }
        /// <summary>
        /// Uses the same dispatch and the same copy direction as Insert, with the version read from
        /// the session. Each version makes a single Update call with no follow-up step, and the
        /// versioned Update receives the session as well as the command.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            TeldaRia.DefaultReturn DefRet = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        V14_CARI_PERSONEL_TANIMLARI v14Tanim = new V14_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v14Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v14Tanim.GetType().GetProperty(sut).SetValue(v14Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // Unlike Insert, V14 has no extra step here; the versioned Update result
                        // is returned directly.
                        DefRet = v14Tanim.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_PERSONEL_TANIMLARI v15Tanim = new V15_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v15Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v15Tanim.GetType().GetProperty(sut).SetValue(v15Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        DefRet = v15Tanim.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_PERSONEL_TANIMLARI v16Tanim = new V16_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v16Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v16Tanim.GetType().GetProperty(sut).SetValue(v16Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // V16 and V17 follow the same single-call path as V14 and V15 in Update.
                        DefRet = v16Tanim.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_PERSONEL_TANIMLARI v17Tanim = new V17_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v17Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v17Tanim.GetType().GetProperty(sut).SetValue(v17Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        DefRet = v17Tanim.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                DefRet.Basarili = false;
                DefRet.Sonuc = e.ToString();
                DefRet.Hatakodu = DefaultReturn.Hatakodlari.HataliIslem;
            }

            return DefRet;
        }
        /// <summary>
        /// Unlike Insert and Update, the version arrives as a parameter, and the versioned Delete
        /// receives only the command with no session. The whole record is still copied across
        /// first, so the versioned Delete sees the same values this object holds.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn DefRet = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        V14_CARI_PERSONEL_TANIMLARI v14Tanim = new V14_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v14Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v14Tanim.GetType().GetProperty(sut).SetValue(v14Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        DefRet = v14Tanim.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_PERSONEL_TANIMLARI v15Tanim = new V15_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v15Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v15Tanim.GetType().GetProperty(sut).SetValue(v15Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        DefRet = v15Tanim.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_PERSONEL_TANIMLARI v16Tanim = new V16_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v16Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v16Tanim.GetType().GetProperty(sut).SetValue(v16Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        DefRet = v16Tanim.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_PERSONEL_TANIMLARI v17Tanim = new V17_CARI_PERSONEL_TANIMLARI();

                        foreach (System.Reflection.PropertyInfo p in v17Tanim.GetType().GetProperties())
                        {
                            string sut = p.Name;
                            object deger = GetType().GetProperty(sut).GetValue(this, null);

                            v17Tanim.GetType().GetProperty(sut).SetValue(v17Tanim, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        DefRet = v17Tanim.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // A failed delete uses the same HataliIslem code as a failed write.
                DefRet.Basarili = false;
                DefRet.Sonuc = e.ToString();
                DefRet.Hatakodu = DefaultReturn.Hatakodlari.HataliIslem;
            }
            return DefRet;
        }
        /// <summary>
        /// This overload passes only the command to the versioned ReadData. Temizle runs before the
        /// try, so a read that fails, throws before copying or hits an unlisted version leaves no
        /// values from an earlier read in this object.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn DefRet = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        V14_CARI_PERSONEL_TANIMLARI v14Tanim = new V14_CARI_PERSONEL_TANIMLARI();

                        // The copy back happens only when the versioned read reports Basarili.
                        // Otherwise DefRet carries the versioned error untouched and this object
                        // stays reset.
                        DefRet = v14Tanim.ReadData(km);
                        if (DefRet.Basarili)
                        {
                            // The loop walks the versioned class's properties and sets the same
                            // names on this object. Each value is converted to its source
                            // property's own type, so the conversion changes nothing, and each
                            // shared property must have the same type here for SetValue to accept
                            // it. Properties the versioned class lacks keep their Temizle values.
                            foreach (System.Reflection.PropertyInfo p in v14Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object deger = v14Tanim.GetType().GetProperty(sut).GetValue(v14Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_PERSONEL_TANIMLARI v15Tanim = new V15_CARI_PERSONEL_TANIMLARI();

                        DefRet = v15Tanim.ReadData(km);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v15Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object deger = v15Tanim.GetType().GetProperty(sut).GetValue(v15Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_PERSONEL_TANIMLARI v16Tanim = new V16_CARI_PERSONEL_TANIMLARI();

                        DefRet = v16Tanim.ReadData(km);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v16Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object deger = v16Tanim.GetType().GetProperty(sut).GetValue(v16Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_PERSONEL_TANIMLARI v17Tanim = new V17_CARI_PERSONEL_TANIMLARI();

                        DefRet = v17Tanim.ReadData(km);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v17Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object deger = v17Tanim.GetType().GetProperty(sut).GetValue(v17Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Read failures are marked VeriOkunamadi rather than HataliIslem, so a failed read
                // carries a different code from a failed write.
                DefRet.Basarili = false;
                DefRet.Sonuc = e.ToString();
                DefRet.Hatakodu = DefaultReturn.Hatakodlari.VeriOkunamadi;
            }

            return DefRet;
        }
        /// <summary>
        /// Same flow as the previous overload, but recno is handed to the versioned ReadData as an
        /// object, with no conversion here.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn DefRet = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        V14_CARI_PERSONEL_TANIMLARI v14Tanim = new V14_CARI_PERSONEL_TANIMLARI();

                        // The copy back below runs only if this keyed read reports success.
                        DefRet = v14Tanim.ReadData(km, recno);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v14Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object deger = v14Tanim.GetType().GetProperty(sut).GetValue(v14Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_PERSONEL_TANIMLARI v15Tanim = new V15_CARI_PERSONEL_TANIMLARI();

                        DefRet = v15Tanim.ReadData(km, recno);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v15Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object deger = v15Tanim.GetType().GetProperty(sut).GetValue(v15Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_PERSONEL_TANIMLARI v16Tanim = new V16_CARI_PERSONEL_TANIMLARI();

                        DefRet = v16Tanim.ReadData(km, recno);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v16Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object deger = v16Tanim.GetType().GetProperty(sut).GetValue(v16Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_PERSONEL_TANIMLARI v17Tanim = new V17_CARI_PERSONEL_TANIMLARI();

                        DefRet = v17Tanim.ReadData(km, recno);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v17Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object deger = v17Tanim.GetType().GetProperty(sut).GetValue(v17Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                DefRet.Basarili = false;
                DefRet.Sonuc = e.ToString();
                DefRet.Hatakodu = DefaultReturn.Hatakodlari.VeriOkunamadi;
            }

            return DefRet;
        }
        /// <summary>
        /// This overload passes deger and okumaTipi unchanged to the versioned ReadData(km, deger,
        /// okumaTipi). Its parameter order differs from the other overloads, with the value before
        /// the version, so positional callers must follow this order.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn DefRet = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        V14_CARI_PERSONEL_TANIMLARI v14Tanim = new V14_CARI_PERSONEL_TANIMLARI();

                        DefRet = v14Tanim.ReadData(km, deger, okumaTipi);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v14Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                // The local is named dgr because deger is already this method's
                                // lookup parameter.
                                object dgr = v14Tanim.GetType().GetProperty(sut).GetValue(v14Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(dgr, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15_CARI_PERSONEL_TANIMLARI v15Tanim = new V15_CARI_PERSONEL_TANIMLARI();

                        DefRet = v15Tanim.ReadData(km, deger, okumaTipi);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v15Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object dgr = v15Tanim.GetType().GetProperty(sut).GetValue(v15Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(dgr, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_CARI_PERSONEL_TANIMLARI v16Tanim = new V16_CARI_PERSONEL_TANIMLARI();

                        // V16 takes the same lookup value and reading mode as V14 and V15.
                        DefRet = v16Tanim.ReadData(km, deger, okumaTipi);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v16Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object dgr = v16Tanim.GetType().GetProperty(sut).GetValue(v16Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(dgr, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_CARI_PERSONEL_TANIMLARI v17Tanim = new V17_CARI_PERSONEL_TANIMLARI();

                        DefRet = v17Tanim.ReadData(km, deger, okumaTipi);
                        if (DefRet.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in v17Tanim.GetType().GetProperties())
                            {
                                string sut = p.Name;
                                object dgr = v17Tanim.GetType().GetProperty(sut).GetValue(v17Tanim, null);

                                GetType().GetProperty(sut).SetValue(this, Convert.ChangeType(dgr, p.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Sonuc receives the exception text with the VeriOkunamadi code, as in the other
                // read overloads.
                DefRet.Basarili = false;
                DefRet.Sonuc = e.ToString();
                DefRet.Hatakodu = DefaultReturn.Hatakodlari.VeriOkunamadi;
            }

            return DefRet;
        }
    }
}
