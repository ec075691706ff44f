/*
 * Keeps report form designs and per-user print preferences. REEL_REPX rows in the master database
 * hold named designs as text and bytes, scoped by company code, menu number and print name.
 * REEL_PRINTFORMS rows in the ERP database hold a user's defaults for one menu's print: default
 * form and printer, how the form is chosen, print type, printer choice and the design permission.
 * Most public methods check the session's local-work flag and either run their ...Lokal
 * counterpart over SqlClient or send their arguments, as strings or JSON, to a remote API path.
 * GetById and GetAll always query the database directly.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using Reel.Core.Utilities.Results;
using DalleDex.Structure;
using DalleDex.SystemTables;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Sistem.PrintOptions
{
    public class mdlprintfunctions : BaseModel
    {
        /// <summary>
        /// Carries one design's columns between callers and Kaydet. In the remote path, the whole
        /// object is serialized to JSON.
        /// </summary>
        public class REEL_REPX
        {
            public Guid repx_guid { get; set; }
            public DateTime repx_createdate { get; set; }
            public int repx_createuser { get; set; }
            public DateTime repx_lastupdate { get; set; }
            public int repx_lastupuser { get; set; }
            public string repx_sirketkodu { get; set; }
            public int repx_menuno { get; set; }
            public string repx_printname { get; set; }
            public string repx_formname { get; set; }
            /// <summary>
            /// A design can be carried as text in repx_data, as bytes in repx_bdata, or both.
            /// Saving copies both fields.
            /// </summary>
            public string repx_data { get; set; }
            public byte[] repx_bdata { get; set; }
        }

        /// <summary>
        /// Row shape returned by GetById and GetAll. The DisplayName attributes supply Turkish
        /// captions when the objects are bound to a grid.
        /// </summary>
        public class REEL_PRINTFORMS
        {
            [DisplayName("ID")]
            public int print_id { get; set; }
            public string print_name { get; set; }
            public int print_menuno { get; set; }
            [DisplayName("Kullanıcı No")]

            public int print_kullanicino { get; set; }
            [DisplayName("Kullanıcı Adı")]
            public string user_adi { get; set; }
            [DisplayName("Tasarlayabilir Mi")]
            public bool print_tasarlayabilirmi { get; set; }
            [DisplayName("Varsayilan Form")]
            public string print_varsayilanform { get; set; }
            [DisplayName("Varsayılan Yazıcı")]
            public string print_varsayilanyazici { get; set; }
            [DisplayName("Form Seçimi")]
            public enumarations.PrintFormSec print_formsecimi { get; set; }
            [DisplayName("Yazdırma Tipi")]
            public enumarations.PrintType print_yazdirmatipi { get; set; }
            [DisplayName("Yazıcı Seçimi")]
            public enumarations.PrinterSecimi print_yazicisecimi { get; set; }
        }

        public mdlprintfunctions(Oturum o, SessionUser session) : base(o, session)
        {
        }




        /// <summary>
        /// Lists the designs available for a menu and print name. Locally this runs
        /// RepxListeleLokal; remotely it sends the menu number and print name as strings.
        /// </summary>
        public DefaultReturn RepxListele(int menuno, string printname)

        {

            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))

            {

                result = RepxListeleLokal(menuno, printname);

            }

            else

            {

                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisistem/RepxListele", new List<string>() { Tools.getstring(menuno), Tools.getstring(printname) }, session, GetType().ToString());

            }

            return result;

        }





        /// <summary>
        /// Returns a JSON table with two columns, guid and "Form Tasarımı" (the form name), sorted
        /// by form name.
        /// </summary>
        public DefaultReturn RepxListeleLokal(int menuno, string printname)

        {

            DefaultReturn result = new DefaultReturn();

            try

            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))

                {

                    connection.Open();

                    SqlCommand sqlcmd = connection.CreateCommand();

                    // Designs live in the session's master database, not the ERP database used by
                    // the print-form methods.
                    sqlcmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    DalleDex.SystemTables.REEL_REPX reprepx = new DalleDex.SystemTables.REEL_REPX(sqlcmd);

                    sqlcmd.CommandText = @"Select repx_guid as guid,repx_formname as [Form Tasarımı] from REEL_REPX with (NOLOCK) where repx_sirketkodu=@sirketkodu and  repx_menuno = @menuno and repx_printname = @printname order by repx_formname";

                    sqlcmd.Parameters.Clear();

                    // The company code comes from the session, so only the current company's
                    // designs are listed.
                    sqlcmd.Parameters.AddWithValue("@sirketkodu", Tools.getstring(o.session.sirketkodu));
                    sqlcmd.Parameters.AddWithValue("@menuno", menuno);

                    sqlcmd.Parameters.AddWithValue("@printname", printname);

                    DataTable dt = new DataTable();

                    // Loading the reader into a DataTable keeps the aliased column names, and
                    // those names become the JSON keys.
                    dt.Load(sqlcmd.ExecuteReader());

                    result.Basarili = true;

                    result.Sonuc = Tools.tojson(dt);

                }

            }

            catch (Exception err)

            {

                result.Basarili = false;

                result.Sonuc = err.ToString();

            }

            return result;

        }

        /// <summary>
        /// Fetches one design's text by menu, print name and form name. Remotely, all three values
        /// are sent as strings.
        /// </summary>
        public DefaultReturn RepxData(int menuno, string printname, string repxformname)

        {

            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))

            {

                result = RepxDataLokal(menuno, printname, repxformname);

            }

            else

            {

                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisistem/RepxData", new List<string>() { Tools.getstring(menuno), Tools.getstring(printname), Tools.getstring(repxformname) }, session, GetType().ToString());

            }

            return result;

        }





        /// <summary>
        /// Returns only repx_data, the text form; repx_bdata is not read here.
        /// </summary>
        public DefaultReturn RepxDataLokal(int menuno, string printname, string repxformname)

        {

            DefaultReturn result = new DefaultReturn();

            try

            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))

                {

                    connection.Open();

                    SqlCommand sqlcmd = connection.CreateCommand();

                    sqlcmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    DalleDex.SystemTables.REEL_REPX reprepx = new DalleDex.SystemTables.REEL_REPX(sqlcmd);

                    sqlcmd.CommandText = @"Select repx_data  from REEL_REPX with (NOLOCK) where repx_sirketkodu=@sirketkodu and repx_menuno = @menuno and repx_printname = @printname and repx_formname=@repx_formname";

                    sqlcmd.Parameters.Clear();

                    sqlcmd.Parameters.AddWithValue("@sirketkodu", Tools.getstring(o.session.sirketkodu));
                    sqlcmd.Parameters.AddWithValue("@menuno", menuno);

                    sqlcmd.Parameters.AddWithValue("@printname", printname);

                    sqlcmd.Parameters.AddWithValue("@repx_formname", repxformname);

                    // Success is set before the query runs. If it throws, the catch block resets
                    // it.
                    result.Basarili = true;

                    // ExecuteScalar gives the first column of the first matching row. When no row
                    // matches, it gives null, Sonuc holds whatever Tools.getstring makes of that,
                    // and Basarili stays true.
                    result.Sonuc = Tools.getstring(sqlcmd.ExecuteScalar());

                }

            }

            catch (Exception err)

            {

                result.Basarili = false;

                result.Sonuc = err.ToString();

            }

            return result;

        }


        /// <summary>
        /// Saves a design either locally or by sending the whole object as JSON to the remote path.
        /// </summary>
        public DefaultReturn Kaydet(REEL_REPX bc)

        {

            DefaultReturn df = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))

            {

                df = KaydetLokal(bc);

            }

            else

            {

                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisistem/REPXKaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().ToString());

            }

            return df;

        }





        /// <summary>
        /// Works as an upsert keyed by repx_guid. A found row gets new content, and otherwise a new
        /// row is inserted.
        /// </summary>
        public DefaultReturn KaydetLokal(REEL_REPX bc)

        {

            DefaultReturn df = new DefaultReturn();

            try

            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))

                {

                    connection.Open();

                    SqlCommand sqlcmd = connection.CreateCommand();

                    sqlcmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    DalleDex.SystemTables.REEL_REPX reprepx = new DalleDex.SystemTables.REEL_REPX(sqlcmd);

                    // The record object is cleared first, so a failed lookup leaves no values
                    // behind for the insert path.
                    reprepx.Temizle();

                    if (reprepx.ReadData(sqlcmd, bc.repx_guid))

                    {

                        // An update only changes the content and last-update fields. The name,
                        // menu, print name and company on an existing row are kept.
                        reprepx.repx_lastupdate = DateTime.Now;

                        reprepx.repx_lastupuser = o.session.userid;

                        reprepx.repx_data = bc.repx_data;

                        reprepx.repx_bdata = bc.repx_bdata;

                        df = reprepx.Update(sqlcmd);

                        if (!df.Basarili) return df;



                    }

                    else

                    {

                        // A form name is required only when a new row is created. Updates by GUID
                        // skip this check.
                        if (string.IsNullOrEmpty(bc.repx_formname))

                        {

                            df.Basarili = false;

                            df.Sonuc = "Form Tasarımı Adını Giriniz!";



                            return df;

                        }

                        reprepx.repx_bdata = bc.repx_bdata;

                        reprepx.repx_createdate = DateTime.Now;

                        reprepx.repx_createuser = o.session.userid;

                        reprepx.repx_lastupdate = DateTime.Now;

                        reprepx.repx_lastupuser = o.session.userid;

                        reprepx.repx_data = bc.repx_data;

                        reprepx.repx_formname = bc.repx_formname;

                        // A new row always gets a fresh GUID. For example, a caller passing a GUID
                        // that is not in the table gets a row under a different GUID.
                        reprepx.repx_guid = Guid.NewGuid();

                        reprepx.repx_menuno = bc.repx_menuno;

                        reprepx.repx_printname = bc.repx_printname;

                        // The company code is taken from the caller's object, not the session. The
                        // list and data queries, by contrast, filter on the session's code.
                        reprepx.repx_sirketkodu = bc.repx_sirketkodu;

                        df = reprepx.Insert(sqlcmd);

                        if (!df.Basarili) return df;

                    }

                    // Basarili is set to true after either path succeeds. Sonuc keeps whatever the
                    // Update or Insert call put there.
                    df.Basarili = true;

                }

            }

            catch (Exception err)

            {

                df.Basarili = false;

                df.Sonuc = err.ToString();

            }

            return df;

        }



        /// <summary>
        /// The Oturum parameter shadows the inherited field. The local-work check reads the passed
        /// session, and the remote call serializes both the session and the form.
        /// </summary>
        public DefaultReturn PrintKaydet(Oturum o, REEL_PRINTFORMS printforms)
        {

            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))

            {

                result = PrintKaydetLokal(Oturum.o, printforms);

            }

            else

            {

                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisistem/PrintKaydet", new List<string>() { Tools.tojson(o), Tools.tojson(printforms) }, session, GetType().ToString());

            }

            return result;

        }



        /// <summary>
        /// Creates or updates one REEL_PRINTFORMS row by print_id. The row is written inside a
        /// transaction on the passed session's ERP database.
        /// </summary>
        public DefaultReturn PrintKaydetLokal(Oturum o, REEL_PRINTFORMS printforms)

        {

            DefaultReturn result = new DefaultReturn();

            try

            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))

                {

                    connection.Open();

                    SqlCommand sqlcmd = connection.CreateCommand();

                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    // The transaction is attached to the command, so the lookup, update and insert
                    // below all run inside it.
                    SqlTransaction transaction = sqlcmd.Connection.BeginTransaction();

                    sqlcmd.Transaction = transaction;

                    // A timeout of 0 lets each command wait without a time limit.
                    sqlcmd.CommandTimeout = 0;

                    DalleDex.SystemTables.REEL_PRINTFORMS prminfo = new DalleDex.SystemTables.REEL_PRINTFORMS(sqlcmd);

                    // When the id matches no row, for example a new form whose id has no row yet,
                    // the insert path runs. print_id itself is never assigned there.
                    sqlcmd.CommandText = @"select * from REEL_PRINTFORMS with(nolock) where print_id=@print_id";

                    sqlcmd.Parameters.Clear();

                    sqlcmd.Parameters.AddWithValue("@print_id", printforms.print_id);

                    if (prminfo.ReadData(sqlcmd))

                    {

                        prminfo.print_lastupdate = DateTime.Now;

                        prminfo.print_lastupuser = o.session.userid;

                        prminfo.print_menuno = printforms.print_menuno;

                        prminfo.print_name = printforms.print_name;

                        prminfo.print_kullanicino = printforms.print_kullanicino;

                        prminfo.print_tasarlayabilirmi = printforms.print_tasarlayabilirmi;

                        prminfo.print_varsayilanform = printforms.print_varsayilanform;

                        // The enum values are stored as their integer values.
                        prminfo.print_formsecimi = (int)printforms.print_formsecimi;

                        prminfo.print_yazdirmatipi = (int)printforms.print_yazdirmatipi;

                        prminfo.print_yazicisecimi = (int)printforms.print_yazicisecimi;

                        prminfo.print_varsayilanyazici = printforms.print_varsayilanyazici;

                        result = prminfo.Update(sqlcmd);

                        if (!result.Basarili)

                        {

                            // The text Update returned is replaced by a fixed message before the
                            // rollback.
                            result.Sonuc = "Güncelleme Yapılamadı!";

                            transaction.Rollback();

                            return result;

                        }

                    }

                    else

                    {

                        prminfo.Temizle();

                        prminfo.print_createdate = DateTime.Now;

                        prminfo.print_createuser = o.session.userid;

                        prminfo.print_lastupdate = DateTime.Now;

                        prminfo.print_lastupuser = o.session.userid;

                        prminfo.print_menuno = printforms.print_menuno;

                        prminfo.print_name = printforms.print_name;

                        prminfo.print_kullanicino = printforms.print_kullanicino;

                        prminfo.print_tasarlayabilirmi = printforms.print_tasarlayabilirmi;

                        prminfo.print_varsayilanform = printforms.print_varsayilanform;

                        prminfo.print_formsecimi = (int)printforms.print_formsecimi;

                        prminfo.print_yazdirmatipi = (int)printforms.print_yazdirmatipi;

                        prminfo.print_yazicisecimi = (int)printforms.print_yazicisecimi;

                        prminfo.print_varsayilanyazici = printforms.print_varsayilanyazici;

                        result = prminfo.Insert(sqlcmd);

                        if (!result.Basarili) return result;

                    }

                    // The commit covers whichever path ran, update or insert.
                    transaction.Commit();

                    result.Basarili = true;

                }

            }

            catch (Exception err)

            {

                result.Basarili = false;

                result.Sonuc = err.ToString();

            }

            return result;

        }



        /// <summary>
        /// Always reads locally, whatever the local-work flag says. It returns the row with this
        /// print_id wrapped in a data result, or an error result with the exception text.
        /// </summary>
        public IDataResult<REEL_PRINTFORMS> GetById(int id)

        {

            try

            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))

                {

                    connection.Open();

                    SqlCommand sqlcmd = connection.CreateCommand();

                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    sqlcmd.CommandTimeout = 0;

                    DalleDex.SystemTables.REEL_PRINTFORMS prminfo = new DalleDex.SystemTables.REEL_PRINTFORMS(sqlcmd);

                    sqlcmd.CommandText = @"select * from REEL_PRINTFORMS with(nolock) where print_id=@id";

                    sqlcmd.Parameters.Clear();

                    sqlcmd.Parameters.AddWithValue("@id", id);

                    SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    // The filled table is turned into JSON for a single object and then
                    // deserialized into the nested REEL_PRINTFORMS.
                    string val = Tools.DatatabletoClass(dt);

                    REEL_PRINTFORMS rs = JsonConvert.DeserializeObject<REEL_PRINTFORMS>(val);

                    return new SuccessDataResult<REEL_PRINTFORMS>(rs);

                }

            }

            catch (Exception er)

            {

                return new ErrorDataResult<REEL_PRINTFORMS>(er.ToString());

            }

        }





        /// <summary>
        /// Returns every user's preference row for one menu and print name, ordered by user number.
        /// This covers all users, not only the current one.
        /// </summary>
        public IDataResult<List<REEL_PRINTFORMS>> GetAll(int menuNo, string printName)

        {

            try

            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))

                {

                    connection.Open();

                    SqlCommand sqlcmd = connection.CreateCommand();

                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    sqlcmd.CommandTimeout = 0;

                    DalleDex.SystemTables.REEL_PRINTFORMS prminfo = new DalleDex.SystemTables.REEL_PRINTFORMS(sqlcmd);

                    sqlcmd.CommandText = @"select 
print_id
,print_kullanicino
,print_menuno
,print_name
,print_tasarlayabilirmi
,print_varsayilanyazici
,dbo.reelfn_0_KullaniciAdi(print_kullanicino) as user_adi
,print_formsecimi
,print_yazdirmatipi
,print_yazicisecimi
,print_varsayilanform
,print_varsayilanyazici
from REEL_PRINTFORMS with(NOLOCK)
WHERE print_menuno=@menuNo and print_name=@printName
order by print_kullanicino";

                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@menuNo", menuNo);
                    sqlcmd.Parameters.AddWithValue("@printName", printName);
                    SqlDataAdapter da = new SqlDataAdapter(sqlcmd);

                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    string val = Tools.tojson(dt);
                    // The JSON round trip maps columns to properties by name. Columns with no
                    // matching property are ignored, and the int columns become the enum
                    // properties.
                    List<REEL_PRINTFORMS> rs = JsonConvert.DeserializeObject<List<REEL_PRINTFORMS>>(val);

                    return new SuccessDataResult<List<REEL_PRINTFORMS>>(rs);

                }

            }

            catch (Exception er)

            {

                return new ErrorDataResult<List<REEL_PRINTFORMS>>(er.ToString());

            }

        }


        /// <summary>
        /// Resolves the current user's print profile. Remotely, the menu number and print name are
        /// sent as strings.
        /// </summary>
        public DefaultReturn PrintProfile(int menuno, string printname)

        {

            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))

            {

                result = PrintProfileLokal(menuno, printname);

            }

            else

            {

                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisistem/PrintProfile", new List<string>() { Tools.getstring(menuno), Tools.getstring(printname) }, session, GetType().ToString());

            }

            return result;

        }





        /// <summary>
        /// Builds a TeldaRia.PrintProfile from the current user's stored row, or from fixed
        /// defaults when none exists, and returns it as JSON.
        /// </summary>
        public DefaultReturn PrintProfileLokal(int menuno, string printname)

        {

            DefaultReturn result = new DefaultReturn();

            try

            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))

                {

                    connection.Open();

                    SqlCommand sqlcmd = connection.CreateCommand();

                    sqlcmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    SqlTransaction transaction = sqlcmd.Connection.BeginTransaction();

                    sqlcmd.Transaction = transaction;

                    sqlcmd.CommandTimeout = 0;

                    DalleDex.SystemTables.REEL_PRINTFORMS prminfo = new DalleDex.SystemTables.REEL_PRINTFORMS(sqlcmd);

                    // The row is matched on the session user, menu number and print name, so each
                    // user gets their own profile.
                    sqlcmd.CommandText = @"select * from REEL_PRINTFORMS with(nolock) where print_kullanicino=@userid and print_menuno=@menuNo and print_name=@printName";

                    sqlcmd.Parameters.Clear();

                    sqlcmd.Parameters.AddWithValue("@userid", o.session.userid);
                    sqlcmd.Parameters.AddWithValue("@menuNo", menuno);

                    sqlcmd.Parameters.AddWithValue("@printName", printname);

                    TeldaRia.PrintProfile rs = new TeldaRia.PrintProfile();

                    if (prminfo.ReadData(sqlcmd))

                    {

                        rs.menuno = menuno;

                        rs.printname = printname;

                        // Export is always none and the file name always empty here. Only the
                        // stored columns vary.
                        rs.exp = enumarations.exportoptions.none;

                        // The stored integers are cast straight back to their enums, mirroring the
                        // int casts in PrintKaydetLokal.
                        rs.formsecme = (enumarations.PrintFormSec)prminfo.print_formsecimi;

                        rs.RepxFormName = prminfo.print_varsayilanform;

                        rs.filename = string.Empty;

                        rs.printtype = (enumarations.PrintType)prminfo.print_yazdirmatipi;

                        rs.PrinterName = prminfo.print_varsayilanyazici;

                        rs.printerSecimi = (enumarations.PrinterSecimi)prminfo.print_yazicisecimi;

                    }

                    else

                    {

                        // Without a stored row, the profile uses the STANDART form choice and
                        // PREVIEW print type. RepxFormName, PrinterName and printerSecimi keep
                        // PrintProfile's own defaults.
                        rs.menuno = menuno;

                        rs.printname = printname;

                        rs.exp = enumarations.exportoptions.none;

                        rs.filename = string.Empty;

                        rs.formsecme = enumarations.PrintFormSec.STANDART;

                        rs.printtype = enumarations.PrintType.PREVIEW;

                    }

                    // Success is reported whether a stored row or the defaults were used, so
                    // callers cannot tell the two cases apart from Basarili.
                    result.Basarili = true;

                    result.Sonuc = Tools.tojson(rs);

                }

            }

            catch (Exception err)

            {

                result.Basarili = false;

                result.Sonuc = err.ToString();

            }

            return result;

        }



    }
}
