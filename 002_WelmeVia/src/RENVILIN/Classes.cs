/*
 * Maps classes whose names start with a four-character prefix onto SQL Server tables by
 * reflection. Each property with a non-empty DescriptionAttribute counts as a column, and the
 * description holds its SQL type and, for nvarchar, its maximum length. ENPOSBASE gives those
 * properties blank values on construction. Its Insert, Update, Delete, ReadData and UpdateRecNo
 * methods then build SQL from property names and values and run it on a SqlCommand the caller
 * supplies, whose connection the caller owns. Each of these methods reports through a
 * DefaultReturn and catches exceptions into its Sonuc text instead of throwing. The V16 classes
 * only declare columns and inherit all behaviour.
 */
using Newtonsoft.Json.Linq;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

#region BaseClass
namespace WelmeVia.RENVILIN
{
    /// <summary>
    /// Base for the table mapping classes. A property takes part only when its Description is
    /// non-empty. Its name must equal the column name, because both the generated SQL and the row
    /// reading use the property name directly.
    /// </summary>
    public class ENPOSBASE
    {
        public ENPOSBASE()
        {
            // Runs before the derived constructor body, so every described property already holds
            // a typed blank value (see Temizle) when the derived constructor runs.
            Temizle();
        }
        /// <summary>
        /// Returns the text of the first DescriptionAttribute on the property, inherited ones
        /// included, or "" when there is none. Every method here treats "" as not a column and
        /// skips that property.
        /// </summary>
        private string Getdescription(PropertyInfo pi)
        {
            string deg = "";
            if (pi.GetCustomAttributes(typeof(DescriptionAttribute), true).Length > 0)
                deg = ((DescriptionAttribute)pi.GetCustomAttributes(typeof(DescriptionAttribute), true)[0]).Description;

            return deg;
        }
        /// <summary>
        /// Turns the type part of a description into a SqlDbType, ignoring case and any '*' marker,
        /// so 'nvarchar' gives NVarChar and 'tinyint' gives TinyInt. An unknown name makes
        /// Enum.Parse throw ArgumentException.
        /// </summary>
        private System.Data.SqlDbType Sqldbtip(string tipname)
        {
            return (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), tipname.Replace("*", ""), true);
        }
        /// <summary>
        /// Asks the server to write an insert or update statement for the table from its own column
        /// list in sys.columns. It does this over a separate connection opened from the connection
        /// string and switched to erpdbname. Each column becomes a parameter named @ plus the
        /// column name, so whoever runs the result must supply a parameter under exactly that name
        /// for every column. Returns "" when the query yields null, since getstring turns null into
        /// an empty string.
        /// </summary>
        private string InsertOrUpdateCommandText(string connectionstring, string erpdbname, string table, bool insert, ErpVersions V)
        {
            string deg = "";
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                con.ChangeDatabase(erpdbname);
                SqlCommand cmd = con.CreateCommand();
                if (insert == true)
                {
                    // Both insert branches skip identity columns and remove the trailing comma by
                    // turning ',)' into ')'. For example, non-identity columns Barkod and
                    // Stok_Kodu give 'insert into POS_BARKOD(Barkod,Stok_Kodu)
                    // values(@Barkod,@Stok_Kodu)'. The V16 branch orders both lists by column_id.
                    if (V == TeldaRia.enumarations.ErpVersions.V16)
                    {
                        cmd.CommandText = @"declare @s nvarchar(max)='insert into '+@t+'('
select 
@s=@s+c.name+','
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and is_identity=0 order by c.column_id
set @s=@s+')'

set @s=@s+' values('
select 
@s=@s+'@'+c.name+','
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and is_identity=0 order by c.column_id
set @s=@s+')'
set @s=replace(@s,',)',')')
select @s";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@t", table);
                        deg = cmd.ExecuteScalar().getstring();
                    }
                    else
                    {
                        cmd.CommandText = @"declare @s nvarchar(max)='insert into '+@t+'('
select 
@s=@s+c.name+','
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and is_identity=0
set @s=@s+')'

set @s=@s+' values('
select 
@s=@s+'@'+c.name+','
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and is_identity=0
set @s=@s+')'
set @s=replace(@s,',)',')')
select @s";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@t", table);
                        deg = cmd.ExecuteScalar().getstring();
                    }
                }
                else
                {
                    // For V16 the set list leaves out identity columns and the column with
                    // column_id 1, and the where clause keys on column_id 1. Columns ID (id 1),
                    // Barkod and Stok_Kodu give 'update T set Barkod=@Barkod, Stok_Kodu=@Stok_Kodu
                    // where ID=@ID': the appended ')' turns the last ', ' into ', )', which is
                    // then removed.
                    if (V==ErpVersions.V16)
                    {
                        cmd.CommandText = @"declare @s nvarchar(max)='update '+@t+' set '
select 
@s=@s+c.name+'=@'+c.name+', '
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and c.column_id<>1 and is_identity=0 order by c.column_id
set @s=@s+')'
set @s=replace(@s,', )','')

set @s=@s+' where '
select 
@s=@s+c.name+'=@'+c.name
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and c.column_id=1
select @s";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@t", table);
                        deg = cmd.ExecuteScalar().getstring();
                    }
                    else
                    {
                        // Other versions set every non-identity column and key the where clause on
                        // the identity column instead of on column_id 1.
                        cmd.CommandText = @"declare @s nvarchar(max)='update '+@t+' set '
select 
@s=@s+c.name+'=@'+c.name+', '
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and is_identity=0
set @s=@s+')'
set @s=replace(@s,', )','')

set @s=@s+' where '
select 
@s=@s+c.name+'=@'+c.name
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and is_identity=1
select @s";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@t", table);
                        deg = cmd.ExecuteScalar().getstring();
                    }      
                    
                }
            }
            
            return deg;
        }
        /// <summary>
        /// Gives every described property a blank value chosen by its type: "" for strings, 0 for
        /// the listed numeric types, the bostarih date for DateTime, Guid.Empty, false, the enum
        /// value 0, and null for int? and DateTime?. Undescribed properties are left untouched.
        /// Being public, it can also be called after construction to clear an instance.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] pi = this.GetType().GetProperties();
            for (int i = 0; i < pi.Length; i++)
            {
                string fname = pi[i].Name;
                string desc = Getdescription(pi[i]);
                if (desc == "")
                    continue;
                if (pi[i].PropertyType == typeof(string) || pi[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType("", pi[i].PropertyType), null);
                else if (pi[i].PropertyType == typeof(short) || pi[i].PropertyType == typeof(int) || pi[i].PropertyType == typeof(long) || pi[i].PropertyType == typeof(float) || pi[i].PropertyType == typeof(decimal) || pi[i].PropertyType == typeof(int) || pi[i].PropertyType == typeof(long) || pi[i].PropertyType == typeof(short) || pi[i].PropertyType == typeof(byte) || pi[i].PropertyType == typeof(decimal) || pi[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType(0, pi[i].PropertyType), null);
                else if (pi[i].PropertyType == typeof(DateTime))
                {
                    // Tools.bostarih ignores its argument, so every DateTime property gets the
                    // same fixed blank date, the same one Setnullvalue uses for DBNull dates.
                    this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType == typeof(System.Guid))
                    this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType(System.Guid.Empty, pi[i].PropertyType), null);
                else if (pi[i].PropertyType == typeof(bool) || pi[i].PropertyType == typeof(bool))
                    this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType(false, pi[i].PropertyType), null);
                else if (pi[i].PropertyType == typeof(char) || pi[i].PropertyType == typeof(char))
                    this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType("", pi[i].PropertyType), null);
                else if (pi[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the value 0 even when no member is declared for
                    // it.
                    object obj = Enum.Parse(pi[i].PropertyType, "0");
                    this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType(obj, pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType == typeof(int?) || pi[i].PropertyType == typeof(DateTime?))
                {
                    // Nullable int and DateTime become null, which lets Insert leave such columns
                    // out of its statement.
                    this.GetType().GetProperty(fname).SetValue(this, null, null);
                }
                else
                    this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType(null, pi[i].PropertyType), null);
            }


        }
        public DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, Oturum o)
        {
            DefaultReturn defRes = new DefaultReturn();
            try
            {
                string tblname = this.GetType().Name;
                tblname = tblname.Substring(4);

                // #kolon and #value are growing placeholders. Each included property replaces them
                // with 'Name, #kolon' and '@Name, #value', and the leftover ', #kolon' and ',
                // #value' are stripped after the loop. Barkod and Stok_Kodu give 'insert into
                // POS_BARKOD (Barkod, Stok_Kodu) VALUES (@Barkod, @Stok_Kodu)'.
                km.CommandText = "insert into " + tblname + " (#kolon) VALUES (#value)";
                km.Parameters.Clear();
                PropertyInfo[] pi = this.GetType().GetProperties();
                string idrowname = "";
                string identitycol = "";
                int recnovalue = 0;
                for (int i = 0; i < pi.Length; i++)
                {
                    string desc = Getdescription(pi[i]);
                    if (desc == "")
                        continue;
                    string fname = pi[i].Name;

                    idrowname = "ID";
                    identitycol = "ID";

                    #region Data Type Checking
                    // A description is either 'type' or 'type-length', and the part before the
                    // first '-' is the SQL type name, so 'nvarchar-30' gives 'nvarchar'.
                    string datatype = "";
                    if (desc.Split('-').Length > 1)
                        datatype = desc.Split('-')[0].ToString();
                    else
                        datatype = desc;
                    #endregion Data Type Checking
                    if (fname == identitycol)
                    {
                        recnovalue = Tools.Tamsayi(this.GetType().GetProperty(fname).GetValue(this, null));
                    }
                    // Null values are left out of the statement entirely: a null Sube_No adds no
                    // column and no parameter.
                    if (this.GetType().GetProperty(fname).GetValue(this, null) != null)
                    {
                        // Parsing the type here makes an unknown type name throw. The catch turns
                        // that into a failed result before any SQL is executed.
                        System.Data.SqlDbType thissqldbtype = Sqldbtip(datatype);
                        #region Text Sınır Kontrolü
                        string sq = "";
                        // Length check for nvarchar columns, skipped when the description contains
                        // '-0'. With 'nvarchar-30' and a 35-character value it returns at once
                        // with Basarili false. The message names the table, the field, the value,
                        // the entered length 35 and the defined length 30. km is left holding the
                        // partly built text and parameters, and nothing is executed.
                        if (desc.StartsWith("nvarchar") && !desc.Contains("-0"))
                        {
                            int len = Tools.Tamsayi(desc.Split('-')[1]);
                            int len2 = Tools.getstring(this.GetType().GetProperty(fname).GetValue(this, null)).Length;
                            if (len2 > len)
                            {
                                sq = Tools.getstring(this.GetType().GetProperty(fname).GetValue(this, null));
                                defRes.Basarili = false;
                                defRes.Sonuc = "Tablo Adı : " + tblname + Environment.NewLine + "Alan Adı : " + fname + Environment.NewLine + "Kayıt Yapılacak Veri : " + sq + Environment.NewLine + "Girilen Uzunluk : " + len2.ToString() + Environment.NewLine + "Tanımlı Uzunluk : " + len.ToString();
                                return defRes;
                            }
                        }
                        #endregion Text Sınır Kontrolü
                        km.CommandText = km.CommandText.Replace("#kolon", fname + ", #kolon").Replace("#value", "@" + fname + ", #value");
                        km.Parameters.AddWithValue("@" + fname, this.GetType().GetProperty(fname).GetValue(this, null));
                    }

                }
                km.CommandText = km.CommandText.Replace(", #kolon", "").Replace(", #value", "");
                // A CommandTimeout of 0 means no timeout, so the statement waits on the server as
                // long as it takes.
                km.CommandTimeout = 0;
                km.ExecuteNonQuery();
                defRes.Basarili = true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from SQL or reflection, comes back as text in Sonuc with
                // error code Insert; nothing is rethrown.
                defRes.Basarili = false;
                defRes.Sonuc = ex.ToString();
                defRes.Hatakodu = DefaultReturn.Hatakodlari.Insert;
            }
            return defRes;
        }
        public DefaultReturn Update(System.Data.SqlClient.SqlCommand km, Oturum oturum)
        {
            DefaultReturn defRes = new DefaultReturn();
            try
            {
                string tblname = this.GetType().Name;
                // Only the V14_, V15_ and V16_ prefixes are stripped, compared case-insensitively.
                // Any other class name is used whole as the table name.
                if (tblname.Substring(0, 4).ToUpper() == "V14_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V15_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V16_")
                {
                    tblname = tblname.Substring(4);
                }

                km.CommandText = "update " + tblname + " set #kolon = #value  where #id = @#id";
                km.Parameters.Clear();
                PropertyInfo[] pi = this.GetType().GetProperties();
                string idrowname = "";
                string identitycol = "";
                int recnovalue = 0;
                for (int i = 0; i < pi.Length; i++)
                {
                    string desc = Getdescription(pi[i]);
                    if (desc == "")
                        continue;
                    string fname = pi[i].Name;

                    #region Data Type Checking
                    string datatype = "";
                    if (desc.Split('-').Length > 1)
                        datatype = desc.Split('-')[0].ToString();
                    else
                        datatype = desc;
                    #endregion Data Type Checking


                    System.Data.SqlDbType thissqldbtype = Sqldbtip(datatype);
                    #region Text Sınır Kontrolü
                    string sq = "";
                    // Unlike in Insert, this check covers every nvarchar description. A
                    // description 'nvarchar-0' would reject any non-empty value here, since its
                    // limit parses as 0.
                    if (desc.StartsWith("nvarchar"))
                    {
                        int len = Tools.Tamsayi(desc.Split('-')[1]);
                        int len2 = Tools.getstring(this.GetType().GetProperty(fname).GetValue(this, null)).Length;
                        if (len2 > len)
                        {
                            sq = Tools.getstring(this.GetType().GetProperty(fname).GetValue(this, null));
                            defRes.Basarili = false;
                            defRes.Sonuc = "Tablo Adı : " + tblname + Environment.NewLine + "Alan Adı : " + fname + Environment.NewLine + "Kayıt Yapılacak Veri : " + sq + Environment.NewLine + "Girilen Uzunluk : " + len2.ToString() + Environment.NewLine + "Tanımlı Uzunluk : " + len.ToString();
                            return defRes;
                        }
                    }
                        #endregion Text Sınır Kontrolü

                        km.CommandText = km.CommandText.Replace("#kolon", fname + ", #kolon").Replace("#value", "@" + fname + ", #value");
                        km.Parameters.AddWithValue("@" + fname, this.GetType().GetProperty(fname).GetValue(this, null));

                    
                }
                // The generated statement replaces whatever text the loop built, and only the
                // parameters added in the loop carry over to it. Generating it opens a second
                // connection from oturum.connectionstring.
                km.CommandText = this.InsertOrUpdateCommandText(oturum.connectionstring,km.Connection.Database,tblname,false, oturum.session.erp.erpversiyon);
                km.CommandTimeout = 0;
                km.ExecuteNonQuery();
                defRes.Basarili = true;

            }
            catch (Exception ex)
            {
                defRes.Basarili = false;
                defRes.Sonuc = ex.ToString();
                defRes.Hatakodu = DefaultReturn.Hatakodlari.Update;
            }
            return defRes;
        }
        public DefaultReturn Delete(System.Data.SqlClient.SqlCommand km)
        {
            DefaultReturn defRes = new DefaultReturn();
            try
            {
                km.Parameters.Clear();
                string tblname = this.GetType().Name;
                if (tblname.Substring(0, 4).ToUpper() == "V14_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V15_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V16_")
                {
                    tblname = tblname.Substring(4);
                }

                PropertyInfo[] pi = this.GetType().GetProperties();
                string idrowname = "";
                for (int i = 0; i < pi.Length; i++)
                {
                    string desc = Getdescription(pi[i]);
                    if (desc == "")
                        continue;
                    else if (desc.IndexOf("*") > 0)
                    {
                        idrowname = pi[i].Name;
                        break;
                    }
                }
                // A key property Id on a class V16_X gives 'Delete from X where  Id = @recno'.
                km.CommandText = "Delete from " + tblname + " where  " + idrowname + " = @recno";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@recno", this.GetType().GetProperty(idrowname).GetValue(this, null));
                if (Tools.Tamsayi(km.ExecuteNonQuery()) > 0)
                {
                    defRes.Basarili = true;
                }
                else
                {
                    defRes.Basarili = false;
                }

            }
            catch (Exception ex)
            {
                defRes.Basarili = false;
                defRes.Sonuc = ex.ToString();
                defRes.Hatakodu = DefaultReturn.Hatakodlari.Detele;
            }
            return defRes;
        }
        /// <summary>
        /// Runs the query already set on km and copies each result column into the described
        /// property of the same name. With several rows, each row overwrites the previous one, so
        /// the last row's values remain. Basarili becomes true once any described property is
        /// visited on a returned row, even if its conversion failed. An empty result gives false
        /// with no message.
        /// </summary>
        public DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km)
        {
            DefaultReturn defRes = new DefaultReturn();
            try
            {

                PropertyInfo[] pi = this.GetType().GetProperties();

                System.Data.DataTable table = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(km);
                adp.Fill(table);
                if (table.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow rows in table.Rows)
                    {
                        foreach (PropertyInfo ppi in pi)
                        {
                            if (string.IsNullOrEmpty(Getdescription(ppi)))
                                continue;
                            string fname = ppi.Name;
                            // A missing column, a failed conversion or a failed setter only skips
                            // that one property, and the read goes on with the next.
                            try
                            {
                                // DBNull is replaced with a blank of the property's type before
                                // conversion, so a null int column becomes 0 and a null datetime
                                // becomes the bostarih date. Types that Setnullvalue does not list
                                // keep DBNull; Convert.ChangeType then throws, and the property
                                // keeps its previous value.
                                if (rows[fname] == System.DBNull.Value)
                                {
                                    rows[fname] = Setnullvalue(ppi.PropertyType.FullName);
                                }
                                this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType(rows[fname], ppi.PropertyType), null);
                            }
                            catch (Exception) { }
                            defRes.Basarili = true;

                        }


                    }
                }
                else
                {

                    defRes.Basarili = false;
                }

            }
            catch (Exception ex)
            {
                defRes.Basarili = false;
                defRes.Sonuc = ex.ToString();
                defRes.Hatakodu = DefaultReturn.Hatakodlari.Detele;
            }
            return defRes;
        }
        /// <summary>
        /// Reads at most one row by key. It finds the key property the same way Delete does, binds
        /// recno under that property's name, and then copies columns into properties as the
        /// parameterless ReadData does. WITH(NOLOCK) reads without taking shared locks, so rows
        /// uncommitted by other transactions can be returned.
        /// </summary>
        public DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object recno)
        {
            DefaultReturn defRes = new DefaultReturn();
            try
            {
                km.Parameters.Clear();
                string tblname = this.GetType().Name;
                if (tblname.Substring(0, 4).ToUpper() == "V14_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V15_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V16_")
                {
                    tblname = tblname.Substring(4);
                }
                km.CommandText = "select top 1 * from " + tblname + " WITH(NOLOCK) where ";

                PropertyInfo[] pi = this.GetType().GetProperties();

                string idrowname = "";
                for (int i = 0; i < pi.Length; i++)
                {
                    string desc = Getdescription(pi[i]);
                    if (desc == "")
                        continue;
                    else if (desc.IndexOf("*") > 0)
                    {
                        idrowname = pi[i].Name;
                        break;
                    }
                }
                // A key property Id on V16_X gives 'select top 1 * from X WITH(NOLOCK) where Id =
                // @Id'. If no property carries '*', the key name stays empty and the resulting SQL
                // error comes back through the catch.
                km.CommandText += idrowname + " = @" + idrowname;
                km.Parameters.AddWithValue("@" + idrowname, recno);
                System.Data.DataTable table = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(km);
                adp.Fill(table);
                if (table.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow rows in table.Rows)
                    {
                        foreach (PropertyInfo ppi in pi)
                        {
                            if (string.IsNullOrEmpty(Getdescription(ppi)))
                                continue;
                            string fname = ppi.Name;
                            try
                            {
                                if (rows[fname] == System.DBNull.Value)
                                {
                                    rows[fname] = Setnullvalue(ppi.PropertyType.FullName);
                                }
                                this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType(rows[fname], ppi.PropertyType), null);
                            }
                            catch (Exception) { }
                            defRes.Basarili = true;

                        }


                    }
                }
                else
                {

                    defRes.Basarili = false;
                }

            }
            catch (Exception ex)
            {
                defRes.Basarili = false;
                defRes.Sonuc = ex.ToString();
                defRes.Hatakodu = DefaultReturn.Hatakodlari.Detele;
            }
            return defRes;
        }

        /// <summary>
        /// Data okuma işlemi yapar,Kart kodu girişi içindir.
        /// </summary>
        public DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            // Chooses the lookup column from okumaTipi. Kart_Kodu supports only the stripped table
            // names STOK (column STOKKODU) and CARI (column CARIKODU) and returns a failure
            // message for any other. Primary_Id hands off to ReadData(km, recno). Any other
            // okumaTipi value falls through the switch, so km's existing CommandText runs with
            // deger bound as @kod.
            DefaultReturn defRes = new DefaultReturn();
            try
            {
                km.Parameters.Clear();
                string tblname = this.GetType().Name;
                if (tblname.Substring(0, 4).ToUpper() == "V14_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V15_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V16_")
                {
                    tblname = tblname.Substring(4);
                }
                switch (okumaTipi)
                {
                    case TeldaRia.enumarations.okumaTipi.Kart_Kodu:
                        km.CommandText = "select top 1 * from " + tblname + " WITH(NOLOCK) where ";
                        km.Parameters.Clear();
                        // Matching uses the stripped name, so a class named V16_STOK maps to STOK
                        // here, while V16_POS_CARI becomes POS_CARI and takes the default branch.
                        switch (tblname)
                        {
                            case "STOK":
                                km.CommandText += " STOKKODU = @kod";
                                break;
                            case "CARI":
                                km.CommandText += " CARIKODU = @kod";
                                break;
                            default:
                                defRes.Basarili = false;
                                defRes.Sonuc = "Tablonun Okuma Tipi Bulunamadı!";
                                return defRes;
                        }
                        break;
                    case TeldaRia.enumarations.okumaTipi.Primary_Id:
                        // The delegated call clears km.Parameters and sets its own command text,
                        // so nothing from this method carries into it.
                        return ReadData(km, deger);

                }
                PropertyInfo[] pi = this.GetType().GetProperties();

                // @kod is bound after the switch, so both card-code queries share the same
                // parameter.
                km.Parameters.AddWithValue("@kod", deger);
                System.Data.DataTable table = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(km);
                adp.Fill(table);
                if (table.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow rows in table.Rows)
                    {
                        foreach (PropertyInfo ppi in pi)
                        {
                            if (string.IsNullOrEmpty(Getdescription(ppi)))
                                continue;
                            string fname = ppi.Name;
                            try
                            {
                                if (rows[fname] == System.DBNull.Value)
                                {
                                    rows[fname] = Setnullvalue(ppi.PropertyType.FullName);
                                }
                                this.GetType().GetProperty(fname).SetValue(this, Convert.ChangeType(rows[fname], ppi.PropertyType), null);
                            }
                            catch (Exception) { }
                            defRes.Basarili = true;

                        }


                    }
                }
                else
                {

                    defRes.Basarili = false;
                }

            }
            catch (Exception ex)
            {
                defRes.Basarili = false;
                defRes.Sonuc = ex.ToString();
                defRes.Hatakodu = DefaultReturn.Hatakodlari.Detele;
            }
            return defRes;
        }
        /// <summary>
        /// Copies the key column into its paired column for the row whose key equals rec. A key
        /// named STOK_RECno pairs with STOK_RECid_RECno, and rec 5 gives 'UPDATE &lt;table&gt; set
        /// STOK_RECid_RECno = STOK_RECno where  STOK_RECno = 5'. On success Sonuc holds rec as
        /// text.
        /// </summary>
        public DefaultReturn UpdateRecNo(System.Data.SqlClient.SqlCommand km, int rec)
        {
            DefaultReturn defRes = new DefaultReturn();
            try
            {
                string tblname = this.GetType().Name;
                if (tblname.Substring(0, 4).ToUpper() == "V14_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V15_")
                {
                    tblname = tblname.Substring(4);
                }
                else if (tblname.Substring(0, 4).ToUpper() == "V16_")
                {
                    tblname = tblname.Substring(4);
                }

                string kolonname = "";
                string kolonname2 = "";
                PropertyInfo[] pi = this.GetType().GetProperties();
                for (int i = 0; i < pi.Length; i++)
                {
                    string desc = Getdescription(pi[i]);
                    if (desc == "")
                        continue;
                    string fname = pi[i].Name;
                    if (desc.IndexOf("*") > 0)
                    {
                        kolonname = fname;
                        kolonname2 = kolonname.Replace("_RECno", "_RECid_RECno");
                    }

                    // The statement is built and executed inside the loop, once for each described
                    // property, with whichever key names have been found by that point. rec is
                    // written into the SQL as a literal integer rather than a parameter.
                    km.CommandText = "UPDATE " + tblname + " set " + kolonname2 + " = " + kolonname + " where  " + kolonname + " = " + rec;
                    km.Parameters.Clear();
                    km.ExecuteNonQuery();
                    defRes.Basarili = true;
                    defRes.Sonuc = rec.ToString();
                }


            }
            catch (Exception ex)
            {
                defRes.Basarili = false;
                defRes.Sonuc = ex.ToString();
                defRes.Hatakodu = DefaultReturn.Hatakodlari.Insert;
            }
            return defRes;
        }



        /// <summary>
        /// Maps a CLR type's full name to a blank value for DBNull columns: the bostarih date for
        /// DateTime, 0 for Byte, Int32, Double and Decimal, "" for String and false for Boolean.
        /// Any other name, Nullable types included, returns DBNull unchanged.
        /// </summary>
        private object Setnullvalue(string datatype)
        {
            object ret = System.DBNull.Value;
            switch (datatype)
            {
                case "System.DateTime":
                    ret = Tools.bostarih(DateTime.Now);
                    break;
                case "System.Byte":
                case "System.Int32":
                case "System.Double":
                case "System.Decimal":
                    ret = 0;
                    break;
                case "System.String":
                    ret = "";
                    break;
                case "System.Boolean":
                    ret = false;
                    break;
            }
            return ret;
        }

    }
}

