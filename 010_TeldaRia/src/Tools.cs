/*
 * Static helper extensions shared across the program. Most converters turn any object into a byte,
 * bool, int, decimal, string, Guid or date, and swallow conversion errors so the caller gets a
 * default value instead. A fixed minimum date works as the "no date" marker: bostarih returns it,
 * getdate and GetVade fall back to it, and IsValidDate turns it into null. The SQL helpers run on
 * a SqlCommand the caller passes in, and they overwrite its CommandText and Parameters, so callers
 * must set their own text again after calling one. The rest covers enum descriptions, Turkish
 * text, currencies, stock unit factors, sequence numbers, JSON over HTTP and PNG thumbnails.
 */
using Microsoft.CSharp.RuntimeBinder;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web;
using static System.String;

namespace TeldaRia
{
    public static partial class Tools
    {
        /// <summary>
        /// Ignores the date it is called on and always returns the fixed minimum date. getdate and
        /// GetVade use the same value as their fallback.
        /// </summary>
        public static DateTime bostarih(this DateTime nesne)
        {
            return new DateTime(1899, 12, 30);
        }

        public static byte getbyte(this object nesne)
        {
            byte c = 0;
            try
            {
                // Convert.ToByte turns null into 0. A value outside 0..255 (such as 300) or text
                // that is not a number throws, and the catch leaves c at 0.
                c = Convert.ToByte(nesne);
            }
            catch (Exception)
            {

            }
            return c;
        }

        /// <summary>
        /// A value that converts to an integer of 1 or more is true. Examples: 5 and "7" are true.
        /// For "true", Tamsayi fails and gives 0, so Convert.ToBoolean decides and returns true.
        /// For the int -1, Convert.ToBoolean treats any non-zero number as true. null gives false.
        /// </summary>
        public static bool getbool(this object nesne)
        {
            bool c = false;
            // Tamsayi never throws, so this numeric shortcut runs first. Only values it cannot
            // read as a positive count reach Convert.ToBoolean.
            if(nesne.Tamsayi()>=1)
            {
                return true;
            }
            else { 
            try
            {
                c = Convert.ToBoolean(nesne);
            }
            catch (Exception)
            {

            }}
            return c;
        }

        public static decimal getdeci(this object nesne)
        {
            decimal c = 0;
            try
            {
                // Strings are parsed with the current culture, so the decimal separator depends on
                // the thread's culture. Text that cannot be read, and DBNull, end in the catch and
                // give 0.
                c = Convert.ToDecimal(nesne);
            }
            catch (Exception)
            {

            }
            return c;
        }

        public static short getshort(this object nesne)
        {
            short c = 0;
            try
            {
                // The range is -32768..32767. An input of 40000 overflows and is returned as 0,
                // the same as an unreadable value.
                c = Convert.ToInt16(nesne);
            }
            catch (Exception)
            {

            }
            return c;
        }

        public static DateTime AyinIlkGunu(this DateTime dt)
        {
            // Drops the time of day and keeps the year and month. The result is midnight on day 1.
            return new DateTime(dt.Year, dt.Month, 1);
        }

        public static DateTime AyinSonGunu(this DateTime dt)
        {
            // Goes to day 1, moves one month forward, then steps back one day, so month length and
            // leap years are handled by DateTime. Any day in a 30-day month gives the 30th at
            // midnight, and February gives the 28th or 29th.
            var ilkgun = AyinIlkGunu(dt);
            ilkgun = ilkgun.AddMonths(1);
            return ilkgun.AddDays(-1);
        }

