/*
 * Defines a shared, version-neutral model of one debt–credit matching row and sends its database
 * work to the matching V15, V16 or V17 class. Temizle resets every property to a type default
 * through reflection. Insert and Update choose the version from the session, while Delete and the
 * three ReadData overloads take it as an argument. Writes copy this object's properties by name
 * into a new version object and call its method. Reads call the version object first and, only on
 * success, copy its properties back into this object.
 */
using TeldaRia;//Error Handling and version information
using WelmeVia.MIKRO.V15;//V15 Sql Commands
using WelmeVia.MIKRO.V16;//V16 Sql Commands
using WelmeVia.MIKRO.V17;//V17 Sql Commands
using System;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{

    /// <summary>
    /// Cari Borç Alacak Eşleme Tablosunu Temsil Eden Ortak Class
    /// </summary>
    public class CARI_HAREKET_BORC_ALACAK_ESLEME
    {
        /// <summary>
        /// Starts every property from Temizle's defaults, so strings begin as empty strings and not
        /// null, Guids as Guid.Empty and DateTimes as the Tools.bostarih value.
        /// </summary>
        public CARI_HAREKET_BORC_ALACAK_ESLEME()
        {
            Temizle();
        }
        /// <summary>
        /// Property names are the keys the copy loops below use to match the V15/V16/V17 classes,
        /// so renaming one here or there breaks the copy for that version.
        /// </summary>
        public Guid chk_Guid { get; set; }
        public Int32 chk_DBCno { get; set; }
        public Int32 chk_SpecRECno { get; set; }
        public Boolean chk_iptal { get; set; }
        public Int32 chk_fileid { get; set; }
        public Boolean chk_hidden { get; set; }
        public Boolean chk_kilitli { get; set; }
        public Boolean chk_degisti { get; set; }
        public Int32 chk_checksum { get; set; }
        public Int32 chk_create_user { get; set; }
        public DateTime chk_create_date { get; set; }
        public Int32 chk_lastup_user { get; set; }
        public DateTime chk_lastup_date { get; set; }
        public String chk_special1 { get; set; }
        public String chk_special2 { get; set; }
        public String chk_special3 { get; set; }
        public Int32 chk_MainProgramNo { get; set; }
        public String chk_VersionNo { get; set; }
        public String chk_MenuNo { get; set; }
        public String chk_MikroSpecial1 { get; set; }
        public String chk_MikroSpecial2 { get; set; }
        public String chk_MikroSpecial3 { get; set; }
        public Byte chk_ExternalProgramType { get; set; }
        public String chk_ExternalProgramId { get; set; }
        public Int32 chk_Hash { get; set; }
        public Byte chk_ChCinsi { get; set; }
        public String chk_ChKodu { get; set; }
        public Guid chk_Borc_uid { get; set; }
        public DateTime chk_BorcVade { get; set; }
        public Decimal chk_Tutar { get; set; }
        public Guid chk_Alc_uid { get; set; }
        public DateTime chk_Alacakvade { get; set; }
        public String chk_Aciklama1 { get; set; }
        public String chk_Aciklama2 { get; set; }
        public Decimal chk_OrjBorcTutar { get; set; }
        public Decimal chk_OrjAlacakTutar { get; set; }
        public Byte chk_HangiTutar { get; set; }
        public Int32 chk_RECno { get; set; }
        public Int32 chk_RECid_DBCno { get; set; }
        public Int32 chk_RECid_RECno { get; set; }
        public Int32 chk_BorcDBid { get; set; }
        public Int32 chk_BorcRECid { get; set; }
        public Int32 chk_AlcDBid { get; set; }
        public Int32 chk_AlcRECid { get; set; }

        /// <summary>
        /// Walks all public properties and assigns each one a default chosen by its declared type,
        /// so a new column needs a type that one of the branches below handles.
        /// </summary>
        public void Temizle()
        {
            // GetProperties returns the public properties, so every auto-property above is visited
            // on each call, in the order reflection reports them.
            System.Reflection.PropertyInfo[] oz = GetType().GetProperties();
            for (int i = 0; i < oz.Length; i++)
            {
                string sz = oz[i].Name;
                // Strings are set to "" rather than null, so freshly cleared text columns carry
                // empty values into the version objects.
                if (oz[i].PropertyType == typeof(System.String) || oz[i].PropertyType == typeof(String))
                    GetType().GetProperty(sz).SetValue(this, Convert.ChangeType("", oz[i].PropertyType));
                else if (oz[i].PropertyType == typeof(System.Int16) || oz[i].PropertyType == typeof(System.Int32) || oz[i].PropertyType == typeof(System.Int64) ||
                    oz[i].PropertyType == typeof(System.Int64) || oz[i].PropertyType == typeof(System.Single) ||
                    oz[i].PropertyType == typeof(System.Decimal) || oz[i].PropertyType == typeof(int) || oz[i].PropertyType == typeof(long) ||
                    oz[i].PropertyType == typeof(short) || oz[i].PropertyType == typeof(byte) || oz[i].PropertyType == typeof(decimal) || oz[i].PropertyType == typeof(float))
                    GetType().GetProperty(sz).SetValue(this, Convert.ChangeType(0, oz[i].PropertyType));
                else if (oz[i].PropertyType == typeof(System.DateTime))
                {
                    // Every DateTime property, e.g. chk_BorcVade and chk_create_date, gets
                    // whatever Tools.bostarih returns for the current time.
                    GetType().GetProperty(sz).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), oz[i].PropertyType));
                }
                else if (oz[i].PropertyType == typeof(System.Guid))
                {
                    // chk_Guid, chk_Borc_uid and chk_Alc_uid all become the all-zero Guid after
                    // clearing.
                    GetType().GetProperty(sz).SetValue(this, Convert.ChangeType(Guid.Empty, oz[i].PropertyType));
                }
                else if (oz[i].PropertyType == typeof(System.Boolean) || oz[i].PropertyType == typeof(bool))
                {
                    GetType().GetProperty(sz).SetValue(this, Convert.ChangeType(false, oz[i].PropertyType));
                }
                else if (oz[i].PropertyType == typeof(System.Char) || oz[i].PropertyType == typeof(char))
                {
                    GetType().GetProperty(sz).SetValue(this, Convert.ChangeType("", oz[i].PropertyType));
                }
                else if (oz[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with the numeric string "0" yields the value whose underlying
                    // number is 0, even when the enum has no member named for it.
                    object enumval = Enum.Parse(oz[i].PropertyType, "0");
                    GetType().GetProperty(sz).SetValue(this, Convert.ChangeType(enumval, oz[i].PropertyType));
                }
                else
                {
                    // Convert.ChangeType(null, type) returns null for reference types but throws
                    // for value types, and Temizle has no catch, so the exception reaches the
                    // caller.
                    GetType().GetProperty(sz).SetValue(this, Convert.ChangeType(null, oz[i].PropertyType));
                }
            }
        }


        /// <summary>
        /// Cari Borç Alacak Eşleme Tablosunu ilgili ERP Versiyonuna göre SQL'e Ekler
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // If the session's version matches none of the three cases, this new DefaultReturn
            // goes back unchanged and nothing is written.
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                // The version comes from the session; a null anywhere in this chain throws inside
                // the try and is reported as an SQLErrors result.
                switch (oturum.session.erp.erpversiyon)
                {

                    case ErpVersions.MikroV15:

                        V15_CARI_HAREKET_BORC_ALACAK_ESLEME _V15new = new V15_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        // The loop runs over the version class's properties, so that class decides
                        // which columns are sent; properties that exist only here are ignored.
                        foreach (System.Reflection.PropertyInfo p in _V15new.GetType().GetProperties())
                        {
                            String pn = p.Name;
                            // If the version class has a property this class lacks, GetProperty
                            // returns null, GetValue throws, and the catch turns the insert into a
                            // failed result.
                            object val = GetType().GetProperty(pn).GetValue(this);
                            // The value is converted to the version property's type, so a
                            // same-named property of another type here is converted, and a
                            // conversion that fails throws into the catch.
                            _V15new.GetType().GetProperty(pn).SetValue(_V15new, Convert.ChangeType(val, p.PropertyType));

                        }

                        donecek = _V15new.Insert(km, oturum);
                        // Returning here skips UpdateRecNo, so a failed insert is never followed
                        // by a record-number update.
                        if (!donecek.Basarili)
                            return donecek;

                        // Only V15 runs this second step: the insert's Sonuc is turned into an
                        // integer by Tools.Tamsayi and passed on, and UpdateRecNo's result
                        // replaces the insert's as the return value.
                        donecek = _V15new.UpdateRecNo(km, Tools.Tamsayi(donecek.Sonuc));//eklenen kaydın bilgilerini SQL'den Okuyor.
                        break;

                    case ErpVersions.MikroV16:

                        V16_CARI_HAREKET_BORC_ALACAK_ESLEME _V16new = new V16_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        foreach (System.Reflection.PropertyInfo p in _V16new.GetType().GetProperties())
                        {
                            String pn = p.Name;
                            object val = GetType().GetProperty(pn).GetValue(this);
                            _V16new.GetType().GetProperty(pn).SetValue(_V16new, Convert.ChangeType(val, p.PropertyType));

                        }

                        // V16 returns the insert result directly, with no record-number step
                        // afterwards.
                        donecek = _V16new.Insert(km, oturum);
                        break;

                    case ErpVersions.MikroV17:

                        V17_CARI_HAREKET_BORC_ALACAK_ESLEME _V17new = new V17_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        foreach (System.Reflection.PropertyInfo p in _V17new.GetType().GetProperties())
                        {
                            String pn = p.Name;
                            object val = GetType().GetProperty(pn).GetValue(this);
                            _V17new.GetType().GetProperty(pn).SetValue(_V17new, Convert.ChangeType(val, p.PropertyType));

                        }

                        // V17 behaves like V16: the insert result is returned as is.
                        donecek = _V17new.Insert(km, oturum);
                        break;

                }
            }
            catch (Exception hata)
            {
                // The catch covers reflection and conversion errors as well as database errors,
                // and all of them are tagged SQLErrors with the full exception text in Sonuc.
                donecek.Basarili = false;
                donecek.Sonuc = hata.ToString();
                donecek.Hatakodu = DefaultReturn.Hatakodlari.SQLErrors;
            }
            return donecek;
        }


        /// <summary>
        /// Cari Borç Alacak Eşleme Tablosunu ilgili ERP Versiyonuna göre SQL'e Update Eder
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {

                // Update picks the version from the session just as Insert does, but no version
                // has a follow-up step after the update.
                switch (oturum.session.erp.erpversiyon)
                {

                    case ErpVersions.MikroV15:

                        V15_CARI_HAREKET_BORC_ALACAK_ESLEME _V15new = new V15_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        // The whole property set is copied, so the version Update receives the
                        // current values of every column it declares.
                        foreach (System.Reflection.PropertyInfo p in _V15new.GetType().GetProperties())
                        {
                            String pn = p.Name;
                            object val = GetType().GetProperty(pn).GetValue(this);
                            _V15new.GetType().GetProperty(pn).SetValue(_V15new, Convert.ChangeType(val, p.PropertyType));

                        }

                        donecek = _V15new.Update(km, oturum);
                        break;

                    case ErpVersions.MikroV16:

                        V16_CARI_HAREKET_BORC_ALACAK_ESLEME _V16new = new V16_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        foreach (System.Reflection.PropertyInfo p in _V16new.GetType().GetProperties())
                        {
                            String pn = p.Name;
                            object val = GetType().GetProperty(pn).GetValue(this);
                            _V16new.GetType().GetProperty(pn).SetValue(_V16new, Convert.ChangeType(val, p.PropertyType));

                        }

                        donecek = _V16new.Update(km, oturum);
                        break;

                    case ErpVersions.MikroV17:

                        V17_CARI_HAREKET_BORC_ALACAK_ESLEME _V17new = new V17_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        foreach (System.Reflection.PropertyInfo p in _V17new.GetType().GetProperties())
                        {
                            String pn = p.Name;
                            object val = GetType().GetProperty(pn).GetValue(this);
                            _V17new.GetType().GetProperty(pn).SetValue(_V17new, Convert.ChangeType(val, p.PropertyType));

                        }

                        donecek = _V17new.Update(km, oturum);
                        break;

                }
            }
            catch (Exception hata)
            {
                // Update failures take the same shape as Insert failures: Basarili false,
                // exception text, SQLErrors.
                donecek.Basarili = false;
                donecek.Sonuc = hata.ToString();
                donecek.Hatakodu = DefaultReturn.Hatakodlari.SQLErrors;
            }
            return donecek;
        }

        /// <summary>
        /// Cari Borç Alacak Eşleme Tablosunu ilgili ERP Versiyonuna göre SQL'den Siler
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                // Delete takes the version as an argument instead of reading it from a session, so
                // it can run without an Oturum.
                switch (V)
                {

                    case ErpVersions.MikroV15:

                        V15_CARI_HAREKET_BORC_ALACAK_ESLEME _V15new = new V15_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        // Every matching property is copied before deleting, so whatever values
                        // the version Delete uses come from this object's current state.
                        foreach (System.Reflection.PropertyInfo p in _V15new.GetType().GetProperties())
                        {
                            String pn = p.Name;
                            object val = GetType().GetProperty(pn).GetValue(this);
                            _V15new.GetType().GetProperty(pn).SetValue(_V15new, Convert.ChangeType(val, p.PropertyType));

                        }

                        // The version Delete receives only the command, with no session.
                        donecek = _V15new.Delete(km);
                        break;

                    case ErpVersions.MikroV16:

                        V16_CARI_HAREKET_BORC_ALACAK_ESLEME _V16new = new V16_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        foreach (System.Reflection.PropertyInfo p in _V16new.GetType().GetProperties())
                        {
                            String pn = p.Name;
                            object val = GetType().GetProperty(pn).GetValue(this);
                            _V16new.GetType().GetProperty(pn).SetValue(_V16new, Convert.ChangeType(val, p.PropertyType));

                        }

                        donecek = _V16new.Delete(km);
                        break;

                    case ErpVersions.MikroV17:

                        V17_CARI_HAREKET_BORC_ALACAK_ESLEME _V17new = new V17_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        foreach (System.Reflection.PropertyInfo p in _V17new.GetType().GetProperties())
                        {
                            String pn = p.Name;
                            object val = GetType().GetProperty(pn).GetValue(this);
                            _V17new.GetType().GetProperty(pn).SetValue(_V17new, Convert.ChangeType(val, p.PropertyType));

                        }

                        donecek = _V17new.Delete(km);
                        break;

                }
            }
            catch (Exception hata)
            {
                // Delete errors are reported with the same SQLErrors code as the other write
                // methods.
                donecek.Basarili = false;
                donecek.Sonuc = hata.ToString();
                donecek.Hatakodu = DefaultReturn.Hatakodlari.SQLErrors;
            }
            return donecek;
        }


        /// <summary>
        /// Cari Borç Alacak Eşleme Tablosunu ilgili ERP Versiyonuna göre SQL'den okuyor.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn donecek = new DefaultReturn();
            // Clearing first means a failed or unmatched read leaves default values rather than
            // data left over from an earlier read; this call sits outside the try, so its
            // exceptions reach the caller.
            Temizle();
            try
            {
                switch (V)
                {

                    case ErpVersions.MikroV15:

                        V15_CARI_HAREKET_BORC_ALACAK_ESLEME _V15new = new V15_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        // The read fills the version object, and this object is updated only from
                        // that object afterwards.
                        donecek = _V15new.ReadData(km);
                        // On a failed read nothing is copied, so this object keeps the values
                        // Temizle just set.
                        if (donecek.Basarili)
                        {
                            // Properties this class has but the version class lacks keep their
                            // Temizle defaults after a successful read.
                            foreach (System.Reflection.PropertyInfo p in _V15new.GetType().GetProperties())
                            {
                                String pn = p.Name;
                                object val = _V15new.GetType().GetProperty(pn).GetValue(_V15new);
                                // The value is converted to the version property's type and then
                                // set on this object's property of the same name, so the two types
                                // must be compatible or SetValue throws into the catch.
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(val, p.PropertyType));

                            }
                        }
                        break;

                    case ErpVersions.MikroV16:

                        V16_CARI_HAREKET_BORC_ALACAK_ESLEME _V16new = new V16_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        donecek = _V16new.ReadData(km);
                        if (donecek.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in _V16new.GetType().GetProperties())
                            {
                                String pn = p.Name;
                                object val = _V16new.GetType().GetProperty(pn).GetValue(_V16new);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(val, p.PropertyType));

                            }
                        }
                        break;

                    case ErpVersions.MikroV17:

                        V17_CARI_HAREKET_BORC_ALACAK_ESLEME _V17new = new V17_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        donecek = _V17new.ReadData(km);
                        if (donecek.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in _V17new.GetType().GetProperties())
                            {
                                String pn = p.Name;
                                object val = _V17new.GetType().GetProperty(pn).GetValue(_V17new);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(val, p.PropertyType));

                            }
                        }
                        break;

                }
            }
            catch (Exception hata)
            {
                donecek.Basarili = false;
                donecek.Sonuc = hata.ToString();
                // Read failures use DBNullValue instead of SQLErrors, which lets callers tell a
                // failed read from a failed write.
                donecek.Hatakodu = DefaultReturn.Hatakodlari.DBNullValue;
            }
            return donecek;

        }

        /// <summary>
        /// Cari Borç Alacak Eşleme Tablosunu ilgili ERP Versiyonuna göre SQL'den okuyor.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, Object recno)
        {
            DefaultReturn donecek = new DefaultReturn();
            // Like the overload without a key, this one clears first, so a failed lookup never
            // leaves the previous row's values in place.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV15:

                        V15_CARI_HAREKET_BORC_ALACAK_ESLEME _V15new = new V15_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        // recno is forwarded untouched as an object; how it is matched is left to
                        // the version class.
                        donecek = _V15new.ReadData(km, recno);
                        if (donecek.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in _V15new.GetType().GetProperties())
                            {
                                String pn = p.Name;
                                object val = _V15new.GetType().GetProperty(pn).GetValue(_V15new);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(val, p.PropertyType));

                            }
                        }
                        break;

                    case ErpVersions.MikroV16:

                        V16_CARI_HAREKET_BORC_ALACAK_ESLEME _V16new = new V16_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        donecek = _V16new.ReadData(km, recno);
                        // Copy-back happens only when the version read succeeds, the same rule as
                        // the other read overloads.
                        if (donecek.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in _V16new.GetType().GetProperties())
                            {
                                String pn = p.Name;
                                object val = _V16new.GetType().GetProperty(pn).GetValue(_V16new);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(val, p.PropertyType));

                            }
                        }
                        break;

                    case ErpVersions.MikroV17:

                        V17_CARI_HAREKET_BORC_ALACAK_ESLEME _V17new = new V17_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        donecek = _V17new.ReadData(km, recno);
                        if (donecek.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in _V17new.GetType().GetProperties())
                            {
                                String pn = p.Name;
                                object val = _V17new.GetType().GetProperty(pn).GetValue(_V17new);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(val, p.PropertyType));

                            }
                        }
                        break;

                }
            }
            catch (Exception hata)
            {
                donecek.Basarili = false;
                donecek.Sonuc = hata.ToString();
                // Exceptions from the keyed read, including conversion failures during copy-back,
                // are reported as DBNullValue.
                donecek.Hatakodu = DefaultReturn.Hatakodlari.DBNullValue;
            }
            return donecek;

        }

        /// <summary>
        /// Cari Borç Alacak Eşleme Tablosunu ilgili ERP Versiyonuna göre SQL'den okuyor.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn donecek = new DefaultReturn();
            // This overload also clears before reading, so each call starts from defaults whatever
            // was loaded before.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV15:

                        V15_CARI_HAREKET_BORC_ALACAK_ESLEME _V15new = new V15_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        // Both deger and okumaTipi pass straight to the version ReadData, which
                        // decides what the value is matched against.
                        donecek = _V15new.ReadData(km, deger, okumaTipi);
                        if (donecek.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in _V15new.GetType().GetProperties())
                            {
                                String pn = p.Name;
                                object val = _V15new.GetType().GetProperty(pn).GetValue(_V15new);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(val, p.PropertyType));

                            }
                        }
                        break;

                    case ErpVersions.MikroV16:

                        V16_CARI_HAREKET_BORC_ALACAK_ESLEME _V16new = new V16_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        donecek = _V16new.ReadData(km, deger, okumaTipi);
                        // Copy-back for V16 follows the same name-and-type rules as the other
                        // cases.
                        if (donecek.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in _V16new.GetType().GetProperties())
                            {
                                String pn = p.Name;
                                object val = _V16new.GetType().GetProperty(pn).GetValue(_V16new);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(val, p.PropertyType));

                            }
                        }

                        break;

                    case ErpVersions.MikroV17:

                        V17_CARI_HAREKET_BORC_ALACAK_ESLEME _V17new = new V17_CARI_HAREKET_BORC_ALACAK_ESLEME();
                        donecek = _V17new.ReadData(km, deger, okumaTipi);
                        // An unsuccessful V17 read skips the copy, and the version's result is
                        // returned as is.
                        if (donecek.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in _V17new.GetType().GetProperties())
                            {
                                String pn = p.Name;
                                object val = _V17new.GetType().GetProperty(pn).GetValue(_V17new);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(val, p.PropertyType));

                            }
                        }
                        break;

                }
            }
            catch (Exception hata)
            {
                donecek.Basarili = false;
                donecek.Sonuc = hata.ToString();
                // Every exception in this overload, whether from the read or the copy-back, is
                // reported with DBNullValue.
                donecek.Hatakodu = DefaultReturn.Hatakodlari.DBNullValue;
            }
            // When V matches no case, the untouched new DefaultReturn is returned and the object
            // keeps its cleared values.
            return donecek;

        }


    }
}
