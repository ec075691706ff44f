/*
 * Holds one department record and hands it to an ERP-version-specific class for insert, update,
 * delete and read. Every property starts at a blank value set by reflection. Each database method
 * picks V15_DEPARTMANLAR, V16_DEPARTMANLAR or V17_DEPARTMANLAR from an ErpVersions value. For
 * writes, it copies this object's values into that class by property name and converts each to the
 * target's type, then calls the matching method there. For reads, it clears this object and copies
 * back only after a successful read. Failures come back as a DefaultReturn, not as thrown
 * exceptions.
 */
namespace WelmeVia.MIKRO.Ortak
{
    using TeldaRia;
    using static TeldaRia.enumarations;
    using TeldaRia.Utilities;
    using System;
    using System.Data.SqlClient;
    using System.Reflection;

    public class DEPARTMANLAR
    {
        /// <summary>
        /// Clears every property at construction, so no string is null and no DateTime is left at
        /// its default before a value is assigned or copied.
        /// </summary>
        public DEPARTMANLAR()
        {
            this.Temizle();
        }

        /// <summary>
        /// Values move to and from the versioned classes by property name. So each property a
        /// versioned class exposes must exist here under the same name, with a value
        /// Convert.ChangeType can turn into that class's property type.
        /// </summary>
        public Guid pdp_Guid { get; set; }
        public int pdp_DBCno { get; set; }
        public int pdp_SpecRECno { get; set; }
        public bool pdp_iptal { get; set; }
        public int pdp_fileid { get; set; }
        public bool pdp_hidden { get; set; }
        public bool pdp_kilitli { get; set; }
        public bool pdp_degisti { get; set; }
        public int pdp_checksum { get; set; }
        public int pdp_create_user { get; set; }
        public DateTime pdp_create_date { get; set; }
        public int pdp_lastup_user { get; set; }
        public DateTime pdp_lastup_date { get; set; }
        public string pdp_special1 { get; set; }
        public string pdp_special2 { get; set; }
        public string pdp_special3 { get; set; }
        public int pdp_MainProgramNo { get; set; }
        public string pdp_VersionNo { get; set; }
        public string pdp_MenuNo { get; set; }
        public string pdp_MikroSpecial1 { get; set; }
        public string pdp_MikroSpecial2 { get; set; }
        public string pdp_MikroSpecial3 { get; set; }
        public byte pdp_ExternalProgramType { get; set; }
        public string pdp_ExternalProgramId { get; set; }
        public int pdp_Hash { get; set; }
        public string pdp_kodu { get; set; }
        public string pdp_adi { get; set; }
        public string pdp_muhkodu { get; set; }
        public string pdp_sormer { get; set; }
        public decimal pdp_KTprimyuzde { get; set; }
        public decimal pdp_TTprimyuzde { get; set; }
        public string pdp_projekodu { get; set; }
        public string pdp_calismakodu { get; set; }

        /// <summary>
        /// These three are public properties like the rest, so Temizle sets them to 0 and the copy
        /// loops move them by name along with the other fields.
        /// </summary>
        public int pdp_RECno { get; set; }
        public int pdp_RECid_DBCno { get; set; }
        public int pdp_RECid_RECno { get; set; }

