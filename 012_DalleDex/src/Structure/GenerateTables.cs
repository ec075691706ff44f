using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using TeldaRia;

namespace DalleDex.Structure
{
    /// <summary>
    /// Base of the table-row classes: the class name is the table name, each public property with a
    /// Description is a column, and the Description text is the column's SQL type:
    /// "int", "nvarchar-50" (length after the dash, "-max" for no limit), "datetime2", "UNIQUEIDENTIFIER", ...
    /// A trailing "*" marks the key (an int key is the identity); a trailing "$" marks a key column
    /// whose value is written as given (the log tables copy the source row's Id into it).
    /// Properties without a Description are only read (e.g. columns a query computes).
    /// </summary>
    public partial class GenerateTables
    {
        /// <summary>Failure text of the last Delete.</summary>
        [JsonIgnore]
        public string hatamesaji { get; set; }

        public GenerateTables() { }

        public GenerateTables(SqlCommand km) : this(km, false) { }

        /// <summary>With create, the table is created when missing and missing columns are added.</summary>
        public GenerateTables(SqlCommand km, bool create)
        {
            if (create) TabloOlustur(km);
        }

        /// <summary>With SetValueEmpty, every text column starts as an empty string instead of null.</summary>
        public GenerateTables(SqlCommand km, bool create, bool SetValueEmpty) : this(km, create)
        {
            if (!SetValueEmpty) return;
            foreach (var k in Kolonlar())
                if (k.Property.PropertyType == typeof(string)) k.Property.SetValue(this, string.Empty);
        }

        protected class Kolon
        {
            public PropertyInfo Property;
            public string Ad;
            public string SqlTipi;
            public SqlDbType DbTipi;
            public int Boyut;
            public bool Anahtar;
            public bool Yildiz;
            public bool Identity;
        }

        protected virtual string TabloAdi { get { return GetType().Name; } }

        protected List<Kolon> Kolonlar()
        {
            var liste = new List<Kolon>();
            var adlar = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (var t = GetType(); t != null && t != typeof(GenerateTables); t = t.BaseType)
            {
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var d = p.GetCustomAttribute<DescriptionAttribute>();
                    if (d == null || !p.CanRead || !p.CanWrite || !adlar.Add(p.Name)) continue;
                    liste.Add(KolonOku(p, d.Description));
                }
            }
            return liste;
        }

        static Kolon KolonOku(PropertyInfo p, string tanim)
        {
            var k = new Kolon { Property = p, Ad = p.Name };
            var s = (tanim ?? "").Replace(" ", "").ToLower(CultureInfo.InvariantCulture);
            if (s.EndsWith("*")) { k.Anahtar = k.Yildiz = true; s = s.TrimEnd('*'); }
            else if (s.EndsWith("$")) { k.Anahtar = true; s = s.TrimEnd('$'); }
            var boyut = "";
            var tire = s.IndexOf('-');
            if (tire > 0) { boyut = s.Substring(tire + 1); s = s.Substring(0, tire); }
            switch (s)
            {
                case "int": k.DbTipi = SqlDbType.Int; k.SqlTipi = "int"; break;
                case "bigint": k.DbTipi = SqlDbType.BigInt; k.SqlTipi = "bigint"; break;
                case "smallint": k.DbTipi = SqlDbType.SmallInt; k.SqlTipi = "smallint"; break;
                case "tinyint":
                case "byte": k.DbTipi = SqlDbType.TinyInt; k.SqlTipi = "tinyint"; break;
                case "bit": k.DbTipi = SqlDbType.Bit; k.SqlTipi = "bit"; break;
                case "float": k.DbTipi = SqlDbType.Float; k.SqlTipi = "float"; break;
                case "decimal": k.DbTipi = SqlDbType.Decimal; k.SqlTipi = "decimal(28,8)"; break;
                case "datetime": k.DbTipi = SqlDbType.DateTime; k.SqlTipi = "datetime"; break;
                case "datetime2": k.DbTipi = SqlDbType.DateTime2; k.SqlTipi = "datetime2"; break;
                case "date": k.DbTipi = SqlDbType.Date; k.SqlTipi = "date"; break;
                case "uniqueidentifier": k.DbTipi = SqlDbType.UniqueIdentifier; k.SqlTipi = "uniqueidentifier"; break;
                case "varbinary(max)": k.DbTipi = SqlDbType.VarBinary; k.Boyut = -1; k.SqlTipi = "varbinary(max)"; break;
                case "nvarchar":
                    k.DbTipi = SqlDbType.NVarChar;
                    int n;
                    if (int.TryParse(boyut, out n) && n > 0) { k.Boyut = n; k.SqlTipi = "nvarchar(" + n + ")"; }
                    else { k.Boyut = -1; k.SqlTipi = "nvarchar(max)"; }
                    break;
                default:
                    throw new NotSupportedException(p.DeclaringType.Name + "." + p.Name + ": tanımsız kolon tipi '" + tanim + "'");
            }
            k.Identity = k.Yildiz && (k.DbTipi == SqlDbType.Int || k.DbTipi == SqlDbType.BigInt || k.DbTipi == SqlDbType.SmallInt);
            return k;
        }

