// Stand-in for SQL Server: T-SQL cut into tokens, and the statements of a procedure's body or a batch
// (BEGIN...END, IF...ELSE, WHILE, BEGIN TRY...BEGIN CATCH and the plain statements between them).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum JetonTuru { Kelime, Degisken, Metin, Sayi, Ad, Isaret }

    public sealed class Jeton
    {
        public JetonTuru Tur;
        public string Deger;
        public int Bas, Son;
        public bool Es(string kelime) => Tur == JetonTuru.Kelime && string.Equals(Deger, kelime, StringComparison.OrdinalIgnoreCase);
        public bool EsBiri(params string[] kelimeler) => Tur == JetonTuru.Kelime && kelimeler.Any(k => string.Equals(Deger, k, StringComparison.OrdinalIgnoreCase));
        /// <summary>An identifier without its brackets or quotes.</summary>
        public string Isim => Tur == JetonTuru.Ad ? Deger.Substring(1, Deger.Length - 2) : Deger;
        public override string ToString() => Deger;
    }

    public static class Jetonlar
    {
        /// <summary>
        /// %=, &amp;=, ^= and |= are not listed, so each becomes two one-character tokens here,
        /// while SQL Server reads them as compound assignment operators.
        /// </summary>
        static readonly string[] IkiliIsaret = { "<=", ">=", "<>", "!=", "+=", "-=", "*=", "/=", "||", "!<", "!>" };

        /// <summary>The tokens of a text; comments are left out.</summary>
        public static List<Jeton> Ayir(string s)
        {
            var l = new List<Jeton>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char ch = s[i];
                char sonraki = i + 1 < n ? s[i + 1] : '\0';
                if (char.IsWhiteSpace(ch)) { i++; continue; }
                if (ch == '-' && sonraki == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (ch == '/' && sonraki == '*')
                {
                    int derinlik = 0;
                    do
                    {
                        if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { derinlik++; i += 2; }
                        else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { derinlik--; i += 2; }
                        else i++;
                    } while (i < n && derinlik > 0);
                    continue;
                }
                int bas = i;
                JetonTuru tur;
                if (ch == '\'' || ((ch == 'N' || ch == 'n') && sonraki == '\''))
                {
                    if (ch != '\'') i++;
                    i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else { i++; break; } } else i++; }
                    tur = JetonTuru.Metin;
                }
                else if (ch == '[' || ch == '"')
                {
                    char kapa = ch == '[' ? ']' : '"';
                    // A closing bracket or quote that is doubled (]] or "") ends the name here at
                    // its first character, while SQL Server reads the doubled one as a single
                    // character inside the name; a double-quoted name is always taken as a name
                    // here, while SQL Server does so only with QUOTED_IDENTIFIER ON.
                    int son = s.IndexOf(kapa, i + 1);
                    i = son < 0 ? n : son + 1;
                    tur = JetonTuru.Ad;
                }
                else if (ch == '@')
                {
                    i++;
                    while (i < n && (s[i] == '@' || char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    tur = JetonTuru.Degisken;
                }
                else if (char.IsDigit(ch) || (ch == '.' && char.IsDigit(sonraki)))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    // A binary constant such as 0x1F is split here into the number 0 and the word
                    // x1F, while SQL Server reads it as one constant.
                    tur = JetonTuru.Sayi;
                }
                else if (char.IsLetter(ch) || ch == '_' || ch == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    tur = JetonTuru.Kelime;
                }
                else
                {
                    i++;
                    if (i < n && IkiliIsaret.Contains(s.Substring(bas, 2))) i++;
                    tur = JetonTuru.Isaret;
                }
                l.Add(new Jeton { Tur = tur, Deger = s.Substring(bas, i - bas), Bas = bas, Son = i });
            }
            return l;
        }

        /// <summary>The token ranges between commas at bracket depth 0, from token a up to (not including) b.</summary>
        public static List<(int Bas, int Son)> Virgulle(List<Jeton> j, int a, int b)
        {
            var l = new List<(int, int)>();
            int derinlik = 0, bas = a;
            for (int i = a; i < b; i++)
            {
                var d = j[i].Deger;
                if (j[i].Tur != JetonTuru.Isaret) continue;
                if (d == "(") derinlik++;
                else if (d == ")") derinlik--;
                else if (d == "," && derinlik == 0) { l.Add((bas, i)); bas = i + 1; }
            }
            if (bas < b) l.Add((bas, b));
            return l;
        }

        /// <summary>The index of the bracket that closes the one at index a.</summary>
        public static int Kapanis(List<Jeton> j, int a)
        {
            int derinlik = 0;
            for (int i = a; i < j.Count; i++)
            {
                if (j[i].Tur != JetonTuru.Isaret) continue;
                if (j[i].Deger == "(") derinlik++;
                else if (j[i].Deger == ")" && --derinlik == 0) return i;
            }
            return j.Count - 1;
        }

        /// <summary>The original text of tokens a to b-1.</summary>
        public static string Metin(string s, List<Jeton> j, int a, int b) => a >= b ? "" : s.Substring(j[a].Bas, j[b - 1].Son - j[a].Bas);

        /// <summary>Replaces the text of some tokens, the rest of the text kept as it is.</summary>
        public static string Degistir(string s, List<Jeton> j, Func<Jeton, string> yeni)
        {
            var sb = new StringBuilder();
            int son = 0;
            foreach (var t in j)
            {
                var y = yeni(t);
                if (y == null) continue;
                sb.Append(s, son, t.Bas - son).Append(y);
                son = t.Son;
            }
            return sb.Append(s, son, s.Length - son).ToString();
        }
    }

    public abstract class Dugum { }
    public sealed class Blok : Dugum { public readonly List<Dugum> Ic = new List<Dugum>(); }
    public sealed class Eger : Dugum { public string Kosul; public Dugum Ise, Degilse; }
    public sealed class Dongu : Dugum { public string Kosul; public Dugum Govde; }
    public sealed class Dene : Dugum { public Blok Govde, Yakala; }
    public sealed class Komut : Dugum { public string Metin; }

    /// <summary>
    /// Reads statements: a plain statement ends at a semicolon, or where the next one plainly starts
    /// (END, ELSE, DECLARE, IF, a second SELECT that no UNION joins, ...), as T-SQL allows them unmarked.
    /// </summary>
    public sealed class Ayristirici
    {
        readonly string s;
        readonly List<Jeton> j;
        int i;

        static readonly string[] Baslayan = { "BEGIN", "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "EXEC", "EXECUTE", "RETURN", "DECLARE", "IF", "WHILE",
            "PRINT", "RAISERROR", "THROW", "BREAK", "CONTINUE", "WITH", "MERGE", "TRUNCATE", "DROP", "CREATE", "ALTER", "COMMIT", "ROLLBACK", "USE" };
        static readonly string[] Biten = { "END", "ELSE", "DECLARE", "IF", "WHILE", "PRINT", "BREAK", "CONTINUE", "RAISERROR", "THROW", "BEGIN", "RETURN", "COMMIT", "ROLLBACK", "GO" };

        public Ayristirici(string s) { this.s = s; j = Jetonlar.Ayir(s); }

        public static Blok Oku(string s) => new Ayristirici(s).Hepsi();

        Blok Hepsi()
        {
            var b = new Blok();
            while (true)
            {
                var d = Deyim();
                if (d == null) return b;
                b.Ic.Add(d);
            }
        }

        Jeton J(int k = 0) => i + k < j.Count ? j[i + k] : null;
        bool Es(int k, string w) => J(k)?.Es(w) == true;

        void NoktaliVirgulAtla() { while (J() != null && J().Tur == JetonTuru.Isaret && J().Deger == ";") i++; }

        Dugum Deyim()
        {
            NoktaliVirgulAtla();
            if (J() == null) return null;
            if (Es(0, "BEGIN") && Es(1, "TRY"))
            {
                i += 2;
                var d = new Dene { Govde = BlokOku("TRY") };
                NoktaliVirgulAtla();
                if (Es(0, "BEGIN") && Es(1, "CATCH")) { i += 2; d.Yakala = BlokOku("CATCH"); }
                else d.Yakala = new Blok();
                return d;
            }
            if (Es(0, "BEGIN") && !(Es(1, "TRAN") || Es(1, "TRANSACTION") || Es(1, "DISTRIBUTED")))
            {
                i++;
                return BlokOku(null);
            }
            if (Es(0, "IF"))
            {
                i++;
                var e = new Eger { Kosul = KosulOku() };
                e.Ise = Deyim() ?? new Blok();
                NoktaliVirgulAtla();
                if (Es(0, "ELSE")) { i++; e.Degilse = Deyim(); }
                return e;
            }
            if (Es(0, "WHILE"))
            {
                i++;
                return new Dongu { Kosul = KosulOku(), Govde = Deyim() ?? new Blok() };
            }
            return BasitOku();
        }

        Blok BlokOku(string tur)
        {
            var b = new Blok();
            while (true)
            {
                NoktaliVirgulAtla();
                if (J() == null) return b;
                if (Es(0, "END") && (tur == null ? !(Es(1, "TRY") || Es(1, "CATCH")) : Es(1, tur)))
                {
                    i += tur == null ? 1 : 2;
                    return b;
                }
                var d = Deyim();
                if (d == null) return b;
                b.Ic.Add(d);
            }
        }

        /// <summary>An IF or WHILE condition: up to the first statement's keyword at depth 0.</summary>
        string KosulOku()
        {
            int bas = i, derinlik = 0;
            while (J() != null)
            {
                var t = J();
                if (t.Tur == JetonTuru.Isaret) { if (t.Deger == "(") derinlik++; else if (t.Deger == ")") derinlik--; }
                else if (derinlik == 0 && i > bas && t.EsBiri(Baslayan)) break;
                i++;
            }
            return Jetonlar.Metin(s, j, bas, i);
        }

        Komut BasitOku()
        {
            int bas = i, derinlik = 0, vaka = 0;
            var ilk = J().Deger.ToUpperInvariant();
            bool selectVar = ilk == "SELECT", dmlVar = false, setVar = false;
            while (J() != null)
            {
                var t = J();
                if (t.Tur == JetonTuru.Isaret)
                {
                    if (t.Deger == "(") derinlik++;
                    else if (t.Deger == ")") derinlik--;
                    else if (t.Deger == ";" && derinlik <= 0) break;
                }
                else if (t.Tur == JetonTuru.Kelime && derinlik == 0)
                {
                    if (t.Es("CASE")) vaka++;
                    else if (t.Es("END") && vaka > 0) vaka--;
                    else if (i > bas && vaka == 0 && Bitti(t, ilk, ref selectVar, ref dmlVar, ref setVar)) break;
                }
                i++;
            }
            var metin = Jetonlar.Metin(s, j, bas, i);
            if (J() != null && J().Deger == ";") i++;
            return new Komut { Metin = metin };
        }

        bool Bitti(Jeton t, string ilk, ref bool selectVar, ref bool dmlVar, ref bool setVar)
        {
            if (t.EsBiri(Biten)) return true;
            var onceki = j[i - 1];
            if (t.Es("SET"))
            {
                if ((ilk == "UPDATE" || ilk == "MERGE" || ilk == "WITH") && !setVar) { setVar = true; return false; }
                return !(onceki.Es("UPDATE") || ilk == "MERGE");
            }
            if (t.Es("SELECT"))
            {
                if (onceki.EsBiri("UNION", "ALL", "EXCEPT", "INTERSECT", "AS") || onceki.Deger == "(") return false;
                if ((ilk == "INSERT" || ilk == "WITH") && !selectVar) { selectVar = true; return false; }
                return true;
            }
            if (t.EsBiri("INSERT", "UPDATE", "DELETE", "MERGE", "TRUNCATE", "DROP", "CREATE", "ALTER", "USE"))
            {
                if (ilk == "WITH" && !dmlVar && !selectVar) { dmlVar = true; return false; }
                if (onceki.Es("ON") || onceki.Es("FOR")) return false;
                return true;
            }
            if (t.EsBiri("EXEC", "EXECUTE"))
            {
                if (ilk == "INSERT" && !selectVar) { selectVar = true; return false; }
                return true;
            }
            if (t.Es("WITH"))
            {
                var sonra = J(1);
                return sonra != null && sonra.Tur != JetonTuru.Isaret && J(2)?.Es("AS") == true;
            }
            return false;
        }
    }
}
