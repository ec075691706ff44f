// Stand-in for SQL Server: stored procedures and functions. CREATE PROCEDURE / FUNCTION keeps the text in
// the database's sys_sql_modules; EXEC (and an RPC call) runs a procedure's body statement by statement,
// with its variables; a scalar function is a SQLite function that runs its body; an inline
// table-valued function is put into the statement that names it, as a subquery.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>The variables of one batch or one call of a procedure or function.</summary>
    public sealed class Kapsam
    {
        public readonly Dictionary<string, object> D = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, string> Tip = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Table variables: @name to the temporary table that holds it.</summary>
        public readonly Dictionary<string, string> Tablolar = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public bool NoCount;
        public int Durum; // 0 on, 1 RETURN, 2 BREAK, 3 CONTINUE
        public object Donus;
        public SqlHatasi SonHata;

        public Kapsam(IDictionary<string, object> parametreler = null)
        {
            if (parametreler != null) foreach (var p in parametreler) D[p.Key] = Ceviri.SqliteDegeri(p.Value);
            D["__rowcount"] = 0L;
        }
    }

    public sealed partial class Baglanti
    {
        /// <summary>The kinds of the modules of the current database (P, FN, IF, TF) by name.</summary>
        readonly Dictionary<string, string> moduller = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        int icIce, tabloSayaci;
        SqlHatasi sonHata;

        const string ModulTablosu = "CREATE TABLE IF NOT EXISTS sys_sql_modules (name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, definition TEXT)";

        /// <summary>Reads the database's modules and makes each scalar function a SQLite function of the connection.</summary>
        void ModulleriYukle(SqliteConnection yeni)
        {
            moduller.Clear();
            // ERROR_MESSAGE and ERROR_NUMBER read the last caught error, which stays set after the
            // CATCH block ends in this stub; SQL Server returns NULL for them outside a CATCH
            // block.
            yeni.CreateFunction("ERROR_MESSAGE", () => sonHata?.Message, false);
            yeni.CreateFunction("ERROR_NUMBER", () => (long?)sonHata?.Numara, false);
            // A negative length gives an empty string here; SQL Server's LEFT and RIGHT raise an
            // invalid length error for it.
            yeni.CreateFunction("LEFT", (string s, long? n) => s == null || n == null ? null : s.Substring(0, (int)Math.Max(0, Math.Min(n.Value, s.Length))));
            yeni.CreateFunction("RIGHT", (string s, long? n) => s == null || n == null ? null : s.Substring(s.Length - (int)Math.Max(0, Math.Min(n.Value, s.Length))));
            // CHARINDEX takes only two arguments and always matches case-insensitively in this
            // stub; SQL Server also accepts a start position and follows the collation.
            yeni.CreateFunction("CHARINDEX", (string a, string s) => a == null || s == null ? (long?)null : s.IndexOf(a, StringComparison.OrdinalIgnoreCase) + 1);
            // Only text that double.TryParse reads counts as numeric here; SQL Server's ISNUMERIC
            // also returns 1 for strings such as a lone currency sign.
            yeni.CreateFunction("ISNUMERIC", (string s) => s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 1L : 0L);
            // A negative count gives an empty string here, where SQL Server's REPLICATE returns
            // NULL.
            yeni.CreateFunction("REPLICATE", (string s, long? n) => s == null || n == null ? null : string.Concat(Enumerable.Repeat(s, (int)Math.Max(0, n.Value))));
            // A negative count gives an empty string here, where SQL Server's SPACE returns NULL.
            yeni.CreateFunction("SPACE", (long? n) => n == null ? null : new string(' ', (int)Math.Max(0, n.Value)));
            yeni.CreateFunction("REVERSE", (string s) => s == null ? null : new string(s.Reverse().ToArray()));
            // A negative length counts as 0 in this stub; SQL Server's STUFF returns NULL for it.
            yeni.CreateFunction("STUFF", (string s, long? bas, long? uzunluk, string yeni2) => s == null || bas == null || uzunluk == null || bas < 1 || bas > s.Length ? null
                : s.Substring(0, (int)bas - 1) + (yeni2 ?? "") + s.Substring((int)Math.Min(s.Length, bas.Value - 1 + Math.Max(0, uzunluk.Value))));
            // The result is text in Ceviri.TarihBicimi rather than a date value, and an impossible
            // date throws a .NET exception instead of a SQL Server error.
            yeni.CreateFunction("DATEFROMPARTS", (long? y, long? a, long? g) => y == null || a == null || g == null ? null : new DateTime((int)y, (int)a, (int)g).ToString(Ceviri.TarihBicimi, CultureInfo.InvariantCulture));
            yeni.CreateFunction("EOMONTH", (string t) => { if (t == null) return null; var d = Ceviri.Tarih(t); return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)).ToString(Ceviri.TarihBicimi, CultureInfo.InvariantCulture); });
            yeni.CreateFunction("ISDATE", (string t) => { try { Ceviri.Tarih(t ?? ""); return 1L; } catch (FormatException) { return 0L; } });
            using (var cmd = yeni.CreateCommand())
            {
                cmd.CommandText = "SELECT name, type FROM sys_sql_modules";
                try
                {
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) moduller[r.GetString(0)] = r.GetString(1);
                }
                catch (SqliteException) { }
            }
            foreach (var m in moduller.Where(x => x.Value == "FN").Select(x => x.Key).ToList()) SkalerKaydet(yeni, m);
            foreach (var t in ErpFonksiyonlari.Tablolar.Keys) if (!moduller.ContainsKey(t)) moduller[t] = "IF";
        }

        void SkalerKaydet(SqliteConnection baglanti, string ad) =>
            baglanti.CreateFunction<object>(ad, (Func<object[], object>)(args => Skaler(ad, args)), false);

        Modul ModulBul(string ad)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT definition FROM sys_sql_modules WHERE name = @n";
                cmd.Parameters.AddWithValue("@n", ad);
                object t = null;
                try { t = cmd.ExecuteScalar(); }
                catch (SqliteException) { }
                return t is string metin ? Modul.Oku(metin) : ErpFonksiyonlari.Tablolar.TryGetValue(ad, out var erp) ? Modul.Oku(erp) : null;
            }
        }

        /// <summary>CREATE / ALTER PROCEDURE or FUNCTION: keeps the definition.</summary>
        Sonuc ModulTanimla(string metin)
        {
            var m = Modul.Oku(metin.Trim());
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = ModulTablosu + ";INSERT OR REPLACE INTO sys_sql_modules (name, type, definition) VALUES (@n, @t, @d)";
                cmd.Parameters.AddWithValue("@n", m.Ad);
                cmd.Parameters.AddWithValue("@t", m.Tur);
                cmd.Parameters.AddWithValue("@d", metin.Trim());
                cmd.ExecuteNonQuery();
            }
            moduller[m.Ad] = m.Tur;
            if (m.Tur == "FN") SkalerKaydet(c, m.Ad);
            return new Sonuc();
        }

        static readonly Regex ModulSil = new Regex(@"^DROP\s+(PROC|PROCEDURE|FUNCTION)\s+(IF\s+EXISTS\s+)?(?<ad>[^\s;]+)", RegexOptions.IgnoreCase);

        Sonuc ModulKaldir(string ad)
        {
            ad = Ceviri.AdParcala(ad).Tablo;
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = ModulTablosu + ";DELETE FROM sys_sql_modules WHERE name = @n";
                cmd.Parameters.AddWithValue("@n", ad);
                cmd.ExecuteNonQuery();
            }
            moduller.Remove(ad);
            return new Sonuc();
        }

        /// <summary>Runs a batch's statements, with its blocks (BEGIN...END, IF...ELSE, WHILE, TRY...CATCH) and variables.</summary>
        List<Sonuc> BlokluYurut(string sql, IDictionary<string, object> parametreler)
        {
            var k = new Kapsam(parametreler);
            var cikti = new List<Sonuc>();
            Calistir(Ayristirici.Oku(sql), k, cikti);
            TablolariBirak(k);
            return cikti;
        }

        void Calistir(Dugum d, Kapsam k, List<Sonuc> cikti)
        {
            switch (d)
            {
                case Blok b:
                    foreach (var x in b.Ic)
                    {
                        Calistir(x, k, cikti);
                        if (k.Durum != 0) return;
                    }
                    break;
                case Eger e:
                    if (Kosul(e.Kosul, k)) Calistir(e.Ise, k, cikti);
                    else if (e.Degilse != null) Calistir(e.Degilse, k, cikti);
                    break;
                case Dongu w:
                    for (int tur = 0; Kosul(w.Kosul, k); tur++)
                    {
                        // SQL Server puts no limit on the turns of a WHILE loop.
                        if (tur > 1000000) throw new SqlHatasi("The stand-in stops a WHILE loop after a million turns.");
                        Calistir(w.Govde, k, cikti);
                        if (k.Durum == 2) { k.Durum = 0; break; }
                        if (k.Durum == 3) k.Durum = 0;
                        if (k.Durum == 1) return;
                    }
                    break;
                case Dene t:
                    var ara = new List<Sonuc>();
                    try { Calistir(t.Govde, k, ara); cikti.AddRange(ara); }
                    catch (SqlHatasi h)
                    {
                        cikti.AddRange(ara);
                        k.SonHata = sonHata = h;
                        Calistir(t.Yakala, k, cikti);
                    }
                    break;
                case Komut c:
                    Deyim(c.Metin, k, cikti);
                    break;
            }
        }

        bool Kosul(string kosul, Kapsam k) => Convert.ToInt64(Deger("CASE WHEN " + kosul + " THEN 1 ELSE 0 END", k) ?? 0L) != 0;

        /// <summary>The value of an expression, as SQLite holds it.</summary>
        object Deger(string ifade, Kapsam k)
        {
            var satirlar = Ham("SELECT " + ifade, k);
            return satirlar.Count == 0 ? null : satirlar[0][0];
        }

        /// <summary>The rows of a SELECT, with SQLite's own values.</summary>
        List<object[]> Ham(string ifade, Kapsam k)
        {
            using (var cmd = KomutHazirla(Yerlestir(ifade, k), k.D))
            {
                try
                {
                    var l = new List<object[]>();
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var s = new object[r.FieldCount];
                            for (int i = 0; i < s.Length; i++) s[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                            l.Add(s);
                        }
                    return l;
                }
                catch (SqliteException ex) { throw new SqlHatasi(ex.Message.TrimEnd('.') + ". Statement: " + ifade, ex.SqliteErrorCode == 1 ? 102 : 50000 + ex.SqliteErrorCode); }
            }
        }

        static readonly Regex SistemDegiskeni = new Regex(@"@@(ROWCOUNT|TRANCOUNT|ERROR|FETCH_STATUS)\b", RegexOptions.IgnoreCase);

        /// <summary>@@ROWCOUNT and its kin, and the table variables, in a statement's text.</summary>
        string Yerlestir(string ifade, Kapsam k)
        {
            ifade = SistemDegiskeni.Replace(ifade, m =>
            {
                switch (m.Groups[1].Value.ToUpperInvariant())
                {
                    case "ROWCOUNT": return "@__rowcount";
                    case "TRANCOUNT": return islemDerinligi.ToString(CultureInfo.InvariantCulture);
                    // @@ERROR and @@FETCH_STATUS are always 0 here; in SQL Server they give the
                    // last statement's error number and the last cursor fetch's status.
                    default: return "0";
                }
            });
            if (k.Tablolar.Count == 0) return ifade;
            return Jetonlar.Degistir(ifade, Jetonlar.Ayir(ifade), t => t.Tur == JetonTuru.Degisken && k.Tablolar.TryGetValue(t.Deger.Substring(1), out var ad) ? "\"" + ad + "\"" : null);
        }

        static bool Metinsel(string tip) => Ceviri.MetinTipi.IsMatch(tip ?? "") && !Modul.TemelTip(tip, out _).Equals("uniqueidentifier");

        /// <summary>A value as a variable of the given SQL type holds it.</summary>
        public static object Uydur(string tip, object v)
        {
            v = Ceviri.SqliteDegeri(v);
            if (v is DBNull || v == null || string.IsNullOrWhiteSpace(tip)) return v is DBNull ? null : v;
            var t = Modul.TemelTip(tip, out var uzunluk);
            var ci = CultureInfo.InvariantCulture;
            try
            {
                switch (t)
                {
                    // No range is checked per integer type, so 300 stays 300 as a tinyint here,
                    // where SQL Server raises an arithmetic overflow error.
                    case "int": case "bigint": case "smallint": case "tinyint": case "bit":
                        if (v is double d) return (long)Math.Truncate(d);
                        if (v is string s)
                        {
                            s = s.Trim();
                            // SQL Server makes '' (or blanks) 0 as it converts them to an integer type.
                            if (s.Length == 0) return 0L;
                            if (t == "bit" && (s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("false", StringComparison.OrdinalIgnoreCase))) return s.Length == 4 ? 1L : 0L;
                            // A string such as '1.5' becomes 1 here; SQL Server's conversion of
                            // that string to an integer type fails.
                            return long.TryParse(s, NumberStyles.Integer, ci, out var l) ? l : (long)Math.Truncate(double.Parse(s, ci));
                        }
                        if (t == "bit" && v is long b) return b != 0 ? 1L : 0L;
                        return v;
                    case "decimal": case "numeric": case "money": case "smallmoney": case "float": case "real":
                        // decimal, numeric and money values become doubles, so they lose the exact
                        // precision and scale SQL Server keeps.
                        if (v is long x) return (double)x;
                        if (v is string sd) return double.Parse(sd.Trim(), NumberStyles.Float, ci);
                        return v;
                    case "date": case "datetime": case "datetime2": case "smalldatetime":
                        if (v is string st)
                        {
                            var tarih = Ceviri.Tarih(st);
                            return (t == "date" ? tarih.Date : tarih).ToString(Ceviri.TarihBicimi, ci);
                        }
                        return v;
                    // The text is not checked as a GUID; SQL Server raises a conversion error for
                    // a malformed one.
                    case "uniqueidentifier": return Convert.ToString(v, ci).ToUpperInvariant();
                    default:
                        if (!Metinsel(tip)) return v;
                        var metin = v is double dd ? dd.ToString("0.############", ci) : Convert.ToString(v, ci);
                        return uzunluk > 0 && metin.Length > uzunluk ? metin.Substring(0, uzunluk) : metin;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                throw new SqlHatasi("Conversion failed when converting the value '" + v + "' to data type " + t + ".", 245);
            }
        }

        /// <summary>
        /// SQL Server also has the %=, &amp;=, |= and ^= compound assignments, which this pattern
        /// does not match.
        /// </summary>
        static readonly Regex SetAtama = new Regex(@"^SET\s+@(?<ad>[\w@#$]+)\s*(?<op>[-+*/]?=)\s*(?<deger>.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        void Deyim(string metin, Kapsam k, List<Sonuc> cikti)
        {
            var j = Jetonlar.Ayir(metin);
            if (j.Count == 0) return;
            var ilk = j[0].Deger.ToUpperInvariant();
            switch (ilk)
            {
                case "DECLARE": Tanimla(metin, j, k); return;
                case "SET":
                    var m = SetAtama.Match(metin.Trim());
                    if (m.Success)
                    {
                        var ad = m.Groups["ad"].Value;
                        if (!k.Tip.ContainsKey(ad) && !k.D.ContainsKey(ad)) throw new SqlHatasi("Must declare the scalar variable \"@" + ad + "\".", 137);
                        var deger = m.Groups["deger"].Value;
                        var op = m.Groups["op"].Value;
                        k.Tip.TryGetValue(ad, out var tip);
                        if (op != "=") deger = "@" + ad + " " + op[0] + " (" + deger + ")";
                        k.D[ad] = Uydur(tip, Deger(Ceviri.Birlestir(deger, Metinsel(tip)), k));
                    }
                    else if (j.Count > 2 && j[1].Es("NOCOUNT")) k.NoCount = j[2].Es("ON");
                    return;
                case "SELECT":
                    if (SelectAtama(metin, j, k)) return;
                    break;
                case "RETURN":
                    k.Donus = j.Count > 1 ? Deger(metin.Substring(j[1].Bas), k) : null;
                    k.Durum = 1;
                    return;
                case "BREAK": k.Durum = 2; return;
                case "CONTINUE": k.Durum = 3; return;
                // PRINT is dropped; SQL Server sends its text to the client as an informational
                // message.
                case "PRINT": return;
                case "RAISERROR":
                    {
                        int ac = 1, kapa = Jetonlar.Kapanis(j, ac);
                        var args = Jetonlar.Virgulle(j, ac + 1, kapa);
                        var mesaj = Convert.ToString(Deger(Jetonlar.Metin(metin, j, args[0].Bas, args[0].Son), k), CultureInfo.InvariantCulture);
                        long siddet = args.Count > 1 ? Convert.ToInt64(Deger(Jetonlar.Metin(metin, j, args[1].Bas, args[1].Son), k) ?? 16L) : 16;
                        // The message is not formatted with RAISERROR's substitution arguments and
                        // the state is ignored; a severity of 10 or less is dropped, where SQL
                        // Server returns it as an informational message.
                        if (siddet > 10) throw new SqlHatasi(mesaj);
                        return;
                    }
                case "THROW":
                    {
                        if (j.Count == 1) throw k.SonHata ?? new SqlHatasi("THROW without parameters should be inside a CATCH block.", 10704);
                        var args = Jetonlar.Virgulle(j, 1, j.Count);
                        var no = Convert.ToInt32(Deger(Jetonlar.Metin(metin, j, args[0].Bas, args[0].Son), k));
                        // The number is not checked; SQL Server requires a THROW number of at
                        // least 50000.
                        throw new SqlHatasi(Convert.ToString(Deger(Jetonlar.Metin(metin, j, args[1].Bas, args[1].Son), k), CultureInfo.InvariantCulture), no);
                    }
                case "EXEC":
                case "EXECUTE":
                    cikti.AddRange(Exec(metin, j, k));
                    return;
            }
            if (ilk == "INSERT" && j.FindIndex(t => t.EsBiri("EXEC", "EXECUTE")) is int e && e > 0)
            {
                InsertExec(metin, j, e, k);
                return;
            }
            var sonuc = Ifade(Yerlestir(metin, k), k.D);
            if (sonuc == null) return;
            k.D["__rowcount"] = Math.Max(0, sonuc.Sayi);
            if (sonuc.Kolonlar != null || sonuc.VeritabaniDegisti != null || (!k.NoCount && sonuc.Sayi >= 0)) cikti.Add(sonuc);
        }

        /// <summary>DECLARE @a type [= value], ...; DECLARE @t TABLE (...) makes a temporary table.</summary>
        void Tanimla(string metin, List<Jeton> j, Kapsam k)
        {
            foreach (var (a, b) in Jetonlar.Virgulle(j, 1, j.Count))
            {
                if (j[a].Tur != JetonTuru.Degisken) continue;
                var ad = j[a].Deger.Substring(1);
                int i = a + 1;
                if (i < b && j[i].Es("AS")) i++;
                if (i < b && j[i].Es("TABLE"))
                {
                    var tablo = "#tv" + (++tabloSayaci) + "_" + ad;
                    k.Tablolar[ad] = tablo;
                    Calis("CREATE TABLE \"" + tablo + "\" " + Jetonlar.Metin(metin, j, i + 1, b), k.D, true);
                    continue;
                }
                int tipBas = i;
                while (i < b && j[i].Deger != "=") i++;
                var tip = Jetonlar.Metin(metin, j, tipBas, i);
                k.Tip[ad] = tip;
                k.D[ad] = i < b ? Uydur(tip, Deger(Ceviri.Birlestir(Jetonlar.Metin(metin, j, i + 1, b), Metinsel(tip)), k)) : null;
            }
        }

        /// <summary>SELECT @a = x, @b = y FROM ...: the variables take the last row's values.</summary>
        bool SelectAtama(string metin, List<Jeton> j, Kapsam k)
        {
            int i = 1;
            if (i < j.Count && j[i].EsBiri("DISTINCT", "ALL")) i++;
            if (i < j.Count && j[i].Es("TOP")) i += j[i + 1].Deger == "(" ? Jetonlar.Kapanis(j, i + 1) - i + 1 : 2;
            int son = i, derinlik = 0;
            for (; son < j.Count; son++)
            {
                var t = j[son];
                if (t.Deger == "(") derinlik++;
                else if (t.Deger == ")") derinlik--;
                else if (derinlik == 0 && t.EsBiri("FROM", "WHERE", "GROUP", "ORDER", "UNION", "HAVING", "INTO", "OPTION")) break;
            }
            var ogeler = Jetonlar.Virgulle(j, i, son);
            if (ogeler.Count == 0 || !ogeler.All(o => o.Son - o.Bas >= 3 && j[o.Bas].Tur == JetonTuru.Degisken && j[o.Bas + 1].Deger == "=")) return false;
            var adlar = ogeler.Select(o => j[o.Bas].Deger.Substring(1)).ToList();
            // SELECT @s = @s + x FROM ... on a text variable: x of every row, joined in order.
            if (adlar.Count == 1 && k.Tip.TryGetValue(adlar[0], out var tip1) && Metinsel(tip1))
            {
                var ifade = Ceviri.Birlestir(Jetonlar.Metin(metin, j, ogeler[0].Bas + 2, ogeler[0].Son), true);
                var ekle = new Regex(@"^@" + Regex.Escape(adlar[0]) + @"\s*\|\|", RegexOptions.IgnoreCase).Match(ifade);
                if (ekle.Success)
                {
                    var sorgu = Jetonlar.Metin(metin, j, 0, i) + " " + ifade.Substring(ekle.Length) + " " + Jetonlar.Metin(metin, j, son, j.Count);
                    foreach (var satir in Ham(sorgu, k))
                        k.D[adlar[0]] = k.D[adlar[0]] == null || satir[0] == null ? null : Uydur(tip1, Convert.ToString(k.D[adlar[0]], CultureInfo.InvariantCulture) + Convert.ToString(satir[0], CultureInfo.InvariantCulture));
                    // @@ROWCOUNT is set to 1 whatever the number of rows; SQL Server gives the
                    // count of rows the SELECT read.
                    k.D["__rowcount"] = 1L;
                    return true;
                }
            }
            var secim = string.Join(", ", ogeler.Select((o, n) =>
            {
                k.Tip.TryGetValue(adlar[n], out var tip);
                return Ceviri.Birlestir(Jetonlar.Metin(metin, j, o.Bas + 2, o.Son), Metinsel(tip));
            }));
            var satirlar = Ham(Jetonlar.Metin(metin, j, 0, i) + " " + secim + " " + Jetonlar.Metin(metin, j, son, j.Count), k);
            if (satirlar.Count > 0)
            {
                var s = satirlar[satirlar.Count - 1];
                for (int n = 0; n < adlar.Count; n++)
                {
                    if (!k.Tip.ContainsKey(adlar[n]) && !k.D.ContainsKey(adlar[n])) throw new SqlHatasi("Must declare the scalar variable \"@" + adlar[n] + "\".", 137);
                    k.Tip.TryGetValue(adlar[n], out var tip);
                    k.D[adlar[n]] = Uydur(tip, s[n]);
                }
            }
            k.D["__rowcount"] = (long)satirlar.Count;
            return true;
        }

        /// <summary>EXEC [@r =] name args, EXEC (@sql) and EXEC sp_executesql.</summary>
        List<Sonuc> Exec(string metin, List<Jeton> j, Kapsam k)
        {
            int i = 1;
            string donusDegiskeni = null;
            if (i + 1 < j.Count && j[i].Tur == JetonTuru.Degisken && j[i + 1].Deger == "=") { donusDegiskeni = j[i].Deger.Substring(1); i += 2; }
            if (j[i].Deger == "(")
            {
                var sql = Convert.ToString(Deger(Ceviri.Birlestir(Jetonlar.Metin(metin, j, i + 1, Jetonlar.Kapanis(j, i)), true), k), CultureInfo.InvariantCulture);
                return Yurut(sql, null).ToList();
            }
            var ad = j[i].Isim;
            while (i + 2 < j.Count && j[i + 1].Deger == ".") { i += 2; ad = j[i].Isim; }
            i++;
            var args = new List<(string Ad, object Deger, string Cikti)>();
            foreach (var (a, b) in Jetonlar.Virgulle(j, i, j.Count))
            {
                int x = a, y = b;
                string pad = null, cikti = null;
                if (y - x >= 3 && j[x].Tur == JetonTuru.Degisken && j[x + 1].Deger == "=") { pad = j[x].Deger.Substring(1); x += 2; }
                if (y - x >= 2 && j[y - 1].EsBiri("OUTPUT", "OUT")) { y--; if (j[x].Tur == JetonTuru.Degisken) cikti = j[x].Deger.Substring(1); }
                object v = y - x == 1 && j[x].Es("DEFAULT") ? Varsayilan : Deger(Jetonlar.Metin(metin, j, x, y), k);
                args.Add((pad, v, cikti));
            }
            if (ad.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var p = args.Skip(2).Where(a => a.Ad != null).ToDictionary(a => a.Ad, a => a.Deger, StringComparer.OrdinalIgnoreCase);
                // The second argument, the parameter definitions, is ignored: the parameters get
                // no declared types and OUTPUT parameters give nothing back, unlike SQL Server's
                // sp_executesql.
                return Yurut(Convert.ToString(args[0].Deger, CultureInfo.InvariantCulture), p).ToList();
            }
            var sonuc = Cagir(ad, args.Select(a => (a.Ad, a.Deger)).ToList(), out var ciktilar, out var durum);
            foreach (var a in args.Where(a => a.Cikti != null))
                if (ciktilar.TryGetValue(a.Ad ?? "", out var v) || (a.Ad == null && ciktilar.TryGetValue("#" + args.IndexOf(a), out v)))
                {
                    k.Tip.TryGetValue(a.Cikti, out var tip);
                    k.D[a.Cikti] = Uydur(tip, v);
                }
            if (donusDegiskeni != null) k.D[donusDegiskeni] = (long)durum;
            return sonuc;
        }

        /// <summary>INSERT INTO t [(columns)] EXEC ...: the procedure's first result set goes into t.</summary>
        void InsertExec(string metin, List<Jeton> j, int e, Kapsam k)
        {
            var sonuclar = Exec(metin.Substring(j[e].Bas), Jetonlar.Ayir(metin.Substring(j[e].Bas)), k);
            var hedef = Yerlestir(metin.Substring(0, j[e].Bas), k);
            var rs = sonuclar.FirstOrDefault(s => s.Kolonlar != null);
            long sayi = 0;
            if (rs != null)
                foreach (var satir in rs.Satirlar)
                {
                    var p = new Dictionary<string, object>(k.D, StringComparer.OrdinalIgnoreCase);
                    for (int n = 0; n < satir.Length; n++) p["__v" + n] = satir[n];
                    Calis(hedef + " VALUES (" + string.Join(", ", Enumerable.Range(0, satir.Length).Select(n => "@__v" + n)) + ")", p, true);
                    sayi++;
                }
            k.D["__rowcount"] = sayi;
        }

        static readonly object Varsayilan = new object();

        /// <summary>Calls a procedure with positional and named arguments; the OUTPUT parameters' values come back by name.</summary>
        public List<Sonuc> Cagir(string ad, List<(string Ad, object Deger)> args, out Dictionary<string, object> ciktilar, out int durum)
        {
            var m = ModulBul(ad);
            if (m == null || m.Tur != "P") throw new SqlHatasi("Could not find stored procedure '" + ad + "'.", 2812);
            if (++icIce > 32) { icIce = 0; throw new SqlHatasi("Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).", 217); }
            try
            {
                var k = Baglat(m, args);
                var cikti = new List<Sonuc>();
                try { Calistir(m.Agac, k, cikti); }
                finally { TablolariBirak(k); }
                ciktilar = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (var p in m.Parametreler.Where(p => p.Cikti)) ciktilar[p.Ad] = k.D[p.Ad];
                for (int n = 0; n < args.Count && n < m.Parametreler.Count; n++)
                    if (args[n].Ad == null && m.Parametreler[n].Cikti) ciktilar["#" + n] = k.D[m.Parametreler[n].Ad];
                durum = k.Donus == null ? 0 : Convert.ToInt32(k.Donus, CultureInfo.InvariantCulture);
                return cikti;
            }
            finally { icIce--; }
        }

        /// <summary>A call's variables: each parameter from its argument (by position or by name) or its default.</summary>
        Kapsam Baglat(Modul m, List<(string Ad, object Deger)> args)
        {
            var k = new Kapsam();
            if (args.Count(a => a.Ad == null) > m.Parametreler.Count)
                throw new SqlHatasi("Procedure or function " + m.Ad + " has too many arguments specified.", 8144);
            for (int n = 0; n < m.Parametreler.Count; n++)
            {
                var p = m.Parametreler[n];
                object v = Varsayilan;
                var adli = args.Where(a => a.Ad != null && a.Ad.TrimStart('@').Equals(p.Ad, StringComparison.OrdinalIgnoreCase)).ToList();
                if (adli.Count > 0) v = adli[0].Deger;
                else if (n < args.Count && args[n].Ad == null) v = args[n].Deger;
                if (v == Varsayilan)
                {
                    if (p.Varsayilan == null)
                    {
                        // An OUTPUT parameter with no default may be left out here and starts as
                        // NULL; SQL Server raises error 201 for it as for any other parameter.
                        if (!p.Cikti) throw new SqlHatasi("Procedure or function '" + m.Ad + "' expects parameter '@" + p.Ad + "', which was not supplied.", 201);
                        v = null;
                    }
                    else v = Deger(p.Varsayilan, k);
                }
                k.Tip[p.Ad] = p.Tip;
                k.D[p.Ad] = Uydur(p.Tip, v);
            }
            foreach (var a in args.Where(a => a.Ad != null && !m.Parametreler.Any(p => p.Ad.Equals(a.Ad.TrimStart('@'), StringComparison.OrdinalIgnoreCase))))
                throw new SqlHatasi("@" + a.Ad.TrimStart('@') + " is not a parameter for procedure " + m.Ad + ".", 8145);
            return k;
        }

        /// <summary>A procedure's parameters' declared types by name.</summary>
        public Dictionary<string, string> ModulTipleri(string ad) =>
            (ModulBul(ad)?.Parametreler ?? new List<Modul.Parametre>()).ToDictionary(p => p.Ad, p => p.Tip, StringComparer.OrdinalIgnoreCase);

        void TablolariBirak(Kapsam k)
        {
            foreach (var t in k.Tablolar.Values)
                using (var cmd = c.CreateCommand()) { cmd.CommandText = "DROP TABLE IF EXISTS temp.\"" + t + "\""; cmd.ExecuteNonQuery(); }
            k.Tablolar.Clear();
        }

        /// <summary>A scalar function called from SQLite: its body run with the arguments; RETURN's value.</summary>
        object Skaler(string ad, object[] args)
        {
            var m = ModulBul(ad) ?? throw new SqlHatasi("Cannot find either column \"dbo\" or the user-defined function \"" + ad + "\".", 4121);
            if (++icIce > 32) { icIce = 0; throw new SqlHatasi("Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).", 217); }
            try
            {
                // Missing trailing arguments take the parameters' defaults here; SQL Server
                // requires every argument of a scalar function, with DEFAULT written for a
                // defaulted one.
                var k = Baglat(m, args.Select(a => ((string)null, a is DBNull ? null : a)).ToList());
                try { Calistir(m.Agac, k, new List<Sonuc>()); }
                finally { TablolariBirak(k); }
                var v = Uydur(m.DonusTipi, k.Donus);
                return v ?? DBNull.Value;
            }
            finally { icIce--; }
        }

        /// <summary>
        /// A table-valued function in a statement: an inline one becomes its SELECT as a subquery, its
        /// parameters replaced by the arguments' text; a multi-statement one is run into a temporary table.
        /// </summary>
        string TabloFonksiyonlari(string ifade, IDictionary<string, object> parametreler)
        {
            if (!moduller.Values.Any(t => t == "IF" || t == "TF")) return ifade;
            for (int tur = 0; tur < 16; tur++)
            {
                var j = Jetonlar.Ayir(ifade);
                int bul = -1;
                for (int i = 0; i + 1 < j.Count; i++)
                    if ((j[i].Tur == JetonTuru.Kelime || j[i].Tur == JetonTuru.Ad) && j[i + 1].Deger == "("
                        && moduller.TryGetValue(j[i].Isim, out var tur2) && (tur2 == "IF" || tur2 == "TF")) { bul = i; break; }
                if (bul < 0) return ifade;
                int bas = bul;
                while (bas >= 1 && j[bas - 1].Deger == ".")
                {
                    bas--;
                    if (bas >= 1 && (j[bas - 1].Tur == JetonTuru.Kelime || j[bas - 1].Tur == JetonTuru.Ad)) bas--;
                }
                int kapa = Jetonlar.Kapanis(j, bul + 1);
                var m = ModulBul(j[bul].Isim);
                var args = Jetonlar.Virgulle(j, bul + 2, kapa).Select(a => Jetonlar.Metin(ifade, j, a.Bas, a.Son)).ToList();
                string yerine;
                if (m.Tur == "IF")
                {
                    var gj = Jetonlar.Ayir(m.Govde);
                    var govde = Jetonlar.Degistir(m.Govde, gj, t =>
                    {
                        if (t.Tur != JetonTuru.Degisken) return null;
                        int n = m.Parametreler.FindIndex(p => p.Ad.Equals(t.Deger.Substring(1), StringComparison.OrdinalIgnoreCase));
                        if (n < 0) return null;
                        var arg = n < args.Count && !args[n].Trim().Equals("DEFAULT", StringComparison.OrdinalIgnoreCase) ? args[n] : m.Parametreler[n].Varsayilan ?? "NULL";
                        // An integer parameter holds its argument converted, as SQL Server passes it ('' becomes 0).
                        return Modul.TemelTip(m.Parametreler[n].Tip, out _).EndsWith("int") ? "CAST((" + arg + ") AS int)" : "(" + arg + ")";
                    });
                    yerine = "(" + govde + ")";
                }
                else
                {
                    var dis = new Kapsam(parametreler);
                    var k = Baglat(m, args.Select(a => ((string)null, a.Trim().Equals("DEFAULT", StringComparison.OrdinalIgnoreCase) ? Varsayilan : Deger(a, dis))).ToList());
                    var tablo = "#tf" + (++tabloSayaci) + "_" + m.Ad;
                    Calis("DROP TABLE IF EXISTS temp.\"" + tablo + "\"", k.D, true);
                    Calis("CREATE TABLE \"" + tablo + "\" " + m.TabloTanimi, k.D, true);
                    k.Tablolar[m.TabloDegiskeni] = tablo;
                    Calistir(m.Agac, k, new List<Sonuc>());
                    yerine = "\"" + tablo + "\"";
                }
                ifade = ifade.Substring(0, j[bas].Bas) + yerine + ifade.Substring(j[kapa].Son);
            }
            return ifade;
        }
    }
}
