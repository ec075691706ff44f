/*
 * Builds the rows of an income-statement style report for one template and returns them as JSON
 * inside a DefaultReturn. AnaHesap reads chart-of-accounts rows that match the template's "ASIL"
 * entry, together with the template's own rows from the master database, and types and colours
 * each row by its code. It then fills twelve months of two amount columns for each template row by
 * summing the in-memory ledger list passed as data, using the filters stored on the template's
 * detail lines. A later pass sets parent rows to the sums of the rows that name them as parent,
 * picks a total row, and computes every row's ratio against that total. Everything runs inside one
 * try block, so a database or list-processing exception becomes an unsuccessful result that
 * carries the exception text instead of being thrown to the caller.
 */
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public partial class mdl_73_gelirtablosu : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Requires sablon.sablondetay to hold an entry whose hesapkodu is exactly "ASIL", and
        /// sablon.sablonadi to match sablon_aciklama in the master template table. The data list is
        /// only read here, through Where and Sum; none of its entries are changed. On success Sonuc
        /// carries the serialized rows; on failure it carries the exception text.
        /// </summary>
        public DefaultReturn AnaHesap(SABLONLAR sablon, List<MUHASEBE_FISLERI> data)
        {
            // _d is the only value returned; exactly one of the two paths below sets its Basarili
            // flag and Sonuc text.
            DefaultReturn _d = new DefaultReturn();

            try
            {
                // AraTablo collects every report row. The regions below change its entries in
                // place and remove some of them, so their order matters: removals come first, then
                // amounts are filled, then parents are summed, and the total must be chosen before
                // ratios are computed.
                List<ARATABLO> AraTablo = new List<ARATABLO>();
                
                // List.Find returns null when no detail entry has the code "ASIL". Reading its
                // hesapkodu while the parameters are added then throws, and the catch turns that
                // into a failed result.
                mdl_72_gelirtablosusablon.HesapBilgileri SablonBilgileri = sablon.sablondetay.Find(x => x.hesapkodu == "ASIL");


                // The using block disposes the connection when the query part ends, including when
                // an exception leaves the block early.
                using (SqlConnection con = new SqlConnection(connectionstring))
                {
                    con.Open();
                    // After this switch, the unqualified names in the query (MUHASEBE_HESAP_PLANI
                    // and the dbo functions) resolve in the ERP database. The template table is
                    // reached through the master database name written into the query text, since
                    // a parameter cannot name a database.
                    con.ChangeDatabase(session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();

                    // A CommandTimeout of 0 lets the query run with no time limit instead of
                    // failing after the default number of seconds.
                    cmd.CommandTimeout = 0;
                    // Both halves of the UNION return the same seven columns. Chart rows get a new
                    // NEWID per call, a goster of 1 and a formul of 0. Template rows keep their
                    // stored guid and sablon_goster and get a formul of 1. anahesap is 0 when a
                    // code equals what dbo.fn_AltHesapBul returns for it, otherwise 1. The ORDER
                    // BY sorts the combined result, so chart and template rows are interleaved by
                    // code.
                    cmd.CommandText = "select " +
                            "NEWID() as satirid " +
                            ",muh_hesap_kod as hesapkodu " +
                            ",muh_hesap_isim1 as hesapismi " +
                            ",dbo.fn_UstHesapKodu(muh_hesap_kod, dbo.reelfn_0_karaktersayisi(muh_hesap_kod, '.'), 0) as usthesap " +
                            ",case when muh_hesap_kod = dbo.fn_AltHesapBul(muh_hesap_kod) then 0 else  1 end anahesap " +
                            ",1 as goster " +
                            ",0 as formul " +
                            "from MUHASEBE_HESAP_PLANI where muh_hesap_kod like @hesap " +
                            "union all " +
                            "select " +
                            "sablon_guid " +
                            ",sablon_hesapkodu " +
                            ",sablon_hesapismi " +
                            ",dbo.fn_UstHesapKodu(sablon_hesapkodu, dbo.reelfn_0_karaktersayisi(sablon_hesapkodu, '.'), 0) as usthesap " +
                            ",case when sablon_hesapkodu = dbo.fn_AltHesapBul(sablon_hesapkodu) then 0 else  1 end anahesap " +
                            ",sablon_goster " +
                            ",1 " +
                            "from " + Tools.getstring(session.masterdb) + ".dbo.REEL_GELIRTABLOSU_SABLON where sablon_aciklama = @sablonadi and sablon_tipno = 1 " +
                            "order by hesapkodu";
                    cmd.Parameters.Clear();
                    // The "ASIL" code goes through Tools.mysearch before it is compared with LIKE.
                    // Because the value is a parameter, characters in the code cannot change the
                    // shape of the SQL text.
                    cmd.Parameters.AddWithValue("@hesap", Tools.mysearch(SablonBilgileri.hesapkodu));
                    // Only template rows with this name and sablon_tipno 1 are read. A name with
                    // no rows simply adds nothing to the union.
                    cmd.Parameters.AddWithValue("@sablonadi", sablon.sablonadi);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill loads the whole result into memory, so the loop below works on a fixed
                    // snapshot of the rows.
                    sda.Fill(dt);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each result row becomes one ARATABLO, and that same object is later
                        // summed, possibly removed, and finally serialized.
                        ARATABLO t = new ARATABLO();

                        // kumulatif and dovizno are copied from the template onto every row, so
                        // each serialized row carries them.
                        t.kumulatif = sablon.kumulatif;
                        t.dovizno = sablon.dovizno;
                        // satirid comes from NEWID for chart rows and from sablon_guid for
                        // template rows.
                        t.satirid = Tools.getguid(dt.Rows[i]["satirid"]);
                        t.baglihesap = Tools.getstring(dt.Rows[i]["usthesap"]);
                        t.hesapkodu = Tools.getstring(dt.Rows[i]["hesapkodu"]);
                        t.hesapismi = Tools.getstring(dt.Rows[i]["hesapismi"]);
                        // Rows with anahesap 0 are typed AraHesap and always painted white.
                        // Colours are stored as ARGB integers so they serialize as plain numbers.
                        if (Tools.Tamsayi(dt.Rows[i]["anahesap"]) == 0)
                        {
                            t.hesaptipi = "AraHesap";
                            t.renkkodu = Color.FromArgb(255, 255, 255).ToArgb();
                        }
                        else
                        {
                            // Rows with anahesap 1 are typed AnaHesap and coloured by whether they
                            // have a parent and by how many dot-separated parts their code has.
                            t.hesaptipi = "AnaHesap";
                            /*üst hesap bilgisi var mı yok mu ? olmayanlar için yeşil*/
                            if (string.IsNullOrEmpty(t.baglihesap))
                            {
                                // A row with an empty parent code is light green whatever its
                                // depth.
                                t.renkkodu = Color.LightGreen.ToArgb();
                            }
                            else
                            {
                                /*ilk . dan sonra hepsi turuncu*/
                                if (t.hesapkodu.Split('.').ToList().Count == 2)
                                {
                                    // Split('.') yields the number of dots plus one. "600.01" has
                                    // two parts and becomes orange.
                                    t.renkkodu = Color.Orange.ToArgb();
                                }
                                /*nokta sayısına göre renklendirme*/
                                else if (t.hesapkodu.Split('.').ToList().Count == 3)
                                {
                                    // Three parts, for example "600.01.001", give yellow.
                                    t.renkkodu = Color.Yellow.ToArgb();
                                }
                                else if (t.hesapkodu.Split('.').ToList().Count == 4)
                                {
                                    // Four parts give light grey (216,216,216). Any other part
                                    // count on a row that has a parent, including one part or five
                                    // and more, falls to white.
                                    t.renkkodu = Color.FromArgb(216, 216, 216).ToArgb();
                                }
                                else
                                    t.renkkodu = Color.FromArgb(255, 255, 255).ToArgb();
                            }
                        }
                        // tipno takes the formul column: 0 for chart rows and 1 for template rows.
                        // The AE region below selects rows by this value.
                        t.tipno = Tools.Tamsayi(dt.Rows[i]["formul"]);
                        // sirano takes the visibility column: 1 for every chart row, and the
                        // stored sablon_goster for template rows.
                        t.sirano = Tools.Tamsayi(dt.Rows[i]["goster"]);
                        // Rows keep the query's code order in AraTablo. The AB region below finds
                        // parents through baglihesap rather than through position.
                        AraTablo.Add(t);
                    }

                    #region AE Hesabı

                    // For each tipno 2 code, RemoveAll drops every row whose code is a plain
                    // string prefix of it. That includes the row itself and ancestors such as
                    // "600" and "600.01" for "600.01.001", and also "60" or "6" if those exist.
                    // The codes are copied with ToList before the loop, so RemoveAll changing
                    // AraTablo does not disturb the enumeration.
                    foreach (var aegrup in AraTablo.Where(x => x.tipno == 2 /*AE BAKİYESİ İSE*/).Select(x => x.hesapkodu).ToList())
                    {
                        AraTablo.RemoveAll(x => aegrup.StartsWith(x.hesapkodu));
                    }

                    // Same prefix removal, applied to rows with tipno 3. It runs after the tipno 2
                    // pass, so it only sees the rows that pass left behind.
                    foreach (var aegrup in AraTablo.Where(x => x.tipno == 3 /*AE TOPTAN ÖDEME TAHSİLAT İŞARETİ İSE*/).Select(x => x.hesapkodu).ToList())
                    {
                        AraTablo.RemoveAll(x => aegrup.StartsWith(x.hesapkodu));
                    }

                    // Only template rows (tipno 1) get amounts from the ledger here. The ToList
                    // copy fixes the set of rows before their fields are overwritten.
                    foreach (var item in AraTablo.Where(x => x.tipno == 1 /*AE BAKİYESİ İSE*/).ToList())
                    {
                        if (item.tipno == 1)
                        {
                            /*HESABIN TÜM SATIRLARINI AL. BİZDE HER ALT HESAP AYRI BİR SATIRDI*/
                            foreach (var hsp in sablon.sablondetay.Where(x => x.hesapkodu == item.hesapkodu.Substring(0, x.hesapkodu.Length)).OrderBy(x => x.yeni_siramuhasebe).ToList())
                            {
                                // ASILTABLO is rebuilt for each matching detail entry and holds
                                // one partial row per detail line, and those rows are summed into
                                // the report row once the inner loop ends.
                                List<ARATABLO> ASILTABLO = new List<ARATABLO>();
                                foreach (var satirbilgisi in hsp.dssatirbilgileri)
                                {
                                    // Each detail line gets its own ytbl. Branches below that
                                    // assign nothing leave its month fields at the values a new
                                    // ARATABLO starts with.
                                    ARATABLO ytbl = new ARATABLO();
                                    ytbl.kumulatif = sablon.kumulatif;
                                    ytbl.dovizno = sablon.dovizno;
                                    /*BİLGİLERDEN GELEN KURUMSAL YAPIDAKİ RAPOR HESABIN TÜM AY AY DEĞERLERİ*/
                                    if (!string.IsNullOrEmpty(satirbilgisi.hesap) && string.IsNullOrEmpty(satirbilgisi.srmmerkezi) && string.IsNullOrEmpty(satirbilgisi.proje))
                                    {
                                        /*HESAP FİLTRESİ ÖNEMLİ BURDA, EĞER HESAP FİLTRESİ EŞİT İSE İLGİLİ AYIN BAKİYESİNİ ATA*/
                                        switch (satirbilgisi.hesapfilter)
                                        {
                                            // This case handles a line with an account but no
                                            // responsibility centre and no project. EQUAL sums
                                            // only data rows whose code equals the line's account
                                            // exactly. Every month and its "1" twin are summed in
                                            // a separate pass, so data is scanned 24 times for
                                            // each line.
                                            case FILTER.EQUAL:
                                                ytbl.ocakmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.ocakmebedel);
                                                ytbl.ocakmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.ocakmebedel1);

                                                ytbl.subatmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.subatmebedel);
                                                ytbl.subatmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.subatmebedel1);

                                                ytbl.martmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.martmebedel);
                                                ytbl.martmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.martmebedel1);

                                                ytbl.nisanmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.nisanmebedel);
                                                ytbl.nisanmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.nisanmebedel1);

                                                ytbl.mayismeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.mayismebedel);
                                                ytbl.mayismeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.mayismebedel1);

                                                ytbl.haziranmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.haziranmebedel);
                                                ytbl.haziranmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.haziranmebedel1);

                                                ytbl.temmuzmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.temmuzmebedel);
                                                ytbl.temmuzmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.temmuzmebedel1);

                                                ytbl.agustosmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.agustosmebedel);
                                                ytbl.agustosmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.agustosmebedel1);

                                                ytbl.eylulmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.eylulmebedel);
                                                ytbl.eylulmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.eylulmebedel1);

                                                ytbl.ekimmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.ekimmebedel);
                                                ytbl.ekimmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.ekimmebedel1);

                                                ytbl.kasimmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.kasimmebedel);
                                                ytbl.kasimmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.kasimmebedel1);

                                                ytbl.aralikmeblag0 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.aralikmebedel);
                                                ytbl.aralikmeblag1 = data.Where(x => x.hesapkodu == satirbilgisi.hesap).Sum(x => x.aralikmebedel1);
                                                break;
                                            // NOTEQUAL assigns nothing, so such a line adds only a
                                            // row with its initial values.
                                            case FILTER.NOTEQUAL:
                                                break;
                                            // STARTWITH sums every data row whose code begins with
                                            // the line's account as a plain string, so "600" also
                                            // takes in "600.01" and "6001".
                                            case FILTER.STARTWITH:
                                                ytbl.ocakmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.ocakmebedel);
                                                ytbl.ocakmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.ocakmebedel1);

                                                ytbl.subatmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.subatmebedel);
                                                ytbl.subatmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.subatmebedel1);

                                                ytbl.martmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.martmebedel);
                                                ytbl.martmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.martmebedel1);

                                                ytbl.nisanmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.nisanmebedel);
                                                ytbl.nisanmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.nisanmebedel1);

                                                ytbl.mayismeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.mayismebedel);
                                                ytbl.mayismeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.mayismebedel1);

                                                ytbl.haziranmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.haziranmebedel);
                                                ytbl.haziranmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.haziranmebedel1);

                                                ytbl.temmuzmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.temmuzmebedel);
                                                ytbl.temmuzmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.temmuzmebedel1);

                                                ytbl.agustosmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.agustosmebedel);
                                                ytbl.agustosmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.agustosmebedel1);

                                                ytbl.eylulmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.eylulmebedel);
                                                ytbl.eylulmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.eylulmebedel1);

                                                ytbl.ekimmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.ekimmebedel);
                                                ytbl.ekimmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.ekimmebedel1);

                                                ytbl.kasimmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.kasimmebedel);
                                                ytbl.kasimmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.kasimmebedel1);

                                                ytbl.aralikmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.aralikmebedel);
                                                ytbl.aralikmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap)).Sum(x => x.aralikmebedel1);
                                                break;
                                            // NOTSTARTWITH and any other filter value assign
                                            // nothing for an account-only line.
                                            case FILTER.NOTSTARTWITH:
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    /*HESAP VE SORUMLULUK MERKEZİ VARSA;*/
                                    else if (!string.IsNullOrEmpty(satirbilgisi.hesap) && !string.IsNullOrEmpty(satirbilgisi.srmmerkezi) && string.IsNullOrEmpty(satirbilgisi.proje))
                                    {
                                        // This branch covers a line with an account and a
                                        // responsibility centre but no project. Only an account
                                        // filter of STARTWITH leads to any sums. Lines with a
                                        // project, or with an empty account, match neither branch
                                        // and are still added unfilled.
                                        switch (satirbilgisi.hesapfilter)
                                        {
                                            // With an account filter of EQUAL or NOTEQUAL, a line
                                            // that has a centre gets no amounts.
                                            case FILTER.EQUAL:
                                                break;
                                            case FILTER.NOTEQUAL:
                                                break;
                                            case FILTER.STARTWITH:
                                                /*EĞER SORUMLULUK MERKEZİ FİLTRESİ STARTWİTH İSE*/
                                                switch (satirbilgisi.srmfilter)
                                                {
                                                    // The inner switch tests the centre filter. EQUAL
                                                    // and NOTEQUAL assign nothing here.
                                                    case FILTER.EQUAL:
                                                        break;
                                                    case FILTER.NOTEQUAL:
                                                        break;
                                                    // Both the account and the centre must start with
                                                    // the line's values. Because && short-circuits, only
                                                    // data rows whose code already matches have
                                                    // srmmerkezi tested, and such a row with a null
                                                    // srmmerkezi makes StartsWith throw, which reaches
                                                    // the catch.
                                                    case FILTER.STARTWITH:/*En geniş ifade kullanıldı*/
                                                        ytbl.ocakmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.ocakmebedel);
                                                        ytbl.ocakmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.ocakmebedel1);

                                                        ytbl.subatmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.subatmebedel);
                                                        ytbl.subatmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.subatmebedel1);

                                                        ytbl.martmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.martmebedel);
                                                        ytbl.martmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.martmebedel1);

                                                        ytbl.nisanmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.nisanmebedel);
                                                        ytbl.nisanmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.nisanmebedel1);

                                                        ytbl.mayismeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.mayismebedel);
                                                        ytbl.mayismeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.mayismebedel1);

                                                        ytbl.haziranmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.haziranmebedel);
                                                        ytbl.haziranmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.haziranmebedel1);

                                                        ytbl.temmuzmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.temmuzmebedel);
                                                        ytbl.temmuzmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.temmuzmebedel1);

                                                        ytbl.agustosmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.agustosmebedel);
                                                        ytbl.agustosmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.agustosmebedel1);

                                                        ytbl.eylulmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.eylulmebedel);
                                                        ytbl.eylulmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.eylulmebedel1);

                                                        ytbl.ekimmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.ekimmebedel);
                                                        ytbl.ekimmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.ekimmebedel1);

                                                        ytbl.kasimmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.kasimmebedel);
                                                        ytbl.kasimmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.kasimmebedel1);

                                                        ytbl.aralikmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.aralikmebedel);
                                                        ytbl.aralikmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.aralikmebedel1);
                                                        break;
                                                    // Keeps data rows whose code starts with the account
                                                    // and whose centre does not start with the line's
                                                    // centre. With account "770" and centre "01", a row
                                                    // with centre "02" is counted and one with centre
                                                    // "015" is not.
                                                    case FILTER.NOTSTARTWITH:
                                                        ytbl.ocakmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.ocakmebedel);
                                                        ytbl.ocakmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.ocakmebedel1);

                                                        ytbl.subatmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.subatmebedel);
                                                        ytbl.subatmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.subatmebedel1);

                                                        ytbl.martmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.martmebedel);
                                                        ytbl.martmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.martmebedel1);

                                                        ytbl.nisanmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.nisanmebedel);
                                                        ytbl.nisanmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.nisanmebedel1);

                                                        ytbl.mayismeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.mayismebedel);
                                                        ytbl.mayismeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.mayismebedel1);

                                                        ytbl.haziranmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.haziranmebedel);
                                                        ytbl.haziranmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.haziranmebedel1);

                                                        ytbl.temmuzmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.temmuzmebedel);
                                                        ytbl.temmuzmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.temmuzmebedel1);

                                                        ytbl.agustosmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.agustosmebedel);
                                                        ytbl.agustosmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.agustosmebedel1);

                                                        ytbl.eylulmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.eylulmebedel);
                                                        ytbl.eylulmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.eylulmebedel1);

                                                        ytbl.ekimmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.ekimmebedel);
                                                        ytbl.ekimmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.ekimmebedel1);

                                                        ytbl.kasimmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.kasimmebedel);
                                                        ytbl.kasimmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.kasimmebedel1);

                                                        ytbl.aralikmeblag0 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.aralikmebedel);
                                                        ytbl.aralikmeblag1 = data.Where(x => x.hesapkodu.StartsWith(satirbilgisi.hesap) && !x.srmmerkezi.StartsWith(satirbilgisi.srmmerkezi)).Sum(x => x.aralikmebedel1);
                                                        break;
                                                    // Any other centre filter leaves the line's amounts
                                                    // unset.
                                                    default:
                                                        break;
                                                }
                                                // Ends the outer STARTWITH case once the centre
                                                // switch has run.
                                                break;
                                            // NOTSTARTWITH on the account, and the default case
                                            // below, give a line with a centre no amounts.
                                            case FILTER.NOTSTARTWITH:
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    // ytbl is added even when no branch assigned it, so every
                                    // detail line is represented in ASILTABLO.
                                    ASILTABLO.Add(ytbl);
                                } // SABLONDAN GELEN HESABIN TÜM SATIRLARINI EKLEDİK. ŞİMDİ BU SATIRLARIN ÜZERİNDE GEZİP TOPLAYACAĞIZ

                                // The row's months are assigned from this entry's totals, not
                                // added to them. When several detail entries match, the values
                                // kept are those of the last entry in yeni_siramuhasebe order. For
                                // example, entries "600" then "600.01" both matching row "600.01"
                                // leave the "600.01" entry's sums.
                                item.ocakmeblag0 = ASILTABLO.Sum(x => x.ocakmeblag0);
                                item.ocakmeblag1 = ASILTABLO.Sum(x => x.ocakmeblag1);

                                item.subatmeblag0 = ASILTABLO.Sum(x => x.subatmeblag0);
                                item.subatmeblag1 = ASILTABLO.Sum(x => x.subatmeblag1);

                                item.martmeblag0 = ASILTABLO.Sum(x => x.martmeblag0);
                                item.martmeblag1 = ASILTABLO.Sum(x => x.martmeblag1);
                                
                                item.nisanmeblag0 = ASILTABLO.Sum(x => x.nisanmeblag0);
                                item.nisanmeblag1 = ASILTABLO.Sum(x => x.nisanmeblag1);
                                
                                item.mayismeblag0 = ASILTABLO.Sum(x => x.mayismeblag0);
                                item.mayismeblag1 = ASILTABLO.Sum(x => x.mayismeblag1);
                                
                                item.haziranmeblag0 = ASILTABLO.Sum(x => x.haziranmeblag0);
                                item.haziranmeblag1 = ASILTABLO.Sum(x => x.haziranmeblag1);
                                
                                item.temmuzmeblag0 = ASILTABLO.Sum(x => x.temmuzmeblag0);
                                item.temmuzmeblag1 = ASILTABLO.Sum(x => x.temmuzmeblag1);
                                
                                item.agustosmeblag0 = ASILTABLO.Sum(x => x.agustosmeblag0);
                                item.agustosmeblag1 = ASILTABLO.Sum(x => x.agustosmeblag1);
                                
                                item.eylulmeblag0 = ASILTABLO.Sum(x => x.eylulmeblag0);
                                item.eylulmeblag1 = ASILTABLO.Sum(x => x.eylulmeblag1);

                                item.ekimmeblag0 = ASILTABLO.Sum(x => x.ekimmeblag0);
                                item.ekimmeblag1 = ASILTABLO.Sum(x => x.ekimmeblag1);
                                
                                item.kasimmeblag0 = ASILTABLO.Sum(x => x.kasimmeblag0);
                                item.kasimmeblag1 = ASILTABLO.Sum(x => x.kasimmeblag1);
                                
                                item.aralikmeblag0 = ASILTABLO.Sum(x => x.aralikmeblag0);
                                item.aralikmeblag1 = ASILTABLO.Sum(x => x.aralikmeblag1);

                            }
                        }
                        else
                        {
                            item.ocakmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.ocakmebedel);
                            item.ocakmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.ocakmebedel1);

                            item.subatmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.subatmebedel);
                            item.subatmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.subatmebedel1);

                            item.martmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.martmebedel);
                            item.martmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.martmebedel1);

                            item.nisanmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.nisanmebedel);
                            item.nisanmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.nisanmebedel1);

                            item.mayismeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.mayismebedel);
                            item.mayismeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.mayismebedel1);

                            item.haziranmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.haziranmebedel);
                            item.haziranmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.haziranmebedel1);

                            item.temmuzmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.temmuzmebedel);
                            item.temmuzmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.temmuzmebedel1);

                            item.agustosmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.agustosmebedel);
                            item.agustosmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.agustosmebedel1);

                            item.eylulmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.eylulmebedel);
                            item.eylulmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.eylulmebedel1);

                            item.ekimmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.ekimmebedel);
                            item.ekimmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.ekimmebedel1);

                            item.kasimmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.kasimmebedel);
                            item.kasimmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.kasimmebedel1);

                            item.aralikmeblag0 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.aralikmebedel);
                            item.aralikmeblag1 = data.Where(x => x.hesapkodu.StartsWith(item.hesapkodu)).Sum(x => x.aralikmebedel1);
                        }
                    }
                    #endregion

                    #region AB Hesabı

                    // Finds the largest number of dot-separated parts among codes that contain
                    // neither "A+B" nor "A-B", then collects the distinct part counts of rows
                    // having exactly that count. For codes "600", "600.01" and "600.01.001" the
                    // largest is 3, so the result is [3]. If the list is empty, FirstOrDefault
                    // gives 0, and since Split always yields at least one part, the result is
                    // empty.
                    var abcontrolgrup = AraTablo.Where(x => x.hesapkodu.Split('.').ToList().Count == AraTablo.Where(q => !q.hesapkodu.Contains("A+B") && !q.hesapkodu.Contains("A-B")).OrderByDescending(z => z.hesapkodu.Split('.').ToList().Count).Select(q => q.hesapkodu.Split('.').ToList().Count).FirstOrDefault()
                    && x.hesapkodu != "A+B" && x.hesapkodu != "A-B").GroupBy(x => x.hesapkodu.Split('.').ToList().Count).Select(x => x.Key).ToList();

                    // The list holds at most one value, so the loop below runs once, or not at all
                    // when AraTablo is empty.
                    var enbuyukuzunluk = abcontrolgrup.OrderByDescending(x => x).ToList();
                    foreach (var uzunluk in enbuyukuzunluk)
                    {
                        // Each row at that depth is set to the sum of the rows whose baglihesap
                        // equals its code. Sum over no rows is 0, so a row at that depth with no
                        // children ends with zeros, replacing any amounts the AE region gave it.
                        foreach (var item in AraTablo.Where(a => a.hesapkodu.Split('.').ToList().Count == uzunluk))
                        {
                            item.ocakmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.ocakmeblag0);
                            item.ocakmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.ocakmeblag1);
                            
                            item.subatmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.subatmeblag0);
                            item.subatmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.subatmeblag1);
                            
                            item.martmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.martmeblag0);
                            item.martmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.martmeblag1);

                            item.nisanmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.nisanmeblag0);
                            item.nisanmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.nisanmeblag1);

                            item.mayismeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.mayismeblag0);
                            item.mayismeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.mayismeblag1);

                            item.haziranmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.haziranmeblag0);
                            item.haziranmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.haziranmeblag1);

                            item.temmuzmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.temmuzmeblag0);
                            item.temmuzmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.temmuzmeblag1);

                            item.agustosmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.agustosmeblag0);
                            item.agustosmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.agustosmeblag1);
                            
                            item.eylulmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.eylulmeblag0);
                            item.eylulmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.eylulmeblag1);
                            
                            item.ekimmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.ekimmeblag0);
                            item.ekimmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.ekimmeblag1);

                            item.kasimmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.kasimmeblag0);
                            item.kasimmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.kasimmeblag1);
                            
                            item.aralikmeblag0 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.aralikmeblag0);
                            item.aralikmeblag1 = AraTablo.Where(x => x.baglihesap == item.hesapkodu).Sum(x => x.aralikmeblag1);
                        }
                    }

                    // TOPLAM starts as a new, empty row and stays that way when no row has
                    // anahesapbakiye 1.
                    ARATABLO TOPLAM = new ARATABLO();

                    // anahesapbakiye is not assigned anywhere in this method. Flagged rows are
                    // handled in list order, and each takes the current sums of its direct
                    // children. A flagged child that comes after its flagged parent in the list is
                    // therefore summed only after the parent has already read it.
                    foreach (var abgrup in AraTablo.Where(x => x.anahesapbakiye == 1))
                    {
                        abgrup.ocakmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.ocakmeblag0);
                        abgrup.ocakmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.ocakmeblag1);
                        
                        abgrup.subatmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.subatmeblag0);
                        abgrup.subatmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.subatmeblag1);
                        
                        abgrup.martmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.martmeblag0);
                        abgrup.martmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.martmeblag1);
                        
                        abgrup.nisanmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.nisanmeblag0);
                        abgrup.nisanmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.nisanmeblag1);
                        
                        abgrup.mayismeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.mayismeblag0);
                        abgrup.mayismeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.mayismeblag1);
                        
                        abgrup.haziranmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.haziranmeblag0);
                        abgrup.haziranmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.haziranmeblag1);
                        
                        abgrup.temmuzmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.temmuzmeblag0);
                        abgrup.temmuzmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.temmuzmeblag1);
                        
                        abgrup.agustosmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.agustosmeblag0);
                        abgrup.agustosmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.agustosmeblag1);
                        
                        abgrup.eylulmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.eylulmeblag0);
                        abgrup.eylulmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.eylulmeblag1);
                        
                        abgrup.ekimmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.ekimmeblag0);
                        abgrup.ekimmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.ekimmeblag1);
                        
                        abgrup.kasimmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.kasimmeblag0);
                        abgrup.kasimmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.kasimmeblag1);
                        
                        abgrup.aralikmeblag0 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.aralikmeblag0);
                        abgrup.aralikmeblag1 = AraTablo.Where(x => x.baglihesap == abgrup.hesapkodu).Sum(x => x.aralikmeblag1);

                        // After the loop, TOPLAM refers to the last flagged row itself, not a
                        // copy. ARATABLO is a reference type, since the fields of foreach
                        // variables are assigned above.
                        TOPLAM = abgrup;
                    }

                    
                    #endregion

                    #region YÜZDE

                    // Every row's ratio is computed from its toplam value and TOPLAM's toplam
                    // through Tools.Bolme, then multiplied by 100. TOPLAM's own row is included.
                    foreach (var item in AraTablo)
                    {
                        item.oran = (Tools.Bolme(item.toplam, TOPLAM.toplam)) * 100;
                        // When a row carries TOPLAM's code, its ratio is also stored on TOPLAM, so
                        // TOPLAM keeps the same ratio as the row with its code.
                        if (item.hesapkodu == TOPLAM.hesapkodu)
                        {
                            TOPLAM.oran = item.oran;
                        }
                    }

                    // The total gets the fixed code "TOPLAM" and an empty name. When TOPLAM is a
                    // flagged row, that row is renamed and the same object is also appended at the
                    // end, so the list holds it in both places.
                    TOPLAM.hesapkodu = "TOPLAM";
                    TOPLAM.hesapismi = "";
                    AraTablo.Add(TOPLAM);
                    #endregion
                }
                // Reached only when every step above finished. Tools.tojson serializes AraTablo,
                // including the appended total row.
                _d.Basarili = true;
                _d.Sonuc = Tools.tojson(AraTablo);
            }
            catch (Exception ex)
            {
                // Any exception from the query, Find, Substring or the sums ends here.
                // ex.ToString() returns the exception type, message and stack trace, and the using
                // block has already closed the connection.
                _d.Basarili = false;
                _d.Sonuc = ex.ToString();
            }
            // The method's only return, so callers must check Basarili before reading Sonuc as
            // rows.
            return _d;
        }

    }
}
