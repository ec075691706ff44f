/*
 * Builds a per-customer receivables and payment-delay report from the ERP database, or forwards
 * the request to a remote API when the session is not set to run locally. RaporLokal runs its
 * queries one after another on one connection: the customer list, three years of net sales, amper
 * totals from a stored procedure, debit and credit movements with their matched amounts, cheques
 * and notes, guarantees, and year-to-date charged items. It trims account codes so the in-memory
 * lookups by code match. It then walks each customer row once, spreading balances over movements
 * by due date. From that it derives weighted due dates, overdue shares, average term and
 * collection time, and rate-based charges. The filled rows go back as JSON in a DefaultReturn, or
 * the exception text goes back on failure.
 */
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;


using System.Data;
using ZallaNix.OrtakTanimlar;
using System.IO.Compression;


namespace ZallaNix.FinansYonetimi.Raporlar
{
   /// <summary>
   /// Report model whose base supplies o and session; this code reads the connection string, the
   /// ERP database name, the local-run flag and the API path from them.
   /// </summary>
   public class mdl_334: BaseModel
    {
        public mdl_334(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Input parameters of the report, sent as they are to the remote API or used directly by
        /// RaporLokal.
        /// </summary>
        public class BaseClass
        {
            /// <summary>
            /// Lower bound of the customer code range, compared as a string with &gt;=; an empty
            /// string turns the bound off. A null value leaves the SQL parameter with no value, so
            /// SQL Server rejects the command and RaporLokal returns that exception.
            /// </summary>
            public string ilkkod { get; set; }
            /// <summary>
            /// Upper bound of the customer code range, compared with &lt;=; an empty string turns
            /// the bound off.
            /// </summary>
            public string sonkod { get; set; }
            /// <summary>
            /// Cut-off date. Movements after it are left out, due dates on or after it count as not
            /// yet due, and its year picks the three sales years and the year of the charged-item
            /// totals.
            /// </summary>
            public DateTime hesapkesimtarihi { get; set; }
            /// <summary>
            /// Period start. Its date part becomes yilbasi, which splits the opening balance from
            /// period movements and limits the "closed by then" amounts. It is also the first date
            /// passed to the amper procedure.
            /// </summary>
            public DateTime IlkTarih { get; set; }
            /// <summary>
            /// Rate used in the charge formulas; it is converted to double each time it is used.
            /// </summary>
            public decimal oran { get; set; }
        }
        /// <summary>
        /// Entry point. It returns the local result or the remote API result unchanged, so callers
        /// get the same DefaultReturn shape either way.
        /// </summary>
        public DefaultReturn Rapor(mdl_334.BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            // With the session's local-run flag set, the queries run in this process against the
            // ERP database.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = RaporLokal(bc);
            }
            else
            {
                // Otherwise bc is serialized to JSON and sent as the only element of the argument
                // list to apireel/api_334/Rapor under the session's API path, along with this
                // type's name.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_334/Rapor", new List<string> { Tools.tojson(bc) }, session, GetType().ToString());
            }
            return dr;

        }
        /// <summary>
        /// Runs every query, then computes the report rows in memory. Everything sits in one try
        /// block, so any exception gives Basarili false with the exception text. The only other
        /// early exit is the date-overflow branch in the loop.
        /// </summary>
        public DefaultReturn RaporLokal(mdl_334.BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // The using disposes the connection on every exit, including the early return from
                // inside the customer loop.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // One command object serves all queries; each query replaces CommandText and
                    // clears Parameters first, so no parameter leaks from one query into the next.
                    SqlCommand cmd = cn.CreateCommand();
                    // Queries use unqualified ERP table names, so the connection must first switch
                    // to the ERP database named in the session.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets each query run with no time limit.
                    cmd.CommandTimeout = 0;
                  

                    // Time of day is dropped so that comparisons against yilbasi split movements
                    // on a whole-day boundary.
                    DateTime yilbasi = bc.IlkTarih.Date;

                    //öncelikle cari filtreme
                    cmd.CommandText = @"Select cari_kod as carikodu,cari_unvan1 as  cariunvani
                    ,cari_temsilci_kodu as temsilcikodu
                    ,cari_temsilci_kodu as temsilciismi
                    ,'' as bolgemudurukodu
                    ,''  as bolgemuduruismi
                    ,cari_bolge_kodu as bolgekodu
                    ,'' as bolgeismi
                    ,cari_bolge_kodu  as cografibolgekodu
                    ,bol_ismi as cografibolgeismi
                    ,''  as tabelakodu 
                    ,''  as tabelaismi

                    from CARI_HESAPLAR with (NOLOCK) 
                    left Outer JOIN CARI_HESAP_BOLGELERI with (NOLOCK) on bol_kod = cari_bolge_kodu 

                  where cari_kod like '%120%' and (
                     (@aramatipi=0 and
	                     (cari_kod >= @ilkkod or @ilkkod='') and(cari_kod <=@sonkod or @sonkod='') and (cari_kod like @kodyapisi or @kodyapisi='')
	                    ) or(@aramatipi=1 and (cari_unvan1 >= @ilkkod or @ilkkod='') and (cari_unvan1 <=@sonkod or @sonkod='') and (cari_unvan1 like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=2 and (cari_bolge_kodu >= @ilkkod or @ilkkod='') and (cari_bolge_kodu <=@sonkod or @sonkod='') and (cari_bolge_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=3 and (cari_grup_kodu >= @ilkkod or @ilkkod='') and (cari_grup_kodu <=@sonkod or @sonkod='') and (cari_grup_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=4 and (cari_temsilci_kodu >= @ilkkod or @ilkkod='') and (cari_temsilci_kodu <=@sonkod or @sonkod='') and (cari_temsilci_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=5 and (cari_sektor_kodu >= @ilkkod or @ilkkod='') and (cari_sektor_kodu <=@sonkod or @sonkod='') and (cari_sektor_kodu like @kodyapisi or @kodyapisi=''))
                        )

                    ";

                    // The customer query keeps only accounts whose code contains 120 and joins the
                    // region table for the region name. Several output columns are constant empty
                    // strings, and temsilciismi repeats the representative code. With aramatipi
                    // fixed at 0 only the first branch of the filter applies: cari_kod must lie
                    // between ilkkod and sonkod, and the empty kodyapisi disables the LIKE test.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@yil", bc.hesapkesimtarihi.Year);
                    cmd.Parameters.AddWithValue("@ilkkod", bc.ilkkod);
                    cmd.Parameters.AddWithValue("@sonkod", bc.sonkod);
                    // The empty pattern and search type 0 choose the code-range filter in every
                    // query that carries this WHERE block.
                    cmd.Parameters.AddWithValue("@kodyapisi", "");
                    cmd.Parameters.AddWithValue("@aramatipi", 0);
                    cmd.Parameters.AddWithValue("@tarih", bc.hesapkesimtarihi.Date);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill creates DataTable columns from the result set, so the column aliases
                    // become the JSON property names used below.
                    da.Fill(dt);

                    // The table goes through a JSON round trip so that columns fill SrcSonuc
                    // properties by name. Properties with no matching column, such as the computed
                    // figures, keep their defaults until the loop below sets them.
                    List<SrcSonuc> say = JsonConvert.DeserializeObject<List<SrcSonuc>>(Tools.tojson(dt));

                    // Codes are right-trimmed here and in the other lists so that the string
                    // equality lookups in the loop match padded and unpadded codes. A null code
                    // would throw here and fail the whole report.
                    foreach (SrcSonuc rx in say) rx.carikodu = rx.carikodu.TrimEnd();
                    //cirolar


                    cmd.CommandText = @"select cha_kod as cari, sum(case when cha_evrak_tip = 0 Then -1*(cha_meblag-cha_vergi2-cha_vergi3-cha_vergi4 -cha_vergi5-cha_vergi6-cha_vergi7-cha_vergi8-cha_vergi9-cha_vergi10 -cha_vergi11-cha_vergi12-cha_vergi13-cha_vergi14-cha_vergi15-cha_vergi16-cha_vergi17-cha_vergi18-cha_vergi19-cha_vergi20)*cha_d_kur else (cha_meblag-cha_vergi2-cha_vergi3-cha_vergi4-cha_vergi5-cha_vergi6-cha_vergi7-cha_vergi8-cha_vergi9-cha_vergi10 -cha_vergi11-cha_vergi12-cha_vergi13-cha_vergi14-cha_vergi15-cha_vergi16-cha_vergi17-cha_vergi18-cha_vergi19-cha_vergi20)*cha_d_kur end) as tutar ,DATEPART(year,cha_tarihi) as yil,case when cha_srmrkkodu ='CARİ' Then 0 else 1 end as dbs from CARI_HESAP_HAREKETLERI with (NOLOCK) Inner JOIN CARI_HESAPLAR with (NOLOCK) on cari_kod = cha_kod where ((cha_evrak_tip = 63 ) or (cha_evrak_tip = 0 and cha_normal_Iade =1)) and  cha_tarihi <= @tarih and datepart(year,cha_tarihi) >= DatePart(year,@tarih) -2 
                     and(
                     (@aramatipi=0 and
	                     (cari_kod >= @ilkkod or @ilkkod='') and(cari_kod <=@sonkod or @sonkod='') and (cari_kod like @kodyapisi or @kodyapisi='')
	                    ) or(@aramatipi=1 and (cari_unvan1 >= @ilkkod or @ilkkod='') and (cari_unvan1 <=@sonkod or @sonkod='') and (cari_unvan1 like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=2 and (cari_bolge_kodu >= @ilkkod or @ilkkod='') and (cari_bolge_kodu <=@sonkod or @sonkod='') and (cari_bolge_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=3 and (cari_grup_kodu >= @ilkkod or @ilkkod='') and (cari_grup_kodu <=@sonkod or @sonkod='') and (cari_grup_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=4 and (cari_temsilci_kodu >= @ilkkod or @ilkkod='') and (cari_temsilci_kodu <=@sonkod or @sonkod='') and (cari_temsilci_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=5 and (cari_sektor_kodu >= @ilkkod or @ilkkod='') and (cari_sektor_kodu <=@sonkod or @sonkod='') and (cari_sektor_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=0 and (cari_kod >= @ilkkod or @ilkkod='') and (cari_kod <=@sonkod or @sonkod='') and (cari_kod like @kodyapisi or @kodyapisi=''))
                        )
                    group by cha_kod,DATEPART(YEAR,cha_tarihi),case when cha_srmrkkodu ='CARİ' Then 0 else 1 end ";

                    // The sales query sums, per account, year and DBS flag, the amount net of the
                    // cha_vergi2 to cha_vergi20 columns times cha_d_kur. Type 63 rows count as
                    // positive. Type 0 rows with cha_normal_Iade 1 are negated, so returns reduce
                    // sales. Rows run from the start of the year two before the cut-off year up to
                    // the cut-off date. The flag is 0 when cha_srmrkkodu is 'CARİ' and 1
                    // otherwise.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@yil", bc.hesapkesimtarihi.Year);
                    cmd.Parameters.AddWithValue("@ilkkod", bc.ilkkod);
                    cmd.Parameters.AddWithValue("@sonkod", bc.sonkod);
                    cmd.Parameters.AddWithValue("@kodyapisi", "");
                    cmd.Parameters.AddWithValue("@aramatipi", 0);
                    cmd.Parameters.AddWithValue("@tarih", bc.hesapkesimtarihi.Date);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);

                    // The 0/1 dbs column fills the boolean dbs property, which the DBS sales sums
                    // in the loop filter on.
                    List<SrcCirolar> cys = JsonConvert.DeserializeObject<List<SrcCirolar>>(Tools.tojson(dt));

                    foreach (SrcCirolar rx in cys) rx.cari = rx.cari.TrimEnd();
     




                    // Amper figures come from a stored procedure over the period from IlkTarih to
                    // the cut-off date; its result columns must match the SrcAmper property names.
                    cmd.CommandText = @"exec reelsp_334_Amper @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", bc.IlkTarih.Date);
                    cmd.Parameters.AddWithValue("@sontarih", bc.hesapkesimtarihi.Date);

                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);

                    List<SrcAmper> amps = JsonConvert.DeserializeObject<List<SrcAmper>>(Tools.tojson(dt));

                    // Trimmed so the code comparison in the loop matches the trimmed customer
                    // codes.
                    foreach (SrcAmper rx in amps) rx.cari = rx.cari.TrimEnd();
                    //borç ve alacakları çekiyorum

                    cmd.CommandText = @"select ROW_NUMBER() over (Order by cari,tarih) as ID,tarih,vade,borc as tutar,kapanan,yilkapanan,RTRIM(cari) as cari from 
                    (
                    Select cha_meblag*cha_d_kur as borc,cast(0 as float) as alacak,cha_kod as cari,cha_tarihi as tarih,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as vade,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI A with (NOLOCK) on A.cha_Guid = chk_Alc_uid where chk_Borc_uid = B.cha_Guid and chk_ChKodu = B.cha_kod and A.cha_tarihi <=@tarih ),0) as kapanan,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI A with (NOLOCK) on A.cha_Guid = chk_Alc_uid where chk_Borc_uid = B.cha_Guid and chk_ChKodu = B.cha_kod and A.cha_tarihi <=@yilbasi ),0) as yilkapanan  ,cha_evrak_tip as evrak,cha_normal_Iade as ni,cha_srmrkkodu as srm ,cha_evrakno_seri as seri,cha_evrakno_sira as sira,cha_cinsi as cins from CARI_HESAP_HAREKETLERI B with (NOLOCK) where  cha_cari_cins = 0 and cha_kod !='' and cha_tip = 0 and cha_firmano = 0
                    UNION ALL
                    Select cha_meblag*cha_d_kur as borc,cast(0 as float) as alacak,cha_kasa_hizkod ,cha_tarihi as tarih,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as vade,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI A with (NOLOCK) on A.cha_Guid = chk_Alc_uid where chk_Borc_uid = B.cha_Guid and chk_ChKodu = B.cha_kod and A.cha_tarihi <= @tarih ),0)  as kapanan,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI A with (NOLOCK) on A.cha_Guid = chk_Alc_uid where chk_Borc_uid = B.cha_Guid and chk_ChKodu = B.cha_kod and A.cha_tarihi <=@yilbasi ),0) as yilkapanan,cha_evrak_tip as evrak,cha_normal_Iade as ni,cha_karsisrmrkkodu as srm,cha_evrakno_seri as seri,cha_evrakno_sira as sira,cha_cinsi as cins  from CARI_HESAP_HAREKETLERI B with (NOLOCK) where  cha_kasa_hizmet = 0 and cha_kasa_hizkod !='' and cha_tip = 1  and cha_firmano = 0
                    UNION ALL
                    Select cast(0 as float) as borc,cha_meblag*cha_d_kur as alacak,cha_kod,cha_tarihi as tarih,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as vade,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI B with (NOLOCK) on B.cha_Guid = chk_Borc_uid where chk_Alc_uid = A.cha_Guid and chk_ChKodu = A.cha_kod and B.cha_tarihi <=@tarih),0) as kapanan,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI B with (NOLOCK) on B.cha_Guid = chk_Borc_uid where chk_Alc_uid = A.cha_Guid and chk_ChKodu = A.cha_kod and B.cha_tarihi <=@yilbasi),0) as yilkapanan,cha_evrak_tip as evrak,cha_normal_Iade as ni ,cha_srmrkkodu as srm,cha_evrakno_seri as seri,cha_evrakno_sira as sira,cha_cinsi as cins  from CARI_HESAP_HAREKETLERI A with (NOLOCK) where  cha_cari_cins = 0 and cha_kod !='' and cha_tip = 1 and cha_firmano = 0
                    UNION ALL
                    Select cast(0 as float) as borc,cha_meblag*cha_d_kur as alacak,cha_kasa_hizkod ,cha_tarihi as tarih,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as vade,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI B with (NOLOCK) on B.cha_Guid = chk_Borc_uid where chk_Alc_uid = A.cha_Guid and chk_ChKodu = A.cha_kod and B.cha_tarihi <= @tarih),0) as kapanan,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI B with (NOLOCK) on B.cha_Guid = chk_Borc_uid where chk_Alc_uid = A.cha_Guid and chk_ChKodu = A.cha_kod and B.cha_tarihi <=@yilbasi),0) as yilkapanan,cha_evrak_tip as evrak,cha_normal_Iade as ni ,cha_karsisrmrkkodu as srm ,cha_evrakno_seri as seri,cha_evrakno_sira as sira,cha_cinsi as cins  from CARI_HESAP_HAREKETLERI  A with (NOLOCK) where  cha_kasa_hizmet = 0 and cha_kasa_hizkod !='' and cha_tip = 0 and cha_firmano = 0

                    ) as xx
                    Inner JOIN CARI_HESAPLAR with (NOLOCK) on xx.cari = cari_kod  where tarih <= @tarih and borc >0  and(
                     (@aramatipi=0 and
	                     (cari_kod >= @ilkkod or @ilkkod='') and(cari_kod <=@sonkod or @sonkod='') and (cari_kod like @kodyapisi or @kodyapisi='')
	                    ) or(@aramatipi=1 and (cari_unvan1 >= @ilkkod or @ilkkod='') and (cari_unvan1 <=@sonkod or @sonkod='') and (cari_unvan1 like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=2 and (cari_bolge_kodu >= @ilkkod or @ilkkod='') and (cari_bolge_kodu <=@sonkod or @sonkod='') and (cari_bolge_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=3 and (cari_grup_kodu >= @ilkkod or @ilkkod='') and (cari_grup_kodu <=@sonkod or @sonkod='') and (cari_grup_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=4 and (cari_temsilci_kodu >= @ilkkod or @ilkkod='') and (cari_temsilci_kodu <=@sonkod or @sonkod='') and (cari_temsilci_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=5 and (cari_sektor_kodu >= @ilkkod or @ilkkod='') and (cari_sektor_kodu <=@sonkod or @sonkod='') and (cari_sektor_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=0 and (cari_kod >= @ilkkod or @ilkkod='') and (cari_kod <=@sonkod or @sonkod='') and (cari_kod like @kodyapisi or @kodyapisi=''))
                        )";
                    // The debit query unions four views of the movement table. It takes the
                    // account's own rows as debit (cha_tip 0) or credit (cha_tip 1), and rows
                    // naming the account as counterpart in cha_kasa_hizkod with the sides swapped.
                    // Each row carries kapanan and yilkapanan, the matched amounts from the
                    // matching table whose opposite movement is dated on or before @tarih or
                    // @yilbasi. The outer filter keeps debit rows up to the cut-off, so tutar is
                    // the debit amount.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@yil", bc.hesapkesimtarihi.Year);
                    cmd.Parameters.AddWithValue("@ilkkod", bc.ilkkod);
                    cmd.Parameters.AddWithValue("@sonkod", bc.sonkod);
                    cmd.Parameters.AddWithValue("@kodyapisi", "");
                    cmd.Parameters.AddWithValue("@aramatipi", 0);
                    // yilbasi limits yilkapanan, the part of each debit already matched by the
                    // period start, which the opening-balance split below relies on.
                    cmd.Parameters.AddWithValue("@yilbasi", yilbasi);
                    cmd.Parameters.AddWithValue("@tarih", bc.hesapkesimtarihi.Date);

                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);

                    // ID is the row number ordered by account and then date, so within one
                    // account's rows a lower ID means an earlier date. Synthetic rows added later
                    // get IDs below these.
                    List<SrcHareket> borcs = JsonConvert.DeserializeObject<List<SrcHareket>>(Tools.tojson(dt));

                    foreach (SrcHareket rx in borcs) rx.cari = rx.cari.TrimEnd();

                    cmd.CommandText = @"select ROW_NUMBER() over (Order by cari,tarih) as ID,tarih,vade,alacak as tutar,kapanan,yilkapanan,RTRIM(cari) as cari from 
                    (
                    Select cha_meblag*cha_d_kur as borc,cast(0 as float) as alacak,cha_kod as cari,cha_tarihi as tarih,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as vade,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI A with (NOLOCK) on A.cha_Guid = chk_Alc_uid where chk_Borc_uid = B.cha_Guid and chk_ChKodu = B.cha_kod and A.cha_tarihi <=@tarih ),0) as kapanan,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI A with (NOLOCK) on A.cha_Guid = chk_Alc_uid where chk_Borc_uid = B.cha_Guid and chk_ChKodu = B.cha_kod and A.cha_tarihi <=@yilbasi ),0) as yilkapanan  ,cha_evrak_tip as evrak,cha_normal_Iade as ni,cha_srmrkkodu as srm ,cha_evrakno_seri as seri,cha_evrakno_sira as sira,cha_cinsi as cins from CARI_HESAP_HAREKETLERI B with (NOLOCK) where  cha_cari_cins = 0 and cha_kod !='' and cha_tip = 0 and cha_firmano = 0
                    UNION ALL
                    Select cha_meblag*cha_d_kur as borc,cast(0 as float) as alacak,cha_kasa_hizkod ,cha_tarihi as tarih,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as vade,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI A with (NOLOCK) on A.cha_Guid = chk_Alc_uid where chk_Borc_uid = B.cha_Guid and chk_ChKodu = B.cha_kod and A.cha_tarihi <= @tarih ),0)  as kapanan,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI A with (NOLOCK) on A.cha_Guid = chk_Alc_uid where chk_Borc_uid = B.cha_Guid and chk_ChKodu = B.cha_kod and A.cha_tarihi <=@yilbasi ),0) as yilkapanan,cha_evrak_tip as evrak,cha_normal_Iade as ni,cha_karsisrmrkkodu as srm,cha_evrakno_seri as seri,cha_evrakno_sira as sira,cha_cinsi as cins  from CARI_HESAP_HAREKETLERI B with (NOLOCK) where  cha_kasa_hizmet = 0 and cha_kasa_hizkod !='' and cha_tip = 1  and cha_firmano = 0
                    UNION ALL
                    Select cast(0 as float) as borc,cha_meblag*cha_d_kur as alacak,cha_kod,cha_tarihi as tarih,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as vade,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI B with (NOLOCK) on B.cha_Guid = chk_Borc_uid where chk_Alc_uid = A.cha_Guid and chk_ChKodu = A.cha_kod and B.cha_tarihi <=@tarih),0) as kapanan,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI B with (NOLOCK) on B.cha_Guid = chk_Borc_uid where chk_Alc_uid = A.cha_Guid and chk_ChKodu = A.cha_kod and B.cha_tarihi <=@yilbasi),0) as yilkapanan,cha_evrak_tip as evrak,cha_normal_Iade as ni ,cha_srmrkkodu as srm,cha_evrakno_seri as seri,cha_evrakno_sira as sira,cha_cinsi as cins  from CARI_HESAP_HAREKETLERI A with (NOLOCK) where  cha_cari_cins = 0 and cha_kod !='' and cha_tip = 1 and cha_firmano = 0
                    UNION ALL
                    Select cast(0 as float) as borc,cha_meblag*cha_d_kur as alacak,cha_kasa_hizkod ,cha_tarihi as tarih,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as vade,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI B with (NOLOCK) on B.cha_Guid = chk_Borc_uid where chk_Alc_uid = A.cha_Guid and chk_ChKodu = A.cha_kod and B.cha_tarihi <= @tarih),0) as kapanan,isnull((Select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with (NOLOCK) Inner JOIN CARI_HESAP_HAREKETLERI B with (NOLOCK) on B.cha_Guid = chk_Borc_uid where chk_Alc_uid = A.cha_Guid and chk_ChKodu = A.cha_kod and B.cha_tarihi <=@yilbasi),0) as yilkapanan,cha_evrak_tip as evrak,cha_normal_Iade as ni ,cha_karsisrmrkkodu as srm ,cha_evrakno_seri as seri,cha_evrakno_sira as sira,cha_cinsi as cins  from CARI_HESAP_HAREKETLERI  A with (NOLOCK) where  cha_kasa_hizmet = 0 and cha_kasa_hizkod !='' and cha_tip = 0 and cha_firmano = 0

                    ) as xx
                    Inner JOIN CARI_HESAPLAR with (NOLOCK) on xx.cari = cari_kod   where tarih <= @tarih and alacak >0  and(
                     (@aramatipi=0 and
	                     (cari_kod >= @ilkkod or @ilkkod='') and(cari_kod <=@sonkod or @sonkod='') and (cari_kod like @kodyapisi or @kodyapisi='')
	                    ) or(@aramatipi=1 and (cari_unvan1 >= @ilkkod or @ilkkod='') and (cari_unvan1 <=@sonkod or @sonkod='') and (cari_unvan1 like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=2 and (cari_bolge_kodu >= @ilkkod or @ilkkod='') and (cari_bolge_kodu <=@sonkod or @sonkod='') and (cari_bolge_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=3 and (cari_grup_kodu >= @ilkkod or @ilkkod='') and (cari_grup_kodu <=@sonkod or @sonkod='') and (cari_grup_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=4 and (cari_temsilci_kodu >= @ilkkod or @ilkkod='') and (cari_temsilci_kodu <=@sonkod or @sonkod='') and (cari_temsilci_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=5 and (cari_sektor_kodu >= @ilkkod or @ilkkod='') and (cari_sektor_kodu <=@sonkod or @sonkod='') and (cari_sektor_kodu like @kodyapisi or @kodyapisi=''))
                        or(@aramatipi=0 and (cari_kod >= @ilkkod or @ilkkod='') and (cari_kod <=@sonkod or @sonkod='') and (cari_kod like @kodyapisi or @kodyapisi=''))
                        )";
                    // The credit query uses the same four-part union and code filter, but the
                    // outer filter keeps rows with alacak > 0, so tutar is the credit amount and
                    // kapanan is what has been matched against debits.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@yil", bc.hesapkesimtarihi.Year);
                    cmd.Parameters.AddWithValue("@ilkkod", bc.ilkkod);
                    cmd.Parameters.AddWithValue("@sonkod", bc.sonkod);
                    cmd.Parameters.AddWithValue("@kodyapisi", "");
                    cmd.Parameters.AddWithValue("@aramatipi", 0);
                    cmd.Parameters.AddWithValue("@tarih", bc.hesapkesimtarihi.Date);
                    cmd.Parameters.AddWithValue("@yilbasi", yilbasi);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);

                    // Credit rows as SrcHareket, using the same ID, date, due date and matched
                    // amounts as the debit list.
                    List<SrcHareket> alacaks = JsonConvert.DeserializeObject<List<SrcHareket>>(Tools.tojson(dt));

                    foreach (SrcHareket rx in alacaks) rx.cari = rx.cari.TrimEnd();

                    //çek ve senetleri çekiyorum
                    cmd.CommandText = @"Select sum(case when sck_tip = 0 then sck_tutar else 0 end) as cek, sum(case when sck_tip =  1 Then sck_tutar else 0 end) as senet,sck_sahip_cari_kodu as cari from ODEME_EMIRLERI with (NOLOCK) where  ((sck_sonpoz in (0,2,3) or (sck_sonpoz = 1 and sck_vade > @tarih))) and sck_tip in (0,1) group by sck_sahip_cari_kodu ";
                    // Cheques and notes are summed per owner account, sck_tip 0 into cek and 1
                    // into senet. Only rows in positions 0, 2 or 3 count, or in position 1 with a
                    // due date after the cut-off. These sums later add to the total risk.
                    cmd.Parameters.Clear();
                    // Here the cut-off is passed with its time of day, while the movement queries
                    // above pass only its date part.
                    cmd.Parameters.AddWithValue("@tarih", bc.hesapkesimtarihi);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    List<SrcSenetCek> sc = JsonConvert.DeserializeObject<List<SrcSenetCek>>(Tools.tojson(dt));

                    foreach (SrcSenetCek rx in sc) rx.cari = rx.cari.TrimEnd();

                    //teminatları çekiyorum.
                    cmd.CommandText = @"Select  ct_carikodu as cari ,sum(case when ct_Aciklama_no =1 and ct_vade > @tarih Then ct_tutari  else 0 end ) as limit ,sum(case when ct_Aciklama_no= 2 and ct_vade > @tarih Then ct_tutari else 0 end)  as teminat,sum(case when ct_Aciklama_no = 3 and ct_vade > @tarih Then ct_tutari else 0 end) as ipotek, sum(case when ct_Aciklama_no = 5 and ct_vade > @tarih Then ct_tutari else 0 end) as cofface from CARI_HESAP_TEMINATLARI   with (NOLOCK) where  ct_vade >=dbo.fn_DatePart(getdate()) and ct_icerigi in (0,1,2) group by ct_carikodu";
                    // The guarantee query sums per account by ct_Aciklama_no: 1 into limit, 2 into
                    // teminat, 3 into ipotek and 5 into cofface. Each sum counts only entries
                    // whose due date is after the cut-off. Rows must also have a due date on or
                    // after the current date and ct_icerigi 0, 1 or 2.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", bc.hesapkesimtarihi);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    // These rows are not trimmed, unlike the other lists, before the code
                    // comparisons in the loop.
                    List<SrcKredi> krds = JsonConvert.DeserializeObject<List<SrcKredi>>(Tools.tojson(dt));

                    // For the cut-off year up to the cut-off date and the one listed service code,
                    // this sums per account the net amounts of type 63 normal documents into tutar
                    // and of type 0 returns into kapanan. That reuses the two SrcHareket amount
                    // fields for these totals.
                    cmd.CommandText = @"Select cha_kod as cari ,sum(case when cha_evrak_tip = 63 Then cha_meblag-cha_vergi2-cha_vergi3-cha_vergi4-cha_vergi5-cha_vergi6-cha_vergi7-cha_vergi8-cha_vergi9-cha_vergi10 -cha_vergi11-cha_vergi12-cha_vergi13-cha_vergi14-cha_vergi15-cha_vergi16-cha_vergi17-cha_vergi18-cha_vergi19-cha_vergi20 else 0 end ) as tutar,sum(case when cha_evrak_tip = 0 Then cha_meblag-cha_vergi2-cha_vergi3-cha_vergi4-cha_vergi5-cha_vergi6-cha_vergi7-cha_vergi8-cha_vergi9-cha_vergi10 -cha_vergi11-cha_vergi12-cha_vergi13-cha_vergi14-cha_vergi15-cha_vergi16-cha_vergi17-cha_vergi18-cha_vergi19-cha_vergi20 else 0 end ) as kapanan from CARI_HESAP_HAREKETLERI with (NOLOCK) where ((cha_evrak_tip = 0 and cha_normal_Iade =1) or (cha_evrak_tip = 63 and cha_normal_Iade = 0)) and DATEPART(year,cha_tarihi) = datepart(year,@tarih) and cha_tarihi <= @tarih  and  cha_kasa_hizkod in ('602.03.117') group by cha_kod ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", bc.hesapkesimtarihi);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    // In this list tutar holds the charged total and kapanan the returned total;
                    // the loop multiplies both by 1.18 for the charged and returned figures.
                    List<SrcHareket> yklr = JsonConvert.DeserializeObject<List<SrcHareket>>(Tools.tojson(dt));

                    foreach (SrcHareket rx in yklr) rx.cari = rx.cari.TrimEnd();

                    cmd.CommandText = @"Select cha_kod as cari, sum(cha_meblag) as tutar from CARI_HESAP_HAREKETLERI with (NOLOCK) where  DATEPART(year,cha_tarihi) = datepart(year,@tarih) and cha_tarihi <= @tarih and cha_kasa_hizkod = '643.01.101'  group by cha_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", bc.hesapkesimtarihi);
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    List<SrcHareket> fts = JsonConvert.DeserializeObject<List<SrcHareket>>(Tools.tojson(dt));

                    foreach (SrcHareket rx in fts) rx.cari = rx.cari.TrimEnd();

                    // The cut-off year and the two before it match the three-year window of the
                    // sales query; for a cut-off in 2024 the buckets are 2024, 2023 and 2022.
                    var yil = bc.hesapkesimtarihi.Year;
                    var yil1 = yil - 1;
                    var yil2 = yil - 2;

                    //hepsi bitiyor. bunu içine atacam sırası geldi.
                    foreach (SrcSonuc rx in say)
                    {
                        //tüm bilgileri bu cari üzerine ekliyorum. burada % larıda çıkartıyorum.
                        rx.ciro = cys.Where(x => x.yil == yil & x.cari == rx.carikodu).Sum(x => x.tutar);
                        // Previous-year and two-years-back sales come from the same list, filtered
                        // only by year and code; the three sums together cover every sales row for
                        // the account.
                        rx.ciro1 = cys.Where(x => x.yil == yil1 & x.cari == rx.carikodu).Sum(x => x.tutar);
                        rx.ciro2 = cys.Where(x => x.yil == yil2 & x.cari == rx.carikodu).Sum(x => x.tutar);
                        // DBS sales keep only rows whose flag is true, meaning cha_srmrkkodu was
                        // not 'CARİ'; there is no two-years-back DBS figure.
                        rx.cirodbs = cys.Where(x => x.yil == yil & x.cari == rx.carikodu & x.dbs).Sum(x => x.tutar);
                        rx.cirodbs1 = cys.Where(x => x.yil == yil1 & x.cari == rx.carikodu & x.dbs).Sum(x => x.tutar);
                        // The balance is all debits up to the cut-off minus all credits up to the
                        // cut-off, subtracted on the next lines; a positive value means the
                        // account owes.
                        rx.bakiye = borcs.Where(x => x.cari == rx.carikodu & x.tarih <= bc.hesapkesimtarihi).Sum(x => x.tutar);
                        // The amper totals and sales counts are plain sums of the procedure rows
                        // for the account and take no part in the balance work.
                        rx.amper = amps.Where(x => x.cari == rx.carikodu).Sum(x => x.amper);
                        rx.amperadet = amps.Where(x => x.cari == rx.carikodu).Sum(x => x.adet);
                        rx.bakiye -= alacaks.Where(x => x.cari == rx.carikodu & x.tarih <= bc.hesapkesimtarihi).Sum(x => x.tutar);



                        //gelecekbakiye ve geçen bakiye bakiyesi hesaplıyorum.
                        //sonucu düzenliyorum.
                        double bar = borcs.Where(x => x.cari == rx.carikodu & x.tarih < yilbasi).Sum(x => x.tutar);
                        // bar is the opening balance at the period start: debits before yilbasi
                        // minus credits before yilbasi. Its sign decides which side gets synthetic
                        // opening rows.
                        bar -= alacaks.Where(x => x.cari == rx.carikodu & x.tarih < yilbasi).Sum(x => x.tutar);
                        // bol holds the period debits and boy the period credits as new lists, so
                        // the synthetic opening rows added below change only this account's
                        // working copies.
                        var bol = borcs.Where(x => x.cari == rx.carikodu & x.tarih >= yilbasi).ToList();
                        var boy = alacaks.Where(x => x.cari == rx.carikodu & x.tarih >= yilbasi).ToList();
                        // Scratch accumulators for the weighted sums. They are reused by each
                        // phase and reset between phases, so each phase starts from zero.
                        double cek = 0;
                        double cha = 0;
                        double chk = 0;
                        double col = 0;
                        double com = 0;
                        double dbs = 0;
                        double dot = 0;
                        // Fixed origin for all day arithmetic. Dates become day offsets from it,
                        // amount-weighted offsets are averaged, and AddDays turns the average back
                        // into a date.
                        DateTime err = new DateTime(2017, 1, 1);
                        // fat hands out IDs below the current minimum, so each synthetic row gets
                        // an ID no real row uses.
                        int fat = 0;



                        // An opening debit balance is carried into the period as synthetic debit
                        // rows. The open parts of the pre-period debits are taken from the latest
                        // due date back until the balance is used up.
                        if (bar > 0)
                        {
                            com = bar;

                            // Taking the smallest period-debit ID and decrementing before each use
                            // gives IDs that are lower still; with no period debits they count
                            // down from -1.
                            if (bol.Count > 0) fat = bol.Min(x => x.ID);
                            else fat = 0;

                            // Latest due dates come first, so the opening balance is taken to
                            // consist of the most recent still-open debits. Say bar is 1000, debit
                            // A (due December) is 600 with nothing matched and debit B (due
                            // November) is 800 with 200 matched. Then A adds 600, B's 600 open
                            // part is capped to the remaining 400, and the loop stops.
                            foreach (SrcHareket x in borcs.Where(x => x.cari == rx.carikodu & x.tarih < yilbasi).OrderByDescending(x => x.vade))
                            {
                                // tutar minus yilkapanan is the part still open at the period
                                // start; fully matched debits give 0 or less and are skipped.
                                double ini = x.tutar - x.yilkapanan;
                                if (ini > 0)
                                {
                                    if (ini > com) ini = com;
                                    cek += ini * Math.Abs((x.vade.Subtract(err).TotalDays));
                                    cha += ini * Math.Abs((x.tarih.Subtract(err).TotalDays));
                                    com = com - ini;
                                    fat--;
                                    // The synthetic row keeps the original date and due date with
                                    // kapanan 0, so the balance phase below treats its whole
                                    // amount as open.
                                    bol.Add(new SrcHareket { cari = rx.carikodu, ID = fat, kapanan = 0, tarih = x.tarih, tutar = ini, vade = x.vade });
                                }
                                // A small tolerance ends the loop once the balance is used up, so
                                // floating-point leftovers do not pull in another row.
                                if (com <= 0.001)
                                {
                                    break;
                                }

                            }

                            try
                            {

                            }
                            catch (Exception)
                            {
                            }
                        }
                        else if (bar < 0)
                        {
                            // An opening credit balance is spread over the pre-period credits in
                            // the same way, latest due date first, using its absolute value.
                            com = Math.Abs(bar);

                            if (boy.Count > 0) fat = boy.Min(x => x.ID);
                            else fat = 0;
                            foreach (var x in alacaks.Where(x => x.cari == rx.carikodu & x.tarih < yilbasi).OrderByDescending(x => x.vade))
                            {
                                // The credit's full amount is used, not an open part, capped at
                                // what is left of the opening balance.
                                double ins = x.tutar;
                                if (ins > com) ins = com;
                                cek += ins * Math.Abs((x.vade.Subtract(err).TotalDays));
                                cha += ins * Math.Abs((x.tarih.Subtract(err).TotalDays));
                                com = com - ins;
                                fat--;
                                // The synthetic credit row with kapanan 0 joins boy, so the
                                // balance and collection phases below include it.
                                boy.Add(new SrcHareket { cari = rx.carikodu, ID = 1, kapanan = 0, tarih = x.tarih, tutar = Math.Abs(ins), vade = x.vade });
                                if (com <= 0.001)
                                {
                                    break;
                                }

                            }

                            try
                            {
                            }
                            catch (Exception)
                            {
                            }


                        }
                        // The earlier sums are discarded; from here the accumulators hold the
                        // balance-phase figures.
                        cek = 0;
                        cha = 0;
                        chk = 0;
                        col = 0;
                        com = 0;
                        dbs = 0;
                        dot = 0;

                        // A positive balance is spread over the open debits in bol. The amount on
                        // each row is split into not-yet-due and overdue parts, with weighted day
                        // offsets for each.
                        if (rx.bakiye > 0)
                        {
                            com = rx.bakiye;

                            // Only rows still open at the cut-off qualify (tutar > kapanan),
                            // latest due date first, so the balance is taken to consist of the
                            // most recent debits.
                            foreach (var x in bol.Where(x => x.cari == rx.carikodu & x.tutar > x.kapanan).OrderByDescending(x => x.vade))
                            {
                                // The open part of the row, capped at the balance still to place.
                                double inz = x.tutar - x.kapanan;
                                if (inz > com) inz = com;
                                // The due date's distance from err in whole days is the weight for
                                // this amount; TimeSpan.Days drops any fraction.
                                int dif = Math.Abs(x.vade.Subtract(err).Days);
                                cek += inz * dif;
                                col += inz;
                                com = com - inz;

                                // A due date on or after the cut-off counts as not yet due (dot,
                                // chk); an earlier one counts as overdue (dbs, cha).
                                if (x.vade >= bc.hesapkesimtarihi)
                                {
                                    dot += inz;
                                    chk += dif * inz;
                                }
                                else
                                {
                                    dbs += inz;
                                    cha += dif * inz;
                                }
                                // The loop ends once the whole balance is placed; any remaining
                                // open rows are ignored.
                                if (com <= 0)
                                {
                                    break;
                                }


                            }

                            // The overdue share is a percentage of the balance; an overdue 250 of
                            // a 1000 balance gives 25.
                            if (dbs > 0) rx.gecikmeorani = dbs * 100 / rx.bakiye;
                            else rx.gecikmeorani = 0;

                        }
                        else
                        {
                            rx.gecikmeorani = 0;
                            // With a zero or negative balance, the absolute value is spread over
                            // open credits. A zero balance caps the first amount at 0 and ends the
                            // loop at once, so every sum stays 0.
                            com = Math.Abs(rx.bakiye);

                            // Same walk as the debit side, over credits still open at the cut-off,
                            // latest due date first.
                            foreach (var x in boy.Where(x => x.cari == rx.carikodu & x.tutar > x.kapanan).OrderByDescending(x => x.vade))
                            {
                                double ioh = x.tutar - x.kapanan;
                                if (ioh > com) ioh = com;
                                int dif = Math.Abs(x.vade.Subtract(err).Days);
                                cek += ioh * dif;
                                col += ioh;
                                com = com - ioh;

                                if (x.vade >= bc.hesapkesimtarihi)
                                {
                                    dot += ioh;
                                    chk += dif * ioh;
                                }
                                else
                                {
                                    dbs += ioh;
                                    cha += dif * ioh;
                                }
                                if (com <= 0)
                                {
                                    break;
                                }
                            }



                            // Credit-side amounts are negated so the not-yet-due and overdue
                            // balances carry the same sign as the negative balance.
                            dbs = dbs * -1;
                            dot = dot * -1;

                        }
                        // Balances under 1 in absolute value take the cut-off date as their due
                        // date instead of a weighted average. This keeps a tiny divisor from
                        // pushing the date out of range.
                        if (Math.Abs(rx.bakiye) >= 1)
                        {
                            try
                            {
                                // The weighted average due date of the placed amounts. For
                                // example, 600 due 100 days after err and 400 due 150 days after
                                // err give 120000 / 1000 = 120, so err plus 120 days.
                                rx.bakiyevade = err.AddDays(cek / Math.Abs(rx.bakiye));
                            }
                            catch (Exception)
                            {
                                // If AddDays throws, the whole report stops. The result holds the
                                // account code, balance and weighted sum on separate lines and is
                                // flagged as failed.
                                dr.Sonuc = rx.carikodu + Environment.NewLine + rx.bakiye + Environment.NewLine + cek;
                                dr.Basarili = false;
                                return dr;
                            }

                        }
                        else rx.bakiyevade = bc.hesapkesimtarihi;

                        // The not-yet-due amount, with its weighted due date computed below when
                        // it is at least 1 in absolute value.
                        rx.gelecekbakiye = dot;

                        if ((Math.Abs(rx.gelecekbakiye) >= 1)) rx.gelecekvade = err.AddDays(chk / Math.Abs(rx.gelecekbakiye));
                        else rx.gelecekvade = bc.hesapkesimtarihi;

                        // The overdue amount; its weighted due date also feeds the overdue charge
                        // below.
                        rx.gecenbakiye = dbs;
                        if (Math.Abs(rx.gecenbakiye) >= 1)
                        {
                            rx.gecenvade = err.AddDays(cha / Math.Abs(rx.gecenbakiye));
                        }
                        else rx.gecenvade = bc.hesapkesimtarihi;

                        // Cheque and note totals for the account; an account with no row gets 0
                        // from the empty sums.
                        rx.cek = sc.Where(x => x.cari == rx.carikodu).Sum(x => x.cek);
                        rx.senet = sc.Where(x => x.cari == rx.carikodu).Sum(x => x.senet);
                        // Total risk adds open cheques and notes to the signed balance.
                        rx.toplamrisk = rx.bakiye + rx.cek + rx.senet;
                        // Guarantee totals are summed over the guarantee rows with a matching
                        // code; more than one row per code would add up.
                        rx.teminatmektubu = krds.Where(x => x.cari == rx.carikodu).Sum(x => x.teminat);
                        rx.cofface = krds.Where(x => x.cari == rx.carikodu).Sum(x => x.cofface);
                        rx.ipotek = krds.Where(x => x.cari == rx.carikodu).Sum(x => x.ipotek);
                        // The guarantee total counts the guarantee letter in full, the mortgage at
                        // half, cofface at 0.8 and toplamdbs as stored on the row.
                        rx.teminattoplami = rx.teminatmektubu + rx.ipotek * 0.5 + rx.cofface * 0.8 + rx.toplamdbs;
                        // The open account limit comes from the guarantee entries of type 1.
                        rx.acikhesaplimiti = krds.Where(x => x.cari == rx.carikodu).Sum(x => x.limit);

                        //vadelendirmeye yarayacak bilgiler.




                        double alc = bol.Where(x => x.cari == rx.carikodu).Sum(x => x.tutar);
                        // alc sums all period debit rows and bor all period credit rows for the
                        // account, synthetic opening rows included.
                        double bor = boy.Where(x => x.cari == rx.carikodu).Sum(x => x.tutar);
                        double krt = bol.Where(x => x.tarih < yilbasi & x.cari == rx.carikodu).Sum(x => x.tutar) - boy.Where(x => x.tarih < yilbasi & x.cari == rx.carikodu).Sum(x => x.tutar);
                        // The closed debt is the smaller of the two totals: 5000 of debits and
                        // 3000 of credits give 3000.
                        if (bor > alc)
                        {
                            rx.kapananborc = alc;
                        }
                        else
                        {
                            rx.kapananborc = bor;
                        }

                        // The accumulators are reused: cek for term days, cha for date offsets,
                        // and com for the closed debt still to place.
                        cek = 0;
                        com = rx.kapananborc;
                        cha = 0;
                        var hgs = bc.hesapkesimtarihi;

                        // With a closed debt, the code finds the weighted average date and term of
                        // the debits taken as paid, then the weighted due date of the credits that
                        // paid them. Their gap is the collection time.
                        if (rx.kapananborc > 0)
                        {


                            // First pass: debits already matched, earliest due date first, using
                            // their matched amount.
                            foreach (var x in bol.Where(x => x.cari == rx.carikodu & x.kapanan > 0).OrderBy(x => x.vade))
                            {

                                double ioq = x.kapanan;
                                if (ioq > com) ioq = com;
                                // The term weight is the number of days between document date and
                                // due date. The date weight is the document date's day offset from
                                // err.
                                cek += ioq * Math.Abs(x.vade.Subtract(x.tarih).Days);
                                cha += ioq * Math.Abs((x.tarih.Subtract(err).Days));
                                com -= ioq;

                                if (com <= 0)
                                {
                                    break;
                                }
                            }
                            // If matched debits do not cover the closed debt, a second pass takes
                            // the still-open parts in due-date order. A partly matched row can add
                            // its matched part in the first pass and its open part here.
                            if (com > 0)
                            {
                                foreach (var x in bol.Where(x => x.cari == rx.carikodu & x.kapanan < x.tutar).OrderBy(x => x.vade))
                                {
                                    double ref1 = x.tutar - x.kapanan;
                                    if (ref1 > com) ref1 = com;
                                    cek += ref1 * Math.Abs((x.vade.Subtract(x.tarih).Days));
                                    cha += ref1 * Math.Abs(x.tarih.Subtract(err).Days);
                                    com -= ref1;
                                    if (com <= 0)
                                    {
                                        break;
                                    }
                                }
                            }

                            // hgs is the weighted average document date of the paid debits.
                            hgs = err.AddDays(cha / rx.kapananborc);
                            // The weighted average term in days: 1000 with a 30-day term gives
                            // 30000 / 1000 = 30.
                            rx.ortalamavade = cek / rx.kapananborc;
                            com = rx.kapananborc;
                            cek = 0;
                            // Credits are taken in due-date order up to the closed debt to find
                            // when the payments fell due on average.
                            foreach (var x in boy.Where(x => x.cari == rx.carikodu).OrderBy(x => x.vade))
                            {
                                double iph = x.tutar;
                                // Zero-amount credits are skipped so they do not enter the
                                // weighted sum.
                                if (iph == 0)
                                {
                                    continue;
                                }
                                if (iph > com) iph = com;
                                cek += iph * Math.Abs(x.vade.Subtract(err).Days);
                                com -= iph;
                                if (com <= 0)
                                {
                                    break;
                                }
                            }


                            // Weighted average payment date, divided by the closed debt.
                            var ogy = err.AddDays(cek / rx.kapananborc);

                            // Collection time in whole days from the average debit date to the
                            // average payment date. With debits dated 10 days after err and
                            // payments due 55 days after, the result is 45.
                            int jgs = ogy.Subtract(hgs).Days;

                            rx.ortalamtahsilatsuresi = jgs;
                        }
                        else
                        {
                            rx.ortalamavade = 0;
                            rx.ortalamtahsilatsuresi = 0;
                        }
                        // The delay is collection time minus term; in the example above, 45 minus
                        // 30 gives 15.
                        rx.gecikmesuresi = rx.ortalamtahsilatsuresi - rx.ortalamavade;
                        // The accrued charge scales delay, rate and closed debt: 15 days at rate 2
                        // on 1000 gives 15 × 2 × 1000 / 3000 = 10.
                        rx.olusanvadefarki = rx.gecikmesuresi * Convert.ToDouble(bc.oran) * rx.kapananborc / 3000;
                        // The charged and returned figures take the year-to-date totals of the
                        // listed service code times 1.18.
                        rx.kesilenvadefarki = yklr.Where(x => x.cari == rx.carikodu).Sum(x => x.tutar * 1.18);
                        rx.iadevadefarki = yklr.Where(x => x.cari == rx.carikodu).Sum(x => x.kapanan * 1.18);
                        // The overdue-balance charge uses the overdue amount and the days between
                        // its weighted due date and the cut-off, at the same rate and divisor,
                        // times 1.18. Overdue credits give a negative charge.
                        rx.vadesigecenbakiyevadefarki = rx.gecenbakiye * Math.Abs(bc.hesapkesimtarihi.Subtract(rx.gecenvade).Days) * Convert.ToDouble(bc.oran) / 3000 * 1.18;
                        rx.toplamvadefarki = rx.olusanvadefarki + rx.vadesigecenbakiyevadefarki;
                        // The net charge is the total charge minus what was already charged plus
                        // what was returned.
                        rx.netvadefarki = rx.toplamvadefarki - rx.kesilenvadefarki + rx.iadevadefarki;
                        if (rx.kapananborc > 0)
                        {
                            // The net delay converts the net charge back to days through the
                            // closed debt and rate. With no closed debt it stays at its default of
                            // 0. Division by a zero rate does not throw for double.
                            rx.netgecikmesuresi = rx.netvadefarki / (rx.kapananborc * Convert.ToDouble(bc.oran) / 100);
                        }

                    }

                    // The whole customer list, including accounts with no movements and zero
                    // figures, is returned as JSON.
                    dr.Sonuc = Tools.tojson(say);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {

                // Any failure in a query, deserialization or the loop lands here, and the caller
                // gets the full exception text instead of partial rows.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// One report row per customer. Query 1 fills the descriptive columns and the loop fills
        /// the rest; DisplayName gives the column captions and N2 formats amounts with two
        /// decimals.
        /// </summary>
        public class SrcSonuc
        {
            [DisplayName("Cari Kodu")]
            public string carikodu { get; set; }

            [DisplayName("Cari Ünvanı")]
            public string cariunvani { get; set; }
            [DisplayName("Temsilci Kodu")]
            public string temsilcikodu { get; set; }

            [DisplayName("Temsilci İsmi")]
            public string temsilciismi { get; set; }

            [DisplayName("Bölge Müdürü Kodu")]
            public string bolgemudurukodu { get; set; }

            [DisplayName("Bölge Müdürü İsmi")]
            public string bolgemuduruismi { get; set; }

            [DisplayName("Bölge Kodu")]
            public string bolgekodu { get; set; }

            [DisplayName("Bölge İsmi")]
            public string bolgeismi { get; set; }

            [DisplayName("Coğrafi Bölge Kodu")]
            public string cografibolgekodu { get; set; }

            [DisplayName("Coğrafi Bölge İsmi")]
            public string cografibolgeismi { get; set; }
            [DisplayName("Tabela Kodu")]
            public string tabelakodu { get; set; }

            [DisplayName("Tabela İsmi")]
            public string tabelaismi { get; set; }
            /// <summary>
            /// Sum of the procedure's amper column for the account.
            /// </summary>
            [DisplayName("Toplam Amper")]
            [DisplayFormat(DataFormatString = "N2")]
            public double amper { get; set; }

            [DisplayName("Toplam Satis Adedi Amper")]
            [DisplayFormat(DataFormatString = "N2")]
            public double amperadet { get; set; }


            [DisplayName("Ciro (Maliy Yıl)")]
            [DisplayFormat(DataFormatString = "N2")]
            public double ciro { get; set; }

            [DisplayName("Ciro (Geçen Yıl)")]
            [DisplayFormat(DataFormatString = "N2")]
            public double ciro1 { get; set; }

            [DisplayName("Ciro (Önceki Yıl)")]
            [DisplayFormat(DataFormatString = "N2")]
            public double ciro2 { get; set; }

            [DisplayName("DBS Ciro (Mali Yıl)")]
            [DisplayFormat(DataFormatString = "N2")]
            public double cirodbs { get; set; }

            [DisplayName("DBS Ciro (Geçen Yıl)")]
            [DisplayFormat(DataFormatString = "N2")]
            public double cirodbs1 { get; set; }

            /// <summary>
            /// Signed balance at the cut-off; positive means debits exceed credits.
            /// </summary>
            [DisplayName("Bakiye")]
            [DisplayFormat(DataFormatString = "N2")]
            public double bakiye { get; set; }

            /// <summary>
            /// Amount-weighted average due date of the balance, or the cut-off date when the
            /// balance is under 1.
            /// </summary>
            [DisplayName("Bakiye Vade")]
            public DateTime bakiyevade { get; set; }

            [DisplayName("Vadesi Gelecek Bakiye")]
            [DisplayFormat(DataFormatString = "N2")]
            public double gelecekbakiye { get; set; }

            [DisplayName("Vadesi Gelecek Vade")]
            public DateTime gelecekvade { get; set; }

            [DisplayName("Geçen Bakiye")]
            [DisplayFormat(DataFormatString = "N2")]
            public double gecenbakiye { get; set; }

            [DisplayName("Geçen Vade")]
            public DateTime gecenvade { get; set; }

            /// <summary>
            /// Overdue percentage of a positive balance; always 0 when the balance is zero or
            /// negative.
            /// </summary>
            [DisplayName("Gecikme Oranı")]
            [DisplayFormat(DataFormatString = "N2")]
            public double gecikmeorani { get; set; }

            [DisplayName("Çek")]
            [DisplayFormat(DataFormatString = "N2")]
            public double cek { get; set; }

            [DisplayName("Senet")]
            [DisplayFormat(DataFormatString = "N2")]
            public double senet { get; set; }

            /// <summary>
            /// Balance plus open cheques and notes.
            /// </summary>
            [DisplayName("Toplam Risk")]
            [DisplayFormat(DataFormatString = "N2")]
            public double toplamrisk { get; set; }

            [DisplayName("Teminat Mektubu")]
            [DisplayFormat(DataFormatString = "N2")]
            public double teminatmektubu { get; set; }

            [DisplayName("Toplam DBS Limiti")]
            [DisplayFormat(DataFormatString = "N2")]
            public double toplamdbs { get; set; }

            [DisplayName("DBS Kredilendirilen")]
            [DisplayFormat(DataFormatString = "N2")]
            public double dbskredilendirilen { get; set; }

            [DisplayName("Cofface")]
            [DisplayFormat(DataFormatString = "N2")]
            public double cofface { get; set; }

            [DisplayName("İpotek")]
            [DisplayFormat(DataFormatString = "N2")]
            public double ipotek { get; set; }

            [DisplayName("Teminat Toplamı")]
            [DisplayFormat(DataFormatString = "N2")]
            public double teminattoplami { get; set; }

            [DisplayName("Kullanılabilir DBS")]
            [DisplayFormat(DataFormatString = "N2")]
            public double kullanilabilirdbs { get; set; }


            [DisplayName("Açık Hesap Limiti")]
            [DisplayFormat(DataFormatString = "N2")]
            public double acikhesaplimiti { get; set; }

            /// <summary>
            /// The smaller of the period debit and credit totals, which the term and collection
            /// averages are weighted by.
            /// </summary>
            [DisplayName("Kapanan Borç")]
            [DisplayFormat(DataFormatString = "N2")]
            public double kapananborc { get; set; }

            [DisplayName("Ortalama Vade")]
            [DisplayFormat(DataFormatString = "N2")]
            public double ortalamavade { get; set; }

            /// <summary>
            /// Days from the average paid-debit date to the average credit due date.
            /// </summary>
            [DisplayName("Ortalama Tahsilat Süresi")]
            [DisplayFormat(DataFormatString = "N2")]
            public double ortalamtahsilatsuresi { get; set; }

            [DisplayName("Gecikme Süresi")]
            [DisplayFormat(DataFormatString = "N2")]
            public double gecikmesuresi { get; set; }

            [DisplayName("Oluşan Vade Farkı")]
            [DisplayFormat(DataFormatString = "N2")]
            public double olusanvadefarki { get; set; }

            [DisplayName("Toplam Vade Farkı")]
            [DisplayFormat(DataFormatString = "N2")]
            public double toplamvadefarki { get; set; }

            [DisplayName("Kesilen Vade Farkı")]
            [DisplayFormat(DataFormatString = "N2")]
            public double kesilenvadefarki { get; set; }

            [DisplayName("İade Vade Farkı")]
            [DisplayFormat(DataFormatString = "N2")]
            public double iadevadefarki { get; set; }

            [DisplayName("Vadesi Geçen Bakiye Vade Farkı")]
            [DisplayFormat(DataFormatString = "N2")]
            public double vadesigecenbakiyevadefarki { get; set; }

            [DisplayName("Net Vade Farkı")]
            [DisplayFormat(DataFormatString = "N2")]
            public double netvadefarki { get; set; }

            /// <summary>
            /// The net charge expressed back as days at the given rate.
            /// </summary>
            [DisplayName("Net Gecikme Süresi")]
            [DisplayFormat(DataFormatString = "N2")]
            public double netgecikmesuresi { get; set; }




        }
        /// <summary>
        /// Guarantee sums per account, one field per ct_Aciklama_no type selected in the query.
        /// </summary>
        public class SrcKredi
        {
            public string cari { get; set; }
            public double limit { get; set; }
            public double teminat { get; set; }
            public double ipotek { get; set; }
            public double cofface { get; set; }
        }
        /// <summary>
        /// Cheque and note totals per owner account from the payment-order query.
        /// </summary>
        public class SrcSenetCek
        {
            public double cek { get; set; }
            public double senet { get; set; }
            public string cari { get; set; }
        }
        /// <summary>
        /// One sales sum per account, year and DBS flag.
        /// </summary>
        public class SrcCirolar
        {
            public string cari { get; set; }
            public double tutar { get; set; }
            public int yil { get; set; }
            public bool dbs { get; set; }
        }
        /// <summary>
        /// Row shape of the amper procedure result: count and amper per account.
        /// </summary>
        public class SrcAmper
        {
            public string cari { get; set; }
            public double adet { get; set; }
            public double amper { get; set; }
        }
        /// <summary>
        /// Shared row for the debit and credit movement lists and for the charged-item totals,
        /// where tutar and kapanan hold the charged and returned amounts.
        /// </summary>
        public class SrcHareket
        {
            /// <summary>
            /// Row number from the query for real rows; synthetic opening debit rows get negative
            /// values.
            /// </summary>
            public int ID { get; set; }
            public string cari { get; set; }
            public DateTime tarih { get; set; }
            public DateTime vade { get; set; }
            public double tutar { get; set; }
            /// <summary>
            /// Amount matched against the opposite side by the cut-off date; synthetic rows set it
            /// to 0.
            /// </summary>
            public double kapanan { get; set; }
            /// <summary>
            /// Amount matched by the period start, used only to find the part of a pre-period debit
            /// still open at yilbasi.
            /// </summary>
            public double yilkapanan { get; set; }
        }
        public class SrcBorc
        {
            public Guid cha_Guid { get; set; }
            public int cha_DBCno { get; set; }
            public Guid borcrecid { get; set; }
            public DateTime cha_tarihi { get; set; }
            public DateTime vade { get; set; }
            public double borctutar { get; set; }
            public double borckapanan { get; set; }
        }
        public class SrcAlacak
        {
            public Guid cha_Guid { get; set; }
            public int cha_DBCno { get; set; }
            public Guid alacakrecid { get; set; }
            public DateTime cha_tarihi { get; set; }
            public DateTime vade { get; set; }
            public double alacaktutar { get; set; }
            public double alacakkapanan { get; set; }
            public double kalan { get; set; }
        }
    }
}
