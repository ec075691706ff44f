/*
 * Two static helpers. One turns an enum value into the text of its DescriptionAttribute. The other
 * runs a SqlCommand and maps each result row onto a new T by matching column names to property
 * names, reporting the outcome through a DATARETURN.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using ReelClassLibrary.ORTAK.SISTEM;



namespace ReelClassLibrary.Methods
{
    //Enumerator tanımlarını yazının okunacılı şekilde ekranda göstermemiz için metot
    public class Tools
    {
        public static string GetEnumDescription(Enum value)
        {
            // Looks up the enum field named by value.ToString(); value must be a single defined
            // member, because an undefined number or a flags combination yields a name such as
            // "99" or "A, B" that matches no field.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Without a DescriptionAttribute the member's own name is returned.
            if (attributes != null && attributes.Length > 0) return attributes[0].Description;

            else return value.ToString();
        }

        /// <summary>
        /// Sql Command objesindeki komutu tablo yapısına cevirir.
        /// </summary>
        public static DATARETURN ConvertToList<T>(SqlCommand km)
        {
            DATARETURN ret = new DATARETURN();
            try
            {
                using (var da = new SqlDataAdapter(km))
                {
                    var dt = new DataTable();

                    // SqlDataAdapter aracılığıyla DataTable'a tüm verileri doldur
                    da.Fill(dt);

                    // Dönüştürülecek sınıfın tüm özelliklerini al
                    List<string> columnNames = dt.Columns.Cast<DataColumn>()
                                                 .Select(c => c.ColumnName)
                                                 .ToList();
                    // Columns and properties match by exact, case-sensitive name through
                    // List.Contains; extra columns are ignored, and unmatched properties keep what
                    // T's constructor gave them.
                    PropertyInfo[] properties = typeof(T).GetProperties();

                    // Her bir DataRow'u sınıfa çevirip listeye ekleyin
                    ret.data = dt.AsEnumerable().Select(row =>
                    {
                        // T needs a public parameterless constructor; otherwise this throws and
                        // the call reports failure.
                        var item = Activator.CreateInstance<T>();

                        foreach (var property in properties)
                        {
                            if (columnNames.Contains(property.Name))
                            {
                                PropertyInfo filedInfo = item.GetType().GetProperty(property.Name); // T türündeki özellik adını alma
                                // DBNull becomes null, which SetValue turns into the default for a
                                // value-type property (0, false). Other values go through
                                // Convert.ChangeType, so an int column value 5 fills a decimal
                                // property as 5m. Because ToList runs inside the try, a failed
                                // conversion or a missing setter on any row fails the whole call.
                                property.SetValue(item, row[property.Name] == DBNull.Value ? null : Convert.ChangeType(row[property.Name], filedInfo.PropertyType), null);

                            }
                        }
                        return item;
                    }).ToList();
                    ret.success = true;
                }
            }
            catch (Exception ex)
            {
                ret.success = false;
                // On failure data is a List<string>, not a List<T>, so callers should check
                // success before casting data.
                ret.data = new List<string>(); // Boş bir listeyi başa veriyoruz
                ret.message.text.Add(ex.ToString());
            }
            return ret;
        }
    }

}