#endregion
#region V16
namespace WelmeVia.RENVILIN.V16
{
    #region V16_POS_BARKOD
    /// <summary>
    /// Column map for table POS_BARKOD, named by the class minus its V16_ prefix. Each property
    /// name is a column name, and each Description gives the SQL type and, for nvarchar, the length
    /// that Insert and Update check.
    /// </summary>
    public class V16_POS_BARKOD : WelmeVia.RENVILIN.ENPOSBASE
    {
        public V16_POS_BARKOD() : base()
        {
        }
        [Description("nvarchar-30")]
        public string Barkod { get; set; }
        [Description("nvarchar-30")]
        public string Stok_Kodu { get; set; }
        [Description("datetime")]
        public System.DateTime Kayit_Tarihi { get; set; }
        [Description("int")]
        public int SERVERCOMPANYID { get; set; }
        [Description("tinyint")]
        public byte Tart { get; set; }
        [Description("int")]
        public int Birim_No { get; set; }
        [Description("int")]
        public int Secim_Flags { get; set; }
        /// <summary>
        /// Being int?, this is set to null by Temizle, and Insert omits it while it stays null.
        /// </summary>
        [Description("int")]
        public Nullable<int> Sube_No { get; set; }

    }
    #endregion
    #region V16_POS_BIRIM
    /// <summary>
    /// Column map for POS_BIRIM. Its three nvarchar-10 properties make Insert and Update fail
    /// before any SQL runs when a value exceeds 10 characters.
    /// </summary>
    public class V16_POS_BIRIM : WelmeVia.RENVILIN.ENPOSBASE
    {
        public V16_POS_BIRIM() : base()
        {
        }
        [Description("int")]
        public int Birim_No { get; set; }
        [Description("nvarchar-10")]
        public string Birim { get; set; }
        [Description("bit")]
        public bool Alt_Birim { get; set; }
        [Description("nvarchar-10")]
        public string Ana_Birim_No { get; set; }
        [Description("int")]
        public int Ana_Birim_Miktar { get; set; }
        [Description("datetime")]
        public System.DateTime Kayit_Tarihi { get; set; }
        [Description("int")]
        public int SERVERCOMPANYID { get; set; }
        [Description("nvarchar-10")]
        public string E_Birim_Kodu { get; set; }

    }
    #endregion
    #region V16_POS_CARI
    /// <summary>
    /// Column map for POS_CARI. Only the type name in a description is validated, and parameter
    /// types come from the property values through AddWithValue, so Oran is sent as a decimal
    /// although it is described as float.
    /// </summary>
    public class V16_POS_CARI : WelmeVia.RENVILIN.ENPOSBASE
    {
        public V16_POS_CARI() : base()
        {
        }
        [Description("nvarchar-50")]
        public string Musteri_Kodu { get; set; }
        [Description("bit")]
        public bool Firma { get; set; }
        [Description("nvarchar-150")]
        public string Musteri_Adi { get; set; }
        [Description("nvarchar-50")]
        public string Musteri_Soyad { get; set; }
        [Description("nvarchar-250")]
        public string Adres { get; set; }
        [Description("nvarchar-25")]
        public string Il { get; set; }
        [Description("nvarchar-25")]
        public string Ilce { get; set; }
        /// <summary>
        /// A value longer than 11 characters makes Insert and Update return a failure before any
        /// SQL runs.
        /// </summary>
        [Description("nvarchar-11")]
        public string TcNo { get; set; }
        [Description("nvarchar-20")]
        public string TelNo { get; set; }
        [Description("nvarchar-30")]
        public string VDaire { get; set; }
        [Description("nvarchar-15")]
        public string VNo { get; set; }
        [Description("float")]
        public decimal Oran { get; set; }
        [Description("tinyint")]
        public byte Fiyat_No { get; set; }
        [Description("datetime")]
        public System.DateTime Dogum_Gunu { get; set; }
        [Description("datetime")]
        public System.DateTime Es_Dogum_Gunu { get; set; }
        [Description("datetime")]
        public System.DateTime Evlilik_Yildonumu { get; set; }
        [Description("bit")]
        public bool Evli { get; set; }
        [Description("datetime")]
        public System.DateTime Kayit_Tarihi { get; set; }
        [Description("int")]
        public int SERVERCOMPANYID { get; set; }
        [Description("datetime")]
        public System.DateTime Cocuk1_Dogum_Gunu { get; set; }
        [Description("datetime")]
        public System.DateTime Cocuk2_Dogum_Gunu { get; set; }
        [Description("nvarchar-200")]
        public string Kart_Bilgisi { get; set; }
        [Description("nvarchar-20")]
        public string GSMNo { get; set; }
        [Description("int")]
        public int Secim_Flags { get; set; }
        [Description("nvarchar-100")]
        public string Email { get; set; }
        [Description("nvarchar-10")]
        public string Il_Kodu { get; set; }
        [Description("nvarchar-10")]
        public string Ilce_Kodu { get; set; }
    }
    #endregion
    #region V16_POS_TEKBARKOD
    /// <summary>
    /// Column map for POS_TEKBARKOD. Unlike POS_BARKOD it has an ID property, which Insert includes
    /// like any other non-null value, 0 after Temizle.
    /// </summary>
    public class V16_POS_TEKBARKOD : WelmeVia.RENVILIN.ENPOSBASE
    {
        public V16_POS_TEKBARKOD() : base()
        {
        }
        [Description("int")]
        public int ID { get; set; }
        [Description("nvarchar-30")]
        public string Barkod { get; set; }
        [Description("nvarchar-30")]
        public string Stok_Kodu { get; set; }
        [Description("tinyint")]
        public byte Tart { get; set; }
        [Description("int")]
        public int Birim_No { get; set; }
        [Description("bit")]
        public bool Pasif { get; set; }
        [Description("int")]
        public int Secim_Flags { get; set; }
        [Description("int")]
        public int SERVERCOMPANYID { get; set; }
        [Description("datetime")]
        public System.DateTime Kayit_Tarihi { get; set; }
        /// <summary>
        /// A plain int here, so Temizle sets it to 0 and Insert always includes it, unlike the
        /// nullable Sube_No of V16_POS_BARKOD.
        /// </summary>
        [Description("int")]
        public int Sube_No { get; set; }

    }
    #endregion
}

#endregion