        public static string AyIsmi(this int ayno)
        {
            var c = "";
            try
            {
                // Numbers 1..12 map to Turkish month names. Any other number matches no case and
                // returns the empty string. Nothing inside the try can throw.
                switch (ayno)
                {
                    case 1:
                        {
                            c = "Ocak";
                            break;
                        }
                    case 2:
                        {
                            c = "Şubat";
                            break;
                        }
                    case 3:
                        {
                            c = "Mart";
                            break;
                        }
                    case 4:
                        {
                            c = "Nisan";
                            break;
                        }
                    case 5:
                        {
                            c = "Mayıs";
                            break;
                        }
                    case 6:
                        {
                            c = "Haziran";
                            break;
                        }
                    case 7:
                        {
                            c = "Temmuz";
                            break;
                        }
                    case 8:
                        {
                            c = "Ağustos";
                            break;
                        }
                    case 9:
                        {
                            c = "Eylül";
                            break;
                        }
                    case 10:
                        {
                            c = "Ekim";
                            break;
                        }
                    case 11:
                        {
                            c = "Kasım";
                            break;
                        }
                    case 12:
                        {
                            c = "Aralık";
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
            return c;
        }

        /// <summary>
        /// Lenient Int32 conversion used throughout this class and by many other helpers. null
        /// gives 0. DBNull, unreadable text such as "2.5", and out-of-range values throw and also
        /// give 0. A double is rounded to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        public static int Tamsayi(this object nesne)
        {
            int c = 0;
            try
            {
                c = Convert.ToInt32(nesne);
            }
            catch (Exception)
            {
            }
            return c;
        }
        /// <summary>
        /// Callers' other names for Tamsayi.
        /// </summary>
        public static int getint(this object nesne)
        {
            return Tamsayi(nesne);
        }
        public static int toint(this object nesne)
        {
            return Tamsayi(nesne);
        }
        /// <summary>
        /// Row count of the set's first table; 0 when there is no set or no table.
        /// </summary>
        public static int getrows(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return 0;
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// True for null, DBNull and a blank text.
        /// </summary>
        public static bool isempty(object nesne)
        {
            return nesne == null || nesne == DBNull.Value || IsNullOrWhiteSpace(nesne.ToString());
        }
        /// <summary>
        /// Limits a SELECT to its first rows. The program's database is SQL Server (SqlCommand),
        /// which takes the limit as TOP after SELECT, so text the caller appends (ORDER BY) stays valid.
        /// </summary>
        public static string SetTopSql(string sql, string databaseType, int top)
        {
            // Only a SELECT at the very start of the text, after optional whitespace, is matched,
            // in any letter case. For "select * from T" with top 10 the result is "select top 10 *
            // from T". Text that does not start with select is returned unchanged.
            return Regex.Replace(sql, @"^\s*select\s", m => m.Value + "top " + top + " ", RegexOptions.IgnoreCase);
        }
        public static string FormatWith(this string nesne, params object[] values)
        {
            // The placeholders follow string.Format. A placeholder index beyond the number of
            // values throws FormatException, which is not caught here.
            return Format(nesne, values);
        }

        public static DateTime getdate(this object nesne)
        {
            var c = new DateTime(1899, 12, 30);
            try
            {
                // Convert.ToDateTime returns DateTime.MinValue for null, and the check below
                // raises that to the fixed minimum. Text is parsed with the current culture, and
                // unreadable text keeps the fixed minimum.
                c = Convert.ToDateTime(nesne);
            }
            catch (Exception)
            {
            }
            // Clamps every earlier date, including MinValue, up to the fixed minimum. The result
            // is therefore never earlier than the value bostarih returns.
            if (c < new DateTime(1899, 12, 30))
            {
                c = new DateTime(1899, 12, 30);
            }

            return c;
        }
        public static String TurkishCharacterToEnglish(this String text)
        {
            char[] turkishChar = { 'ı', 'ğ', 'İ', 'Ğ', 'ç', 'Ç', 'ş', 'Ş', 'ö', 'Ö', 'ü', 'Ü' };
            char[] englishChar = { 'i', 'g', 'I', 'G', 'c', 'C', 's', 'S', 'o', 'O', 'u', 'U' };
            // Replaces the twelve characters one by one with their ASCII look-alikes, keeping
            // case. For example, dotless ı becomes i and İ becomes I. The text must not be null,
            // because Replace is called on it.
            for (int i = 0; i < turkishChar.Length; i++)
                text = text.Replace(turkishChar[i], englishChar[i]);

            return text;
        }
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            // Always moves forward, to the next day with the requested weekday that comes strictly
            // after dt. If dt is a Wednesday and Monday is asked for, diff is 1 - 3 = -2, plus 7
            // gives 5, so the next Monday. If dt is already a Monday, diff 0 becomes 7.
            int diff = (int)startOfWeek - (int)dt.DayOfWeek;
            if (diff <= 0)
                diff += 7;
            return dt.AddDays(diff);
        }
        public static string getstring(this object nesne)
        {
            string c = "";
            try
            {
                // Convert.ToString gives the empty string for both null and DBNull, so callers get
                // "" rather than null.
                c = Convert.ToString(nesne);
            }
            catch (Exception)
            {

            }
            return c;
        }
        public static object IsValidDate(this DateTime dateTime)
        {
            // Years up to 1900 count as "no date", which covers the fixed minimum from bostarih
            // and getdate. The date comes back boxed otherwise, so an editor bound to the result
            // can show an empty value.
            if (dateTime.Year <= 1900)
            {
                return null;
            }
            else
                return dateTime;
        }
        public static object IsValidCalcEditValue(this decimal value)
        {
            // Zero becomes null so a numeric editor shows blank instead of 0. Any other value is
            // returned boxed.
            if (value == 0)
            {
                return null;
            }
            else
                return value;
        }
        public static IEnumerable<LookUp> ToLookUp(this Type iType)
        {
            // Enum.GetValues throws when iType is not an enum type. Each member becomes a LookUp
            // with its Int32 value and its Description text, or its name when it has no
            // Description.
            System.Collections.Generic.List<Enum> e = System.Enum.GetValues(iType).OfType<Enum>().ToList();
            return e.Select(c => new LookUp { Value = Convert.ToInt32(c), Text = GetDescription(c) }).ToList();
        }
        /// <summary>
        /// A value/text pair used as a list item for enum-based choices. The parameterless
        /// constructor allows object initializers and data binding.
        /// </summary>
        public class LookUp
        {
            public LookUp()
            {
            }
            public LookUp(string text, int value)
            {
                this.Text = text;
                this.Value = value;
            }
            /// <summary>
            /// The DisplayName attributes give the column captions to components that read
            /// DisplayNameAttribute through property descriptors.
            /// </summary>
            [DisplayName("Değer")]
            public int Value { get; set; }
            [DisplayName("Açıklama")]
            public string Text { get; set; }
        }

        public static DataTable ToDataTable<T>(List<T> items)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);
            // Only public instance properties become columns, in the order reflection returns
            // them.
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (var prop in Props)
            {
                // Columns are added by name only, so each one has the default string data type,
                // whatever the property's type.
                dataTable.Columns.Add(prop.Name);
            }
            foreach (var item in items)
            {
                var values = new object[Props.Length];
                for (var i = 0; i < Props.Length; i++)
                {
                    // Values are read in the same order as the columns, so values[i] lands in the
                    // column made from Props[i].
                    values[i] = Props[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }

        public static string ListIntToString(List<int> data, string seperator)
        {
            String c = String.Empty;
            // An empty list gives the empty string. A list of 1, 2, 3 joined with "," gives
            // "1,2,3".
            c = String.Join(seperator, data.ToArray());
            return c;
        }

        private static string GetDescription(System.Enum value)
        {
            // Finds the enum member's field by name and returns its first Description. Without a
            // Description it returns the member name. GetEnumDescription below works the same way.
            FieldInfo fieldInfo = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fieldInfo.
               GetCustomAttributes(typeof(DescriptionAttribute), false);
            String c = "";
            if (attributes.Length > 0)
                c = attributes[0].Description;
            else
                c = value.ToString();
            return c;
        }
        public static string getstringtrimupper(this object nesne)
        {
            string c = "";
            try
            {
                // Trim runs before ToUpper. ToUpper follows the current culture, so under a
                // Turkish culture "i" becomes "İ". A null input gives "".
                c = Convert.ToString(nesne).Trim().ToUpper();
            }
            catch (Exception)
            {

            }
            return c;
        }
        /// <summary>
        /// Maps each row to a new T and fills the properties whose names match the column names.
        /// GetProperty matches names case-sensitively, and columns without a matching property are
        /// ignored. Conversion errors are not caught, and the reader is closed only after every row
        /// has been read.
        /// </summary>
        public static List<T> toTList<T>(this SqlDataReader reader) where T : new()
        {
            var list = new List<T>();
            while (reader.Read())
            {
                T obj = new T();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    var type = obj.GetType();
                    var propName = reader.GetName(i);
                    PropertyInfo propInfo = type.GetProperty(propName);
                    if (propInfo != null)
                    {
                        if (propName == propInfo.Name)
                        {
                            object val = reader.GetValue(i);
                            // A DBNull value is skipped, so that property keeps the default set by
                            // T's constructor.
                            if (val != DBNull.Value)
                            {
                                // Enum values are parsed from their text, so both a member name
                                // and a numeric string such as "2" work.
                                if (propInfo.PropertyType.IsEnum)
                                    propInfo.SetValue(obj, Enum.Parse(propInfo.PropertyType, val.getstring()), null);
                                else if (propInfo.PropertyType.IsGenericType && propInfo.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                                {
                                    // Convert.ChangeType cannot target Nullable<T> directly. The
                                    // value is converted to the underlying type, for example int
                                    // for int?, and then assigned.
                                    var targetType = Nullable.GetUnderlyingType(propInfo.PropertyType) ?? propInfo.PropertyType;
                                 object d = (val == null) ? null : Convert.ChangeType(val, targetType);
                                    propInfo.SetValue(obj, d, null);
                                }
                                else
                                    propInfo.SetValue(obj, Convert.ChangeType(val, propInfo.PropertyType), null);
                            }
                        }
                    }
                    else if (type == typeof(int) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(string))
                    {
                        // Handles a T with no matching property, such as int or DateTime. When the
                        // column name matches nothing on that type, the whole object is replaced
                        // by the first column of the row converted to T.
                        obj = (T)Convert.ChangeType(reader[0], typeof(T));
                    }
                }
                list.Add(obj);
            }
            // Closes the reader the caller passed in, so the caller cannot read any further result
            // sets from it.
            reader.Close();
            return list;
        }
        public static decimal YuzdeDus(this decimal nesne, decimal Oran)
        {
            // Takes a percentage off. For 200 and 15: 200 * (85 / 100) = 170.
            return nesne * ((100 - Oran) / 100);
        }
        public static bool isNotNullorEmpty(this string nesne)
        {
            // Only null and "" count as empty. A text of spaces is treated as not empty.
            return !nesne.isNullorEmpty();
        }

        public static decimal YuzdeBul(this decimal nesne, decimal Oran)
        {
            // Gives the given percentage of the value. For 200 and 15: 200 / 100 * 15 = 30.
            return nesne / 100 * Oran;
        }

        public static decimal YuzdeEkle(this decimal nesne, decimal Oran)
        {
            // Adds a percentage. For 200 and 15: 200 * (115 / 100) = 230.
            return nesne * ((100 + Oran) / 100);
        }

        public static decimal Bolme(this decimal Numerator, decimal Denominator)
        {
            // Division by zero returns 0 instead of throwing DivideByZeroException.
            return Denominator == 0 ? 0 : Numerator / Denominator;
        }

        public static decimal Yuvarla(this object nesne, int ondaliksayi)
        {
            decimal c = 0;
            try
            {
                // AwayFromZero rounds 2.345 to two decimals as 2.35, where the default rounding
                // would give 2.34. A negative ondaliksayi, or one above 28, throws inside
                // Math.Round and the method returns 0.
                c = Math.Round(nesne.getdeci(), ondaliksayi, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {

            }
            return c;
        }

        public static Guid getguid(this object nesne)
        {
            Guid c = Guid.Empty;
            try
            {
                // Any text the Guid constructor accepts works. A null input throws on ToString,
                // and bad text throws FormatException, so both give Guid.Empty.
                c = new Guid(nesne.ToString());
            }
            catch (Exception)
            {
            }
            return c;
        }
        public static bool isNullorEmpty(this string nesne)
        {
            return IsNullOrEmpty(nesne);
        }

        public static string mysearch(this string deger)
        {
            // Turns user search text into a SQL LIKE pattern with an implicit trailing wildcard.
            // "ab" becomes "ab%", "ab*" also becomes "ab%" (the doubled star is collapsed first),
            // and "a*b" becomes "a%b%". Only "" returns ""; null becomes "%".
            if (deger == "")
                return "";
            else
                return (deger + "*").Replace("**", "*").Replace("*", "%");
        }

        public static string tojson(this object nesne)
        {
            var c = "";
            try
            {
                // Uses Json.NET's default settings. A serialization error gives "" instead of
                // throwing.
                c = JsonConvert.SerializeObject(nesne);
            }
            catch (Exception)
            {

            }
            return c;
        }

        /// <summary>
        /// Json.NET writes a DataTable as an array of row objects. Cutting the first and last
        /// character removes the brackets, so a one-row table gives a single JSON object. An empty
        /// table ("[]") gives "".
        /// </summary>
        public static string DatatabletoClass(this DataTable nesne)
        {
            var c = "";
            try
            {
                c = JsonConvert.SerializeObject(nesne);
                c = c.Substring(1, (c.Length - 2));
            }
            catch (Exception)
            {

            }
            return c;
        }

        /// <summary>
        /// Turns text into Base64 ciphertext that only Decrypt with the same key string can
        /// reverse. A null text is encrypted as "". A null key throws in GetBytes.
        /// </summary>
        public static string Encrypt(string toEncrypt, string key)
        {
            if (toEncrypt == null) toEncrypt = "";
            var utf8 = new UTF8Encoding();
            byte[] data = utf8.GetBytes(toEncrypt);

            byte[] keyBytes;
            var md5 = new MD5CryptoServiceProvider();
            // The key string is hashed with MD5 to get 16 bytes, which become the TripleDES key.
            // Any key text of any length therefore gives a key of the right size.
            keyBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            md5.Clear();

            // ECB mode uses no IV. The same text and key always give the same Base64 output, which
            // lets two encrypted values be compared directly.
            var tdes = new TripleDESCryptoServiceProvider
            {
                Key = keyBytes,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            var transform = tdes.CreateEncryptor();
            byte[] dataenc = transform.TransformFinalBlock(data, 0, data.Length);
            tdes.Clear();
            return Convert.ToBase64String(dataenc, 0, dataenc.Length);
        }
        /// <summary>
        /// Reverses Encrypt. The key must be the same string, because it is hashed the same way
        /// with MD5.
        /// </summary>
        public static string Decrypt(string cipherString, string key)
        {
            if (cipherString == null) cipherString = "";
            byte[] keyBytes;
            var utf8 = new UTF8Encoding();
            // Text that is not valid Base64 throws FormatException here, and the exception is not
            // caught.
            byte[] dataenk = Convert.FromBase64String(cipherString);

            var md5 = new MD5CryptoServiceProvider();
            keyBytes = md5.ComputeHash(utf8.GetBytes(key));
            md5.Clear();

            var tdes = new TripleDESCryptoServiceProvider
            {
                Key = keyBytes,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            var transform = tdes.CreateDecryptor();
            // A wrong key or damaged data usually makes this call throw on PKCS7 padding, and the
            // exception reaches the caller.
            byte[] data = transform.TransformFinalBlock(dataenk, 0, dataenk.Length);
            tdes.Clear();
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Callers also write cmd.Doldur() and Tools.Doldur(cmd): without the flag one table is filled.
        /// </summary>
        public static DefaultReturn Doldur(this SqlCommand km, bool DataSet = false)
        {

            // Fill opens a closed connection and closes it again afterwards. The later
            // ExecuteScalar column lookups need an open connection. When the connection was
            // closed, every lookup throws, the error is swallowed, and the column names stay as
            // they were.
            var da = new SqlDataAdapter(km);
            var dt = new DataTable();
            var c = new DefaultReturn();
            // The data-set branch fills every result set and has no outer try. A failing query
            // throws to the caller here, while the single-table branch reports it in the result.
            if (DataSet)
            {
                var ds = new DataSet();
                da.Fill(ds);
                for (var i = 0; i < ds.Tables.Count; i++)
                {
                    for (var j = 0; j < ds.Tables[i].Columns.Count; j++)
                    {
                        // A column whose name contains "msg" is renamed to the text returned by
                        // the database function. This overwrites km's CommandText and Parameters,
                        // so the caller's query is gone after the call.
                        if (ds.Tables[i].Columns[j].ColumnName.Contains("msg"))
                        {
                            var z = ds.Tables[i].Columns[j].ColumnName;
                            // After removing "#" and the literal two-character sequences "\T" and
                            // "\O", the name is cut by position. For "msg_A_12", the character at
                            // index 4 ("A") goes to @msg and the text from index 6 ("12") goes
                            // through Tamsayi to @no.
                            z = z.Replace("#", "").Replace("\\T", "").Replace("\\O", "");
                            km.CommandText = "select dbo.fn_GetResource(@msg,@no,'T')";
                            km.Parameters.Clear();
                            // A name shorter than 6 characters after stripping makes Substring
                            // throw here, outside the inner try.
                            km.Parameters.Add("@msg", SqlDbType.Char, 1).Value = z.Substring(4, 1);
                            km.Parameters.Add("@no", SqlDbType.Int).Value = z.Substring(6, z.Length - 6).Tamsayi();
                            try
                            {
                                // A null scalar result or any database error leaves the column
                                // name unchanged.
                                ds.Tables[i].Columns[j].ColumnName = km.ExecuteScalar().ToString();
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                }
                // Json.NET writes a DataSet as one object with one array of rows per table, keyed
                // by table name.
                c.Sonuc = ds.tojson();
            }
            else
            {


                try
                {
                    // Any error while filling or renaming lands in the catch below. Basarili is
                    // then false and Sonuc holds the full exception text instead of JSON.
                    da.Fill(dt);
                    for (var j = 0; j < dt.Columns.Count; j++)
                    {
                        if (dt.Columns[j].ColumnName.Contains("msg"))
                        {
                            var z = dt.Columns[j].ColumnName;
                            z = z.Replace("#", "").Replace("\\T", "").Replace("\\O", "");
                            km.CommandText = "select dbo.fn_GetResource(@msg,@no,'T')";
                            km.Parameters.Clear();
                            km.Parameters.Add("@msg", SqlDbType.Char, 1).Value = z.Substring(4, 1);
                            km.Parameters.Add("@no", SqlDbType.Int).Value = z.Substring(6, z.Length - 6).Tamsayi();
                            try
                            {
                                dt.Columns[j].ColumnName = km.ExecuteScalar().ToString();
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    c.Basarili = false;
                    c.Sonuc = ex.ToString();
                    return c;
                }
                c.Sonuc = dt.tojson();
            }
            // Both branches reach this line only without an exception, so Basarili is true
            // whenever Sonuc holds JSON.
            c.Basarili = true;

            return c;
        }


        public static DefaultReturn EnumConvertToList<T>()
        {
            var c = new DefaultReturn();
            try
            {
                Type type = typeof(T);
                // The check is on the direct base type, so only enum types pass. Otherwise Sonuc
                // carries a Turkish error message.
                if (type.BaseType != typeof(Enum))
                {
                    c.Basarili = false;
                    c.Sonuc = "Enum Tipinde Veri Gönderiniz!";
                    return c;
                }
                var list = new List<KeyValuePair<int, string>>();
                foreach (var value in Enum.GetValues(typeof(T)))
                {
                    var info = value.GetType().GetField(value.ToString());
                    var attributes = (DescriptionAttribute[])info.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    // Casting the boxed value to int works only for enums whose underlying type is
                    // int. For any other type the cast throws, and the catch returns Basarili
                    // false with the exception text.
                    list.Add(new KeyValuePair<int, string>((int)value, attributes.Length > 0 ? attributes[0].Description : value.ToString()));
                }
                c.Basarili = true;
                c.Sonuc = list.tojson();
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// Same as EnumConvertToList, but it returns the list directly. A non-enum T or any failure
        /// gives null instead of an error text.
        /// </summary>
        public static List<KeyValuePair<int, string>> EnumtoList<T>()
        {
            try
            {
                Type type = typeof(T);
                if (type.BaseType != typeof(Enum))
                {
                    return null;
                }
                var list = new List<KeyValuePair<int, string>>();
                foreach (var value in Enum.GetValues(typeof(T)))
                {
                    var info = value.GetType().GetField(value.ToString());
                    var attributes = (DescriptionAttribute[])info.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    list.Add(new KeyValuePair<int, string>((int)value, attributes.Length > 0 ? attributes[0].Description : value.ToString()));
                }
                return list;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Builds one T per row by passing the row to a constructor of T, then returns the list as
        /// JSON in Sonuc. T needs a public constructor that accepts the DataRow. Otherwise
        /// CreateInstance throws and the error text is returned.
        /// </summary>
        public static DefaultReturn ExcuteObject<T>(SqlCommand km)
        {
            var c = new DefaultReturn();
            try
            {
                var list = new List<T>();
                using (var da = new SqlDataAdapter(km))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    foreach (var item in dt.Rows)
                    {
                        // Type.GetType with only the full name searches this assembly and the core
                        // library. A T declared in another assembly is not found, so
                        // CreateInstance fails and the method reports the error.
                        Type type = Type.GetType(typeof(T).FullName);
                        T tosend = (T)Activator.CreateInstance(type, item);
                        list.Add(tosend);
                    }
                }
                c.Basarili = true;
                c.Sonuc = list.tojson();
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }

            return c;
        }

        public static CommonControls.DATATABLEDONUS GetDataTable(this SqlCommand km)
        {
            var c = new CommonControls.DATATABLEDONUS();
            try
            {
                using (var da = new SqlDataAdapter(km))
                {
                    c.dataTable = new DataTable();
                    // Fill opens and closes the connection itself when it is closed. On failure,
                    // errormessage holds the full exception text, including the stack trace.
                    da.Fill(c.dataTable);
                    c.succeed = true;
                }
            }
            catch (Exception ex)
            {
                c.succeed = false;
                c.errormessage = ex.ToString();
            }

            return c;
        }


        public static CommonControls.DATASETDONUS GetDataSet(SqlCommand km)
        {
            var c = new CommonControls.DATASETDONUS();
            try
            {
                using (var da = new SqlDataAdapter(km))
                {
                    c.dataSet = new DataSet();
                    // Each result set of the command becomes its own table in the returned
                    // DataSet.
                    da.Fill(c.dataSet);
                    c.succeed = true;
                }
            }
            catch (Exception ex)
            {
                c.succeed = false;
                c.errormessage = ex.ToString();
            }

            return c;
        }

        public static string GetEnumDescription(Enum value)
        {
            // Public counterpart of GetDescription. A value that matches no declared member, such
            // as an undefined flag combination, makes GetField return null, and the next line
            // throws.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes != null && attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }
        /// <summary>
        /// Finds the enum member whose Description equals the text. A member without a Description
        /// is matched by its name instead. The comparison is exact, and no match throws
        /// ArgumentException.
        /// </summary>
        public static T GetValueFromDescription<T>(string description)
        {
            var type = typeof(T);
            if (!type.IsEnum) throw new InvalidOperationException();
            // A member that has a Description can only be found by that description, never by its
            // name.
            foreach (var field in type.GetFields())
            {
                var attribute = Attribute.GetCustomAttribute(field,
                    typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (attribute != null)
                {
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == description)
                        return (T)field.GetValue(null);
                }
            }
            throw new ArgumentException("Not found.", "description");
        }

        public static string EvrNoForm(string evrakSeri, int evrakSira)
        {
            string newEvrakSira = string.Empty;

            //------------- SERI NO Yazma Tipi ------------//
            if (String.IsNullOrEmpty(evrakSeri) || String.IsNullOrWhiteSpace(evrakSeri))
            {
                newEvrakSira = evrakSira.ToString();
            }
            else
            {
                newEvrakSira = String.Format("{0}-{1}", evrakSeri, evrakSira);
            }

            return newEvrakSira;
        }


        /// <summary>
        /// Posts the string list as a JSON array to path, reads the JSON object that comes back,
        /// and copies its Basarili, Sonuc and Hatakodu into a DefaultReturn. Network errors,
        /// non-success HTTP codes and replies that are not a JSON object end in the catch with a
        /// message that contains the path.
        /// </summary>
        public static DefaultReturn GetApiSonuc(string path, List<string> liste)
        {
            var c = new DefaultReturn();
            try
            {

                using (var client = new erpclient())
                {
                    // The timeout is in milliseconds: 1000 * 9000 is 9,000,000 ms, which is 150
                    // minutes per request.
                    client.Timeout = 1000 * 9000;
                    client.Headers[HttpRequestHeader.Accept] = "application/json";
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // UploadData sends a POST by default and returns the raw response body, which
                    // is decoded as UTF-8 below.
                    byte[] response = client.UploadData(path, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(liste)));
                    var gelen = JObject.Parse(Encoding.UTF8.GetString(response));
                    // Basarili is read leniently. A JSON true becomes "True", which getbool
                    // accepts. A missing key gives "" and counts as a failure.
                    if (gelen["Basarili"].getstring().getbool())
                    {
                        c.Sonuc = gelen["Sonuc"].getstring();
                        c.Basarili = true;
                        c.Hatakodu = (DefaultReturn.Hatakodlari)gelen["Hatakodu"].Tamsayi();
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = gelen["Sonuc"].getstring();
                        // IndexOf must be above 0, so "404" at the very start of the message is
                        // not matched. A message with "404" later on is prefixed with a Turkish
                        // "API path not found" line and the path.
                        if (c.Sonuc.IndexOf("404") > 0)
                        {
                            c.Sonuc = "API Yolu Bulunamadı" + Environment.NewLine + "Yol : " + path + Environment.NewLine + c.Sonuc;
                        }
                        c.Hatakodu = (DefaultReturn.Hatakodlari)gelen["Hatakodu"].Tamsayi();
                    }
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                // Hatakodu is not set here, so it keeps its default value.
                c.Sonuc = "Beklenmeyen Hata" + Environment.NewLine + "Path : " + path + Environment.NewLine + ex.ToString();
            }

            return c;
        }

        /// <summary>
        /// Packs a date into a yyyyMMdd integer. Month 3 and day 5 are padded to "03" and "05", so
        /// the result is year * 10000 + 305. The time of day is dropped.
        /// </summary>
        public static int Setvade(DateTime vade)
        {
            var returndeger = vade.Year.ToString();
            if (vade.Month < 10) returndeger = returndeger + "0" + vade.Month.ToString();
            else returndeger = returndeger + vade.Month.ToString();
            if (vade.Day < 10) returndeger = returndeger + "0" + vade.Day.ToString();
            else returndeger = returndeger + vade.Day.ToString();
            return returndeger.Tamsayi();
        }
        public static DateTime GetVade(int vade)
        {
            var vl = new DateTime(1899, 12, 30);
            try
            {
                var vd = vade.ToString();
                // Reverses Setvade. Any value that does not have exactly 8 digits, including 0,
                // gives the fixed minimum date.
                if (vd.Length != 8) return vl;
                int yil = vd.Substring(0, 4).Tamsayi();
                int ay = vd.Substring(4, 2).Tamsayi();
                int gun = vd.Substring(6, 2).Tamsayi();

                // A month or day out of range, such as month 13, throws here. The catch then
                // returns the fixed minimum date.
                vl = new DateTime(yil, ay, gun);
            }
            catch (Exception)
            {
                vl = new DateTime(1899, 12, 30);
            }
            return vl;
        }

        public static int DovizSemboluToDovizno(this string dovizsembolu)
        {
            int ret = 0;
            // Matching is exact and case-sensitive. Only "TL", "USD" and "EUR" are known. Anything
            // else, including "usd" and null, maps to 0, the same as TL.
            switch (dovizsembolu)
            {
                case "TL":
                    ret = 0;
                    break;
                case "USD":
                    ret = 1;
                    break;
                case "EUR":
                    ret = 2;
                    break;
                default:
                    ret = 0;
                    break;
            }

            return ret;
        }
        public static string DovizNoToDovizSembolu(int dovizno)
        {
            string ret = "TL";
            // Inverse of DovizSemboluToDovizno. Unknown numbers fall back to "TL", so converting
            // an unknown symbol and back gives "TL".
            switch (dovizno)
            {
                case 0:
                    ret = "TL";
                    break;
                case 1:
                    ret = "USD";
                    break;
                case 2:
                    ret = "EUR";
                    break;
                default:
                    ret = "TL";
                    break;
            }

            return ret;
        }
        public static string DovizNoToDovizİsmi(int dovizno)
        {
            string ret = "Türk Lirası";
            // Gives the Turkish display name for the same numbers 0..2. Unknown numbers fall back
            // to the lira name.
            switch (dovizno)
            {
                case 0:
                    ret = "Türk Lirası";
                    break;
                case 1:
                    ret = "Amerikan Doları";
                    break;
                case 2:
                    ret = "Euro";
                    break;
                default:
                    ret = "Türk Lirası";
                    break;
            }

            return ret;
        }
        public static decimal KurBul(SqlCommand km, int doviz, DateTime tarih, int fiyattipi)
        {
            // Overwrites the caller's command text and parameters. The function is called with the
            // date, the currency number and the price type.
            km.CommandText = "select dbo.fn_KurBul(@tarih,@dovizno,@fiyatno)";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@tarih", tarih);
            km.Parameters.AddWithValue("@dovizno", doviz);
            km.Parameters.AddWithValue("@fiyatno", fiyattipi);
            try
            {
                // A null result gives 0 through getdeci. A DBNull result or a database error also
                // gives 0, so 0 can mean either a missing rate or a failure.
                return km.ExecuteScalar().getdeci();
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public static decimal Birimhesapla(SqlCommand km, string stok, int girisBirimi, decimal girisMiktari, int cikisBirimi = 1)
        {
            // Convert.ToByte throws OverflowException for units below 0 or above 255, and that
            // exception is not caught.
            return Birimhesapla(km, stok, Convert.ToByte(girisBirimi), girisMiktari, Convert.ToByte(cikisBirimi));
        }
        /// <summary>
        /// Converts a quantity between a stock item's units 1..4, using the factors read from its
        /// row. Unit 1 is the base unit. The result is computed from the input unit to base, then
        /// from base to the output unit. km's CommandText and Parameters are overwritten.
        /// </summary>
        public static decimal Birimhesapla(SqlCommand km, string stok, byte girisBirimi, decimal girisMiktari, byte cikisBirimi)
        {
            decimal ret = 0M;
            km.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@kod";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@kod", stok);
            var da = new SqlDataAdapter(km);
            var dt = new DataTable();
            da.Fill(dt);
            // When no stock row matches the code, all three factors stay 0.
            decimal ktsy2 = 0, ktsy3 = 0, ktsy4 = 0;
            if (dt.Rows.Count > 0)
            {
                ktsy2 = dt.Rows[0]["sto_birim2_katsayi"].getdeci();
                ktsy3 = dt.Rows[0]["sto_birim3_katsayi"].getdeci();
                ktsy4 = dt.Rows[0]["sto_birim4_katsayi"].getdeci();
            }
            // Unit 0 is treated as unit 1, the base unit.
            if (girisBirimi == 0)
            {
                girisBirimi = 1;
            }
            if (cikisBirimi == 0)
            {
                cikisBirimi = 1;
            }
            var birimCevrim = 1M;
            // To reach base units, a positive factor divides and a zero or negative one multiplies
            // by its absolute value. With factor 12, 24 of unit 2 gives 2. With factor -12, 2 of
            // unit 2 gives 24. Units above 4 leave birimCevrim at 1.
            switch (girisBirimi)
            {
                case 1:
                    birimCevrim = girisMiktari;
                    break;
                case 2:
                    if (ktsy2 > 0)
                        birimCevrim = (girisMiktari / ktsy2);
                    else
                        birimCevrim = (girisMiktari * Math.Abs(ktsy2));
                    break;
                case 3:
                    if (ktsy3 > 0)
                        birimCevrim = (girisMiktari / ktsy3);
                    else
                        birimCevrim = (girisMiktari * Math.Abs(ktsy3));
                    break;
                case 4:
                    if (ktsy4 > 0)
                        birimCevrim = (girisMiktari / ktsy4);
                    else
                        birimCevrim = girisMiktari * Math.Abs(ktsy4);
                    break;
            }
            // The reverse direction: a factor of zero or more multiplies and a negative one
            // divides. 2 base units with factor 12 gives 24 of unit 2, and 24 with factor -12
            // gives 2. A zero factor gives 0 here.
            switch (cikisBirimi)
            {
                case 1:
                    ret = birimCevrim;
                    break;
                case 2:
                    if (ktsy2 >= 0)
                        ret = (birimCevrim * ktsy2);
                    else
                        ret = (birimCevrim / Math.Abs(ktsy2));
                    break;
                case 3:
                    if (ktsy3 >= 0)
                        ret = (birimCevrim * ktsy3);
                    else
                        ret = (birimCevrim / Math.Abs(ktsy3));
                    break;
                case 4:
                    if (ktsy4 >= 0)
                        ret = (birimCevrim * ktsy4);
                    else
                        ret = (birimCevrim / Math.Abs(ktsy4));
                    break;

            }
            // A zero result, from a zero quantity, a zero factor or an unknown output unit, is
            // returned as 1.
            if (ret == 0) ret = 1;
            return ret;
        }
        public static decimal VergiOrani(SqlCommand km, int vergipntr)
        {
            km.CommandText = "select dbo.fn_VergiYuzde(@vno)";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@vno", vergipntr);
            try
            {
                // A null result gives 0 through getdeci. A DBNull result or a database error also
                // gives 0, so 0 can mean either no tax rate or a failure.
                return km.ExecuteScalar().getdeci();
            }
            catch (Exception)
            {
                return 0;
            }
        }
        private static void DropAndRecreateSequence(SqlCommand km, int rf, string tablename)
        {
            // The sequence name is "sq_", the current database name, "_", and the table name. For
            // database db1 and table orders it is sq_db1_orders.
            km.CommandText = "Drop sequence sq_" + km.Connection.Database + "_" + tablename;
            km.ExecuteNonQuery();
            // Incrementing rf here changes only this local copy. The new sequence starts at the
            // caller's rf plus 1.
            km.CommandText = "CREATE SEQUENCE sq_" + km.Connection.Database + "_" + tablename + " AS int start with " + (rf = rf + 1).getstring();
            km.Parameters.Clear();
            km.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the next number for a table. With usesql, a SQL Server sequence is created on
        /// first use. Otherwise an identity column in a helper table SQ_&lt;tablename&gt; is used.
        /// km's CommandText and Parameters are overwritten, and its CommandType is restored when
        /// the number is returned.
        /// </summary>
        public static int GetSequence(SqlCommand km, string tablename, bool usesql = true, bool startfromzero = false)
        {
            if (usesql)
            {
                // The steps below run plain SQL text. A stored-procedure command type is switched
                // to Text here and put back before returning.
                var originCommandType = CommandType.Text;
                if (km.CommandType != CommandType.Text)
                {
                    originCommandType = km.CommandType;
                    km.CommandType = CommandType.Text;
                }
                // If this check fails, k stays 0 and the code below tries to create the sequence.
                km.CommandText = "Select count(*) from sys.sequences with (NOLOCK) where name = @kod";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@kod", "sq_" + km.Connection.Database + "_" + tablename);
                int k = 0;
                try
                {
                    k = km.ExecuteScalar().Tamsayi();
                }
                catch (Exception)
                {
                }
                // The start value is the largest existing id plus 1, unless startfromzero asks for
                // 1. An empty table makes max(id) return DBNull, which Tamsayi turns into 0, so
                // the start is 1. A query error also gives 1.
                if (k == 0)
                {
                    int baslangic = 1;
                    if (!startfromzero)
                    {
                        km.CommandText = "select max(id) from " + tablename + " with (NOLOCK) ";
                        km.Parameters.Clear();
                        try
                        {
                            baslangic = km.ExecuteScalar().Tamsayi() + 1;
                        }
                        catch (Exception)
                        {
                            baslangic = 1;
                        }
                    }
                    km.CommandText = "select count(*) from sys.tables where name=@name";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@name", "SQ_" + tablename);
                    var ct = 0;
                    try
                    {
                        ct = km.ExecuteScalar().Tamsayi();
                    }
                    catch (Exception)
                    {
                        ct = 0;
                    }
                    // If the identity-based helper table from the other mode exists, its max(id) +
                    // 1 is used when it is larger. This way numbers continue after both sources.
                    if (ct > 0)
                    {
                        km.CommandText = "select max(id) from SQ_" + tablename + " with (nolock)";
                        km.Parameters.Clear();
                        var baslangic2 = km.ExecuteScalar().Tamsayi() + 1;
                        if (baslangic2 > baslangic) baslangic = baslangic2;
                    }
                    // The start value is joined into the DDL text because CREATE SEQUENCE takes
                    // the value as written text.
                    km.CommandText = "CREATE SEQUENCE sq_" + km.Connection.Database + "_" + tablename + " AS int start with " + baslangic;
                    km.Parameters.Clear();
                    km.ExecuteNonQuery();
                }
                int rf = 0;
                while (true)
                {
                    km.CommandText = "Select next value for sq_" + km.Connection.Database + "_" + tablename;
                    km.Parameters.Clear();
                    int ret = 0;
                    try
                    {
                        ret = km.ExecuteScalar().Tamsayi();
                        // With rf at 0, only a value of zero or below makes the loop drop the
                        // sequence, recreate it starting at 1, and fetch again.
                        if (ret <= rf)
                        {
                            DropAndRecreateSequence(km, rf, tablename);
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                        // Any error while fetching the next value gives -1, and the command type
                        // is still restored before returning.
                        ret = -1;
                    }
                    km.CommandType = originCommandType;
                    return ret;
                }
            }
            else
            {
                // Non-sequence mode: the first call creates SQ_<tablename> with an identity
                // starting at 1. Each call then inserts one row and returns its identity, so the
                // first number is 1 and later calls go up from there.
                km.CommandText = "Select count(*) from sys.objects where name =@name and type ='U'";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@name", "SQ_" + tablename);
                int sonuc = km.ExecuteScalar().Tamsayi();
                if (sonuc == 0)
                {
                    km.CommandText = @"CREATE TABLE [dbo].[SQ_" + tablename + @"](
                [id] [int] IDENTITY(1,1) NOT NULL,
                [tarih] [datetime] NULL,
                [userno] [int] NULL
) ON [PRIMARY]"; km.Parameters.Clear();
                    km.ExecuteNonQuery();
                }
                // The insert and the identity select are sent as one batch, so ExecuteScalar
                // returns the id of the row just added.
                km.CommandText = "Insert InTo SQ_" + tablename + "(tarih,userno) VALUES (getdate(),1) select @@IDENTITY";
                km.Parameters.Clear();
                return km.ExecuteScalar().Tamsayi();
            }
        }
        /// <summary>
        /// Turns each row into an ExpandoObject whose keys are the column names, so JSON
        /// serializers and dynamic code see named members. Null cells stay as DBNull.Value.
        /// </summary>
        public static List<object> ToDynamic(this DataTable dt)
        {
            var dynamicDt = new List<object>();
            foreach (DataRow row in dt.Rows)
            {
                dynamic dyn = new ExpandoObject();
                dynamicDt.Add(dyn);
                foreach (DataColumn column in dt.Columns)
                {
                    var dic = (IDictionary<string, object>)dyn;
                    // The same ExpandoObject is filled through its dictionary interface. Column
                    // names can therefore be used as keys without being valid C# identifiers.
                    dic[column.ColumnName] = row[column];
                }
            }
            return dynamicDt;
        }

        public static DateTime? ConvertDatetimeNull(this object firstValue, DateTime dt)
        {
            // Only whether firstValue is null matters; its content is never read. DBNull.Value is
            // not null, so it still returns dt.
            return firstValue != null ? (DateTime?)dt : null;
        }

        public static bool IbanKontrol(string Iban)
        {
            // Only dashes are removed. Spaces stay and count toward the length.
            Iban = Iban.Replace("-", "");

            // Fewer than 26 characters after dash removal returns false. A null input throws at
            // the Replace above.
            if (Iban.Length.Tamsayi() < 26)
            {
                return false;
            }
            // These two exact strings are rejected. Any other input of 26 or more characters
            // returns true.
            if (Iban == "TR000000000000000000000000" || Iban == "TR111111111111111111111111")
            {
                return false;
            }
            else
            {
                string IbanBaslik = Iban.Substring(2, 2);
                string IbanBilgi = Iban.Substring(4, 5);
                string IbanRezerv = Iban.Substring(10, 4);
                string IbanSeriNumarası = Iban.Substring(14, 8);
                string IbanKontrol = Iban.Substring(22, 4);

                return true;
            }
        }

        /// <summary>
        /// sayac counts the checks passed in order: 11 characters, ASCII digits only, no leading 0,
        /// the 10th digit check, then the 11th digit check. Only reaching 5 returns true.
        /// </summary>
        public static bool TCKimlikNoKontrol(string TCNo)
        {
            int sayac = 0;
            int Tekler = 0;
            int Ciftler = 0;
            int On = 0;
            int Onbir = 0;
            int Toplam = 0;

            if (TCNo.Length == 11)//11 haneli mi
                sayac = 1;

            bool sadeceRakam = true;
            foreach (var item in TCNo)//sadece rakamlar içeriyorsa
            {
                if (item < '0' || item > '9')
                    sadeceRakam = false;
            }
            if (sayac == 1 && sadeceRakam)
                sayac = 2;

            if (sayac == 2 && TCNo.Substring(0, 1) != "0")//0 ile başlamıyorsa
                sayac = 3;

            if (sayac != 3)
                return false;

            // By this point every character is a digit, so the array holds exactly 11 values in
            // their original order.
            int[] TcSayiDizisi = Regex.Replace(TCNo, "[^0-9]", "")
                                .Select(x => (int)Char.GetNumericValue(x)).ToArray();

            // Positions are counted from 1. Odd positions 1..9 add to Tekler, even positions 2..8
            // add to Ciftler, position 10 is stored in On, and position 11 in Onbir. Toplam ends
            // up as the sum of the first ten digits, because the 11th is subtracted again.
            for (int i = 0; i < TCNo.Length; i++)
            {
                Toplam += Convert.ToInt32(TcSayiDizisi[i]);

                if ((i + 1) % 2 == 0)//çift
                {
                    if (i + 1 != 10)//son basamak değilse
                        Ciftler += Convert.ToInt32(TcSayiDizisi[i]);
                    else
                        On = Convert.ToInt32(TcSayiDizisi[i]);
                }
                else//tek 
                {
                    if (i + 1 != 11)//son basamak değilse
                        Tekler += Convert.ToInt32(TcSayiDizisi[i]);
                    else
                    {
                        Onbir = Convert.ToInt32(TcSayiDizisi[i]);
                        Toplam -= Onbir;
                    }
                }
            }

            //10. Basamek Hane Kontrolü=========
            int HaneOn = (Tekler * 7) - Ciftler;
            // C# % keeps the sign of the left side, so the +10 and second % bring negative results
            // into 0..9. With Tekler 1 and Ciftler 30, HaneOn is -23, -23 % 10 is -3, and the
            // result is 7.
            int kalanOn = ((HaneOn % 10) + 10) % 10;

            if (sayac == 3 && On == kalanOn)
                sayac = 4;

            //11. Basamek Hane Kontrolü=========
            int kalanOnbir = Toplam % 10;

            // Toplam % 10 is the remainder of the first ten digits' sum. The 11th digit must equal
            // it.
            if (sayac == 4 && Onbir == kalanOnbir)
                sayac = 5;

            if (sayac == 5)
                return true;
            else
                return false;
        }
        public static string GetLast(this string source, int length)
        {
            // For "ABCDEF" and 2 it returns "EF". A length at or above the text length returns the
            // whole text. A negative length throws from Substring.
            return length >= source.Length ? source : source.Substring(source.Length - length);
        }
        /// <summary>
        /// A WebClient whose requests use a Timeout in milliseconds. The value must be set before a
        /// call, because it is copied onto every request the client creates. GetApiSonuc sets it.
        /// </summary>
        public class erpclient : WebClient
        {
            public int Timeout { get; set; }
            protected override WebRequest GetWebRequest(Uri address)
            {
                var request = base.GetWebRequest(address);
                request.Timeout = Timeout;
                return request;
            }
        }

        public static byte[] CreatePngThumb(byte[] inputBytes, int side = 128)
        {
            // Image.FromStream needs its stream open for the whole life of the image. The nested
            // usings keep ms alive until src is disposed. Bytes that are not an image make
            // FromStream throw ArgumentException.
            using (var ms = new MemoryStream(inputBytes))
            using (var src = Image.FromStream(ms))
            using (var bmp = new Bitmap(side, side))
            using (var g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.Clear(Color.Transparent); // arka plan şeffaf kalsın

                // oran korunarak sığdır
                var ratio = Math.Min((float)side / src.Width, (float)side / src.Height);
                // The image is scaled to fit the square with its proportions kept, then centered.
                // A 400x200 source with side 128 gives ratio min(0.32, 0.64) = 0.32, so 128x64,
                // drawn at x 0 and y 32. Smaller sources are scaled up the same way.
                var w = (int)(src.Width * ratio);
                var h = (int)(src.Height * ratio);
                var x = (side - w) / 2;
                var y = (side - h) / 2;

                g.DrawImage(src, new Rectangle(x, y, w, h));

                using (var outMs = new MemoryStream())
                {
                    bmp.Save(outMs, ImageFormat.Png);
                    // The transparent margins stay transparent because PNG keeps the alpha
                    // channel.
                    return outMs.ToArray();
                }
            }
        }
        public static string GuessMime(string fileName)
        {
            // Null or empty names get the generic binary type.
            if (IsNullOrEmpty(fileName)) return "application/octet-stream";
            // Path.GetFileName drops any directory part, so only the file name and its extension
            // decide the MIME type.
            return MimeMapping.GetMimeMapping(Path.GetFileName(fileName)); // ".png" -> image/png
        }
    }
}
