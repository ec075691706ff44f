/*
 * Reads menu parameter settings from the REEL_PARAMETRELER table in the session's ERP database,
 * preferring a stored row for the user, then one for the user's group, then a row with id zero.
 * When no row is found, the value comes from the in-memory parametrelistesi entry with the same
 * menu and parameter number, so that list must be filled before either method is called. Both
 * methods copy the typed columns into a Parametre and put the one matching parametretipi into
 * sonuc. Any exception inside either method makes it return null instead of throwing.
 */
using DalleDex.Structure;
using DalleDex.SystemTables;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace JalmeRia
{
    public partial class Params
    {
        public enum SiparistenFazlaGelirse
        {
            TumunuAl,
            FazlayiAlma,
            TumunuAlFazlayiIadeEt
        }
        public enum SiparisKarsilamaTipi
        {
            Secerek,
            Eslestirerek
        }
        /// <summary>
        /// Hayir is 0 and Evet is 1 by declaration order, so casting a stored 0 or 1 gives Hayir or
        /// Evet.
        /// </summary>
        public enum EvetHayir
        {
            Hayir,
            Evet
        }
        /// <summary>
        /// One parameter with a slot for each value type; only the slot named by parametretipi is
        /// meant to be read, and sonuc holds that value boxed.
        /// </summary>
        public class Parametre
        {
            public int menuno { get; set; }
            public ParametreNo parametreno { get; set; }
            public string ipucu { get; set; }
            public EditTypes edittype { get; set; }
            public Paramtypes parametretipi { get; set; }
            public string stringvalue { get; set; }
            public int intvalue { get; set; }
            public DateTime datetimevalue { get; set; }
            public decimal decimalvalue { get; set; }
            public bool boolvalue { get; set; }
            /// <summary>
            /// Stays null when parametretipi is none of the five types handled by the switches
            /// below.
            /// </summary>
            public object sonuc { get; set; }
        }
        /// <summary>
        /// The defaults consulted when the table has no row, and the set of parameters
        /// ParametreListesi walks for a menu; it is not filled in this file.
        /// </summary>
        public List<Parametre> parametrelistesi { get; set; }
        /// <summary>
        /// Returns a new Parametre built from the best matching stored row, or the matching
        /// parametrelistesi entry itself when there is none, or null on any exception.
        /// </summary>
        public Parametre ParametreOku(Oturum o, int menuno, int userid, int grupid,ParametreNo parametreno)
        {
            Parametre par = new Parametre();
            try
            {
                using (SqlConnection cn=new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // Queries run against the ERP database named by the session, not the
                    // connection's initial database.
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // The row object is bound to cmd; a true result from ReadData is taken to mean
                    // its prm_ properties now hold the row read.
                    REEL_PARAMETRELER parametreler = new REEL_PARAMETRELER(cmd);
                    // The OR clause admits user rows, group rows and id-zero rows, and the ORDER
                    // BY ranks them 1, 2 and 3 so top 1 takes the most specific. Example with
                    // userid 7 and grupid 3: rows (grupmu 0, id 7), (grupmu 1, id 3) and (id 0)
                    // rank 1, 2 and 3, so the user row wins. with(nolock) lets the read see
                    // uncommitted rows.
                    cmd.CommandText = "select top 1 * from REEL_PARAMETRELER with(nolock) where prm_menuno=@menuno and prm_parametreno=@parametreno and ((prm_grupmu=1 and prm_userorgrupid=@grupid) or (prm_grupmu=0 and prm_userorgrupid=@userid) or (prm_userorgrupid=0)) \r\n" +
                        "order by case when prm_grupmu=0 and prm_userorgrupid>0 then 1 when prm_grupmu=1 and prm_userorgrupid>0 then 2 else 3 end";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    // The enum is sent as its underlying int to match the numeric column.
                    cmd.Parameters.AddWithValue("@parametreno", (int)parametreno);
                    cmd.Parameters.AddWithValue("@grupid", grupid);
                    cmd.Parameters.AddWithValue("@userid", userid);
                    if (parametreler.ReadData(cmd))
                    {
                        par.boolvalue = parametreler.prm_boolvalue;
                        par.datetimevalue = parametreler.prm_datetimevalue;
                        par.decimalvalue = parametreler.prm_decimalvalue;
                        par.edittype = (EditTypes)parametreler.prm_edittype;
                        par.intvalue = parametreler.prm_intvalue;
                        par.ipucu = parametreler.prm_ipucu;
                        par.menuno = parametreler.prm_menuno;
                        par.parametreno = (ParametreNo)parametreler.prm_parametreno;
                        par.parametretipi = (Paramtypes)parametreler.prm_parametretipi;
                        par.stringvalue = parametreler.prm_stringvalue;
                        // Boxes the value that matches the stored type so callers can read sonuc
                        // without checking parametretipi.
                        switch (par.parametretipi)
                        {
                            case Paramtypes.Bit:
                                par.sonuc = par.boolvalue;
                                break;
                            case Paramtypes.Date:
                                par.sonuc = par.datetimevalue;
                                break;
                            case Paramtypes.Decimal:
                                par.sonuc = par.decimalvalue;
                                break;
                            case Paramtypes.Int:
                                par.sonuc = par.intvalue;
                                break;
                            case Paramtypes.String:
                                par.sonuc = par.stringvalue;
                                break;
                            default:
                                break;
                        }
                        return par;
                    }
                    else
                    {
                        // The entry returned is the list's own object, so setting sonuc below
                        // changes the shared default. If no entry matches, par is null, reading
                        // parametretipi throws, and the catch returns null.
                        par = parametrelistesi.Where(x => x.menuno == menuno && x.parametreno==parametreno).FirstOrDefault();
                        switch (par.parametretipi)
                        {
                            case Paramtypes.Bit:
                                par.sonuc = par.boolvalue;
                                break;
                            case Paramtypes.Date:
                                par.sonuc = par.datetimevalue;
                                break;
                            case Paramtypes.Decimal:
                                par.sonuc = par.decimalvalue;
                                break;
                            case Paramtypes.Int:
                                par.sonuc = par.intvalue;
                                break;
                            case Paramtypes.String:
                                par.sonuc = par.stringvalue;
                                break;
                            default:
                                break;
                        }
                        return par;
                    }
                }

            }
            catch (Exception)
            {
                // Any failure, whether opening the connection, reading the row or a missing
                // default, ends as a null result.
                par = null;
            }
            return par;
        }
        /// <summary>
        /// Builds one Parametre for each parametrelistesi entry of the menu, in list order, using
        /// the same lookup and fallback as ParametreOku but with one connection, command and row
        /// object shared across the loop.
        /// </summary>
        public List<Parametre> ParametreListesi(Oturum o,int menuno,int userid,int grupid)
        {
            List<Parametre> parlist = new List<Parametre>();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    REEL_PARAMETRELER parametreler = new REEL_PARAMETRELER(cmd);
                    foreach (var item in parametrelistesi.Where(x=>x.menuno==menuno))
                    {
                        Parametre par = new Parametre();
                        // The same ranked query as ParametreOku; only @parametreno changes between
                        // iterations.
                        cmd.CommandText = "select top 1 * from REEL_PARAMETRELER with(nolock) where prm_menuno=@menuno and prm_parametreno=@parametreno and ((prm_grupmu=1 and prm_userorgrupid=@grupid) or (prm_grupmu=0 and prm_userorgrupid=@userid) or (prm_userorgrupid=0)) \r\n" +
                        "order by case when prm_grupmu=0 and prm_userorgrupid>0 then 1 when prm_grupmu=1 and prm_userorgrupid>0 then 2 else 3 end";
                        // The command is reused on every iteration, so the previous parameters
                        // must be removed before AddWithValue adds the same names again.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@menuno", menuno);
                        cmd.Parameters.AddWithValue("@parametreno", Tools.Tamsayi(item.parametreno));
                        cmd.Parameters.AddWithValue("@grupid", grupid);
                        cmd.Parameters.AddWithValue("@userid", userid);
                        // Each iteration adds exactly one element, either a new object from the
                        // table or the default entry itself.
                        if (parametreler.ReadData(cmd))
                        {
                            par.boolvalue = parametreler.prm_boolvalue;
                            par.datetimevalue = parametreler.prm_datetimevalue;
                            par.decimalvalue = parametreler.prm_decimalvalue;
                            par.edittype = (EditTypes)parametreler.prm_edittype;
                            par.intvalue = parametreler.prm_intvalue;
                            par.ipucu = parametreler.prm_ipucu;
                            par.menuno = parametreler.prm_menuno;
                            par.parametreno = (ParametreNo)parametreler.prm_parametreno;
                            par.parametretipi = (Paramtypes)parametreler.prm_parametretipi;
                            par.stringvalue = parametreler.prm_stringvalue;
                            switch (par.parametretipi)
                            {
                                case Paramtypes.Bit:
                                    par.sonuc = par.boolvalue;
                                    break;
                                case Paramtypes.Date:
                                    par.sonuc = par.datetimevalue;
                                    break;
                                case Paramtypes.Decimal:
                                    par.sonuc = par.decimalvalue;
                                    break;
                                case Paramtypes.Int:
                                    par.sonuc = par.intvalue;
                                    break;
                                case Paramtypes.String:
                                    par.sonuc = par.stringvalue;
                                    break;
                                default:
                                    break;
                            }
                            parlist.Add(par);
                        }
                        else
                        {
                            // Because item already meets the menu test, this normally finds the
                            // first entry with the same menu and number, and it is added to the
                            // result as a shared reference.
                            par=parametrelistesi.Where(x => x.menuno == menuno && x.parametreno== item.parametreno).FirstOrDefault();
                            switch (par.parametretipi)
                            {
                                case Paramtypes.Bit:
                                    par.sonuc = par.boolvalue;
                                    break;
                                case Paramtypes.Date:
                                    par.sonuc = par.datetimevalue;
                                    break;
                                case Paramtypes.Decimal:
                                    par.sonuc = par.decimalvalue;
                                    break;
                                case Paramtypes.Int:
                                    par.sonuc = par.intvalue;
                                    break;
                                case Paramtypes.String:
                                    par.sonuc = par.stringvalue;
                                    break;
                                default:
                                    break;
                            }
                            parlist.Add(par);
                        }
                    }               
                }
            }
            catch (Exception)
            {
                // One failing parameter discards every element already collected, so callers get
                // null rather than a partial list.
                parlist = null;
            }
            return parlist;
        }
    }
}
