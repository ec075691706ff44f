// Stand-in for SQL Server: the plainest rewrite of T-SQL into SQLite's dialect, and the value conversions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class Ceviri
    {
        /// <summary>
        /// Dates are written to the millisecond. SQL Server's datetime rounds to steps of .000,
        /// .003 or .007 seconds, and its datetime2 keeps up to seven fractional digits, so a stored
        /// and re-read value can differ from what SQL Server returns.
        /// </summary>
        public const string TarihBicimi = "yyyy-MM-dd HH:mm:ss.fff";
        const RegexOptions IC = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        /// <summary>
        /// Cuts a text into code and protected pieces (string literals, comments); code pieces are returned
        /// with each protected piece replaced by a marker \u0001n\u0001.
        /// </summary>
        static string Koru(string sql, List<string> korunan)
        {
            var sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char ch = sql[i];
                int bas = i;
                if (ch == '\'' || ((ch == 'N' || ch == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'' && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_'))))
                {
                    if (ch != '\'') { i++; bas = i; }
                    i++;
                    while (i < sql.Length) { if (sql[i] == '\'') { if (i + 1 < sql.Length && sql[i + 1] == '\'') i += 2; else { i++; break; } } else i++; }
                }
                else if (ch == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    korunan.Add(" "); sb.Append('\u0001').Append(korunan.Count - 1).Append('\u0001');
                    continue;
                }
                else if (ch == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int son = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = son < 0 ? sql.Length : son + 2;
                    korunan.Add(" "); sb.Append('\u0001').Append(korunan.Count - 1).Append('\u0001');
                    continue;
                }
                else if (ch == '"')
                {
                    int son = sql.IndexOf('"', i + 1);
                    if (son < 0) son = sql.Length - 1;
                    korunan.Add(sql.Substring(i, son - i + 1));
                    sb.Append('\u0001').Append(korunan.Count - 1).Append('\u0001');
                    i = son + 1;
                    continue;
                }
                else if (ch == '[')
                {
                    int son = sql.IndexOf(']', i + 1);
                    if (son < 0) son = sql.Length - 1;
                    korunan.Add("\"" + sql.Substring(i + 1, son - i - 1).Replace("\"", "\"\"") + "\"");
                    sb.Append('\u0001').Append(korunan.Count - 1).Append('\u0001');
                    i = son + 1;
                    continue;
                }
                else { sb.Append(ch); i++; continue; }
                korunan.Add(sql.Substring(bas, i - bas));
                sb.Append('\u0001').Append(korunan.Count - 1).Append('\u0001');
            }
            return sb.ToString();
        }

        static readonly Regex Isaret = new Regex("\u0001(\\d+)\u0001");
        static string Ac(string kod, List<string> korunan) => Isaret.Replace(kod, m => korunan[int.Parse(m.Groups[1].Value)]);

        /// <summary>
        /// Only a line holding GO alone splits a script. The sqlcmd and SSMS form GO n, which runs
        /// the batch n times, is not matched and stays in the batch text.
        /// </summary>
        static readonly Regex GoSatiri = new Regex(@"^\s*GO\s*$", RegexOptions.Multiline | IC);

        /// <summary>A script's batches, cut at GO lines.</summary>
        public static IEnumerable<string> Partiler(string sql) => GoSatiri.Split(sql).Where(p => p.Trim().Length > 0);

        /// <summary>For a text variable's value, T-SQL's + joins text: SQLite's ||.</summary>
        public static string Birlestir(string deger, bool metin)
        {
            if (!metin) return deger;
            var korunan = new List<string>();
            return Ac(Koru(deger, korunan).Replace("+", "||"), korunan);
        }

        static readonly Regex KimlikEsit = new Regex(@"\bobject_id\s*=\s*OBJECT_ID\s*\(\s*N?'(?<ad>[^']*)'\s*(,\s*N?'[^']*'\s*)?\)", IC);
        static readonly Regex SysNesneler = new Regex(@"\bsys\s*\.\s*objects\b", IC);
        static readonly Regex ObjectId = new Regex(@"\bOBJECT_ID\s*\(\s*N?'(?<ad>[^']*)'\s*(,\s*N?'[^']*'\s*)?\)", IC);
        static readonly Regex ColLength = new Regex(@"\bCOL_LENGTH\s*\(\s*N?'(?<ad>[^']*)'\s*,\s*N?'(?<kolon>[^']*)'\s*\)", IC);
        static readonly Regex SysDosyalar = new Regex(@"\bsys\s*\.\s*database_files\b", IC);
        static readonly Regex SysTablolar = new Regex(@"\bsys\s*\.\s*tables\b", IC);
        static readonly Regex SysKolonlar = new Regex(@"\bsys\s*\.\s*columns\b", IC);
        static readonly Regex Ipucu = new Regex(@"\bWITH\s*\(\s*(NOLOCK|READUNCOMMITTED|READCOMMITTED|ROWLOCK|UPDLOCK|HOLDLOCK|READPAST|TABLOCKX?|XLOCK|PAGLOCK|NOWAIT|INDEX\s*\(\s*\w+\s*\))(\s*,\s*(NOLOCK|READUNCOMMITTED|READCOMMITTED|ROWLOCK|UPDLOCK|HOLDLOCK|READPAST|TABLOCKX?|XLOCK|PAGLOCK|NOWAIT|INDEX\s*\(\s*\w+\s*\)))*\s*\)|\(\s*NOLOCK\s*\)", IC);
        static readonly Regex IsNull = new Regex(@"\bISNULL\s*\(", IC);
        static readonly Regex TarihParcasi = new Regex(@"\b(DATEADD|DATEDIFF|DATEPART)\s*\(\s*([A-Za-z]+)\s*,", IC);
        static readonly Regex Kimlik = new Regex(@"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", IC);
        static readonly Regex Identity = new Regex(@"\b(big|small|tiny)?int\s+IDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?", IC);
        static readonly Regex KimlikAnahtar = new Regex(@"INTEGER\u0002((?:\s+(?:NOT\s+)?NULL)?\s+PRIMARY\s+KEY)", IC);
        static readonly Regex Maks = new Regex(@"\(\s*max\s*\)", IC);
        public static readonly Regex MetinTipi = new Regex(@"\b(n?varchar|n?char|ntext|text|uniqueidentifier|sysname)\b(\s*\(\s*\d+\s*\))?", IC);
        static readonly Regex TabloTanimi = new Regex(@"^\s*(CREATE|ALTER)\s+TABLE\b", IC);
        static readonly Regex UcParca = new Regex(@"(?<![\w"".\u0001])(?<db>\u0001\d+\u0001|[A-Za-z_][\w]*)\s*\.\s*(?<sema>\u0001\d+\u0001|dbo)?\s*\.\s*(?<tablo>\u0001\d+\u0001|[A-Za-z_#][\w]*)", IC);
        static readonly Regex Dbo = new Regex(@"(?<![\w"".])(dbo|\u0001\d+\u0001)\s*\.\s*(?=[\w\u0001#])", IC);
        static readonly Regex DeleteFrom = new Regex(@"^\s*DELETE\s+(?!FROM\b)", IC);
        static readonly Regex InsertInto = new Regex(@"^\s*INSERT\s+(?!INTO\b)", IC);
        static readonly Regex UpdateFromAyni = new Regex(@"^(?<bas>\s*UPDATE\s+(?<t>[A-Za-z_]\w*)\s+SET\b.*?\bFROM\s+)\k<t>\s*,\s*", IC | RegexOptions.Singleline);
        static readonly Regex UpdateJoinAyni = new Regex(@"^(?<bas>\s*UPDATE\s+(?<t>[A-Za-z_]\w*)\s+SET\b.*?\bFROM\s+)\k<t>\s+(INNER\s+)?JOIN\s+(?<u>[A-Za-z_][\w.]*(\s+(AS\s+)?(?!ON\b)\w+)?)\s+ON\s+(?<on>.*?)\s+WHERE\s+(?<w>.*)$", IC | RegexOptions.Singleline);
        static readonly Regex SelectInto = new Regex(@"^(?<bas>\s*SELECT\b.*?)\bINTO\s+(?<t>#[\w#$]+)\s+(?=FROM\b)", IC | RegexOptions.Singleline);
        static readonly Regex GeciciTablo = new Regex(@"(?<![\w""\u0001#@])#(?=[A-Za-z_])[\w#$]+", IC);
        static readonly Regex GeciciOlustur = new Regex(@"^\s*CREATE\s+TABLE\s+(?=""#)", IC);
        static readonly Regex Top = new Regex(@"\bSELECT\s+(DISTINCT\s+)?TOP\s*(\(\s*(?<n>@?\w+)\s*\)|(?<n>@?\w+))", IC);

        /// <summary>Rewrites one T-SQL statement into SQLite's dialect.</summary>
        public static string Donustur(string ifade, Baglanti b)
        {
            // In the catalogue views below an object's object_id is its name, so object_id = OBJECT_ID('x') asks for that name.
            ifade = KimlikEsit.Replace(ifade, m => "object_id = '" + AdParcala(m.Groups["ad"].Value).Tablo + "'");
            // OBJECT_ID gives 1 or NULL here, and COL_LENGTH on the next line also gives 1 or
            // NULL. SQL Server returns the object's numeric id and the column's length in bytes,
            // so only code that compares the result with NULL sees the same outcome.
            ifade = ObjectId.Replace(ifade, m => b.TabloVar(m.Groups["ad"].Value) ? "1" : "NULL");
            ifade = ColLength.Replace(ifade, m => b.KolonVar(m.Groups["ad"].Value, m.Groups["kolon"].Value) ? "1" : "NULL");
            var korunan = new List<string>();
            var kod = Koru(ifade, korunan);
            kod = SysDosyalar.Replace(kod, "sys_database_files");
            kod = Regex.Replace(kod, @"\bsys\s*\.\s*sequences\b", "sys_sequences", IC);
            // #temp tables are SQLite's temporary tables; SELECT ... INTO #t FROM ... makes one.
            kod = SelectInto.Replace(kod, m => "CREATE TABLE " + m.Groups["t"].Value + " AS " + m.Groups["bas"].Value.TrimStart() + " ");
            kod = Regex.Replace(kod, @"\btempdb\s*\.\s*(dbo)?\s*\.\s*(?=#)", "", IC);
            kod = GeciciTablo.Replace(kod, m => "\"" + m.Value + "\"");
            kod = GeciciOlustur.Replace(kod, "CREATE TEMP TABLE ");
            // The catalogue views over SQLite's own: a table's (a view's, a sequence's) object_id is its name; an INTEGER PRIMARY KEY
            // AUTOINCREMENT (what int IDENTITY becomes) is the identity column.
            if (SysNesneler.IsMatch(kod)) b.Diziler();
            kod = SysNesneler.Replace(kod, "(SELECT name AS object_id, name, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type FROM sqlite_master WHERE type IN ('table', 'view')"
                + " UNION ALL SELECT name, name, 'SO' FROM sys_sequences)");
            kod = SysTablolar.Replace(kod, "(SELECT name AS object_id, name FROM sqlite_master WHERE type = 'table')");
            kod = SysKolonlar.Replace(kod, "(SELECT m.name AS object_id, p.name AS name, p.cid + 1 AS column_id, p.pk > 0 AND m.sql LIKE '%AUTOINCREMENT%' AS is_identity, 0 AS is_computed"
                + " FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table')");
            kod = Ipucu.Replace(kod, "");
            // A column alias that SQLite keeps as a keyword (LIMIT, OFFSET) and T-SQL does not.
            kod = Regex.Replace(kod, @"\bAS\s+(LIMIT|OFFSET)\b", "AS \"$1\"", IC);
            // SQL Server's ISNULL takes the type of its first argument and can truncate the
            // replacement to it. SQLite's IFNULL returns the replacement as it is.
            kod = IsNull.Replace(kod, "IFNULL(");
            kod = Regex.Replace(kod, @"\bSTRING_AGG\s*\(", "group_concat(", IC);
            kod = TarihParcasi.Replace(kod, "$1('$2',");
            // SCOPE_IDENTITY() and @@IDENTITY both become the connection's last inserted rowid.
            // SQL Server gives NULL when no identity row was inserted and tells the two apart by
            // scope. last_insert_rowid() follows any rowid table's insert and gives 0 before the
            // first one.
            kod = Kimlik.Replace(kod, "last_insert_rowid()");
            kod = Identity.Replace(kod, "INTEGER\u0002");
            kod = KimlikAnahtar.Replace(kod, "INTEGER$1 AUTOINCREMENT").Replace("\u0002", "");
            kod = Maks.Replace(kod, "");
            // SQLite's NOCASE folds only ASCII letters, so accented and other non-ASCII letters
            // still compare case-sensitively. A case-insensitive SQL Server collation folds all
            // letters.
            if (TabloTanimi.IsMatch(kod)) kod = MetinTipi.Replace(kod, "$0 COLLATE NOCASE");
            kod = DeleteFrom.Replace(kod, "DELETE FROM ");
            kod = InsertInto.Replace(kod, "INSERT INTO ");
            kod = UcParca.Replace(kod, m =>
            {
                // db.dbo.fn(...): a function of this program's, which every database holds.
                int sonra = m.Index + m.Length;
                while (sonra < kod.Length && char.IsWhiteSpace(kod[sonra])) sonra++;
                if (sonra < kod.Length && kod[sonra] == '(') return m.Groups["tablo"].Value;
                var sema = m.Groups["sema"].Value;
                if (sema.StartsWith("\u0001", StringComparison.Ordinal)) sema = Ac(sema, korunan).Trim('"');
                if (sema != "" && !sema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) return m.Value;
                var db = Ac(m.Groups["db"].Value, korunan).Trim('"');
                var on = b.Ekle(db);
                return on == null ? m.Groups["tablo"].Value : "\"" + on.Replace("\"", "\"\"") + "\"." + m.Groups["tablo"].Value;
            });
            kod = Dbo.Replace(kod, m => m.Groups[1].Value.StartsWith("\u0001", StringComparison.Ordinal) && !Ac(m.Groups[1].Value, korunan).Trim('"').Equals("dbo", StringComparison.OrdinalIgnoreCase) ? m.Value : "");
            // UPDATE t SET ... FROM t, u WHERE ...: T-SQL's FROM names the target again, SQLite's takes only the others.
            kod = UpdateFromAyni.Replace(kod, "${bas}");
            // UPDATE t SET ... FROM t JOIN u ON c WHERE w: the join's condition joins the WHERE.
            kod = UpdateJoinAyni.Replace(kod, "${bas}${u} WHERE (${on}) AND (${w})");
            kod = TopDonustur(kod);
            kod = SiralamaAdlari(kod);
            kod = KatilmaAdlari(kod);
            kod = CastDonustur(kod, korunan);
            return Ac(kod, korunan);
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n, the LIMIT at the end of the SELECT's own scope.</summary>
        static string TopDonustur(string kod)
        {
            Match m;
            while ((m = Top.Match(kod)).Success)
            {
                var n = m.Groups["n"].Value;
                int derinlik = 0, son = kod.Length;
                for (int i = m.Index + m.Length; i < kod.Length; i++)
                {
                    if (kod[i] == '(') derinlik++;
                    else if (kod[i] == ')') { if (--derinlik < 0) { son = i; break; } }
                    else if (kod[i] == ';' && derinlik == 0) { son = i; break; }
                }
                var ic = kod.Substring(m.Index + m.Length, son - m.Index - m.Length);
                kod = kod.Substring(0, m.Index) + "SELECT " + m.Groups[1].Value + ic.TrimEnd() + " LIMIT " + n + (son < kod.Length ? " " : "") + kod.Substring(son);
            }
            return kod;
        }

        /// <summary>
        /// ORDER BY name where the select list gives t.name without an alias: SQL Server orders by that result column, SQLite
        /// finds the name ambiguous when two of the joined tables hold it, so the item names t.name.
        /// </summary>
        static string SiralamaAdlari(string kod)
        {
            var sira = Regex.Matches(kod, @"\bORDER\s+BY\b", IC).Cast<Match>().LastOrDefault(x => Derinlik(kod, x.Index) == 0);
            var secim = Regex.Match(kod, @"\bSELECT\b", IC);
            if (sira == null || !secim.Success || Derinlik(kod, secim.Index) != 0) return kod;
            var kimden = Regex.Matches(kod, @"\bFROM\b", IC).Cast<Match>().FirstOrDefault(x => x.Index > secim.Index && Derinlik(kod, x.Index) == 0);
            if (kimden == null || kimden.Index > sira.Index) return kod;
            var adlar = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var oge in UstDuzeyParcalar(kod.Substring(secim.Index + secim.Length, kimden.Index - secim.Index - secim.Length)))
            {
                var a = Regex.Match(oge, @"^\s*(\w+)\.(\w+)\s*$");
                if (a.Success) adlar[a.Groups[2].Value] = a.Value.Trim();
            }
            int bas = sira.Index + sira.Length, son = kod.Length;
            for (int i = bas, d = 0; i < kod.Length; i++)
            {
                if (kod[i] == '(') d++;
                else if (kod[i] == ')' && --d < 0 || kod[i] == ';' && d == 0) { son = i; break; }
            }
            var ogeler = UstDuzeyParcalar(kod.Substring(bas, son - bas)).Select(o =>
            {
                var a = Regex.Match(o, @"^(\s*)(\w+)(\s+(ASC|DESC)\b.*|\s+LIMIT\b.*|\s*)$", IC | RegexOptions.Singleline);
                return a.Success && adlar.TryGetValue(a.Groups[2].Value, out var tam) ? a.Groups[1].Value + tam + a.Groups[3].Value : o;
            });
            return kod.Substring(0, bas) + string.Join(",", ogeler) + kod.Substring(son);
        }

        static readonly Regex Katilma = new Regex(@"\b(?<k>FROM|JOIN)\s+(?<t>[A-Za-z_][\w.]*)\s+(AS\s+)?(?!(ON|WHERE|LEFT|RIGHT|INNER|FULL|CROSS|OUTER|JOIN|GROUP|ORDER)\b)(?<a>[A-Za-z_]\w*)", IC);
        static readonly Regex KatilmaSonu = new Regex(@"\b(LEFT|RIGHT|INNER|FULL|CROSS|JOIN|WHERE|GROUP|ORDER|UNION)\b", IC);

        /// <summary>
        /// A table joined twice (t a ... JOIN t b): a bare column in the first join's ON clause is that join's, since T-SQL sees only
        /// the tables joined so far there; SQLite sees every table of the FROM and finds it ambiguous, so it is named a.column.
        /// </summary>
        static string KatilmaAdlari(string kod)
        {
            foreach (var tablo in Katilma.Matches(kod).Cast<Match>().GroupBy(m => m.Groups["t"].Value, StringComparer.OrdinalIgnoreCase).Where(g => g.Count() > 1).ToList())
            {
                var ilk = tablo.First();
                var on = Regex.Match(kod.Substring(ilk.Index + ilk.Length), @"^\s+ON\b", IC);
                if (ilk.Groups["k"].Value.Equals("FROM", StringComparison.OrdinalIgnoreCase) || !on.Success) continue;
                var digerleri = tablo.Skip(1).Select(m => m.Groups["a"].Value).ToList();
                int bas = ilk.Index + ilk.Length + on.Length;
                var sonu = KatilmaSonu.Match(kod, bas);
                int son = sonu.Success ? sonu.Index : kod.Length;
                var kosul = Regex.Replace(kod.Substring(bas, son - bas), @"(?<![\w.@""\u0001])([A-Za-z_]\w*)(?!\s*[.(\w])", c =>
                    digerleri.Any(a => Regex.IsMatch(kod, @"\b" + a + @"\s*\.\s*" + c.Value + @"\b", IC)) ? ilk.Groups["a"].Value + "." + c.Value : c.Value);
                kod = kod.Substring(0, bas) + kosul + kod.Substring(son);
            }
            return kod;
        }

        static int Derinlik(string kod, int konum) { int d = 0; for (int i = 0; i < konum; i++) { if (kod[i] == '(') d++; else if (kod[i] == ')') d--; } return d; }

        static List<string> UstDuzeyParcalar(string metin)
        {
            var parcalar = new List<string>(); int d = 0, bas = 0;
            for (int i = 0; i < metin.Length; i++)
            {
                if (metin[i] == '(') d++;
                else if (metin[i] == ')') d--;
                else if (metin[i] == ',' && d == 0) { parcalar.Add(metin.Substring(bas, i - bas)); bas = i + 1; }
            }
            parcalar.Add(metin.Substring(bas));
            return parcalar;
        }

        static readonly Regex CastBasi = new Regex(@"\b(?<f>CAST|CONVERT|TRY_CAST|TRY_CONVERT)\s*\(", IC);
        static readonly Regex TarihTipi = new Regex(@"^(?<t>date|datetime|datetime2|smalldatetime)(\s*\(\s*\d+\s*\))?$", IC);

        /// <summary>
        /// CONVERT(type, expr[, style]) becomes CAST(expr AS type); a CAST to a date type becomes SQLite's
        /// date() or strftime(), since SQLite's CAST would turn the stored text into a number.
        /// </summary>
        static string CastDonustur(string kod, List<string> korunan)
        {
            var eslesmeler = CastBasi.Matches(kod).Cast<Match>().Reverse().ToList();
            foreach (var m in eslesmeler)
            {
                int bas = m.Index + m.Length, derinlik = 0, son = -1, virgul = -1, ikinciVirgul = -1;
                for (int i = bas; i < kod.Length && son < 0; i++)
                {
                    if (kod[i] == '(') derinlik++;
                    else if (kod[i] == ')') { if (derinlik-- == 0) son = i; }
                    else if (kod[i] == ',' && derinlik == 0) { if (virgul < 0) virgul = i; else if (ikinciVirgul < 0) ikinciVirgul = i; }
                }
                if (son < 0) continue;
                string ifade, tip;
                var f = m.Groups["f"].Value.ToUpperInvariant();
                if (f.EndsWith("CONVERT"))
                {
                    if (virgul < 0) continue;
                    tip = kod.Substring(bas, virgul - bas).Trim();
                    ifade = kod.Substring(virgul + 1, (ikinciVirgul < 0 ? son : ikinciVirgul) - virgul - 1).Trim();
                }
                else
                {
                    var ic = kod.Substring(bas, son - bas);
                    var asm = Regex.Matches(ic, @"\bAS\b", IC).Cast<Match>().LastOrDefault();
                    if (asm == null) continue;
                    ifade = ic.Substring(0, asm.Index).Trim();
                    tip = ic.Substring(asm.Index + 2).Trim();
                }
                var tm = TarihTipi.Match(tip);
                string yeni;
                if (!tm.Success) yeni = "CAST(" + ifade + " AS " + tip + ")";
                else if (tm.Groups["t"].Value.Equals("date", StringComparison.OrdinalIgnoreCase)) yeni = "date(" + ifade + ")";
                else yeni = "strftime('%Y-%m-%d %H:%M:%f', " + ifade + ")";
                kod = kod.Substring(0, m.Index) + yeni.Replace("CAST(", "CA\u0003ST(") + kod.Substring(son + 1);
            }
            return kod.Replace("\u0003", "");
        }

        static readonly Regex Parametre = new Regex(@"(?<![@\w])@(?<ad>[A-Za-z_][\w]*)");

        /// <summary>The @names a statement uses, as written (string literals left out).</summary>
        public static IEnumerable<string> Parametreler(string metin)
        {
            var korunan = new List<string>();
            var kod = Koru(metin, korunan);
            return Parametre.Matches(kod).Select(m => m.Groups["ad"].Value).Distinct(StringComparer.Ordinal).ToList();
        }

        public static (string Db, string Tablo) AdParcala(string ad)
        {
            var parca = ad.Split('.').Select(p => p.Trim().Trim('[', ']', '"')).ToArray();
            var tablo = parca[parca.Length - 1];
            var db = parca.Length >= 3 && parca[0] != "" ? parca[0] : null;
            return (db, tablo);
        }

        /// <summary>A parameter's value as SQLite stores it.</summary>
        public static object SqliteDegeri(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DateTime t: return t.ToString(TarihBicimi, CultureInfo.InvariantCulture);
                case DateTimeOffset t: return t.ToString("yyyy-MM-dd HH:mm:ss.fffffff zzz", CultureInfo.InvariantCulture);
                case Guid g: return g.ToString("D").ToUpperInvariant();
                // decimal is stored as a double, so values with more than about 15 significant
                // digits lose precision. SQL Server's decimal keeps every digit of its declared
                // precision.
                case decimal d: return (double)d;
                case bool b: return b ? 1L : 0L;
                case byte x: return (long)x;
                case short x: return (long)x;
                case int x: return (long)x;
                case TimeSpan z: return z.ToString(@"hh\:mm\:ss\.fffffff", CultureInfo.InvariantCulture);
                default: return v;
            }
        }

        /// <summary>The column's TDS type: from its declared SQL type, else from the values it holds.</summary>
        public static Kolon KolonTipi(string ad, string bildirilen, List<object[]> satirlar, int i)
        {
            var k = new Kolon { Ad = ad };
            var t = bildirilen ?? "";
            bool belirsiz = t == "INTEGER" || t == "REAL" || t == "TEXT" || t == "BLOB" || t == "";
            switch (belirsiz ? "" : t.ToLowerInvariant().Trim())
            {
                case "int": case "integer": k.Tip = SqlServerStandIn.KolonTipi.Int; break;
                case "bigint": k.Tip = SqlServerStandIn.KolonTipi.BigInt; break;
                case "smallint": k.Tip = SqlServerStandIn.KolonTipi.SmallInt; break;
                case "tinyint": k.Tip = SqlServerStandIn.KolonTipi.TinyInt; break;
                case "bit": k.Tip = SqlServerStandIn.KolonTipi.Bit; break;
                case "decimal": case "numeric": k.Tip = SqlServerStandIn.KolonTipi.Decimal; break;
                // money and smallmoney are both reported as decimal(19,4). SQL Server sends them
                // as its own money types, and smallmoney has precision 10, not 19.
                case "money": case "smallmoney": k.Tip = SqlServerStandIn.KolonTipi.Decimal; k.Duyarlik = 19; k.Olcek = 4; break;
                // real is returned as a double here. SQL Server's real is a 4-byte float, which a
                // data reader returns as a single.
                case "float": case "real": case "double": k.Tip = SqlServerStandIn.KolonTipi.Float; break;
                case "datetime": case "smalldatetime": k.Tip = SqlServerStandIn.KolonTipi.DateTime; break;
                case "datetime2": k.Tip = SqlServerStandIn.KolonTipi.DateTime2; break;
                case "date": k.Tip = SqlServerStandIn.KolonTipi.Date; break;
                case "uniqueidentifier": k.Tip = SqlServerStandIn.KolonTipi.Guid; break;
                case "varbinary": case "binary": case "image": k.Tip = SqlServerStandIn.KolonTipi.VarBinary; break;
                // xml is reported as nvarchar, whereas SQL Server has a separate xml type.
                case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": case "sysname": case "xml":
                    k.Tip = SqlServerStandIn.KolonTipi.NVarChar; break;
                default:
                    var degerler = satirlar.Select(s => s[i]).Where(v => v != null).ToList();
                    if (degerler.Count > 0 && degerler.All(v => v is long))
                        k.Tip = degerler.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? SqlServerStandIn.KolonTipi.Int : SqlServerStandIn.KolonTipi.BigInt;
                    else if (degerler.Count > 0 && degerler.All(v => v is long || v is double)) k.Tip = SqlServerStandIn.KolonTipi.Float;
                    else if (degerler.Count > 0 && degerler.All(v => v is byte[])) k.Tip = SqlServerStandIn.KolonTipi.VarBinary;
                    else if (degerler.Count > 0 && degerler.All(v => v is string s && TarihMetni.IsMatch(s))) k.Tip = SqlServerStandIn.KolonTipi.DateTime;
                    else k.Tip = SqlServerStandIn.KolonTipi.NVarChar;
                    break;
            }
            if (k.Tip == SqlServerStandIn.KolonTipi.NVarChar && satirlar.Any(s => s[i] != null && Metin(s[i]).Length > 4000)) k.Tip = SqlServerStandIn.KolonTipi.NVarCharMax;
            if (k.Tip == SqlServerStandIn.KolonTipi.VarBinary && satirlar.Any(s => s[i] is byte[] b && b.Length > 8000)) k.Tip = SqlServerStandIn.KolonTipi.VarBinaryMax;
            return k;
        }

        /// <summary>A date as the stand-in writes it (GETDATE(), a date variable): an expression column of such values is a datetime.</summary>
        static readonly Regex TarihMetni = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");

        static string Metin(object v)
        {
            switch (v)
            {
                case string s: return s;
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case byte[] b: return Encoding.UTF8.GetString(b);
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Only these fixed formats are read, whatever the language or SET DATEFORMAT. SQL Server
        /// accepts many more forms and reads ambiguous ones, such as day.month.year, by its date
        /// format setting.
        /// </summary>
        static readonly string[] TarihBicimleri = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss" };

        /// <summary>A stored value converted to the .NET type of its column's TDS type.</summary>
        public static object Cevir(object v, Kolon k)
        {
            if (v == null) return null;
            try
            {
                switch (k.Tip)
                {
                    case SqlServerStandIn.KolonTipi.Int: return Convert.ToInt32(Sayi(v));
                    case SqlServerStandIn.KolonTipi.BigInt: return Convert.ToInt64(Sayi(v));
                    case SqlServerStandIn.KolonTipi.SmallInt: return Convert.ToInt16(Sayi(v));
                    case SqlServerStandIn.KolonTipi.TinyInt: return Convert.ToByte(Sayi(v));
                    case SqlServerStandIn.KolonTipi.Bit:
                        if (v is string bs && (bs.Equals("true", StringComparison.OrdinalIgnoreCase) || bs.Equals("false", StringComparison.OrdinalIgnoreCase))) return bs.Length == 4;
                        return Convert.ToDouble(Sayi(v)) != 0;
                    case SqlServerStandIn.KolonTipi.Decimal: return Convert.ToDecimal(Sayi(v), CultureInfo.InvariantCulture);
                    case SqlServerStandIn.KolonTipi.Float: return Convert.ToDouble(Sayi(v), CultureInfo.InvariantCulture);
                    case SqlServerStandIn.KolonTipi.DateTime:
                    case SqlServerStandIn.KolonTipi.DateTime2:
                    case SqlServerStandIn.KolonTipi.Date:
                        if (v is DateTime dt) return dt;
                        return Tarih(Metin(v));
                    case SqlServerStandIn.KolonTipi.Guid:
                        if (v is byte[] gb && gb.Length == 16) return new Guid(gb);
                        return Guid.Parse(Metin(v));
                    case SqlServerStandIn.KolonTipi.VarBinary:
                    case SqlServerStandIn.KolonTipi.VarBinaryMax:
                        return v is byte[] b ? b : Encoding.UTF8.GetBytes(Metin(v));
                    default: return Metin(v);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException)
            {
                // Every failed conversion here raises error 245 and names the column in the
                // message. SQL Server's 245 message names the source type instead. A failed date
                // or uniqueidentifier conversion there has its own error number (241 and 8169).
                throw new SqlHatasi("Conversion failed when converting the value '" + Metin(v) + "' to data type " + k.Tip.ToString().ToLowerInvariant() + " (column " + k.Ad + ").", 245);
            }
        }

        public static DateTime Tarih(string s) => DateTime.ParseExact(s.Trim(), TarihBicimleri, CultureInfo.InvariantCulture, DateTimeStyles.None);

        static string Parca(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
            }
            throw new SqlHatasi("'" + p + "' is not a recognized datepart option.", 155);
        }

        /// <summary>DATEADD, DATEDIFF and DATEPART over the stored date text.</summary>
        public static string TarihEkle(string parca, long? n, string tarih)
        {
            if (n == null || tarih == null) return null;
            var t = Tarih(tarih);
            int k = (int)n.Value;
            switch (Parca(parca))
            {
                case "year": t = t.AddYears(k); break;
                case "quarter": t = t.AddMonths(3 * k); break;
                case "month": t = t.AddMonths(k); break;
                case "week": t = t.AddDays(7 * k); break;
                case "hour": t = t.AddHours(k); break;
                case "minute": t = t.AddMinutes(k); break;
                case "second": t = t.AddSeconds(k); break;
                case "millisecond": t = t.AddMilliseconds(k); break;
                default: t = t.AddDays(k); break;
            }
            return t.ToString(TarihBicimi, CultureInfo.InvariantCulture);
        }

        public static long? TarihFarki(string parca, string a, string b)
        {
            if (a == null || b == null) return null;
            DateTime x = Tarih(a), y = Tarih(b);
            switch (Parca(parca))
            {
                case "year": return y.Year - x.Year;
                case "quarter": return (y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3;
                case "month": return (y.Year - x.Year) * 12 + y.Month - x.Month;
                case "week": return ((long)(y.Date - x.Date).TotalDays + (int)x.DayOfWeek - (int)y.DayOfWeek) / 7;
                case "hour": return (long)(Kes(y, TimeSpan.TicksPerHour) - Kes(x, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                case "minute": return (long)(Kes(y, TimeSpan.TicksPerMinute) - Kes(x, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                case "second": return (long)(Kes(y, TimeSpan.TicksPerSecond) - Kes(x, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                case "millisecond": return (long)(y - x).TotalMilliseconds;
                default: return (long)(y.Date - x.Date).TotalDays;
            }
        }

        static long Kes(DateTime t, long birim) => t.Ticks - t.Ticks % birim;

        public static long? TarihParcasiAl(string parca, string tarih)
        {
            if (tarih == null) return null;
            var t = Tarih(tarih);
            switch (Parca(parca))
            {
                case "year": return t.Year;
                case "quarter": return (t.Month - 1) / 3 + 1;
                case "month": return t.Month;
                case "dayofyear": return t.DayOfYear;
                // Weeks always start on Sunday here, as under SQL Server's us_english default. SQL
                // Server follows SET DATEFIRST for both week and weekday, and the weekday number
                // on the next line is fixed the same way here.
                case "week": return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(t, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case "weekday": return (int)t.DayOfWeek + 1;
                case "hour": return t.Hour;
                case "minute": return t.Minute;
                case "second": return t.Second;
                case "millisecond": return t.Millisecond;
                default: return t.Day;
            }
        }

        static object Sayi(object v)
        {
            if (v is string s)
            {
                s = s.Trim();
                if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l)) return l;
                return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            if (v is double d && Math.Abs(d) < 7.9e27) return (decimal)d;
            return v;
        }
    }
}
