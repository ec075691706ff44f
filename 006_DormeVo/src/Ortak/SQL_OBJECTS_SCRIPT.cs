/*
 * Deploys database views by reflection and reads back their extended properties. Script gets a
 * list of types from SQL_OBJECTS_LIST.ViewListesi and hands each one to GenerateSqlObject.
 * GenerateSqlObject builds that type, runs the SQL text of its newest version, and for names
 * starting with FENTABEX stores the version number and a column list as extended properties on the
 * new view. GetExtendedProperties returns those name and value pairs for one view. Each method
 * opens its own connection, switches it to baglanti.DataBase, and reports exceptions through the
 * returned object's HasError and ErrorMessage instead of throwing.
 */
using ReelClassLibrary.Data;
using ENUM = ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace DormeVo.Ortak
{
    public class SQL_OBJECTS_SCRIPT
    {
        /// <summary>
        /// Runs GenerateSqlObject once per type from ViewListesi, in list order; status is
        /// overwritten on each pass, so the caller gets the result of the last type only.
        /// </summary>
        public STATUS Script(BAGLANTI baglanti)
        {
            STATUS status = new STATUS();

            try
            {
                DataColumn dc = new DataColumn();

                using (SqlConnection connection = new SqlConnection(baglanti.ConnectionString))
                {
                    connection.Open();
                    SqlCommand sqlcommand = connection.CreateCommand();
                    // Switches the open connection to baglanti.DataBase, so the catalog named in
                    // the connection string is replaced for every command that follows.
                    sqlcommand.Connection.ChangeDatabase(baglanti.DataBase);

                    SQL_OBJECTS_LIST sqllist = new SQL_OBJECTS_LIST();
                    List<Type> views = sqllist.ViewListesi();

                    sqlcommand.CommandText = @"SELECT
   sp.name AS Aciklama, 
   CAST(p.value AS sql_variant) AS versiyonno
FROM
   sys.all_objects AS sp
   INNER JOIN sys.extended_properties AS p ON p.major_id = sp.object_id AND p.minor_id = 0 AND p.class=1
WHERE
   sp.type = 'V' and p.name= 'versiyon'";

                    foreach (Type item in views)
                    {
                        // FullName is resolved with Type.GetType inside GenerateSqlObject, while
                        // Name becomes the database object name used for the FENTABEX check and
                        // the extended properties.
                        status = GenerateSqlObject(baglanti, item.FullName, item.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                status.HasError = true;
                status.ErrorMessage = ex.ToString();
            }

            return status;
        }

        /// <summary>
        /// ns must be a type name that Type.GetType can resolve and that has a parameterless
        /// constructor plus public VersiyonlarListesi and TabloNo methods; otherwise a null
        /// reference or reflection error is caught and returned in status.
        /// </summary>
        public STATUS GenerateSqlObject(BAGLANTI baglanti, string ns, string sqlobject)
        {
            STATUS status = new STATUS();

            try
            {
                using (SqlConnection sqlconnection = new SqlConnection(baglanti.ConnectionString))
                {
                    sqlconnection.Open();
                    SqlCommand sqlcommand = sqlconnection.CreateCommand();
                    sqlcommand.Connection.ChangeDatabase(baglanti.DataBase);
                    //SqlItem olan namespaceyi alıyoruz
                    Type t = Type.GetType(ns);

                    //Versiyonları bulacağız
                    MethodInfo VersiyonlarListesi = t.GetMethod("VersiyonlarListesi");
                    //Tablo adlarını bulacağız
                    MethodInfo TabloNo = t.GetMethod("TabloNo");

                    //Versiyonlaramızı barındırdığımız classı örnekleyelim
                    object classObject = Activator.CreateInstance(t);

                    //Gelen sınıftaki method -> (o sınıftaki SQL_OBJECT_INFO lerin listesi)
                    var result = (List<SQL_OBJECTS_INFO>)VersiyonlarListesi.Invoke(classObject, null);
                    ENUM.TABLO_DOSYANO tablono = (ENUM.TABLO_DOSYANO)TabloNo.Invoke(classObject, null);
                    // An empty version list makes Max throw, which the catch reports as an error.
                    // Example: versiyonno values 1, 3 and 2 give sonversiyon 3, and the first
                    // entry with 3 supplies the method name.
                    int sonversiyon = result.Max(x => x.versiyonno);
                    string methodname = result.Where(x => x.versiyonno == sonversiyon).Select(x => x.MethodName).FirstOrDefault();
                    MethodInfo minfo = t.GetMethod(methodname);
                    // The chosen method's return value, turned to a string, is run as one batch,
                    // so it must be complete SQL such as a CREATE VIEW statement.
                    string aa = minfo.Invoke(classObject, null).ToString();
                    sqlcommand.CommandText = aa;
                    sqlcommand.ExecuteNonQuery();

                    //Eğer view ise versiyonu extended property olarak ekle
                    if (sqlobject.StartsWith("FENTABEX"))
                    {
                        //Eklediğimiz Viewin versiyon bilgisini extended propetry olarak atıyoruz
                        sqlcommand.CommandText = "EXEC sys.sp_addextendedproperty @name = N'Versiyon No', @value = " + sonversiyon.ToString() + ", @level0type = N'SCHEMA',@level0name = N'dbo', @level1type = N'VIEW',@level1name = @objectname";
                        // The version number is written into the statement text as an integer
                        // literal, and only the object name is sent as a parameter. If the view
                        // already has a property with this name, sp_addextendedproperty raises an
                        // error, the catch is reached, and the steps below are skipped.
                        sqlcommand.Parameters.Clear();
                        sqlcommand.Parameters.AddWithValue("@objectname", sqlobject);
                        sqlcommand.ExecuteNonQuery();
                        string values = "";
                        COLUMN_MAPPING_LIST COLUMN_LIST = new COLUMN_MAPPING_LIST();
                        // Keeps only the mapping entries whose TabloAdi matches the table number
                        // returned by the type's TabloNo method.
                        var source = COLUMN_LIST.TabloKolonListesi().Where(x => x.TabloAdi == tablono).ToList();

                        foreach (var item in source.OrderBy(x => x.SiraNo))
                        {
                            // Joins the column names in SiraNo order. Example: KolonAdi B with
                            // SiraNo 1 and A with SiraNo 2 give "B;A;".
                            values += item.KolonAdi + ";";
                        }

                        // Removes the trailing semicolon, so "B;A;" becomes "B;A". When no columns
                        // match, the string stays empty and the two properties below are not
                        // written.
                        if (values.Length > 0)
                            values = values.Remove(values.Length - 1);

                        //Burada mevcut viewin gridlerde arama ve sıralama yapmasını sağlıyoruz.
                        if (!string.IsNullOrEmpty(values))
                        {
                            // @objectname from the earlier step is still in the collection, so
                            // both commands below use it together with @values.
                            sqlcommand.Parameters.AddWithValue("@values", values);
                            sqlcommand.CommandText = "EXEC sys.sp_addextendedproperty @name = N'Arama', @value = @values, @level0type = N'SCHEMA',@level0name = N'dbo', @level1type = N'VIEW',@level1name = @objectname";
                            sqlcommand.ExecuteNonQuery();
                            // The same column list is stored under a second property name, so the
                            // columns for searching and sorting are identical.
                            sqlcommand.CommandText = "EXEC sys.sp_addextendedproperty @name = N'Sıralama', @value = @values, @level0type = N'SCHEMA',@level0name = N'dbo', @level1type = N'VIEW',@level1name = @objectname";
                            sqlcommand.ExecuteNonQuery();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                status.ErrorMessage = ex.ToString();
                status.HasError = true;
            }

            return status;
        }

        /// <summary>
        /// Only SQL_TYPE.VIEW, or its alias VIEWS, sets a query. For any other value CommandText
        /// stays empty, Fill throws, and donus comes back with HasError set.
        /// </summary>
        public DONUS_ISIMDEGER GetExtendedProperties(BAGLANTI baglanti, SQL_TYPE sqltype, string sqlobjectname)
        {
            DONUS_ISIMDEGER donus = new DONUS_ISIMDEGER();

            try
            {
                using (SqlConnection connection = new SqlConnection(baglanti.ConnectionString))
                {
                    connection.Open();
                    SqlCommand sqlcommand = connection.CreateCommand();
                    sqlcommand.Connection.ChangeDatabase(baglanti.DataBase);

                    //örn. view uygulanacaksa sadece viewlerdeki extendedleri alalım
                    switch (sqltype)
                    {
                        //Viewlerde yapılaacak işlemler için sadece viewlerdeki exetndedleri dönelim
                        case SQL_TYPE.VIEW:
                            sqlcommand.CommandText = @"SELECT
                    CAST(p.value AS sql_variant) AS deger
                    , p.name as isim
                     FROM
                    sys.all_objects AS sp
                    INNER JOIN sys.extended_properties AS p ON p.major_id = sp.object_id AND p.minor_id = 0 AND p.class=1
                    WHERE
                    sp.type = 'V' and sp.name=@objectname";
                            break;
                    }

                    sqlcommand.Parameters.Clear();
                    sqlcommand.Parameters.AddWithValue("@objectname", sqlobjectname);

                    SqlDataAdapter adapter = new SqlDataAdapter(sqlcommand);
                    DataTable dtdata = new DataTable();
                    // Each row is one extended property at object level (minor_id 0) on the named
                    // view. A name that matches no view gives an empty table and no entries.
                    adapter.Fill(dtdata);

                    for (int i = 0; i < dtdata.Rows.Count; i++)
                    {
                        ISIMDEGER data = new ISIMDEGER();
                        // A null property value is stored as an empty string, because
                        // DBNull.ToString returns "".
                        data.deger = dtdata.Rows[i]["deger"].ToString();
                        data.isim = dtdata.Rows[i]["isim"].ToString();

                        donus.data.Add(data);
                    }
                }
            }
            catch (Exception ex)
            {
                donus.HasError = true;
                donus.ErrorMessage = ex.ToString();
            }

            return donus;
        }

        public enum SQL_TIP
        {
            Create = 0,
            Alter = 1
        }

    }

    //Versiyon listemizi şimdilik bu enumla yapıyoruz
    public enum SQL_ERP_VERSIONS
    {
        /// <summary>
        /// Description attributes hold display text. The numeric values are set explicitly, and no
        /// member has the value 2.
        /// </summary>
        [System.ComponentModel.Description("Örnek ERP")]
        PririLia = 0,
        [System.ComponentModel.Description("Evvavo")]
        Evvavo = 1,
        [System.ComponentModel.Description("Mikro V15")]
        MikroV15 = 3,
        [System.ComponentModel.Description("Mikro V16")]
        MikroV16 = 4
    }

    //Bu enumda sqlobjetlerin türüne göre enum tanımlıyoruz。
    public enum SQL_TYPE
    {
        [System.ComponentModel.Description("Stored Procedures")]
        SQL_STORED_PROCEDURE = 1,
        [System.ComponentModel.Description("Scalar-Valued Functions")]
        SQL_SCALAR_FUNCTION = 2,
        /// <summary>
        /// VIEWS below has the same value 3, so a value passed under either name hits the VIEW case
        /// in GetExtendedProperties.
        /// </summary>
        [System.ComponentModel.Description("View")]
        VIEW = 3,

        // The same member under the name the search module uses.
        [System.ComponentModel.Description("View")]
        VIEWS = VIEW
    }
}
