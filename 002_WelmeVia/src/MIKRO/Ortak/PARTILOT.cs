/*
 * Keeps one flat set of lot-record values and hands every database operation to one of four
 * version-specific classes (V14 to V17), chosen by an ErpVersions value. Before a write, values
 * are copied into a fresh version object; after a successful read, they are copied back into this
 * object. Both copies match properties by name through reflection. Temizle resets every property
 * to a per-type default; the constructor calls it, and so does each ReadData overload before
 * reading. Any exception inside an operation is caught and returned as a failed DefaultReturn that
 * holds the exception text and an error code.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The public properties are the contract with the version classes. Every property a V14–V17
    /// class exposes must exist here under the same name, with a value that Convert.ChangeType can
    /// turn into the version's type. Otherwise the reflection copies fail at run time, and the
    /// failure shows up as an error result.
    /// </summary>
    public class PARTILOT
    {
        /// <summary>
        /// Calling Temizle here means no string property starts as null and no DateTime starts as
        /// DateTime.MinValue. Every property starts from the same defaults that ReadData uses.
        /// </summary>
        public PARTILOT() { Temizle(); }

        /// <summary>
        /// Temizle resets this to Guid.Empty. Guid does not implement IConvertible, so
        /// Convert.ChangeType only passes a Guid through when the source and target types are both
        /// Guid.
        /// </summary>
        public System.Guid pl_Guid { get; set; }
        public Int32 pl_DBCno { get; set; }
        public Int32 pl_SpecRECno { get; set; }
        public bool pl_iptal { get; set; }
        public Int32 pl_fileid { get; set; }
        public bool pl_hidden { get; set; }
        public bool pl_kilitli { get; set; }
        public bool pl_degisti { get; set; }
        public Int32 pl_checksum { get; set; }
        public Int32 pl_create_user { get; set; }
        /// <summary>
        /// Like every DateTime property here, Temizle sets this from Tools.bostarih(DateTime.Now)
        /// instead of leaving it at the type default.
        /// </summary>
        public System.DateTime pl_create_date { get; set; }
        public Int32 pl_lastup_user { get; set; }
        public System.DateTime pl_lastup_date { get; set; }
        public string pl_ozelkod1 { get; set; }
        public string pl_ozelkod2 { get; set; }
        public string pl_ozelkod3 { get; set; }
        public Int32 pl_MainProgramNo { get; set; }
        public string pl_VersionNo { get; set; }
        public string pl_MenuNo { get; set; }
        public string pl_MikroSpecial1 { get; set; }
        public string pl_MikroSpecial2 { get; set; }
        public string pl_MikroSpecial3 { get; set; }
        /// <summary>
        /// A byte falls into Temizle's numeric branch and is reset to 0. A copied value must fit in
        /// a byte on the version side, or Convert.ChangeType throws.
        /// </summary>
        public byte pl_ExternalProgramType { get; set; }
        public string pl_ExternalProgramId { get; set; }
        public Int32 pl_Hash { get; set; }
        public string pl_partikodu { get; set; }
        public Int32 pl_lotno { get; set; }
        public string pl_stokkodu { get; set; }
        public string pl_aciklama { get; set; }
        public decimal pl_olckalkdeg_deg1 { get; set; }
        public decimal pl_olckalkdeg_deg2 { get; set; }
        public decimal pl_olckalkdeg_deg3 { get; set; }
        public decimal pl_olckalkdeg_deg4 { get; set; }
        public decimal pl_olckalkdeg_deg5 { get; set; }
        public decimal pl_olckalkdeg_deg6 { get; set; }
        public decimal pl_olckalkdeg_deg7 { get; set; }
        public decimal pl_olckalkdeg_deg8 { get; set; }
        public decimal pl_olckalkdeg_deg9 { get; set; }
        public decimal pl_olckalkdeg_deg10 { get; set; }
        public string pl_olckalkdeg_aciklama1 { get; set; }
        public string pl_olckalkdeg_aciklama2 { get; set; }
        public string pl_olckalkdeg_aciklama3 { get; set; }
        public string pl_olckalkdeg_aciklama4 { get; set; }
        public string pl_olckalkdeg_aciklama5 { get; set; }
        public string pl_olckalkdeg_aciklama6 { get; set; }
        public string pl_olckalkdeg_aciklama7 { get; set; }
        public string pl_olckalkdeg_aciklama8 { get; set; }
        public string pl_olckalkdeg_aciklama9 { get; set; }
        public string pl_olckalkdeg_aciklama10 { get; set; }
        public System.DateTime pl_son_kullanim_tar { get; set; }
        public decimal pl_DaraliKilo { get; set; }
        public decimal pl_SafiKilo { get; set; }
        public decimal pl_En { get; set; }
        public decimal pl_Boy { get; set; }
        public decimal pl_Yukseklik { get; set; }
        public decimal pl_OzgulAgirlik { get; set; }
        public string pl_kod1 { get; set; }
        public string pl_kod2 { get; set; }
        public string pl_kod3 { get; set; }
        public string pl_kod4 { get; set; }
        public string pl_kod5 { get; set; }
        public string pl_kod6 { get; set; }
        public string pl_kod7 { get; set; }
        public string pl_kod8 { get; set; }
        public string pl_kod9 { get; set; }
        public string pl_kod10 { get; set; }
        public System.DateTime pl_uretim_tar { get; set; }
        public string pl_Idis_etiketno { get; set; }
        public Int32 pl_RECno { get; set; }
        public Int32 pl_RECid_DBCno { get; set; }
        public Int32 pl_RECid_RECno { get; set; }


        /// <summary>
        /// Walks every public property found by reflection and sets it according to its type.
        /// Strings become "", numbers 0, DateTime the Tools.bostarih value, Guid Guid.Empty, bool
        /// false, and enums the member whose value is 0. Fields are not touched, and every property
        /// must have a public setter or SetValue throws.
        /// </summary>
        public void Temizle()
        {
            // GetProperties is read on every call, so a property added to the class is reset
            // automatically as long as its type matches one of the branches below.
            PropertyInfo[] p = this.GetType().GetProperties();
            for (int i = 0; i < p.Length; ++i)
            {
                string name = p[i].Name;
                // The branches are tested in order and the first match wins. Any type not named in
                // a branch falls to the final else, which passes null through Convert.ChangeType.
                // That yields null for reference types but throws for value types, so a new
                // value-type property needs its own branch.
                if (p[i].PropertyType == typeof(string) || p[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", p[i].PropertyType), null);
                else if (p[i].PropertyType == typeof(short) || p[i].PropertyType == typeof(int) || p[i].PropertyType == typeof(long) || p[i].PropertyType == typeof(Int64) || p[i].PropertyType == typeof(float) || p[i].PropertyType == typeof(decimal)
                    || p[i].PropertyType == typeof(Int32) || p[i].PropertyType == typeof(Int64) || p[i].PropertyType == typeof(Int16) || p[i].PropertyType == typeof(byte) || p[i].PropertyType == typeof(decimal) || p[i].PropertyType == typeof(float)
                    )
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, p[i].PropertyType), null);
                else if (p[i].PropertyType == typeof(System.DateTime))

                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), p[i].PropertyType), null);
                else if (p[i].PropertyType == typeof(System.Guid))
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, p[i].PropertyType), null);

                else if (p[i].PropertyType == typeof(bool) || p[i].PropertyType == typeof(bool))
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, p[i].PropertyType), null);
                else if (p[i].PropertyType == typeof(char) || p[i].PropertyType == typeof(char))
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", p[i].PropertyType), null);
                else if (p[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the enum value whose number is 0, even when no
                    // member is declared with that value.
                    var o = Enum.Parse(p[i].PropertyType, "0");
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(o, p[i].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, p[i].PropertyType), null);
            }
        }

        /// <summary>
        /// Saves this record through the class matching the session's ERP version
        /// (oturum.session.erp.erpversiyon). It copies every property the version class declares
        /// from this object, then calls that class's Insert. For v14 and v15 it also calls
        /// UpdateRecNo with the new record number. The returned DefaultReturn is the last result
        /// produced, or an error result if anything threw.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {

            // If the version matches no case below, this fresh DefaultReturn comes back untouched,
            // with whatever defaults its constructor sets.
            DefaultReturn d = new DefaultReturn();


            try
            {


                // Insert and Update take the version from the session. Delete and the ReadData
                // overloads take it as an explicit ErpVersions argument instead.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.mikrov14:

                        V14_PARTILOT v14 = new V14_PARTILOT();
                        // The loop runs over the version class's properties, not over this class's
                        // properties. A property that exists only here is ignored; a property that
                        // exists only on V14_PARTILOT makes GetProperty return null and the
                        // GetValue call throw, which lands in the catch.
                        foreach (PropertyInfo p in v14.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            // Convert.ChangeType converts each value to the version property's
                            // type. A null value copied into a value-type property, or a value out
                            // of range for the target type, throws here and aborts the whole
                            // insert before anything is written.
                            v14.GetType().GetProperty(name).SetValue(v14, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        // The database work happens entirely inside the version class, using the
                        // caller's SqlCommand. Any connection or transaction on km belongs to the
                        // caller.
                        d = v14.Insert(km, oturum);
                        // When the insert reports failure, its DefaultReturn is returned as it is
                        // and UpdateRecNo is skipped.
                        if (!d.Basarili)
                            return d;


                        // The insert result's Sonuc is converted with Tools.Tamsayi and passed as
                        // the record number. The UpdateRecNo result then replaces d, so the caller
                        // sees that result and not the Sonuc from the insert.
                        d = v14.UpdateRecNo(km, Tools.Tamsayi(d.Sonuc));
                        break;
                    case ErpVersions.mikrov15:
                        V15_PARTILOT v15 = new V15_PARTILOT();

                        foreach (PropertyInfo p in v15.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            v15.GetType().GetProperty(name).SetValue(v15, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        d = v15.Insert(km, oturum);
                        if (!d.Basarili)
                            return d;


                        d = v15.UpdateRecNo(km, Tools.Tamsayi(d.Sonuc));
                        break;
                    case ErpVersions.mikrov16:

                        V16_PARTILOT v16 = new V16_PARTILOT();
                        foreach (PropertyInfo p in v16.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            v16.GetType().GetProperty(name).SetValue(v16, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        // For v16 and v17 the Insert result is returned directly, with no
                        // UpdateRecNo step.
                        d = v16.Insert(km, oturum);
                        break;
                    case ErpVersions.mikrov17:
                        V17_PARTILOT v17 = new V17_PARTILOT();

                        foreach (PropertyInfo p in v17.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            v17.GetType().GetProperty(name).SetValue(v17, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        d = v17.Insert(km, oturum);
                        break;
                    // An unlisted version does no database work and raises no error.
                    default:
                        break;
                }





            }
            catch (Exception ex)
            {
                // Every exception here is reported the same way, whether it comes from the
                // reflection copy, a conversion, or the SQL call. Basarili becomes false and Sonuc
                // holds the full exception text, stack trace included.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                // The code is SQLSyntaxError even when the cause was a property-copy or conversion
                // failure, so callers cannot tell those cases apart by the code alone.
                d.Hatakodu = DefaultReturn.Hatakodlari.SQLSyntaxError;
            }

            return d;
        }

        /// <summary>
        /// Same flow as Insert: pick the version class from the session, copy this object's values
        /// into it by property name, and return its Update result. No UpdateRecNo step follows for
        /// any version.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {

            DefaultReturn d = new DefaultReturn();


            try
            {

                // The chosen version class must receive every value that identifies the row, since
                // only the copied values reach its Update call.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.mikrov14:

                        V14_PARTILOT v14 = new V14_PARTILOT();
                        foreach (PropertyInfo p in v14.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            // The copy has the same rules as in Insert: every version property
                            // must exist here and convert cleanly, or the exception skips the
                            // Update call entirely.
                            v14.GetType().GetProperty(name).SetValue(v14, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        // The version class's DefaultReturn is passed to the caller unchanged,
                        // success or failure.
                        d = v14.Update(km, oturum);
                        break;
                    case ErpVersions.mikrov15:
                        V15_PARTILOT v15 = new V15_PARTILOT();

                        foreach (PropertyInfo p in v15.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            v15.GetType().GetProperty(name).SetValue(v15, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        d = v15.Update(km, oturum);
                        break;
                    case ErpVersions.mikrov16:

                        V16_PARTILOT v16 = new V16_PARTILOT();
                        foreach (PropertyInfo p in v16.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            v16.GetType().GetProperty(name).SetValue(v16, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        d = v16.Update(km, oturum);
                        break;
                    case ErpVersions.mikrov17:
                        V17_PARTILOT v17 = new V17_PARTILOT();

                        foreach (PropertyInfo p in v17.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            v17.GetType().GetProperty(name).SetValue(v17, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        d = v17.Update(km, oturum);
                        break;
                    // As in Insert, an unmatched version returns the untouched default result
                    // without touching the database.
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                // All failures caught here carry the SQLSyntaxError code, the same as Insert.
                d.Hatakodu = DefaultReturn.Hatakodlari.SQLSyntaxError;
            }

            return d;
        }

        /// <summary>
        /// Removes the record through the version class named by V. All of this object's values are
        /// copied over first, so whatever key fields the version class's Delete relies on must
        /// already be set here, for example by an earlier ReadData.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {

            DefaultReturn d = new DefaultReturn();


            try
            {

                // The session is not consulted here; the caller supplies the version, and the
                // version class's Delete receives only the command.
                switch (V)
                {
                    case ErpVersions.mikrov14:

                        V14_PARTILOT v14 = new V14_PARTILOT();
                        foreach (PropertyInfo p in v14.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            // A conversion failure in any property, even one Delete may not use,
                            // throws here and prevents the delete.
                            v14.GetType().GetProperty(name).SetValue(v14, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        // Unlike Insert and Update, the version class's Delete is called without
                        // the Oturum.
                        d = v14.Delete(km);
                        break;
                    case ErpVersions.mikrov15:
                        V15_PARTILOT v15 = new V15_PARTILOT();

                        foreach (PropertyInfo p in v15.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            v15.GetType().GetProperty(name).SetValue(v15, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        d = v15.Delete(km);
                        break;
                    case ErpVersions.mikrov16:

                        V16_PARTILOT v16 = new V16_PARTILOT();
                        foreach (PropertyInfo p in v16.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            v16.GetType().GetProperty(name).SetValue(v16, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        d = v16.Delete(km);
                        break;
                    case ErpVersions.mikrov17:
                        V17_PARTILOT v17 = new V17_PARTILOT();

                        foreach (PropertyInfo p in v17.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object obj = this.GetType().GetProperty(name).GetValue(this, null);
                            v17.GetType().GetProperty(name).SetValue(v17, Convert.ChangeType(obj, p.PropertyType), null);
                        }

                        d = v17.Delete(km);
                        break;
                    // An unmatched V leaves d as the freshly constructed DefaultReturn, with no
                    // database call made.
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                // Errors map to SQLSyntaxError, the same code used by Insert and Update.
                d.Hatakodu = DefaultReturn.Hatakodlari.SQLSyntaxError;
            }

            return d;
        }

        /// <summary>
        /// Loads a record through the version class named by V and, when that read succeeds, copies
        /// every property of the version object back into this one. Which row is read is decided
        /// entirely by the version class's parameterless ReadData on km.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {

            DefaultReturn d = new DefaultReturn();

            // Temizle runs before the try, so an exception thrown there reaches the caller instead
            // of becoming an error result. Because of this reset, a failed or unmatched read
            // leaves this object holding defaults, not the previous record.
            Temizle();
            try
            {


                switch (V)
                {
                    case ErpVersions.mikrov14:
                        V14_PARTILOT v14 = new V14_PARTILOT();
                        // The version object is new and empty; ReadData fills it from the command,
                        // and its DefaultReturn decides whether anything is copied back.
                        d = v14.ReadData(km);
                        // Nothing is copied on failure, so this object keeps the defaults from
                        // Temizle.
                        if (d.Basarili)
                        {
                            foreach (PropertyInfo p in v14.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v14.GetType().GetProperty(name).GetValue(v14, null);
                                // Each value is converted to the version property's type and
                                // written into this object's property of the same name. Because
                                // this class's types may differ from the version's, a value that
                                // cannot be stored throws. A property that exists only on the
                                // version class makes GetProperty return null and throws as well.
                                // Either way the catch reports the error, but properties copied
                                // before the failure keep their new values.
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.mikrov15:
                        V15_PARTILOT v15 = new V15_PARTILOT();
                        d = v15.ReadData(km);
                        if (d.Basarili)
                        {
                            foreach (PropertyInfo p in v15.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v15.GetType().GetProperty(name).GetValue(v15, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.mikrov16:
                        V16_PARTILOT v16 = new V16_PARTILOT();
                        d = v16.ReadData(km);
                        if (d.Basarili)
                        {

                            foreach (PropertyInfo p in v16.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v16.GetType().GetProperty(name).GetValue(v16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.mikrov17:
                        V17_PARTILOT v17 = new V17_PARTILOT();
                        d = v17.ReadData(km);
                        if (d.Basarili)
                        {


                            foreach (PropertyInfo p in v17.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v17.GetType().GetProperty(name).GetValue(v17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    // An unmatched version returns the default DefaultReturn, with this object
                    // already reset by Temizle.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                // Read failures, including copy errors after a successful query, are reported as
                // DataBulunamadi rather than SQLSyntaxError.
                d.Hatakodu = DefaultReturn.Hatakodlari.DataBulunamadi;
            }
            return d;
        }
        /// <summary>
        /// Same as the overload above, except recno is passed through unchanged to the version
        /// class's ReadData(km, recno), which selects the row. Its type is object, so this method
        /// neither checks nor converts it.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, Object recno)
        {

            DefaultReturn d = new DefaultReturn();

            Temizle();
            try
            {



                switch (V)
                {
                    case ErpVersions.mikrov14:
                        V14_PARTILOT v14 = new V14_PARTILOT();
                        // Any lookup by recno happens inside V14_PARTILOT; this method only acts
                        // on the returned Basarili flag.
                        d = v14.ReadData(km, recno);
                        if (d.Basarili)
                        {
                            foreach (PropertyInfo p in v14.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v14.GetType().GetProperty(name).GetValue(v14, null);

                                // The copy back follows the same name-matching and conversion
                                // rules as in the parameterless ReadData.
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.mikrov15:
                        V15_PARTILOT v15 = new V15_PARTILOT();
                        d = v15.ReadData(km, recno);

                        if (d.Basarili)
                        {
                            foreach (PropertyInfo p in v15.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v15.GetType().GetProperty(name).GetValue(v15, null);

                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.mikrov16:
                        V16_PARTILOT v16 = new V16_PARTILOT();
                        // Every version branch has the same shape: read into a new version object,
                        // then copy back only when Basarili is true.
                        d = v16.ReadData(km, recno);
                        if (d.Basarili)
                        {

                            foreach (PropertyInfo p in v16.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v16.GetType().GetProperty(name).GetValue(v16, null);

                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.mikrov17:
                        V17_PARTILOT v17 = new V17_PARTILOT();
                        d = v17.ReadData(km, recno);
                        if (d.Basarili)
                        {


                            foreach (PropertyInfo p in v17.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v17.GetType().GetProperty(name).GetValue(v17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                d.Hatakodu = DefaultReturn.Hatakodlari.DataBulunamadi;
            }
            // On any path d is returned, and this object's contents match it: reset defaults on
            // failure, version values on success, or partly copied values if the copy itself
            // threw.
            return d;
        }
        /// <summary>
        /// Reads by an arbitrary value. deger and okumaTipi are passed unchanged to the version
        /// class's ReadData, which decides how deger is matched. Note that the parameter order
        /// differs from the other overloads: the value comes before the version here.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, Object deger, ErpVersions V, okumaTipi okumaTipi)
        {

            DefaultReturn d = new DefaultReturn();

            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.mikrov14:
                        V14_PARTILOT v14 = new V14_PARTILOT();
                        // This method never inspects deger; a null or mistyped value is handled,
                        // or rejected, only by the version class.
                        d = v14.ReadData(km, deger, okumaTipi);
                        if (d.Basarili)
                        {
                            foreach (PropertyInfo p in v14.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v14.GetType().GetProperty(name).GetValue(v14, null);
                                // The copy back into this object follows the same name-matching
                                // and conversion rules as the other ReadData overloads.
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.mikrov15:
                        V15_PARTILOT v15 = new V15_PARTILOT();
                        d = v15.ReadData(km, deger, okumaTipi);

                        if (d.Basarili)
                        {
                            foreach (PropertyInfo p in v15.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v15.GetType().GetProperty(name).GetValue(v15, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.mikrov16:
                        V16_PARTILOT v16 = new V16_PARTILOT();
                        d = v16.ReadData(km, deger, okumaTipi);
                        if (d.Basarili)
                        {

                            foreach (PropertyInfo p in v16.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v16.GetType().GetProperty(name).GetValue(v16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.mikrov17:
                        V17_PARTILOT v17 = new V17_PARTILOT();
                        d = v17.ReadData(km, deger, okumaTipi);
                        if (d.Basarili)
                        {


                            foreach (PropertyInfo p in v17.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object obj = v17.GetType().GetProperty(name).GetValue(v17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(obj, p.PropertyType), null);
                            }
                        }

                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                // Any exception, from the read or from the copy back, is reported with the
                // DataBulunamadi code.
                d.Hatakodu = DefaultReturn.Hatakodlari.DataBulunamadi;
            }
            // The caller should check d.Basarili before trusting this object's values, because a
            // failure leaves the reset or partly copied state described above.
            return d;
        }
    }
}