        /// <summary>
        /// Walks the public properties of the runtime type by reflection and gives each one a blank
        /// value chosen by its type. ReadData calls it before every read, so a failed read leaves
        /// the object blank rather than holding the previous record.
        /// </summary>
        public void Temizle()
        {
            // base.GetType() returns the runtime type, the same as GetType(), so a subclass would
            // have its own properties cleared too.
            PropertyInfo[] properties = base.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string name = properties[i].Name;
                // Strings get the empty string, not null. For example, pdp_kodu and pdp_adi read
                // as "" on a fresh object.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string))
                    base.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if ((((((((((((((properties[i].PropertyType == typeof(short)) || (properties[i].PropertyType == typeof(int))) ||
                    ((properties[i].PropertyType == typeof(long)) || (properties[i].PropertyType == typeof(long)))) ||
                    (((properties[i].PropertyType == typeof(float)) || (properties[i].PropertyType == typeof(decimal))) ||
                    (properties[i].PropertyType == typeof(int)))) || ((((properties[i].PropertyType == typeof(long)) || (properties[i].PropertyType == typeof(short)))
                    || (properties[i].PropertyType == typeof(byte))) || (properties[i].PropertyType == typeof(decimal)))) ||
                    (properties[i].PropertyType == typeof(float))) || (properties[i].PropertyType == typeof(int))) ||
                    (properties[i].PropertyType == typeof(long))) || (properties[i].PropertyType == typeof(short))) || (properties[i].PropertyType == typeof(byte))) || (properties[i].PropertyType == typeof(decimal))))))
                    base.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties such as pdp_create_date and pdp_lastup_date take
                    // whatever Tools.bostarih returns for the current time, not DateTime.MinValue.
                    base.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // pdp_Guid starts as Guid.Empty.
                    base.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if ((properties[i].PropertyType == typeof(bool)) || (properties[i].PropertyType == typeof(bool)))
                {
                    // The four bool flags (pdp_iptal, pdp_hidden, pdp_kilitli, pdp_degisti) start
                    // as false.
                    base.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if ((properties[i].PropertyType == typeof(char)) || (properties[i].PropertyType == typeof(char)))
                {
                    base.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // An enum property is parsed from the text "0", which gives the member whose
                    // underlying value is zero, or the plain value 0 if no member has it.
                    object enumValue = Enum.Parse(properties[i].PropertyType, "0");
                    base.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(enumValue, properties[i].PropertyType), null);
                }
                else
                {
                    // Any type not matched above is passed through Convert.ChangeType with null.
                    base.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Chooses the versioned class from the session's ERP version, fills it from this object,
        /// and inserts through it using the caller's SqlCommand. If the version matches no case,
        /// the DefaultReturn comes back as constructed and no database call is made.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The version comes from the session here, while Delete and ReadData take it as a
                // parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v15:
                        var V15 = new WelmeVia.MIKRO.V15.V15_DEPARTMANLAR();
                        // Copies one way, from this object into the versioned class, driven by
                        // that class's property list. If that class has a property name this class
                        // lacks, GetProperty returns null. The call on it then throws, and the
                        // catch below reports a general error.
                        foreach (var propertyA in V15.GetType().GetProperties())
                        {
                            var nm = propertyA.Name;
                            var val = this.GetType().GetProperty(nm).GetValue(this, null);
                            V15.GetType().GetProperty(nm).SetValue(V15, Convert.ChangeType(val, propertyA.PropertyType), null);
                        }
                        dr = V15.Insert(km, oturum);
                        // A failed insert is returned as is, so the second step runs only after a
                        // successful one.
                        if (!dr.Basarili) { return dr; }
                        // Only the v15 path makes this second call. It turns the insert result's
                        // Sonuc into an integer with Tools.Tamsayi and passes it to UpdateRecNo.
                        // The final result is UpdateRecNo's, so a successful insert can still
                        // report failure if that step fails.
                        dr = V15.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        break;

                    case ErpVersions.v16:
                        var V16 = new WelmeVia.MIKRO.V16.V16_DEPARTMANLAR();
                        foreach (var propertyA in V16.GetType().GetProperties())
                        {
                            var nm = propertyA.Name;
                            var val = this.GetType().GetProperty(nm).GetValue(this, null);
                            V16.GetType().GetProperty(nm).SetValue(V16, Convert.ChangeType(val, propertyA.PropertyType), null);
                        }
                        // The v16 and v17 inserts return their own result directly, with no
                        // follow-up call.
                        dr = V16.Insert(km, oturum);
                        break;
                    case ErpVersions.v17:
                        var V17 = new WelmeVia.MIKRO.V17.V17_DEPARTMANLAR();
                        foreach (var propertyA in V17.GetType().GetProperties())
                        {
                            var nm = propertyA.Name;
                            var val = this.GetType().GetProperty(nm).GetValue(this, null);
                            V17.GetType().GetProperty(nm).SetValue(V17, Convert.ChangeType(val, propertyA.PropertyType), null);
                        }
                        dr = V17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception from the copy or the database call is folded into the result.
                // Sonuc holds the full exception text, including the stack trace, and the code is
                // genelHata.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.genelHata;
            }
            return dr;
        }

        /// <summary>
        /// Same copy-then-delegate pattern as Insert, using the session's ERP version. Each branch
        /// returns the versioned class's Update result unchanged, with no follow-up call.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v15:
                        var V15 = new WelmeVia.MIKRO.V15.V15_DEPARTMANLAR();
                        foreach (var propertyA in V15.GetType().GetProperties())
                        {
                            var nm = propertyA.Name;
                            var val = this.GetType().GetProperty(nm).GetValue(this, null);
                            V15.GetType().GetProperty(nm).SetValue(V15, Convert.ChangeType(val, propertyA.PropertyType), null);
                        }
                        // Unlike the v15 insert path, no record-number update follows here.
                        dr = V15.Update(km, oturum);

