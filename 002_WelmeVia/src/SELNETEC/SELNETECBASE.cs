/*
 * Maps entity classes to SQL Server tables by reflection. Each public property that carries a
 * DescriptionAttribute is a column, and its description holds the SQL type, an optional maximum
 * length after a dash, and a "*" that marks the key column. The table name is the runtime class
 * name with any V14_, V15_ or V16_ prefix removed, so V16_BANKAHR maps to BANKAHR. The constructor
 * resets the described properties through Temizle. Insert, Update, Delete, the ReadData overloads
 * and UpdateRecNo then build SQL on a SqlCommand and connection that the caller supplies, and each
 * of them turns an exception into a failed DefaultReturn carrying the exception text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using WelmeVia.SELNETEC.V16;
using System.Data.Common;

namespace WelmeVia.SELNETEC
{
    /// <summary>
    /// Derived classes only declare described properties. Everything else is found by reflection on
    /// GetType(), so the derived type's properties and name drive every statement built here.
    /// </summary>
    public class SELNETECBASE
    {
        /// <summary>
        /// Runs Temizle in the base constructor. GetType() already returns the derived type at this
        /// point, so the derived class's properties are reset before its own constructor body runs.
        /// </summary>
        public SELNETECBASE()
        {
            Temizle();
        }
        /// <summary>
        /// Returns the Description text of the first DescriptionAttribute on the property,
        /// searching inherited attributes too, or "" when there is none. Every mapping method
        /// treats an empty result as not a column and skips that property.
        /// </summary>
        private string Getdescription(System.Reflection.PropertyInfo pi)
        {
            string aciklama = "";
            if (pi.GetCustomAttributes(typeof(DescriptionAttribute), true).Length > 0)
                aciklama = ((DescriptionAttribute)pi.GetCustomAttributes(typeof(DescriptionAttribute), true)[0]).Description;
            return aciklama;
        }
        /// <summary>
        /// Turns the type part of a description into a SqlDbType, ignoring case and removing any
        /// '*'. For example, "int*" gives SqlDbType.Int and "nvarchar" gives NVarChar, while an
        /// unknown name makes Enum.Parse throw.
        /// </summary>
        private SqlDbType Sqldbtip(string tipname)
        {
            return (SqlDbType)Enum.Parse(typeof(SqlDbType), tipname.Replace("*", ""), true);
        }
        private string InsertOrUpdateCommandText(string connectionstring, string erpdbname, string table, Boolean insert, ErpVersions V)
        {
            string cevap = "";
            using (SqlConnection baglan = new SqlConnection(connectionstring))
            {
                baglan.Open();
                // sys.columns and sys.tables describe only the current database, so switching to
                // erpdbname decides which database's table definition is read.
                baglan.ChangeDatabase(erpdbname);
                SqlCommand c = baglan.CreateCommand();
                if (insert)
                {
                    // The V16 insert text lists non-identity columns in column_id order in both
                    // the column list and the value list. The other branch has no ORDER BY.
                    if (V == ErpVersions.V16)
                    {
                        // Appends "name," per column, closes with ")" and then replaces ",)" with
                        // ")". For columns A and B, "insert into T(A,B,) values(@A,@B,)" becomes
                        // "insert into T(A,B) values(@A,@B)".
                        c.CommandText = @"declare @s nvarchar(max)='insert into '+@t+'('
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
                        c.Parameters.Clear();
                        // The table name travels as the @t parameter, and the batch concatenates
                        // it into the statement text it returns.
                        c.Parameters.AddWithValue("@t", table);
                        cevap = Tools.getstring(c.ExecuteScalar());
                    }
                    else
                    {
                        c.CommandText = @"declare @s nvarchar(max)='insert into '+@t+'('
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
                        c.Parameters.Clear();
                        c.Parameters.AddWithValue("@t", table);
                        cevap = Tools.getstring(c.ExecuteScalar());
                    }
                }
                else
                {
                    // V16 update puts every column except column_id 1 and identity columns into
                    // SET, and uses the column with column_id 1 as the WHERE key.
                    if (V == ErpVersions.V16)
                    {
                        // Each column adds "name=@name, ", and the appended ")" creates ", )",
                        // which the replace removes. For key K in column 1 plus columns A and B,
                        // the result is "update T set A=@A, B=@B where K=@K".
                        c.CommandText = @"declare @s nvarchar(max)='update '+@t+' set '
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
                        c.Parameters.Clear();
                        c.Parameters.AddWithValue("@t", table);
                        cevap = Tools.getstring(c.ExecuteScalar());
                    }
                    else
                    {
                        // Non-V16 update puts all non-identity columns into SET and takes the
                        // WHERE key from the identity flag rather than from column position.
                        c.CommandText = @"declare @s nvarchar(max)='update '+@t+' set '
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
                        c.Parameters.Clear();
                        c.Parameters.AddWithValue("@t", table);
                        cevap = Tools.getstring(c.ExecuteScalar());
                    }

                }

            }
            return cevap;
        }

        /// <summary>
        /// Gives every described property a neutral value chosen by its CLR type: "" for strings,
        /// zero for the listed integer and decimal types, Tools.bostarih(DateTime.Now) for
        /// DateTime, Guid.Empty, false, the zero member of an enum, and null for int? and
        /// DateTime?. Properties without a description keep their values. Convert.ChangeType turns
        /// each boxed literal into the exact property type, so the int 0 becomes 0m for a decimal
        /// property.
        /// </summary>
        public void Temizle()
        {
            System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string foo_name = properties[i].Name;
                string aciklama = Getdescription(properties[i]);
                if (aciklama == "")
                    continue;
                if (properties[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(System.Int16) || properties[i].PropertyType == typeof(System.Int32) || properties[i].PropertyType == typeof(System.Int64) || properties[i].PropertyType == typeof(System.Single) || properties[i].PropertyType == typeof(System.Decimal) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(System.DateTime))
                {
                    this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(System.Guid))
                    this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType(System.Guid.Empty, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(System.Boolean) || properties[i].PropertyType == typeof(Boolean))
                    this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(System.Char) || properties[i].PropertyType == typeof(char))
                    this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the value whose underlying number is zero, even
                    // when no named member has that value.
                    object deger = Enum.Parse(properties[i].PropertyType, "0");
                    this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType(deger, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(System.Int32?) || properties[i].PropertyType == typeof(System.DateTime?))
                {
                    this.GetType().GetProperty(foo_name).SetValue(this, null, null);
                }
                else
                    this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
            }

        }
        public DefaultReturn Insert(SqlCommand km, Oturum o)
        {

            DefaultReturn cevap = new DefaultReturn();
            try
            {

                string structurename = this.GetType().Name;
                int erpversiyon = 0;
                // The first four characters of the class name select the version and are cut off
                // to leave the table name. A class name shorter than four characters makes
                // Substring throw into the catch.
                if (structurename.Substring(0, 4).ToUpper() == "V14_")
                {
                    structurename = structurename.Substring(4);
                    erpversiyon = 14;
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V15_")
                {
                    structurename = structurename.Substring(4);
                    erpversiyon = 15;
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V16_")
                {
                    structurename = structurename.Substring(4);
                    erpversiyon = 16;
                }
                // #kolon and #value are placeholders. Each included property is inserted in front
                // of them as "NAME, #kolon" and "@NAME, #value", and the leftover ", #kolon" and
                // ", #value" are cut after the loop. With BLKODU and EVRAK_NO this ends as "insert
                // into BANKAHR (BLKODU, EVRAK_NO) VALUES (@BLKODU, @EVRAK_NO)".
                km.CommandText = "insert into " + structurename + " (#kolon) VALUES (#value)";
                km.Parameters.Clear();
                System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
                string recnofield = "";
                string recidfield = "";
                int Recno = 0;
                for (int i = 0; i < properties.Length; i++)
                {
                    string aciklama = Getdescription(properties[i]);
                    if (aciklama == "") { continue; }
                    string foo_name = properties[i].Name;
                    // The key column is fixed as BLKODU for both the returned column and the
                    // lookup column, whatever the class. It is assigned only once a described
                    // property has been seen.
                    recnofield = "BLKODU";
                    recidfield = "BLKODU";
                    string f_tip = "";
                    // A description like "nvarchar-20" splits into the type "nvarchar" and the
                    // length "20". A description without a dash is used whole as the type.
                    if (aciklama.Split('-').Length > 1) f_tip = aciklama.Split('-')[0].ToString(); else f_tip = aciklama;
                    if (foo_name == recidfield)
                    {
                        // Keeps the BLKODU value, converted to int by Tools.Tamsayi, for the
                        // lookup after the insert.
                        Recno = Tools.Tamsayi(this.GetType().GetProperty(foo_name).GetValue(this, null));
                    }
                    // Null-valued properties are left out of both lists, so the table supplies
                    // those columns itself. After Temizle, strings are "" rather than null, so
                    // they are still written.
                    if (this.GetType().GetProperty(foo_name).GetValue(this, null) != null)
                    {
                        // Parsing the type name makes an unknown name throw, which ends the insert
                        // in the catch before any SQL is executed.
                        SqlDbType x2 = Sqldbtip(f_tip);
                        string kayitedilecek = "";
                        // Only nvarchar descriptions that do not contain "-0" are length-checked,
                        // by comparing the value's string length with the number after the dash.
                        // For EVRAK_NO ("nvarchar-20"), a 25-character value gives OlcuNedir 25 >
                        // OlcuTanim 20. The method then returns Basarili false with a message
                        // naming the table, field, value and both lengths, without executing any
                        // SQL.
                        if (aciklama.StartsWith("nvarchar") && !aciklama.Contains("-0"))
                        {
                            int OlcuTanim = Tools.Tamsayi(aciklama.Split('-')[1]);
                            var OlcuNedir = Tools.getstring(this.GetType().GetProperty(foo_name).GetValue(this, null)).Length;
                            if (OlcuNedir > OlcuTanim)
                            {
                                kayitedilecek = Tools.getstring(this.GetType().GetProperty(foo_name).GetValue(this, null));
                                cevap.Basarili = false;
                                cevap.Sonuc = "Tablo Adı : " + structurename + Environment.NewLine +
                                    "Alan Adı : " + foo_name + Environment.NewLine +
                                    "Kayıt Yapılacak Veri : " + kayitedilecek + Environment.NewLine +
                                    "Girilen Uzunluk : " + OlcuNedir.ToString() + Environment.NewLine +
                                    "Tanımlı Uzunluk : " + OlcuTanim.ToString();
                                return cevap;
                            }
                        }
                        km.CommandText = km.CommandText.Replace("#kolon", foo_name + ", #kolon").Replace("#value", "@" + foo_name + ", #value");
                        // AddWithValue infers each parameter's SQL type from the CLR type of the
                        // property value, not from the description.
                        km.Parameters.AddWithValue("@" + foo_name, this.GetType().GetProperty(foo_name).GetValue(this, null));

                    }
                }
                km.CommandText = km.CommandText.Replace(", #kolon", "").Replace(", #value", "");
                // A CommandTimeout of 0 removes the execution time limit.
                km.CommandTimeout = 0;
                km.ExecuteNonQuery();
                // V14 and V15 read BLKODU back from the table by the value just written, under
                // NOLOCK, while V16 returns the property value directly. Any other class name
                // leaves erpversiyon at 0, matches no case, and keeps Basarili and Sonuc as
                // DefaultReturn's constructor set them.
                switch(erpversiyon)
                {
                    case 14:
                    case 15:
                        km.CommandText = "Select " + recnofield + " from " + structurename + " with (NOLOCK) where " + recidfield + " = @recidrecnofield";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@recidrecnofield", Recno);
                        cevap.Basarili = true;
                        cevap.Sonuc = Tools.getstring(km.ExecuteScalar());
                        break;
                    case 16:
                        cevap.Basarili = true;
                        cevap.Sonuc = Tools.getstring(this.GetType().GetProperty(recnofield).GetValue(this, null));
                        break;
                        
                }

            }
            catch (Exception hata)
            {
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.Veritabanina_Yazma_Hatasi;
            }
            return cevap;
        }

        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                string structurename = this.GetType().Name;
                if (structurename.Substring(0, 4).ToUpper() == "V14_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V15_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V16_")
                {
                    structurename = structurename.Substring(4);
                }
                km.CommandText = "update " + structurename + " set #kolon = #value  where #id = @#id";
                km.Parameters.Clear();
                System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
                string recnofield = "";
                string recidfield = "";
                int Recno = 0;
                for (int i = 0; i < properties.Length; i++)
                {
                    string aciklama = Getdescription(properties[i]);
                    if (aciklama == "")
                    {
                        continue; 
                    }
                    string foo_name = properties[i].Name;
                    string f_tip = "";
                    if (aciklama.Split('-').Length > 1) f_tip = aciklama.Split('-')[0].ToString(); else f_tip = aciklama;
                    SqlDbType x2 = Sqldbtip(f_tip);
                    string kayitedilecek = "";
                    // Every nvarchar description is length-checked here, with the same message and
                    // early return as in Insert.
                    if (aciklama.StartsWith("nvarchar"))
                    {
                        int OlcuTanim = Tools.Tamsayi(aciklama.Split('-')[1]);
                        var OlcuNedir = Tools.getstring(this.GetType().GetProperty(foo_name).GetValue(this, null)).Length;
                        if (OlcuNedir > OlcuTanim)
                        {
                            kayitedilecek = Tools.getstring(this.GetType().GetProperty(foo_name).GetValue(this, null));
                            cevap.Basarili = false;
                            cevap.Sonuc = "Tablo Adı : " + structurename + Environment.NewLine +
                                "Alan Adı : " + foo_name + Environment.NewLine +
                                "Kayıt Yapılacak Veri : " + kayitedilecek + Environment.NewLine +
                                "Girilen Uzunluk : " + OlcuNedir.ToString() + Environment.NewLine +
                                "Tanımlı Uzunluk : " + OlcuTanim.ToString();
                            return cevap;
                        }
                    }
                    km.CommandText = km.CommandText.Replace("#kolon", foo_name + ", #kolon").Replace("#value", "@" + foo_name + ", #value");
                    km.Parameters.AddWithValue("@" + foo_name, this.GetType().GetProperty(foo_name).GetValue(this, null));
                }
                // The statement is generated over a separate connection to the database km is
                // bound to. The ERP version comes from the session rather than from the class-name
                // prefix, which only trims the table name here.
                km.CommandText = InsertOrUpdateCommandText(oturum.connectionstring, km.Connection.Database, structurename, false, oturum.session.erp.erpversiyon);
                km.CommandTimeout = 0;
                km.ExecuteNonQuery();
                // Success is reported without looking at the number of affected rows.
                cevap.Basarili = true;
            }
            catch (Exception hata)
            {
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.Veritabanini_Guncelleme_Hatasi;
            }
            return cevap;
        }


        /// <summary>
        /// Deletes the row whose key equals the object's key property. The key is the first
        /// described property whose description has '*' after its first character (IndexOf &gt; 0),
        /// such as "int*". Basarili is true only when at least one row was affected, so a missing
        /// row returns false with no Sonuc. Failures carry the Veritabanindan_Okuma_Hatasi code.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                km.Parameters.Clear();
                string structurename = this.GetType().Name;
                if (structurename.Substring(0, 4).ToUpper() == "V14_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V15_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V16_")
                {
                    structurename = structurename.Substring(4);
                }
                System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
                string recnofield = "";
                for (int i = 0; i < properties.Length; i++)
                {
                    string aciklama = Getdescription(properties[i]);
                    if (aciklama == "")
                        continue;
                    if (aciklama.IndexOf("*") > 0)
                    {
                        recnofield = properties[i].Name;
                        break;
                    }
                }
                // The key column name goes into the text while its value travels as @recno.
                km.CommandText = "Delete from " + structurename + " where  " + recnofield + " = @recno";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@recno", this.GetType().GetProperty(recnofield).GetValue(this, null));
                if (Tools.Tamsayi(km.ExecuteNonQuery()) > 0)
                {
                    cevap.Basarili = true;
                }
                else
                {
                    cevap.Basarili = false;
                }
            }
            catch (Exception hata)
            {
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.Veritabanindan_Okuma_Hatasi;
            }
            return cevap;
        }

        /// <summary>
        /// Runs the caller's command unchanged, fills a DataTable, and copies each column into the
        /// described property of the same name. Each row overwrites the previous one, so with
        /// several rows the last row wins. A column that is missing or cannot be converted is
        /// skipped silently by the inner catch, and that property keeps its earlier value. Basarili
        /// is false when no rows come back, and true once any row is read for a class with a
        /// described property.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
                DataTable dt = new DataTable();
                SqlDataAdapter adt = new SqlDataAdapter(km);
                adt.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        foreach (System.Reflection.PropertyInfo pro in properties)
                        {
                            if (String.IsNullOrEmpty(Getdescription(pro)))
                            {
                                continue;
                            }
                            string foo_name = pro.Name;
                            try
                            {
                                // DBNull in the row is replaced with Setnullvalue's substitute
                                // before conversion. For types Setnullvalue does not list, the
                                // substitute is DBNull again, so Convert.ChangeType throws and the
                                // property keeps its value.
                                if (dr[foo_name] == DBNull.Value)
                                {
                                    dr[foo_name] = Setnullvalue(pro.PropertyType.FullName);
                                }
                                // Convert.ChangeType bridges provider types and property types.
                                // For example, a SQL float arrives as a double and becomes the
                                // Decimal of PROVIZYON_TUTARI.
                                this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType(dr[foo_name], pro.PropertyType), null);
                            }
                            catch (Exception)
                            {
                            }
                            cevap.Basarili = true;
                        }
                    }
                }
                else
                {
                    cevap.Basarili = false;
                }
            }
            catch (Exception hata)
            {
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.Veritabanindan_Okuma_Hatasi;
            }
            return cevap;

        }

        public DefaultReturn ReadData(SqlCommand km, object recno)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                km.Parameters.Clear();
                string structurename = this.GetType().Name;
                if (structurename.Substring(0, 4).ToUpper() == "V14_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V15_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V16_")
                {
                    structurename = structurename.Substring(4);
                }
                km.CommandText = "select top 1 * from " + structurename + " WITH(NOLOCK) where ";
                System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
                string recnofield = "";
                for (int i = 0; i < properties.Length; i++)
                {
                    string aciklama = Getdescription(properties[i]);
                    if (aciklama == "")
                        continue;
                    if (aciklama.IndexOf("*") > 0)
                    {
                        recnofield = properties[i].Name;
                        break;
                    }
                }
                km.CommandText += recnofield + " = @" + recnofield;
                km.Parameters.AddWithValue("@" + recnofield, recno);
                DataTable dt = new DataTable();
                SqlDataAdapter adt = new SqlDataAdapter(km);
                adt.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        foreach (System.Reflection.PropertyInfo pro in properties)
                        {
                            if (String.IsNullOrEmpty(Getdescription(pro)))
                            {
                                continue;
                            }
                            string foo_name = pro.Name;
                            try
                            {
                                if (dr[foo_name] == DBNull.Value)
                                {
                                    dr[foo_name] = Setnullvalue(pro.PropertyType.FullName);
                                }
                                this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType(dr[foo_name], pro.PropertyType), null);
                            }
                            catch (Exception)
                            {
                            }
                            cevap.Basarili = true;
                        }
                    }
                }
                else
                {
                    cevap.Basarili = false;
                }
            }
            catch (Exception hata)
            {
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.Veritabanindan_Okuma_Hatasi;
            }
            return cevap;

        }

        public DefaultReturn ReadData(SqlCommand km, object deger, okumaTipi okumaTipi)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                km.Parameters.Clear();
                string structurename = this.GetType().Name;
                if (structurename.Substring(0, 4).ToUpper() == "V14_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V15_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V16_")
                {
                    structurename = structurename.Substring(4);
                }
                // The switch has no default, so an okumaTipi other than KOD or RECNO runs km with
                // the text the caller set plus the @kod parameter.
                switch (okumaTipi)
                {
                    case okumaTipi.KOD:
                        km.CommandText = "select top 1 * from " + structurename + " WITH(NOLOCK) where ";
                        km.Parameters.Clear();
                        switch (structurename)
                        {
                            case "STOK":
                                km.CommandText += " STOKKODU = @kod";
                                break;
                            case "CARI":
                                km.CommandText += " CARIKODU = @kod";
                                break;
                            default:
                                cevap.Basarili = false;
                                cevap.Sonuc = "Tablonun Okuma Tipi Bulunamadı!";
                                return cevap;
                        }
                        break;
                    case okumaTipi.RECNO:
                        return this.ReadData(km, deger);
                }
                System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
                km.Parameters.AddWithValue("@kod", deger);
                DataTable dt = new DataTable();
                SqlDataAdapter adt = new SqlDataAdapter(km);
                adt.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        foreach (System.Reflection.PropertyInfo pro in properties)
                        {
                            if (String.IsNullOrEmpty(Getdescription(pro)))
                            {
                                continue;
                            }
                            string foo_name = pro.Name;
                            try
                            {
                                if (dr[foo_name] == DBNull.Value)
                                {
                                    dr[foo_name] = Setnullvalue(pro.PropertyType.FullName);
                                }
                                this.GetType().GetProperty(foo_name).SetValue(this, Convert.ChangeType(dr[foo_name], pro.PropertyType), null);
                            }
                            catch (Exception)
                            {
                            }
                            cevap.Basarili = true;
                        }
                    }
                }
                else
                {
                    cevap.Basarili = false;
                }
            }
            catch (Exception hata)
            {
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.Veritabanindan_Okuma_Hatasi;
            }
            return cevap;

        }

        /// <summary>
        /// Copies the key column into a companion column, for the row whose key equals rec. The
        /// companion's name is the key name with "_RECno" replaced by "_RECid_RECno". For rec 5, a
        /// key named X_RECno gives "UPDATE T set X_RECid_RECno = X_RECno where X_RECno = 5". rec is
        /// an int written straight into the text, and Sonuc returns it as a string.
        /// </summary>
        public DefaultReturn UpdateRecNo(SqlCommand km, int rec)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                string structurename = this.GetType().Name;
                if (structurename.Substring(0, 4).ToUpper() == "V14_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V15_")
                {
                    structurename = structurename.Substring(4);
                }
                else if (structurename.Substring(0, 4).ToUpper() == "V16_")
                {
                    structurename = structurename.Substring(4);
                }
                string recnofield = "";
                string recidfield = "";
                System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
                for (int i = 0; i < properties.Length; i++)
                {
                    string aciklama = Getdescription(properties[i]);
                    if (aciklama == "")
                        continue;
                    string foo_name = properties[i].Name;
                    if (aciklama.IndexOf("*") > 0)
                    {
                        recnofield = foo_name;
                        recidfield = recnofield.Replace("_RECno", "_RECid_RECno");
                    }

                    // The UPDATE runs inside the loop, once per described property, each time with
                    // the key names found up to that point.
                    km.CommandText = "UPDATE " + structurename + " set " + recidfield + " = " + recnofield + " where  " + recnofield + " = " + rec + "";
                    km.Parameters.Clear();
                    km.ExecuteNonQuery();
                    cevap.Basarili = true;
                    cevap.Sonuc = rec.ToString();

                }
            }
            catch (Exception hata)
            {
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.Veritabanina_Yazma_Hatasi;
            }
            return cevap;
        }

        /// <summary>
        /// Maps a property's CLR type full name to the value stored in place of DBNull. DateTime
        /// gets Tools.bostarih(DateTime.Now); Byte, Int32, Double and Decimal get the int 0, which
        /// Convert.ChangeType converts later; String gets "" and Boolean gets false. Every other
        /// type gets DBNull back, including nullable types, whose full name is a System.Nullable
        /// form.
        /// </summary>
        private object Setnullvalue(string datatype)
        {
            object nonulldeger = DBNull.Value;
            switch (datatype)
            {
                case "System.DateTime":
                    nonulldeger = Tools.bostarih(DateTime.Now);
                    break;
                case "System.Byte":
                case "System.Int32":
                case "System.Double":
                case "System.Decimal":
                    nonulldeger = 0;
                    break;
                case "System.String":
                    nonulldeger = "";
                    break;
                case "System.Boolean":
                    nonulldeger = false;
                    break;
            }
            return nonulldeger;
        }

    }
}

namespace WelmeVia.SELNETEC.V16
{
    /// <summary>
    /// Maps the table BANKAHR, since the base class strips the V16_ prefix, and each described
    /// property is one column. The descriptions give the SQL type and, for nvarchar, the maximum
    /// length that Insert and Update enforce. No description carries a '*' key mark.
    /// </summary>
    public class V16_BANKAHR : SELNETECBASE
    {
        /// <summary>
        /// By the time this body runs, the base constructor has already reset every described
        /// property through Temizle.
        /// </summary>
        public V16_BANKAHR() { }
        /// <summary>
        /// BLKODU is the column Insert hard-codes as its key, and for this V16 class Insert returns
        /// this property's value as Sonuc.
        /// </summary>
        [Description("int")]
        public System.Int32 BLKODU { get; set; }
        /// <summary>
        /// The length after the dash is enforced before writing, so EVRAK_NO accepts at most 20
        /// characters.
        /// </summary>
        [Description("nvarchar-20")]
        public System.String EVRAK_NO { get; set; }
        [Description("nvarchar-20")]
        public System.String OZEL_KODU { get; set; }
        /// <summary>
        /// DateTime properties hold Tools.bostarih(DateTime.Now) after Temizle and are set to the
        /// same value when the database returns NULL.
        /// </summary>
        [Description("datetime")]
        public System.DateTime TARIHI { get; set; }
        [Description("datetime")]
        public System.DateTime VADESI { get; set; }
        [Description("int")]
        public System.Int32 ISLEM_TURU { get; set; }
        /// <summary>
        /// "nvarchar-100" contains no "-0", so Insert length-checks this field against 100
        /// characters.
        /// </summary>
        [Description("nvarchar-100")]
        public System.String ACIKLAMA { get; set; }
        [Description("nvarchar-30")]
        public System.String BAG_NO { get; set; }
        [Description("nvarchar-30")]
        public System.String MUH_HESKODU { get; set; }
        [Description("int")]
        public System.Int32 BLTRSKODU { get; set; }
        /// <summary>
        /// "float" parses to SqlDbType.Float while the property is Decimal. ReadData converts the
        /// double the provider returns into Decimal with Convert.ChangeType.
        /// </summary>
        [Description("float")]
        public System.Decimal PROVIZYON_TUTARI { get; set; }
        [Description("float")]
        public System.Decimal ISLEM_TUTARI { get; set; }
        [Description("int")]
        public System.Int32 SILINDI { get; set; }
        [Description("nvarchar-20")]
        public System.String KAYDEDEN { get; set; }
        [Description("nvarchar-20")]
        public System.String DEGISTIREN { get; set; }
        [Description("datetime")]
        public System.DateTime DEGISTIRME_TARIHI { get; set; }
        [Description("float")]
        public System.Decimal TUTAR_BORC { get; set; }
        [Description("float")]
        public System.Decimal TUTAR_ALACAK { get; set; }
        [Description("int")]
        public System.Int32 BLHSKODU { get; set; }
        [Description("nvarchar-25")]
        public System.String POS_TANIMI { get; set; }
        [Description("float")]
        public System.Decimal KPB_TUTARI { get; set; }
        [Description("int")]
        public System.Int32 BLCRKODU { get; set; }
        [Description("int")]
        public System.Int32 ENTEGRASYON_DURUMU { get; set; }
        [Description("nvarchar-30")]
        public System.String SUBE_KODU { get; set; }
        [Description("int")]
        public System.Int32 OFFLINE_DURUM { get; set; }
        [Description("datetime")]
        public System.DateTime KAYIT_TARIHI { get; set; }
        [Description("nvarchar-30")]
        public System.String EDF_BELGE_TURU { get; set; }
        [Description("nvarchar-30")]
        public System.String EDF_BELGE_TURU_DIG { get; set; }
        [Description("int")]
        public System.Int32 HAREKET_TURU { get; set; }
        [Description("float")]
        public System.Decimal DOVIZ_ALIS { get; set; }
        [Description("float")]
        public System.Decimal DOVIZ_SATIS { get; set; }
        /// <summary>
        /// Insert sends every non-null property, so the "" that Temizle gives SOURCE_APP is written
        /// unless the caller changes it.
        /// </summary>
        [Description("nvarchar-20")]
        public System.String SOURCE_APP { get; set; }
    }
}
