// Stand-in for SQL Server: a stored procedure or function as CREATE PROCEDURE / CREATE FUNCTION gives it
// (its parameters with their types, defaults and OUTPUT marks, its kind and its body).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>P: procedure; FN: scalar function; IF: inline table-valued function; TF: multi-statement table-valued function.</summary>
    public sealed class Modul
    {
        public sealed class Parametre { public string Ad, Tip, Varsayilan; public bool Cikti; }

        public string Ad, Tur, DonusTipi, TabloDegiskeni, TabloTanimi, Govde;
        public List<Parametre> Parametreler = new List<Parametre>();
        Blok agac;
        public Blok Agac => agac ?? (agac = Ayristirici.Oku(Govde));

        static readonly Regex Tanim = new Regex(@"\G(CREATE(\s+OR\s+ALTER)?|ALTER)\s+(PROC|PROCEDURE|FUNCTION)\b", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>Whether a batch is a CREATE / ALTER PROCEDURE or FUNCTION (after its leading comments).</summary>
        public static bool TanimMi(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                if (char.IsWhiteSpace(s[i])) i++;
                else if (string.CompareOrdinal(s, i, "--", 0, 2) == 0) { i = s.IndexOf('\n', i); if (i < 0) return false; }
                else if (string.CompareOrdinal(s, i, "/*", 0, 2) == 0) { i = s.IndexOf("*/", i, StringComparison.Ordinal); if (i < 0) return false; i += 2; }
                else break;
            }
            return Tanim.IsMatch(s, i);
        }
        static readonly ConcurrentDictionary<string, Modul> onbellek = new ConcurrentDictionary<string, Modul>();

        /// <summary>The module a CREATE text defines (parsed once per text).</summary>
        public static Modul Oku(string metin) => onbellek.GetOrAdd(metin, Ayristir);

        static Modul Ayristir(string s)
        {
            var j = Jetonlar.Ayir(s);
            var m = new Modul();
            int i = 0;
            while (i < j.Count && !j[i].EsBiri("PROC", "PROCEDURE", "FUNCTION")) i++;
            bool fonksiyon = j[i].Es("FUNCTION");
            i++;
            m.Ad = j[i].Isim;
            while (i + 2 < j.Count && j[i + 1].Deger == ".") { i += 2; m.Ad = j[i].Isim; }
            i++;
            int pBas, pSon;
            if (i < j.Count && j[i].Deger == "(") { pBas = i + 1; pSon = Jetonlar.Kapanis(j, i); i = pSon + 1; }
            else
            {
                pBas = i;
                while (i < j.Count && !j[i].EsBiri("AS", "WITH", "RETURNS")) i++;
                pSon = i;
            }
            foreach (var (a, b) in Jetonlar.Virgulle(j, pBas, pSon))
            {
                if (j[a].Tur != JetonTuru.Degisken) continue;
                var p = new Parametre { Ad = j[a].Deger.Substring(1) };
                int k = a + 1;
                if (k < b && j[k].Es("AS")) k++;
                int tipBas = k;
                while (k < b && j[k].Deger != "=" && !j[k].EsBiri("OUTPUT", "OUT", "READONLY")) k++;
                p.Tip = Jetonlar.Metin(s, j, tipBas, k);
                if (k < b && j[k].Deger == "=")
                {
                    int vBas = ++k;
                    while (k < b && !j[k].EsBiri("OUTPUT", "OUT", "READONLY")) k++;
                    p.Varsayilan = Jetonlar.Metin(s, j, vBas, k);
                }
                p.Cikti = j.Skip(k).Take(b - k).Any(t => t.EsBiri("OUTPUT", "OUT"));
                m.Parametreler.Add(p);
            }
            // Only the codes P, FN, IF and TF are given here, so a CLR module, which SQL Server
            // records in sys.objects as PC, FS or FT, gets one of these as well.
            if (!fonksiyon) m.Tur = "P";
            else
            {
                while (i < j.Count && !j[i].Es("RETURNS")) i++;
                i++;
                if (j[i].Tur == JetonTuru.Degisken)
                {
                    m.Tur = "TF";
                    m.TabloDegiskeni = j[i].Deger.Substring(1);
                    int ac = i + 2, kapa = Jetonlar.Kapanis(j, ac);
                    m.TabloTanimi = Jetonlar.Metin(s, j, ac, kapa + 1);
                    i = kapa + 1;
                }
                else if (j[i].Es("TABLE")) { m.Tur = "IF"; i++; }
                else
                {
                    m.Tur = "FN";
                    int tipBas = i;
                    while (i < j.Count && !j[i].EsBiri("AS", "WITH", "BEGIN", "RETURN")) i++;
                    m.DonusTipi = Jetonlar.Metin(s, j, tipBas, i);
                }
            }
            if (i < j.Count && j[i].Es("WITH"))
                while (i < j.Count && !j[i].EsBiri("AS", "BEGIN", "RETURN")) i++;
            if (i < j.Count && j[i].Es("AS")) i++;
            if (m.Tur == "IF")
            {
                if (i < j.Count && j[i].Es("RETURN")) i++;
                int son = j.Count;
                while (son > i && j[son - 1].Deger == ";") son--;
                if (j[i].Deger == "(" && Jetonlar.Kapanis(j, i) == son - 1) { i++; son--; }
                m.Govde = Jetonlar.Metin(s, j, i, son);
            }
            else m.Govde = i < j.Count ? s.Substring(j[i].Bas) : "";
            return m;
        }

        /// <summary>The base name of a SQL type ("decimal(18, 2)": "decimal") and its length, if given.</summary>
        public static string TemelTip(string tip, out int uzunluk)
        {
            uzunluk = -1;
            if (string.IsNullOrWhiteSpace(tip)) return "";
            var m = Regex.Match(tip.Trim(), @"^\[?(?<t>\w+)\]?\s*(\(\s*(?<n>\d+|max)?)?", RegexOptions.IgnoreCase);
            if (m.Groups["n"].Success && int.TryParse(m.Groups["n"].Value, out var n)) uzunluk = n;
            return m.Groups["t"].Value.ToLowerInvariant();
        }
    }
}