                        break;

                    case ErpVersions.v16:
                        var V16 = new WelmeVia.MIKRO.V16.V16_DEPARTMANLAR();
                        foreach (var propertyA in V16.GetType().GetProperties())
                        {
                            var nm = propertyA.Name;
                            var val = this.GetType().GetProperty(nm).GetValue(this, null);
                            V16.GetType().GetProperty(nm).SetValue(V16, Convert.ChangeType(val, propertyA.PropertyType), null);
                        }
                        dr = V16.Update(km, oturum);
                        break;
                    case ErpVersions.v17:
                        var V17 = new WelmeVia.MIKRO.V17.V17_DEPARTMANLAR();
                        foreach (var propertyA in V17.GetType().GetProperties())
                        {
                            var nm = propertyA.Name;
                            var val = this.GetType().GetProperty(nm).GetValue(this, null);
                            V17.GetType().GetProperty(nm).SetValue(V17, Convert.ChangeType(val, propertyA.PropertyType), null);
                        }
                        dr = V17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception e)
            {
                // Update failures use genelHata, the same code as Insert and Delete. The read
                // methods use okumaHatasi instead.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.genelHata;
            }
            return dr;
        }

        /// <summary>
        /// Takes the ERP version as a parameter instead of reading it from a session. The versioned
        /// Delete gets only the SqlCommand, with no session.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.v15:
                        var V15 = new WelmeVia.MIKRO.V15.V15_DEPARTMANLAR();
                        // The whole object is copied, not just key fields, so the versioned class
                        // sees the same values Insert or Update would.
                        foreach (var propertyA in V15.GetType().GetProperties())
                        {
                            var nm = propertyA.Name;
                            var val = this.GetType().GetProperty(nm).GetValue(this, null);
                            V15.GetType().GetProperty(nm).SetValue(V15, Convert.ChangeType(val, propertyA.PropertyType), null);
                        }
                        dr = V15.Delete(km);
                        break;

                    case ErpVersions.v16:
                        var V16 = new WelmeVia.MIKRO.V16.V16_DEPARTMANLAR();
                        foreach (var propertyA in V16.GetType().GetProperties())
                        {
                            var nm = propertyA.Name;
                            var val = this.GetType().GetProperty(nm).GetValue(this, null);
                            V16.GetType().GetProperty(nm).SetValue(V16, Convert.ChangeType(val, propertyA.PropertyType), null);
                        }
                        dr = V16.Delete(km);
                        break;
                    case ErpVersions.v17:
                        var V17 = new WelmeVia.MIKRO.V17.V17_DEPARTMANLAR();
                        foreach (var propertyA in V17.GetType().GetProperties())
                        {
                            var nm = propertyA.Name;
                            var val = this.GetType().GetProperty(nm).GetValue(this, null);
                            V17.GetType().GetProperty(nm).SetValue(V17, Convert.ChangeType(val, propertyA.PropertyType), null);
                        }
                        dr = V17.Delete(km);
                        break;
                }
            }
            catch (Exception e)
            {
                // Delete failures report genelHata with the exception text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.genelHata;
            }
            return dr;
        }

        /// <summary>
        /// Reads through the versioned class using only the SqlCommand, then copies the values into
        /// this object when the read succeeds. The object is cleared first. After a failed read or
        /// an unmatched version, it holds the blank values set by Temizle.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            // Clearing happens outside the try, so it runs even when the version matches no case.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v15:
                        var V15 = new WelmeVia.MIKRO.V15.V15_DEPARTMANLAR();
                        dr = V15.ReadData(km);
                        // Values are copied back only when Basarili is true, so a failed read
                        // never leaves a partial record here.
                        if (dr.Basarili)
                        {
                            // The copy direction is reversed from the write methods. It reads each
                            // property of the versioned class and writes it to the same name here,
                            // converting to the versioned property's type. That type must also be
                            // assignable to this class's property of that name.
                            foreach (var propertyA in V15.GetType().GetProperties())
                            {
                                var nm = propertyA.Name;
                                var val = V15.GetType().GetProperty(nm).GetValue(V15, null);
                                this.GetType().GetProperty(nm).SetValue(this, Convert.ChangeType(val, propertyA.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.v16:
                        var V16 = new WelmeVia.MIKRO.V16.V16_DEPARTMANLAR();
                        dr = V16.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (var propertyA in V16.GetType().GetProperties())
                            {
                                var nm = propertyA.Name;
                                var val = V16.GetType().GetProperty(nm).GetValue(V16, null);
                                this.GetType().GetProperty(nm).SetValue(this, Convert.ChangeType(val, propertyA.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        var V17 = new WelmeVia.MIKRO.V17.V17_DEPARTMANLAR();
                        dr = V17.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (var propertyA in V17.GetType().GetProperties())
                            {
                                var nm = propertyA.Name;
                                var val = V17.GetType().GetProperty(nm).GetValue(V17, null);
                                this.GetType().GetProperty(nm).SetValue(this, Convert.ChangeType(val, propertyA.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Read errors use okumaHatasi rather than genelHata, so callers can tell read
                // failures from write failures by the code.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
            }
            return dr;
        }

        /// <summary>
        /// Overload that passes a record number to the versioned read. Otherwise it clears, reads
        /// and copies back exactly like the key-less overload.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v15:
                        var V15 = new WelmeVia.MIKRO.V15.V15_DEPARTMANLAR();
                        // recno is passed through as an object with no conversion here, so any
                        // type check or conversion happens in the versioned class.
                        dr = V15.ReadData(km, recno);
                        // As in every read overload, the copy back only happens on success, so
                        // this object stays blank after a miss.
                        if (dr.Basarili)
                        {
                            foreach (var propertyA in V15.GetType().GetProperties())
                            {
                                var nm = propertyA.Name;
                                var val = V15.GetType().GetProperty(nm).GetValue(V15, null);
                                this.GetType().GetProperty(nm).SetValue(this, Convert.ChangeType(val, propertyA.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.v16:
                        var V16 = new WelmeVia.MIKRO.V16.V16_DEPARTMANLAR();
                        dr = V16.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var propertyA in V16.GetType().GetProperties())
                            {
                                var nm = propertyA.Name;
                                var val = V16.GetType().GetProperty(nm).GetValue(V16, null);
                                this.GetType().GetProperty(nm).SetValue(this, Convert.ChangeType(val, propertyA.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        var V17 = new WelmeVia.MIKRO.V17.V17_DEPARTMANLAR();
                        dr = V17.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var propertyA in V17.GetType().GetProperties())
                            {
                                var nm = propertyA.Name;
                                var val = V17.GetType().GetProperty(nm).GetValue(V17, null);
                                this.GetType().GetProperty(nm).SetValue(this, Convert.ChangeType(val, propertyA.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Exceptions during the read or the copy back give okumaHatasi, with the exception
                // text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
            }
            return dr;
        }

        /// <summary>
        /// Overload that reads by a value and an okumaTipi. Both are passed unchanged to the
        /// versioned ReadData, which decides how deger is matched. The parameter order differs from
        /// the other overloads, with deger before the version.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v15:
                        var V15 = new WelmeVia.MIKRO.V15.V15_DEPARTMANLAR();
                        // Same clear, read, then copy-on-success sequence as the other overloads.
                        // Only the arguments passed to the versioned class differ.
                        dr = V15.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var propertyA in V15.GetType().GetProperties())
                            {
                                var nm = propertyA.Name;
                                var val = V15.GetType().GetProperty(nm).GetValue(V15, null);
                                this.GetType().GetProperty(nm).SetValue(this, Convert.ChangeType(val, propertyA.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.v16:
                        var V16 = new WelmeVia.MIKRO.V16.V16_DEPARTMANLAR();
                        dr = V16.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var propertyA in V16.GetType().GetProperties())
                            {
                                var nm = propertyA.Name;
                                var val = V16.GetType().GetProperty(nm).GetValue(V16, null);
                                this.GetType().GetProperty(nm).SetValue(this, Convert.ChangeType(val, propertyA.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        var V17 = new WelmeVia.MIKRO.V17.V17_DEPARTMANLAR();
                        dr = V17.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var propertyA in V17.GetType().GetProperties())
                            {
                                var nm = propertyA.Name;
                                var val = V17.GetType().GetProperty(nm).GetValue(V17, null);
                                this.GetType().GetProperty(nm).SetValue(this, Convert.ChangeType(val, propertyA.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Failures here report okumaHatasi as well, and the object keeps the blank values
                // from the Temizle call above.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
            }
            return dr;
        }

    }
}
