/*
 * Defines the import cost-item card model: the column layout of its grid, enums for how an item is
 * shown, which import expense it is, and how the expense is spread, plus a query that lists
 * currency codes with their symbols. Every database method opens its own connection from
 * `o.connectionstring` and switches to the ERP database named in the session before building a
 * command. `doldur` empties the `_data` table owned by the instance before it opens its
 * connection.
 */
using Newtonsoft.Json;
using TeldaRia;
using static TeldaRia.CommonControls;
using TeldaRia.Utilities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.IthalatYonetimi.Kartlar
{
    public  class mdl_188_Ithalatmaliyetkalemleri: OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Table owned by this instance; `doldur` clears its rows on every call, so rows from an
        /// earlier call never carry over.
        /// </summary>
        readonly DataTable _data = new DataTable();
        public mdl_188_Ithalatmaliyetkalemleri(Oturum o,SessionUser session) :base(o, session)
        {

        }
        /// <summary>
        /// Opens a connection to the ERP database and returns a `DefaultReturn`; any exception is
        /// caught and reported as `Basarili = false` with the full exception text in `Sonuc`.
        /// </summary>
        public TeldaRia.DefaultReturn Global()
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // The connection string alone does not pick the database, so each method
                    // switches to the ERP database named in the session before creating its
                    // command.
                    cn.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                    SqlCommand cmd = cn.CreateCommand();
                }
            }
            catch (Exception ex)
            {
                returnData.Basarili = false;
                returnData.Sonuc = ex.ToString();
            }
            return returnData;
        }

        /// <summary>
        /// Returns a two-column table (`no`, `smb`) with one row for each currency code from 0 to
        /// 21, 22 rows in all; `smb` comes from the database function `dbo.fn_DovizSembolu`.
        /// Exceptions are not caught here and reach the caller.
        /// </summary>
        public DataTable Dovizler()
        {
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                cn.Open();
                cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand cmd = cn.CreateCommand();
                string sorgu = "";
                // Builds one SELECT per code; for i = 3 the fragment is "select 3 as no,
                // dbo.fn_DovizSembolu(3) as smb". Only loop integers go into the text, so no
                // parameters are needed.
                for (int i = 0; i < 22; i++)
                {
                    sorgu = sorgu + "select " + i + " as no, dbo.fn_DovizSembolu("+i+") as smb ";
                    // Adds a UNION between fragments but not after the last one (i = 21), so the
                    // text never ends in a dangling UNION.
                    if (i != 21)
                    {
                        sorgu = sorgu + Environment.NewLine;
                        sorgu = sorgu + "union";
                        sorgu = sorgu + Environment.NewLine;
                    }
                }



                // The ORDER BY sorts the whole union result by code, so rows come back as 0, 1, …,
                // 21.
                cmd.CommandText = sorgu + " order by no asc";
                cmd.Parameters.Clear();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable data = new DataTable();
                adp.Fill(data);
                return data;
            }
        }
        /// <summary>
        /// Clears `_data` first, then opens a connection to the ERP database; the `gorunum`
        /// argument picks a `gorunumsekli` view mode.
        /// </summary>
        public void doldur(mdl_188_Ithalatmaliyetkalemleri.gorunumsekli gorunum)
        {
            _data.Rows.Clear();
    using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                cn.Open();
                cn.ChangeDatabase(Tools.getstring( o.session.erp.erpdbname));
                SqlCommand cmd = cn.CreateCommand();
            }
        }
        /// <summary>
        /// Grid columns in display order; each Description holds a caption and a .NET type name
        /// joined by a hyphen, such as "Sira -System.Int32".
        /// </summary>
        public enum col : int
        {

            [Description("Sira -System.Int32")]
            sira,
            [Description("Adi -System.String")]
            adi,
            [Description("kayit -System.Int32")]
            recno,
            [Description("kont-System.Int32")]
            var,
            [Description("Satir Bazlı-System.Boolean")]
            satirbazli,
            [Description("Doviz Cinsi-System.String")]
            doviz,
            [Description("Vergi(KDV)-System.Int32")]
            vergi,
            [Description("Gumruk Vergi Etki-System.Boolean")]
            gumrukvergi,
            [Description("KDV Matrahı-System.Boolean")]
            kdvmatrah,
            [Description("Maliyet Etki-System.Boolean")]
            maliyetetki,
            [Description("İthalat Masraf Dağıtım -System.String")]
            ithalatmasraf,
            [Description("Masraf Dağıtım Şekli-System.String")]
            ithalatmasrafsekli,
            [Description("Gozuksun-System.String")]
            gorunum,
        }
        /// <summary>
        /// View filter for cost items: cost side, customs side, or both; values are the implicit 0,
        /// 1, 2.
        /// </summary>
        public enum gorunumsekli : int
        {
            [Description("Maliyete Gozuksun")]
            maliyetegozuksun,
            [Description("Gumrukte Gozuksun")]
            gumruktegozuksun,
            [Description("Hepsi")]
            hepsi
        }
        /// <summary>
        /// Import expense kinds with fixed numeric codes 0 to 10, where 0 means none; the numbers
        /// are explicit so stored codes keep their meaning if members are reordered.
        /// </summary>
        public enum IthalatMasraf : int
        {
            [Description("yok")]
            yok = 0,
            [Description("Navlun")]
            navlun = 1,
            [Description("Sigorta")]
            sigorta = 2,
            [Description("Gümrük Vergi ve Resimler")]
            gumrukvergiveresimler = 3,
            [Description("Banka Masraf ve Fonlar")]
            bankamasrafvefonlar = 4,
            [Description("Gümrük Komisyon Bedeli")]
            gumrukkomisyon = 5,
            [Description("Ardiye")]
            ardiye = 6,
            [Description("İç Nakliye")]
            icnakliye = 7,
            [Description("Finansman Gideri")]
            finansmangideri = 8,
            [Description("İthalat A.S.M.M")]
            ithalasmm = 9,
            [Description("Danışmanlık")]
            danismanlik = 10
        }
        /// <summary>
        /// Basis for spreading an import expense across goods: value, quantity, weight or volume,
        /// coded 0 to 3.
        /// </summary>
        public enum ithalatmasrafsekli : int
        {
            [Description("Mal Bedeli")]
            malbedeli = 0,
            [Description("Mal Miktarı")]
            malmiktari = 1,
            [Description("Mal Ağırlığı")]
            malagirligi = 2,
            [Description("Mal Hacmi")]
            malhacmi = 3
        }
    }
}