        Kolon AnahtarKolon(List<Kolon> kolonlar)
        {
            var a = kolonlar.FirstOrDefault(x => x.Anahtar);
            if (a == null) throw new InvalidOperationException(TabloAdi + " tablosunun anahtar kolonu yok.");
            return a;
        }

        static void ParametreEkle(SqlCommand cmd, Kolon k, object deger)
        {
            var p = new SqlParameter("@" + k.Ad, k.DbTipi);
            if (k.Boyut != 0) p.Size = k.Boyut;
            // A date left unset (a row whose date the caller does not fill, as the mail queue's sent time)
            // is written as the ERP's empty date, as Temizle gives it.
            p.Value = deger is DateTime t && t == DateTime.MinValue ? Tools.bostarih(t) : deger ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }

        void TabloOlustur(SqlCommand cmd)
        {
            var kolonlar = Kolonlar();
            var tablo = TabloAdi.Replace("]", "]]");
            var sb = new StringBuilder();
            sb.Append("IF OBJECT_ID(N'[dbo].[" + tablo + "]', N'U') IS NULL CREATE TABLE [dbo].[" + tablo + "] (");
            sb.Append(string.Join(", ", kolonlar.Select(k => "[" + k.Ad + "] " + k.SqlTipi
                + (k.Identity ? " IDENTITY(1,1)" : "")
                + (k.Anahtar ? " NOT NULL" : " NULL")
                + (k.Yildiz ? " PRIMARY KEY" : ""))));
            sb.AppendLine(");");
            foreach (var k in kolonlar)
                sb.AppendLine("IF COL_LENGTH(N'[dbo].[" + tablo + "]', N'" + k.Ad + "') IS NULL ALTER TABLE [dbo].[" + tablo + "] ADD [" + k.Ad + "] " + k.SqlTipi + " NULL;");
            cmd.CommandText = sb.ToString();
            cmd.Parameters.Clear();
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts this row. On success Sonuc holds the key: the new identity for an identity key
        /// (also set on the key property), else the key's value as given.
        /// </summary>
        public DefaultReturn Insert(SqlCommand cmd)
        {
            var d = new DefaultReturn();
            try
            {
                var kolonlar = Kolonlar();
                var yazilan = kolonlar.Where(k => !k.Identity).ToList();
                var anahtar = kolonlar.FirstOrDefault(k => k.Anahtar);
                cmd.Parameters.Clear();
                foreach (var k in yazilan) ParametreEkle(cmd, k, k.Property.GetValue(this));
                cmd.CommandText = "INSERT INTO [" + TabloAdi + "] (" + string.Join(", ", yazilan.Select(k => "[" + k.Ad + "]"))
                    + ") VALUES (" + string.Join(", ", yazilan.Select(k => "@" + k.Ad)) + ")";
                if (anahtar != null && anahtar.Identity)
                {
                    cmd.CommandText += "; SELECT CAST(SCOPE_IDENTITY() AS bigint)";
                    var id = cmd.ExecuteScalar();
                    anahtar.Property.SetValue(this, Deger(id, anahtar.Property.PropertyType));
                    d.Sonuc = Tools.getstring(id);
                }
                else
                {
                    cmd.ExecuteNonQuery();
                    d.Sonuc = anahtar == null ? "" : Tools.getstring(anahtar.Property.GetValue(this));
                }
                d.Basarili = true;
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Hatakodu = DefaultReturn.Hatakodlari.KayitYapilamadi;
                d.Sonuc = ex.Message;
                d.hatamesaji = ex.Message;
            }
            return d;
        }

        /// <summary>Writes every column but the key to the row with this row's key.</summary>
        public DefaultReturn Update(SqlCommand cmd)
        {
            var d = new DefaultReturn();
            try
            {
                var kolonlar = Kolonlar();
                var anahtar = AnahtarKolon(kolonlar);
                var yazilan = kolonlar.Where(k => k != anahtar).ToList();
                cmd.Parameters.Clear();
                foreach (var k in kolonlar) ParametreEkle(cmd, k, k.Property.GetValue(this));
                cmd.CommandText = "UPDATE [" + TabloAdi + "] SET " + string.Join(", ", yazilan.Select(k => "[" + k.Ad + "]=@" + k.Ad))
                    + " WHERE [" + anahtar.Ad + "]=@" + anahtar.Ad;
                var sayi = cmd.ExecuteNonQuery();
                d.Basarili = sayi != 0;
                d.Sonuc = d.Basarili ? Tools.getstring(anahtar.Property.GetValue(this)) : TabloAdi + ": güncellenecek kayıt bulunamadı.";
                if (!d.Basarili) d.Hatakodu = DefaultReturn.Hatakodlari.KayitBulunamadi;
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Hatakodu = DefaultReturn.Hatakodlari.KayitGuncellenemedi;
                d.Sonuc = ex.Message;
                d.hatamesaji = ex.Message;
            }
            return d;
        }

        /// <summary>Deletes the row whose key is anahtarDeger; false (with hatamesaji) when none is deleted.</summary>
        public bool Delete(SqlCommand cmd, object anahtarDeger)
        {
            hatamesaji = "";
            try
            {
                var anahtar = AnahtarKolon(Kolonlar());
                cmd.Parameters.Clear();
                ParametreEkle(cmd, anahtar, AnahtarDegeri(anahtar, anahtarDeger));
                cmd.CommandText = "DELETE FROM [" + TabloAdi + "] WHERE [" + anahtar.Ad + "]=@" + anahtar.Ad;
                if (cmd.ExecuteNonQuery() > 0) return true;
                hatamesaji = TabloAdi + ": silinecek kayıt bulunamadı.";
                return false;
            }
            catch (Exception ex)
            {
                hatamesaji = ex.Message;
                return false;
            }
        }

        static object AnahtarDegeri(Kolon k, object deger)
        {
            // Callers hand a GUID key in as text as well.
            if (k.DbTipi == SqlDbType.UniqueIdentifier && deger is string) return new Guid((string)deger);
            return deger;
        }

        /// <summary>
        /// Runs the command as the caller set it and reads its first row into the properties of
        /// the same name; false when it returns no row.
        /// </summary>
        public bool ReadData(SqlCommand cmd)
        {
            using (var r = cmd.ExecuteReader())
            {
                if (!r.Read()) return false;
                var props = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanWrite && p.DeclaringType != typeof(GenerateTables) && p.GetIndexParameters().Length == 0)
                    .GroupBy(p => p.Name, StringComparer.OrdinalIgnoreCase)
                    .ToDictionary(g => g.Key, g => g.OrderByDescending(p => Derinlik(p.DeclaringType)).First(), StringComparer.OrdinalIgnoreCase);
                for (var i = 0; i < r.FieldCount; i++)
                {
                    PropertyInfo p;
                    if (props.TryGetValue(r.GetName(i), out p))
                        p.SetValue(this, Deger(r.IsDBNull(i) ? null : r.GetValue(i), p.PropertyType));
                }
                return true;
            }
        }

