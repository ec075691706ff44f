/*
 * Keeps one record's fields as public properties and passes insert, update, delete and read to a
 * helper class picked by ERP version: V16_URETIM_GECIKME_NEDENLERI or
 * V17_URETIM_GECIKME_NEDENLERI. Before a write, reflection copies each of the helper's properties
 * from this instance by name, and then the helper's method runs. A read runs the helper's read
 * and, if it succeeds, copies the helper's properties back by name. Temizle resets each property
 * to a blank value for its type, both in the constructor and at the start of each read. Insert,
 * Update, Delete and the reads catch exceptions thrown in their switch and report them through the
 * DefaultReturn they return.
 */
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Both copy directions find properties by name and convert to the helper class's type, so
    /// names and types here must match those in the V16 and V17 classes.
    /// </summary>
    public class URETIM_GECIKME_NEDENLERI
    {
        /// <summary>
        /// Because Temizle runs here, a new instance starts with empty strings, zero numbers, false
        /// flags, Guid.Empty and the date from Tools.bostarih. No property starts as null.
        /// </summary>
        public URETIM_GECIKME_NEDENLERI() { Temizle(); }
        
        // Alanlar
        public Guid GckNdn_Guid { get; set; }
        /// <summary>
        /// Copies match each property to the helper classes by its exact name. If a property here
        /// is renamed while a helper keeps the old name, the lookup for that name fails on every
        /// copy.
        /// </summary>
        public int GckNdn_DBCno { get; set; }
        public int GckNdn_SpecRECNo { get; set; }
        public bool GckNdn_iptal { get; set; }
        public int GckNdn_fileid { get; set; }
        public bool GckNdn_hidden { get; set; }
        public bool GckNdn_kilitli { get; set; }
        public bool GckNdn_degisti { get; set; }
        public int GckNdn_CheckSum { get; set; }
        public int GckNdn_create_user { get; set; }
        public DateTime GckNdn_create_date { get; set; }
        public int GckNdn_lastup_user { get; set; }
        public DateTime GckNdn_lastup_date { get; set; }
        public string GckNdn_special1 { get; set; }
        public string GckNdn_special2 { get; set; }
        public string GckNdn_special3 { get; set; }
        public int GckNdn_MainProgramNo { get; set; }
        public string GckNdn_VersionNo { get; set; }
        public string GckNdn_MenuNo { get; set; }
        public string GckNdn_MikroSpecial1 { get; set; }
        public string GckNdn_MikroSpecial2 { get; set; }
        public string GckNdn_MikroSpecial3 { get; set; }
        public byte GckNdn_ExternalProgramType { get; set; }
        public string GckNdn_ExternalProgramId { get; set; }
        public int GckNdn_Hash { get; set; }
        public string GckNdn_kod { get; set; }
        public string GckNdn_aciklama { get; set; }
        public bool GckNdn_PersonelKaynakli_fl { get; set; }
        /// <summary>
        /// Byte is one of the numeric types Temizle checks, so this starts at 0 like the int
        /// fields.
        /// </summary>
        public byte GckNdn_MaliyeteEtkiTipi { get; set; }



        /// <summary>
        /// Walks the public properties of the runtime type and picks a blank value by property
        /// type. Each value goes through Convert.ChangeType to the exact property type, because
        /// PropertyInfo.SetValue rejects a boxed value of another type. For example, the int
        /// literal 0 must become byte 0 before it can be stored in GckNdn_MaliyeteEtkiTipi.
        /// </summary>
        public void Temizle()
        {
            var InfoS = this.GetType().GetProperties();
            for (int i = 0; i < InfoS.Length; i++)
            {
                string Sutun = InfoS[i].Name;
                if (InfoS[i].PropertyType == typeof(string) || InfoS[i].PropertyType == typeof(string))
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType("", InfoS[i].PropertyType), null);
                else if (InfoS[i].PropertyType == typeof(Int16) || InfoS[i].PropertyType == typeof(Int32) || InfoS[i].PropertyType == typeof(Int64) || InfoS[i].PropertyType == typeof(Int64) || InfoS[i].PropertyType == typeof(float) || InfoS[i].PropertyType == typeof(decimal) || InfoS[i].PropertyType == typeof(Int32) || InfoS[i].PropertyType == typeof(Int64) || InfoS[i].PropertyType == typeof(Int16) || InfoS[i].PropertyType == typeof(Byte) || InfoS[i].PropertyType == typeof(decimal) || InfoS[i].PropertyType == typeof(float))
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(0, InfoS[i].PropertyType), null);
                else if (InfoS[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties get whatever Tools.bostarih returns for the current
                    // time. The cleared date therefore depends on that helper and on when Temizle
                    // runs.
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), InfoS[i].PropertyType), null);
                }
                else if (InfoS[i].PropertyType == typeof(Guid))
                {
                    // Guid does not implement IConvertible. Convert.ChangeType accepts it only
                    // because the value already has the target type, so it is returned as is.
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(Guid.Empty, InfoS[i].PropertyType), null);
                }
                else if (InfoS[i].PropertyType == typeof(bool) || InfoS[i].PropertyType == typeof(bool))
                {
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(false, InfoS[i].PropertyType), null);
                }
                else if (InfoS[i].PropertyType == typeof(char) || InfoS[i].PropertyType == typeof(char))
                {
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType("", InfoS[i].PropertyType), null);
                }
                else if (InfoS[i].PropertyType.IsEnum)
                {
                    // Enum properties get the value 0, parsed from the string "0". None of this
                    // class's properties are enums.
                    object myEnumValue = Enum.Parse(InfoS[i].PropertyType, "0");
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(myEnumValue, InfoS[i].PropertyType), null);
                }
                else
                {
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(null, InfoS[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Reads the ERP version from the session, builds the matching helper object, fills it from
        /// this instance and lets it insert with the same command and session. The helper's
        /// DefaultReturn becomes the result.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn Dr = new DefaultReturn();


            try
            {
                // Versions other than V16 and V17 fall through to default. The DefaultReturn is
                // returned as constructed and no database call is made.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_GECIKME_NEDENLERI v16 = new V16_URETIM_GECIKME_NEDENLERI();
                        // Only properties that the helper class declares are copied. Each needs a
                        // property of the same name here; otherwise GetProperty returns null, the
                        // next GetValue throws, and the catch reports it.
                        foreach (var Pinfo in v16.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            // The target is the helper's property type. If the two classes
                            // declared different types for a name, the value would have to
                            // convert, or this throws before any insert runs.
                            v16.GetType().GetProperty(Propname).SetValue(v16, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v16.Insert(km, oturum);
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_GECIKME_NEDENLERI v17 = new V17_URETIM_GECIKME_NEDENLERI();
                        foreach (var Pinfo in v17.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v17.GetType().GetProperty(Propname).SetValue(v17, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v17.Insert(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                // Any exception from copying or from the helper's Insert ends up here. Sonuc gets
                // the full exception text, and the code is SQLException even when the cause was a
                // failed conversion.
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.SQLException;
            }
            return Dr;
        }
        /// <summary>
        /// Same flow as Insert, except the helper's Update does the database work. The version
        /// again comes from the session.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_GECIKME_NEDENLERI v16 = new V16_URETIM_GECIKME_NEDENLERI();
                        foreach (var Pinfo in v16.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v16.GetType().GetProperty(Propname).SetValue(v16, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v16.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_GECIKME_NEDENLERI v17 = new V17_URETIM_GECIKME_NEDENLERI();
                        foreach (var Pinfo in v17.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v17.GetType().GetProperty(Propname).SetValue(v17, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v17.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.SQLException;
            }
            return Dr;
        }
        /// <summary>
        /// Unlike Insert and Update, the caller supplies the ERP version here. The helper's Delete
        /// gets only the command, after all matching properties have been copied across.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_GECIKME_NEDENLERI v16 = new V16_URETIM_GECIKME_NEDENLERI();
                        foreach (var Pinfo in v16.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v16.GetType().GetProperty(Propname).SetValue(v16, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v16.Delete(km);
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_GECIKME_NEDENLERI v17 = new V17_URETIM_GECIKME_NEDENLERI();
                        foreach (var Pinfo in v17.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v17.GetType().GetProperty(Propname).SetValue(v17, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v17.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.SQLException;
            }
            return Dr;
        }
        /// <summary>
        /// Clears this instance first, so a failed or unhandled read leaves blank values rather
        /// than those of an earlier record. The helper then reads with the given command, and its
        /// properties are copied back only if it reports success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn Dr = new DefaultReturn();
            Temizle();
            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_GECIKME_NEDENLERI v16 = new V16_URETIM_GECIKME_NEDENLERI();
                        Dr = v16.ReadData(km);
                        // If the read fails, the helper's DefaultReturn is returned unchanged and
                        // this instance keeps the cleared values.
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v16.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v16.GetType().GetProperty(Propname).GetValue(v16, null);
                                // The value is converted to the helper's property type but set on
                                // this class's property, so both must declare the same type for
                                // each name. If an exception stops the loop partway, earlier
                                // properties keep the read values and later ones stay cleared.
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_GECIKME_NEDENLERI v17 = new V17_URETIM_GECIKME_NEDENLERI();
                        Dr = v17.ReadData(km);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v17.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v17.GetType().GetProperty(Propname).GetValue(v17, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                // Read failures, including conversion errors while copying back, get the Cevrim
                // code instead of SQLException.
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.Cevrim;
            }
            return Dr;
        }
        /// <summary>
        /// Same as the version-only read, except recno is passed unchanged to the helper's
        /// ReadData. How it chooses the record is up to that class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn Dr = new DefaultReturn();
            Temizle();
            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_GECIKME_NEDENLERI v16 = new V16_URETIM_GECIKME_NEDENLERI();
                        Dr = v16.ReadData(km, recno);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v16.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v16.GetType().GetProperty(Propname).GetValue(v16, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_GECIKME_NEDENLERI v17 = new V17_URETIM_GECIKME_NEDENLERI();
                        Dr = v17.ReadData(km, recno);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v17.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v17.GetType().GetProperty(Propname).GetValue(v17, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.Cevrim;
            }
            return Dr;
        }
        /// <summary>
        /// The argument order differs from the recno overload: the value comes before the version.
        /// deger and okumaTipi go unchanged to the helper's ReadData, which decides how they select
        /// the record.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn Dr = new DefaultReturn();
            Temizle();
            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_GECIKME_NEDENLERI v16 = new V16_URETIM_GECIKME_NEDENLERI();
                        Dr = v16.ReadData(km, deger, okumaTipi);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v16.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v16.GetType().GetProperty(Propname).GetValue(v16, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_GECIKME_NEDENLERI v17 = new V17_URETIM_GECIKME_NEDENLERI();
                        Dr = v17.ReadData(km, deger, okumaTipi);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v17.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v17.GetType().GetProperty(Propname).GetValue(v17, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.Cevrim;
            }
            return Dr;
        }


    }
}
