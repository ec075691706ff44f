/*
 * Maps ERP table rows onto the public properties of derived classes through reflection. Only
 * properties that carry a DescriptionAttribute count as columns. Its text holds the SQL type, an
 * optional "-length" for nvarchar and a "*" after the type name that marks the record-number key.
 * The table name is the runtime class name, with a V14_, V15_, V16_ or V17_ prefix removed. Insert
 * and Update bind one parameter per described property, then take their statement text from the
 * database catalog via InsertOrUpdateCommandText. The read methods fill the object from the first
 * result row, and every public operation reports through a DefaultReturn instead of throwing.
 */
using WelmeVia;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO
{
    /// <summary>
    /// Base for row classes whose described properties match column names of a table named after
    /// the class. A class such as V16_STOKLAR maps to table STOKLAR. A property described as "int*"
    /// is the key column, and one described as "nvarchar-50" is a text column limited to 50
    /// characters.
    /// </summary>
    public class MIKROBASE
    {
        /// <summary>
        /// Runs in the base constructor, so values assigned in a derived constructor body are set
        /// after this reset.
        /// </summary>
        public MIKROBASE()
        {
            Temizle();
        }

        /// <summary>
        /// Returns the text of the first DescriptionAttribute on the property, searching inherited
        /// attributes too, or "" when there is none. Every caller uses "" to skip the property as a
        /// non-column.
        /// </summary>
        string Getdescription(PropertyInfo pi)
        {
            string sonuc = "";
            if (pi.GetCustomAttributes(typeof(DescriptionAttribute), true).Length > 0)
                sonuc = ((DescriptionAttribute)pi.GetCustomAttributes(typeof(DescriptionAttribute), true)[0]).Description;
            return sonuc;
        }

        /// <summary>
        /// Strips the key marker and parses the rest case-insensitively as a SqlDbType, so "int*"
        /// gives SqlDbType.Int. An unknown name makes Enum.Parse throw, which the calling method's
        /// catch turns into a failed result.
        /// </summary>
        SqlDbType Sqldbtip(string tipname)
        {
            return (SqlDbType)Enum.Parse(typeof(SqlDbType), tipname.Replace("*", ""), true);
        }

        string InsertOrUpdateCommandText(string connectionstring, string erpdbname, string table, bool insert, ErpVersions V)
        {
            string sonuc = "";
            using (SqlConnection acon = new SqlConnection(connectionstring))
            {
                acon.Open();
                acon.ChangeDatabase(erpdbname);
                SqlCommand akom = acon.CreateCommand();

                if (insert)
                {
                    // For v16 and v17, computed columns are left out as well as identity columns,
                    // and columns are taken in column_id order.
                    if ((V == enumarations.ErpVersions.v16) || (V == enumarations.ErpVersions.v17))
                    {
                        // Each SELECT appends "name," for every qualifying column. The final
                        // replace of ",)" with ")" drops the trailing comma left before each
                        // closing bracket.
                        akom.CommandText = @"declare @s nvarchar(max)='insert into '+@t+'('
select 
@s=@s+c.name+','
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and 
c.is_identity=0
AND c.is_computed = 0
order by c.column_id
set @s=@s+')'

set @s=@s+' values('
select 
@s=@s+'@'+c.name+','
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and 
c.is_identity=0
AND c.is_computed = 0 order by c.column_id
set @s=@s+')'
set @s=replace(@s,',)',')')
select @s";
                        akom.Parameters.Clear();
                        akom.Parameters.AddWithValue("@t", table);
                        sonuc = Tools.getstring(akom.ExecuteScalar());
                    }
                    else
                    {
                        // Other versions exclude only identity columns and give no ORDER BY.
                        akom.CommandText = @"declare @s nvarchar(max)='insert into '+@t+'('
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
                        akom.Parameters.Clear();
                        akom.Parameters.AddWithValue("@t", table);
                        sonuc = Tools.getstring(akom.ExecuteScalar());
                    }

                }
                else
                {
                    // For v16 and v17 the SET list skips column_id 1, identity and computed
                    // columns, and column_id 1 alone forms the WHERE clause.
                    if ((V == enumarations.ErpVersions.v16) || (V == enumarations.ErpVersions.v17))
                    {
                        // The SET loop leaves "a=@a, b=@b, ". Appending ")" and then replacing ",
                        // )" with "" trims this to "a=@a, b=@b" before " where id=@id" is added.
                        akom.CommandText = @"declare @s nvarchar(max)='update '+@t+' set '
select 
@s=@s+c.name+'=@'+c.name+', '
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and c.column_id<>1 
and c.is_identity=0 
AND c.is_computed = 0
order by c.column_id
set @s=@s+')'
set @s=replace(@s,', )','')

set @s=@s+' where '
select 
@s=@s+c.name+'=@'+c.name
from sys.columns c
inner join sys.tables t on t.object_id=c.object_id
where t.name=@t and c.column_id=1
select @s";
                        akom.Parameters.Clear();
                        akom.Parameters.AddWithValue("@t", table);
                        sonuc = Tools.getstring(akom.ExecuteScalar());
                    }
                    else
                    {
                        // Here the SET list holds every non-identity column, and the WHERE clause
                        // compares the identity column(s) with their own parameter.
                        akom.CommandText = @"declare @s nvarchar(max)='update '+@t+' set '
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
                        akom.Parameters.Clear();
                        akom.Parameters.AddWithValue("@t", table);
                        sonuc = Tools.getstring(akom.ExecuteScalar());
                    }
                }

            }
            return sonuc;
        }

        /// <summary>
        /// Resets each described property to a type default: strings become "", numeric types 0,
        /// DateTime the value of Tools.bostarih(DateTime.Now), Guid Guid.Empty, bool false and
        /// enums their 0 value. Any other type is set from null. Properties without a description
        /// keep their values.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] properties = this.GetType().GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                string name = properties[i].Name;

                string tip = Getdescription(properties[i]);
                if (tip == "")
                    continue;

                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string))
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float))
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(bool))
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(char))
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the enum value whose underlying number is 0, even
                    // if no member is named for it.
                    object ENUM = Enum.Parse(properties[i].PropertyType, "0");
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(ENUM, properties[i].PropertyType), null);
                }
                else
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
            }
        }

        /// <summary>
        /// Inserts the object as a row and, on success, returns the new record number in Sonuc. The
        /// loop checks nvarchar lengths and adds one parameter per described property. The
        /// statement text then comes from InsertOrUpdateCommandText, and the result is read back in
        /// a way chosen by the class-name prefix.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum o)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                Type d = this.GetType();
                string name = d.Name;
                // Set from the class-name prefix, not from the session, so an unprefixed class
                // leaves it at 0 and takes the default branch. A class name shorter than four
                // characters makes Substring throw, and the catch then returns a failed result.
                int erpVersiyon = 0;
                if (name.Substring(0, 4).ToUpper() == "V14_")
                {
                    name = name.Substring(4);
                    erpVersiyon = 14;
                }
                else if (name.Substring(0, 4).ToUpper() == "V15_")
                {
                    name = name.Substring(4);
                    erpVersiyon = 15;
                }
                else if (name.Substring(0, 4).ToUpper() == "V16_")
                {
                    name = name.Substring(4);
                    erpVersiyon = 16;
                }
                else if (name.Substring(0, 4).ToUpper() == "V17_")
                {
                    name = name.Substring(4);
                    erpVersiyon = 17;
                }

                // This placeholder text is replaced before execution, so only the parameters added
                // in the loop carry over to the statement.
                km.CommandText = @"insert into " + name + " (#kolon) VALUES (#value)";
                km.Parameters.Clear();

                PropertyInfo[] allProperties = d.GetProperties();
                // mvarkolon is the key column, for example sto_RECno. erpversion17varkolon is its
                // companion, sto_RECid_RECno, whose value is kept for the v14 and v15 read-back.
                string mvarkolon = "";
                string erpversion17varkolon = "";
                int erpversion17varvalue = 0;

                for (int i = 0; i < allProperties.Length; i++)
                {
                    string tip = Getdescription(allProperties[i]);
                    if (tip == "")
                        continue;

                    string propertyname = allProperties[i].Name;

                    // A key marker at position 0 is not found, since the test is > 0. An int key
                    // is not bound as a parameter because the generated insert omits identity
                    // columns.
                    if (tip.IndexOf("*") > 0)
                    {
                        mvarkolon = propertyname;
                        erpversion17varkolon = mvarkolon.Replace("_RECno", "_RECid_RECno");
                        if (allProperties[i].PropertyType == typeof(int))
                            continue;
                    }

                    string ptip = "";
                    if (tip.Split('-').Length > 1)
                        ptip = tip.Split('-')[0].ToString();
                    else
                        ptip = tip;

                    // The companion name is only known once the key property has been visited, so
                    // only properties met after it can match here.
                    if (propertyname == erpversion17varkolon)
                    {
                        erpversion17varvalue = Tools.Tamsayi(GetType().GetProperty(propertyname).GetValue(this, null));
                    }

                    SqlDbType kolontipi = Sqldbtip(ptip);
                    string hatadetayi = "";
                    // With a description of "nvarchar-25", a 30-character value returns a failure
                    // whose Sonuc lists table, field, value and both lengths, and no SQL runs. A
                    // missing length part makes the Split index throw, which is caught.
                    if (tip.StartsWith("nvarchar"))
                    {
                        int uzunluk = Tools.Tamsayi(tip.Split('-')[1]);
                        int olcum = Tools.getstring(GetType().GetProperty(propertyname).GetValue(this, null)).Length;
                        if (olcum > uzunluk)
                        {
                            hatadetayi = Tools.getstring(GetType().GetProperty(propertyname).GetValue(this, null));
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Tablo Adı : " + name + Environment.NewLine + "Alan Adı : " + propertyname + Environment.NewLine + "Kayıt Yapılacak Veri : " + hatadetayi + Environment.NewLine + "Girilen Uzunluk : " + olcum.ToString() + Environment.NewLine + "Tanımlı Uzunluk : " + uzunluk.ToString();
                            return sonuc;
                        }
                    }


                    km.CommandText = km.CommandText.Replace("#kolon", propertyname + ", #kolon").Replace("#value", "@" + propertyname + ", #value");
                    km.Parameters.AddWithValue("@" + propertyname, GetType().GetProperty(propertyname).GetValue(this, null));
                }

                // The generated text uses the session's ERP version, while the read-back below
                // uses the class-name prefix. A CommandTimeout of 0 lets the insert run without a
                // time limit.
                km.CommandText = InsertOrUpdateCommandText(o.connectionstring, km.Connection.Database, name, true, o.session.erp.erpversiyon);
                km.CommandTimeout = 0;
                km.ExecuteNonQuery();
                switch (erpVersiyon)
                {
                    // For v14 and v15 the new key is read back by looking up the row whose
                    // companion column equals the value bound at insert. For example, it selects
                    // sto_RECno where sto_RECid_RECno = @recidrecnofield.
                    case 14:
                    case 15:
                        km.CommandText = @"Select " + mvarkolon + " from " + name + " with (NOLOCK) where " + erpversion17varkolon + " = @recidrecnofield";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@recidrecnofield", erpversion17varvalue);
                        sonuc.Basarili = true;
                        sonuc.Sonuc = Tools.getstring(km.ExecuteScalar());
                        break;
                    // For v16 and v17 the key property's own value is returned, without querying
                    // the database again.
                    case 16:
                        sonuc.Basarili = true;
                        sonuc.Sonuc = Tools.getstring(GetType().GetProperty(mvarkolon).GetValue(this, null));
                        break;
                    case 17:
                        sonuc.Basarili = true;
                        sonuc.Sonuc = Tools.getstring(GetType().GetProperty(mvarkolon).GetValue(this, null));
                        break;
                    // Classes without a known prefix report success with an empty Sonuc.
                    default:
                        sonuc.Basarili = true;
                        break;
                }
            }
            catch (Exception E)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = E.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.insert;
            }
            return sonuc;
        }

        /// <summary>
        /// Updates the row with the object's values. Unlike Insert, the key property is bound too,
        /// since the generated WHERE clause compares it with its own parameter. nvarchar values
        /// longer than their described length stop the update before any SQL runs, with the same
        /// message Insert builds.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                Type d = this.GetType();
                string name = d.Name;
                if (name.Substring(0, 4).ToUpper() == "V14_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V15_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V16_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V17_")
                {
                    name = name.Substring(4);
                }

                // This template is replaced by the generated statement before execution, so it
                // only serves while the loop adds parameters.
                km.CommandText = "update " + name + " set #kolon = #value  where #id = @#id";
                km.Parameters.Clear();

                PropertyInfo[] allProperties = d.GetProperties();
                string foundonid = "";
                string idvalue = "";

                for (int i = 0; i < allProperties.Length; i++)
                {
                    string tip = Getdescription(allProperties[i]);
                    if (tip == "")
                        continue;

                    string propertyname = allProperties[i].Name;
                    string ptip = "";
                    if (tip.Split('-').Length > 1)
                        ptip = tip.Split('-')[0].ToString();
                    else
                        ptip = tip;

                    SqlDbType kolontipi = Sqldbtip(ptip);
                    string hatadetayi = "";
                    if (tip.StartsWith("nvarchar"))
                    {
                        int uzunluk = Tools.Tamsayi(tip.Split('-')[1]);
                        int olcum = Tools.getstring(GetType().GetProperty(propertyname).GetValue(this, null)).Length;
                        if (olcum > uzunluk)
                        {
                            hatadetayi = Tools.getstring(GetType().GetProperty(propertyname).GetValue(this, null));
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Tablo Adı : " + name + Environment.NewLine + "Alan Adı : " + propertyname + Environment.NewLine + "Kayıt Yapılacak Veri : " + hatadetayi + Environment.NewLine + "Girilen Uzunluk : " + olcum.ToString() + Environment.NewLine + "Tanımlı Uzunluk : " + uzunluk.ToString();
                            return sonuc;
                        }
                    }

                    km.CommandText = km.CommandText.Replace("#kolon", propertyname + ", #kolon").Replace("#value", "@" + propertyname + ", #value");
                    km.Parameters.AddWithValue("@" + propertyname, GetType().GetProperty(propertyname).GetValue(this, null));
                }
                // Every @column in the generated text needs a matching parameter from the loop, so
                // each table column should have a described property of the same name.
                km.CommandText = InsertOrUpdateCommandText(oturum.connectionstring, km.Connection.Database, name, false, oturum.session.erp.erpversiyon);
                km.CommandTimeout = 0;
                km.ExecuteNonQuery();
                sonuc.Basarili = true;
            }
            catch (Exception E)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = E.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.update;
            }
            return sonuc;
        }

        /// <summary>
        /// Deletes the row whose key column, the first starred property, equals this object's key
        /// value. It succeeds only if at least one row was affected. On an exception it reports the
        /// read error code, not a delete code.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                km.Parameters.Clear();
                Type d = this.GetType();

                string name = d.Name;
                if (name.Substring(0, 4).ToUpper() == "V14_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V15_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V16_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V17_")
                {
                    name = name.Substring(4);
                }

                PropertyInfo[] allProperties = d.GetProperties();
                string mvarkolon = "";

                for (int i = 0; i < allProperties.Length; i++)
                {
                    string tip = Getdescription(allProperties[i]);
                    if (tip == "")
                        continue;

                    // The loop stops at the first starred property, so only that one is used as
                    // the key.
                    if (tip.IndexOf("*") > 0)
                    {
                        mvarkolon = allProperties[i].Name;
                        break;
                    }
                }

                km.CommandText = "Delete from " + name + " where  " + mvarkolon + " = @recno";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@recno", GetType().GetProperty(mvarkolon).GetValue(this, null));

                // Zero affected rows, as when no row has that key, gives Basarili false with no
                // Sonuc.
                if (Tools.Tamsayi(km.ExecuteNonQuery()) > 0)
                {
                    sonuc.Basarili = true;
                }
                else
                {
                    sonuc.Basarili = false;
                }


            }
            catch (Exception E)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = E.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.read;
            }

            return sonuc;
        }

        /// <summary>
        /// Runs the caller's command as given and copies matching columns into the described
        /// properties. Each row overwrites the last, so with several rows the last row's values
        /// remain. Zero rows gives Basarili false, and the properties keep their previous values.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                PropertyInfo[] allProperties = this.GetType().GetProperties();

                DataTable dt = new DataTable();

                SqlDataAdapter ada = new SqlDataAdapter(km);
                ada.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        for (int i = 0; i < allProperties.Length; i++)
                        {
                            if (string.IsNullOrEmpty(Getdescription(allProperties[i])))
                            {
                                continue;
                            }

                            string name = allProperties[i].Name;
                            try
                            {
                                // A NULL is first replaced in the DataRow by a type default from
                                // Setnullvalue, so for example an Int32 property receives 0.
                                if (item[name] == DBNull.Value)
                                {
                                    item[name] = Setnullvalue(allProperties[i].PropertyType.FullName);
                                }
                                // A failure here affects only this property and is swallowed, for
                                // example when the result has no column of that name or the value
                                // cannot be converted. The property then keeps its previous value.
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(item[name], allProperties[i].PropertyType), null);
                            }

                            catch (Exception)
                            {
                            }
                            // Success is set once any described property has been visited, whether
                            // or not its value could be assigned.
                            sonuc.Basarili = true;
                        }
                    }
                }
                else
                {
                    sonuc.Basarili = false;
                }

            }
            catch (Exception E)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = E.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.read;
            }
            return sonuc;
        }

        /// <summary>
        /// Reads the single row whose key column, the first starred property, equals recno. It
        /// clears any parameters on km and replaces its text with a query built from the class
        /// name.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object recno)
        //güvenli veri okuma
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                km.Parameters.Clear();
                Type DerivedType = this.GetType();

                string name = DerivedType.Name;
                if (name.Substring(0, 4).ToUpper() == "V14_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V15_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V16_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V17_")
                {
                    name = name.Substring(4);
                }

                km.CommandText = "select top 1 * from " + name + " WITH(NOLOCK) where ";

                PropertyInfo[] allProperties = DerivedType.GetProperties();
                string mvarkolon = "";

                for (int i = 0; i < allProperties.Length; i++)
                {
                    string tip = Getdescription(allProperties[i]);
                    if (tip == "")
                        continue;

                    if (tip.IndexOf("*") > 0)
                    {
                        mvarkolon = allProperties[i].Name;
                        break;
                    }
                }

                // The parameter is named after the key column. For key sto_RECno and class
                // V16_STOKLAR, the query is "select top 1 * from STOKLAR WITH(NOLOCK) where
                // sto_RECno = @sto_RECno".
                km.CommandText += mvarkolon + " = @" + mvarkolon;
                km.Parameters.AddWithValue("@" + mvarkolon, recno);
                DataTable dt = new DataTable();

                SqlDataAdapter ada = new SqlDataAdapter(km);
                ada.Fill(dt);

                if (dt.Rows.Count > 0)
                {

                    foreach (DataRow item in dt.Rows)
                    {
                        for (int i = 0; i < allProperties.Length; i++)
                        {
                            if (string.IsNullOrEmpty(Getdescription(allProperties[i])))
                            {
                                continue;
                            }
                            string kolonname = allProperties[i].Name;

                            try
                            {

                                if (item[kolonname] == DBNull.Value)
                                {
                                    item[kolonname] = Setnullvalue(allProperties[i].PropertyType.FullName);
                                }

                                GetType().GetProperty(kolonname).SetValue(this, Convert.ChangeType(item[kolonname], allProperties[i].PropertyType), null);

                            }
                            catch (Exception)
                            {
                            }
                            sonuc.Basarili = true;
                        }
                    }
                }
                else
                {
                    sonuc.Basarili = false;
                }
            }
            catch (Exception E)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = E.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.read;
            }
            return sonuc;
        }

        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                km.Parameters.Clear();
                Type DerivedType = this.GetType();

                string name = DerivedType.Name;
                if (name.Substring(0, 4).ToUpper() == "V14_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V15_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V16_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V17_")
                {
                    name = name.Substring(4);
                }
                switch (okumaTipi)
                {
                    // For example, class V16_STOKLAR with deger "S001" gives "select top 1 * from
                    // STOKLAR WITH(NOLOCK) where  sto_kod = @kod". Tables with no case here fail
                    // with a message and run no query.
                    case okumaTipi.Kodla:
                        km.CommandText = "select top 1 * from " + name + " WITH(NOLOCK) where ";
                        km.Parameters.Clear();
                        switch (name)
                        {
                            case "STOKLAR":
                                km.CommandText += " sto_kod = @kod";
                                break;
                            case "CARI_HESAPLAR":
                                km.CommandText += " cari_kod = @kod";
                                break;
                            case "BANKALAR":
                                km.CommandText += " ban_kod = @kod";
                                break;
                            case "STOK_CARI_ISKONTO_TANIMLARI":
                                km.CommandText += " isk_stok_kod = @kod ";
                                break;
                            case "MUHASEBE_HESAP_PLANI":
                                km.CommandText += " muh_hesap_kod = @kod ";
                                break;
                            case "POS_SOZLESME_TANIMLARI":
                                km.CommandText += " psz_uye_isyeri_no = @kod ";
                                break;
                            case "FIRMALAR":
                                km.CommandText += " fir_sirano = @kod";
                                break;
                            case "URUNLER":
                                km.CommandText += " uru_stok_kod = @kod";
                                break;
                            case "ISEMIRLERI":
                                km.CommandText += " is_Kod = @kod";
                                break;
                            case "ITHALAT_DOSYALARI":
                                km.CommandText += " ith_kodu = @kod";
                                break;
                            case "URUN_RECETELERI":
                                km.CommandText += " rec_anakod = @kod ";
                                break;
                            case "URETIM_ROTA_PLANLARI":
                                km.CommandText += " RtP_IsEmriKodu = @kod ";
                                break;
                            case "STOK_SATIS_FIYAT_LISTE_TANIMLARI":
                                km.CommandText += " sfl_sirano=@kod ";
                                break;
                            case "DEPOLAR":
                                km.CommandText += " dep_no=@kod ";
                                break;
                            case "PARTILOT":
                                km.CommandText += " pl_partikodu=@kod ";
                                break;
                            case "STOK_SERINO_TANIMLARI":
                                km.CommandText += " chz_serino=@kod ";
                                break;
                            case "HIZMET_HESAPLARI":
                                km.CommandText += " hiz_kod=@kod";
                                break;
                            case "SORUMLULUK_MERKEZLERI":
                                km.CommandText += " som_kod=@kod";
                                break;
                            case "KASALAR":
                                km.CommandText += " kas_kod=@kod";
                                break;
                            case "PROJELER":
                                km.CommandText += " pro_kodu = @kod";
                                break;
                            case "ODEME_PLANLARI":
                                km.CommandText += " odp_no = @kod";
                                break;
                            case "CARI_PERSONEL_TANIMLARI":
                                km.CommandText += " cari_per_kod = @kod";
                                break;
                            case "MASRAF_HESAPLARI":
                                km.CommandText += " his_kod = @kod";
                                break;
                            case "STOK_MARKALARI":
                                km.CommandText += " mrk_kod = @kod";
                                break;
                            case "BARKOD_TANIMLARI":
                                km.CommandText += " bar_kodu = @kod";
                                break;
                            case "CARI_HESAP_BOLGELERI":
                                km.CommandText += " bol_kod = @kod";
                                break;
                            default:
                                sonuc.Basarili = false;
                                sonuc.Sonuc = @"Tablonun Okuma Tipi Bulunamadı!";
                                return sonuc;
                        }
                        break;
                    // Returns straight away, so the @kod parameter and the row mapping below are
                    // not used for this type.
                    case okumaTipi.Guvenli:
                        return ReadData(km, deger);
                    default:
                        break;
                }

                PropertyInfo[] allProperties = DerivedType.GetProperties();
                // Added after the switch, so every path that reaches it binds deger as @kod.
                km.Parameters.AddWithValue("@kod", deger);
                DataTable dt = new DataTable();

                SqlDataAdapter ada = new SqlDataAdapter(km);
                ada.Fill(dt);

                if (dt.Rows.Count > 0)
                {

                    foreach (DataRow item in dt.Rows)
                    {
                        for (int i = 0; i < allProperties.Length; i++)
                        {
                            if (string.IsNullOrEmpty(Getdescription(allProperties[i])))
                            {
                                continue;
                            }
                            string kolonname = allProperties[i].Name;

                            try
                            {

                                if (item[kolonname] == DBNull.Value)
                                {
                                    item[kolonname] = Setnullvalue(allProperties[i].PropertyType.FullName);
                                }

                                GetType().GetProperty(kolonname).SetValue(this, Convert.ChangeType(item[kolonname], allProperties[i].PropertyType), null);

                            }
                            catch (Exception)
                            {
                            }
                            sonuc.Basarili = true;
                        }
                    }
                }
                else
                {
                    sonuc.Basarili = false;
                }
            }
            catch (Exception E)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = E.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.read;
            }
            return sonuc;
        }

        /// <summary>
        /// Copies the key column's value into its _RECid_RECno companion for the row whose key
        /// equals rec, and returns rec as text on success. The statement is built and executed
        /// inside the loop, once per described property, using the key names found so far. For key
        /// sto_RECno and rec 42 it runs "UPDATE STOKLAR set sto_RECid_RECno = sto_RECno where
        /// sto_RECno = 42".
        /// </summary>
        public DefaultReturn UpdateRecNo(SqlCommand km, int rec)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                Type DerivedType = this.GetType();

                string name = DerivedType.Name;
                if (name.Substring(0, 4).ToUpper() == "V14_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V15_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V16_")
                {
                    name = name.Substring(4);
                }
                else if (name.Substring(0, 4).ToUpper() == "V17_")
                {
                    name = name.Substring(4);
                }

                PropertyInfo[] allProperties = DerivedType.GetProperties();
                string mvarkolon = "";
                string erpversion17varkolon = "";

                for (int i = 0; i < allProperties.Length; i++)
                {
                    string tip = Getdescription(allProperties[i]);
                    if (tip == "")
                        continue;

                    string propertyname = allProperties[i].Name;
                    if (tip.IndexOf("*") > 0)
                    {
                        mvarkolon = propertyname;
                        erpversion17varkolon = mvarkolon.Replace("_RECno", "_RECid_RECno");
                    }

                    // rec is an int, so it is written straight into the text and no parameter is
                    // bound, which is why the list is cleared.
                    km.CommandText = "UPDATE " + name + " set " + erpversion17varkolon + " = " + mvarkolon + " where  " + mvarkolon + " = " + rec;
                    km.Parameters.Clear();
                    km.ExecuteNonQuery();
                    sonuc.Basarili = true;
                    sonuc.Sonuc = rec.ToString();
                }
            }
            catch (Exception E)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = E.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.insert;
            }
            return sonuc;
        }

        /// <summary>
        /// Maps a type's full name to the value the read methods store in place of a NULL. Byte,
        /// Int32, Double and Decimal all get the int 0, and DateTime gets the value of
        /// Tools.bostarih(DateTime.Now). Any other type, such as Guid or Int64, keeps DBNull, and
        /// converting that usually fails and leaves the property unchanged.
        /// </summary>
        object Setnullvalue(string datatype)
        {
            object sonuc = DBNull.Value;
            switch (datatype)
            {
                case "System.DateTime":
                    sonuc = Tools.bostarih(DateTime.Now);
                    break;
                case ("System.Byte"):
                case ("System.Int32"):
                case ("System.Double"):
                case ("System.Decimal"):
                    sonuc = 0;
                    break;
                case ("System.String"):
                    sonuc = "";
                    break;
                case ("System.Boolean"):
                    sonuc = false;
                    break;
                default:
                    break;
            }
            return sonuc;
        }

        /// <summary>Same as ReadData(km); the ERP version V is not used.</summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            return ReadData(km);
        }

        /// <summary>Same as ReadData(km, recno); the ERP version V is not used.</summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            return ReadData(km, recno);
        }

        /// <summary>Same as ReadData(km, deger, okumaTipi); the ERP version V is not used.</summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            return ReadData(km, deger, okumaTipi);
        }
    }
}
