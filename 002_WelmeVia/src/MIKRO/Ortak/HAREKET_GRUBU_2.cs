/*
 * Mirrors the hg1_ group type for records whose fields carry the hg2_ prefix, dispatching to
 * V16_HAREKET_GRUBU_2 or V17_HAREKET_GRUBU_2 by the Mikro_v16 or Mikro_v17 value. Values move
 * between this object and a newly built version object by reflection, matched on property name and
 * converted with Convert.ChangeType. Writes copy outward and then call the version object, and
 * reads call it and copy inward only after a Basarili result. Temizle resets every property from
 * the constructor and before each read. Exceptions inside each dispatch are turned into a failed
 * DefaultReturn.
 */
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The reflection copies depend on the hg2_ names and types here matching those on both version
    /// classes. Any version-class property not found here by name makes the copy throw.
    /// </summary>
    public class HAREKET_GRUBU_2
    {
        /// <summary>
        /// Calls Temizle so no string property starts as null and both dates start from
        /// Tools.bostarih rather than DateTime.MinValue.
        /// </summary>
        public HAREKET_GRUBU_2()
        {
            Temizle();
        }
        /// <summary>
        /// Temizle resets this to Guid.Empty. Convert.ChangeType passes a Guid through untouched
        /// because the source and target types are equal.
        /// </summary>
        public Guid hg2_Guid { get; set; }
        public int hg2_DBCno { get; set; }
        public int hg2_SpecRECno { get; set; }
        public bool hg2_iptal { get; set; }
        public int hg2_fileid { get; set; }
        public bool hg2_hidden { get; set; }
        public bool hg2_kilitli { get; set; }
        public bool hg2_degisti { get; set; }
        public int hg2_checksum { get; set; }
        public int hg2_create_user { get; set; }
        /// <summary>
        /// Both DateTime properties are reset by Temizle to the value Tools.bostarih returns for
        /// DateTime.Now.
        /// </summary>
        public DateTime hg2_create_date { get; set; }
        public int hg2_lastup_user { get; set; }
        public DateTime hg2_lastup_date { get; set; }
        public string hg2_special1 { get; set; }
        public string hg2_special2 { get; set; }
        public string hg2_special3 { get; set; }
        public int hg2_MainProgramNo { get; set; }
        public string hg2_VersionNo { get; set; }
        public string hg2_MenuNo { get; set; }
        public string hg2_MikroSpecial1 { get; set; }
        public string hg2_MikroSpecial2 { get; set; }
        public string hg2_MikroSpecial3 { get; set; }
        /// <summary>
        /// Temizle reaches this through the numeric branch. There, Convert.ChangeType(0,
        /// typeof(byte)) gives a byte 0, which SetValue can store, where a boxed int 0 would be
        /// rejected.
        /// </summary>
        public byte hg2_ExternalProgramType { get; set; }
        public string hg2_ExternalProgramId { get; set; }
        public int hg2_Hash { get; set; }
        public string hg2_kod { get; set; }
        public string hg2_isim { get; set; }
        public string hg2_muhartikeli { get; set; }
        /// <summary>
        /// Resets every public property according to its type: "" for strings, 0 for the listed
        /// numeric types, the Tools.bostarih date, Guid.Empty, false, or the enum value parsed from
        /// "0". Convert.ChangeType makes each default's runtime type equal the property type before
        /// SetValue. With the properties declared here, only the string, numeric, DateTime, Guid
        /// and bool branches run.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] N = this.GetType().GetProperties();
            for (var i = 0; i < N.Length; i++)
            {
                var Nn = N[i].Name;
                // The string test and the long numeric test below name several types twice under
                // different aliases. For example, string and System.String, or long and Int64, are
                // one type, so each test checks fewer distinct types than it lists.
                if (N[i].PropertyType == typeof(string) || N[i].PropertyType == typeof(System.String))
                    this.GetType().GetProperty(Nn).SetValue(this, System.Convert.ChangeType("", N[i].PropertyType), null);
                else if (N[i].PropertyType == typeof(System.Int16) || N[i].PropertyType == typeof(Int32) || N[i].PropertyType == typeof(Int64) || N[i].PropertyType == typeof(long) || N[i].PropertyType == typeof(float) || N[i].PropertyType == typeof(decimal) || N[i].PropertyType == typeof(Int32) || N[i].PropertyType == typeof(System.Int64) || N[i].PropertyType == typeof(System.Int16) || N[i].PropertyType == typeof(System.Byte) || N[i].PropertyType == typeof(System.Decimal) || N[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(Nn).SetValue(this, System.Convert.ChangeType(0, N[i].PropertyType), null);
                else if (N[i].PropertyType == typeof(System.DateTime))
                {
                    // The reset date depends entirely on what Tools.bostarih returns for the
                    // current time.
                    this.GetType().GetProperty(Nn).SetValue(this, System.Convert.ChangeType(Tools.bostarih(DateTime.Now), N[i].PropertyType), null);
                }
                else if (N[i].PropertyType == typeof(System.Guid))
                {
                    this.GetType().GetProperty(Nn).SetValue(this, System.Convert.ChangeType(Guid.Empty, N[i].PropertyType), null);
                }
                else if (N[i].PropertyType == typeof(System.Boolean) || N[i].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(Nn).SetValue(this, System.Convert.ChangeType(false, N[i].PropertyType), null);
                }
                else if (N[i].PropertyType == typeof(System.Char) || N[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(Nn).SetValue(this, System.Convert.ChangeType("", N[i].PropertyType), null);
                }
                else if (N[i].PropertyType.IsEnum)
                {
                    // Parsing "0" gives the enum value with underlying number 0, whether or not a
                    // named member has it.
                    var enumdeğer = Enum.Parse(N[i].PropertyType, "0");
                    this.GetType().GetProperty(Nn).SetValue(this, System.Convert.ChangeType(enumdeğer, N[i].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(Nn).SetValue(this, System.Convert.ChangeType(null, N[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Uses the session's erp version to pick the version class, fills a new instance from this
        /// object property by property, and returns that instance's Insert result. If the version
        /// matches neither case, the untouched DefaultReturn is returned and nothing is written.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            var geri = new TeldaRia.DefaultReturn();
            try
            {

                // The switch has no default branch, so unmatched versions fall through without
                // setting geri.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_v16:
                        var v16 = new V16_HAREKET_GRUBU_2();
                        foreach (System.Reflection.PropertyInfo item in v16.GetType().GetProperties())
                        {
                            var deger_ismi = item.Name;
                            // If this type lacks a name the version class has, GetProperty returns
                            // null and the next call throws, which the catch turns into a Hata
                            // result.
                            var deger = this.GetType().GetProperty(deger_ismi).GetValue(this, null);
                            // Converts to the version object's property type. If that type is
                            // narrower than the one here, an out-of-range value raises
                            // OverflowException and lands in the catch.
                            v16.GetType().GetProperty(deger_ismi).SetValue(v16, System.Convert.ChangeType(deger, item.PropertyType), null);
                        }

                        // Whatever the version object's Insert returns becomes the method's result
                        // unchanged.
                        geri = v16.Insert(km, oturum);
                        break;

                    case TeldaRia.enumarations.ErpVersions.Mikro_v17:
                        var v17 = new V17_HAREKET_GRUBU_2();
                        foreach (System.Reflection.PropertyInfo item in v17.GetType().GetProperties())
                        {
                            var deger_ismi = item.Name;
                            var deger = this.GetType().GetProperty(deger_ismi).GetValue(this, null);
                            v17.GetType().GetProperty(deger_ismi).SetValue(v17, System.Convert.ChangeType(deger, item.PropertyType), null);
                        }

                        geri = v17.Insert(km, oturum);

                        break;

                }
            }
            catch (Exception ex)
            {
                // Records the complete ex.ToString() text in Sonuc and marks Hatakodu as Hata.
                geri.Basarili = false;
                geri.Sonuc = ex.ToString();
                geri.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Hata;
            }

            return geri;
        }
        /// <summary>
        /// Same copy-then-call path as Insert, ending in the version object's Update, with the
        /// version read from the session.
        /// </summary>
        public TeldaRia.DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            var geri = new TeldaRia.DefaultReturn();
            try
            {

                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_v16:
                        var v16 = new V16_HAREKET_GRUBU_2();
                        foreach (System.Reflection.PropertyInfo item in v16.GetType().GetProperties())
                        {
                            var deger_ismi = item.Name;
                            var deger = this.GetType().GetProperty(deger_ismi).GetValue(this, null);
                            v16.GetType().GetProperty(deger_ismi).SetValue(v16, System.Convert.ChangeType(deger, item.PropertyType), null);
                        }

                        // The command and the session both go to the version object's Update.
                        geri = v16.Update(km, oturum);
                        break;

                    case TeldaRia.enumarations.ErpVersions.Mikro_v17:
                        var v17 = new V17_HAREKET_GRUBU_2();
                        foreach (System.Reflection.PropertyInfo item in v17.GetType().GetProperties())
                        {
                            var deger_ismi = item.Name;
                            var deger = this.GetType().GetProperty(deger_ismi).GetValue(this, null);
                            v17.GetType().GetProperty(deger_ismi).SetValue(v17, System.Convert.ChangeType(deger, item.PropertyType), null);
                        }

                        geri = v17.Update(km, oturum);

                        break;

                }
            }
            catch (Exception ex)
            {
                geri.Basarili = false;
                geri.Sonuc = ex.ToString();
                geri.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Hata;
            }

            return geri;
        }
        /// <summary>
        /// The version arrives as V instead of through a session, and the version object's Delete
        /// is given only km. Every property is copied across beforehand, the same way as in Insert.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            var geri = new TeldaRia.DefaultReturn();
            try
            {

                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_v16:
                        var v16 = new V16_HAREKET_GRUBU_2();
                        foreach (System.Reflection.PropertyInfo item in v16.GetType().GetProperties())
                        {
                            var deger_ismi = item.Name;
                            var deger = this.GetType().GetProperty(deger_ismi).GetValue(this, null);
                            v16.GetType().GetProperty(deger_ismi).SetValue(v16, System.Convert.ChangeType(deger, item.PropertyType), null);
                        }

                        // The version object's Delete result is returned as it is, unless the copy
                        // loop threw before this call.
                        geri = v16.Delete(km);
                        break;

                    case TeldaRia.enumarations.ErpVersions.Mikro_v17:
                        var v17 = new V17_HAREKET_GRUBU_2();
                        foreach (System.Reflection.PropertyInfo item in v17.GetType().GetProperties())
                        {
                            var deger_ismi = item.Name;
                            var deger = this.GetType().GetProperty(deger_ismi).GetValue(this, null);
                            v17.GetType().GetProperty(deger_ismi).SetValue(v17, System.Convert.ChangeType(deger, item.PropertyType), null);
                        }

                        geri = v17.Delete(km);

                        break;

                }
            }
            catch (Exception ex)
            {
                geri.Basarili = false;
                geri.Sonuc = ex.ToString();
                geri.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Hata;
            }

            return geri;
        }
        /// <summary>
        /// Starts from a cleared object, lets the version object read through km, and copies its
        /// values here only if the read succeeded. A failed read, or a version matching no case,
        /// leaves this object in its reset state.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            var geri = new TeldaRia.DefaultReturn();
            // Called outside the try, so an exception here propagates to the caller instead of
            // being reported as DataOkuma.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_v16:
                        var v16 = new V16_HAREKET_GRUBU_2();
                        geri = v16.ReadData(km);
                        if (geri.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v16.GetType().GetProperties())
                            {
                                var deger_ismi = item.Name;
                                // Values now flow from the version object back into this one.
                                var deger = v16.GetType().GetProperty(deger_ismi).GetValue(v16, null);
                                // Conversion targets the version object's property type. The
                                // property here with the same name must accept that type, or
                                // SetValue throws and the catch reports DataOkuma.
                                this.GetType().GetProperty(deger_ismi).SetValue(this, System.Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_v17:
                        var v17 = new V17_HAREKET_GRUBU_2();
                        geri = v17.ReadData(km);
                        if (geri.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v17.GetType().GetProperties())
                            {
                                var deger_ismi = item.Name;
                                var deger = v17.GetType().GetProperty(deger_ismi).GetValue(v17, null);
                                this.GetType().GetProperty(deger_ismi).SetValue(this, System.Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                // Read errors carry the DataOkuma code instead of Hata. If the copy-back loop
                // threw, these lines overwrite the successful result already held in geri.
                geri.Basarili = false;
                geri.Sonuc = ex.ToString();
                geri.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.DataOkuma;
            }

            return geri;
        }
        /// <summary>
        /// Identical to the previous overload except that recno is forwarded to the version
        /// object's ReadData. It is passed through as an object without being checked here.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            var geri = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_v16:
                        var v16 = new V16_HAREKET_GRUBU_2();
                        geri = v16.ReadData(km, recno);
                        if (geri.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v16.GetType().GetProperties())
                            {
                                var deger_ismi = item.Name;
                                var deger = v16.GetType().GetProperty(deger_ismi).GetValue(v16, null);
                                this.GetType().GetProperty(deger_ismi).SetValue(this, System.Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_v17:
                        var v17 = new V17_HAREKET_GRUBU_2();
                        geri = v17.ReadData(km, recno);
                        if (geri.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v17.GetType().GetProperties())
                            {
                                var deger_ismi = item.Name;
                                var deger = v17.GetType().GetProperty(deger_ismi).GetValue(v17, null);
                                this.GetType().GetProperty(deger_ismi).SetValue(this, System.Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                geri.Basarili = false;
                geri.Sonuc = ex.ToString();
                geri.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.DataOkuma;
            }

            return geri;
        }
        /// <summary>
        /// Passes a lookup value deger and an okumaTipi to the version object's ReadData. In this
        /// overload deger comes before V, while recno comes after it in the previous one.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            var geri = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_v16:
                        var v16 = new V16_HAREKET_GRUBU_2();
                        geri = v16.ReadData(km, deger, okumaTipi);
                        if (geri.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v16.GetType().GetProperties())
                            {
                                var deger_ismi = item.Name;
                                // The local is named dontdeger because reusing the name deger
                                // would shadow the method parameter, which C# does not allow.
                                var dontdeger = v16.GetType().GetProperty(deger_ismi).GetValue(v16, null);
                                this.GetType().GetProperty(deger_ismi).SetValue(this, System.Convert.ChangeType(dontdeger, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_v17:
                        var v17 = new V17_HAREKET_GRUBU_2();
                        geri = v17.ReadData(km, deger, okumaTipi);
                        if (geri.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v17.GetType().GetProperties())
                            {
                                var deger_ismi = item.Name;
                                // Named dondeger for the same reason: deger is already taken by
                                // the parameter.
                                var dondeger = v17.GetType().GetProperty(deger_ismi).GetValue(v17, null);
                                this.GetType().GetProperty(deger_ismi).SetValue(this, System.Convert.ChangeType(dondeger, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Handled like the other ReadData overloads. If the copy fails midway, this object
                // may hold some copied values alongside reset ones.
                geri.Basarili = false;
                geri.Sonuc = ex.ToString();
                geri.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.DataOkuma;
            }

            return geri;
        }
    }
}