        static int Derinlik(Type t)
        {
            var n = 0;
            for (; t != null; t = t.BaseType) n++;
            return n;
        }

        static object Deger(object deger, Type hedef)
        {
            var alt = Nullable.GetUnderlyingType(hedef);
            if (deger == null || deger is DBNull)
                return hedef.IsValueType && alt == null ? Activator.CreateInstance(hedef) : null;
            var t = alt ?? hedef;
            if (t.IsInstanceOfType(deger)) return deger;
            if (t == typeof(string)) return Convert.ToString(deger, CultureInfo.InvariantCulture);
            if (t == typeof(Guid)) return new Guid(deger.ToString());
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(deger, CultureInfo.InvariantCulture));
            return Convert.ChangeType(deger, t, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Puts every property of the row back to its default, so the object can take the next row. A
        /// date takes the ERP's empty date (Tools.bostarih), as the program's other Temizle methods
        /// give it, so a row written without it still fits a datetime column.
        /// </summary>
        public void Temizle()
        {
            foreach (var p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanWrite || p.DeclaringType == typeof(GenerateTables) || p.GetIndexParameters().Length > 0) continue;
                p.SetValue(this, p.PropertyType == typeof(DateTime) ? Tools.bostarih(DateTime.Now) : p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null ? Activator.CreateInstance(p.PropertyType) : null);
            }
        }

        /// <summary>The row's properties as JSON.</summary>
        public string tojson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static string tojson(object nesne)
        {
            return JsonConvert.SerializeObject(nesne);
        }
    }
}
