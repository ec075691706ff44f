// Stand-in for SQL Server: the databases, one SQLite file per database name, and the run of statements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Keeps SQL Server databases as SQLite files in one folder, each named by the upper-cased
    /// database name, and runs T-SQL scripts against them. Hazirla makes a file once, under a lock,
    /// and runs the init script in a single transaction. Baglanti is a session on one database: it
    /// adds SQL Server built-ins as SQLite functions, ATTACHes other databases by name and counts
    /// nested transactions. Depo records which session's open transaction has written to each
    /// database, so that Calis can send a blocked write into that transaction.
    /// </summary>
    public sealed class Depo
    {
        public readonly string Klasor;
        readonly string initScript;
        readonly object kilit = new object();

        public Depo(string klasor, string initScript) { Klasor = klasor; this.initScript = initScript; }

        public string Dosya(string veritabani) => Path.Combine(Klasor, veritabani.ToUpperInvariant() + ".db");

        /// <summary>Makes the database's file on first use: its own file id, and the --init script.</summary>
        public void Hazirla(string veritabani)
        {
            lock (kilit)
            {
                var dosya = Dosya(veritabani);
                // An existing database is only opened: a write here would wait on another session's
                // open transaction (MIKROBASE reads the catalogue on a second connection inside one).
                if (File.Exists(dosya)) return;
                using (var c = new SqliteConnection("Data Source=" + dosya + ";Pooling=False"))
                {
                    c.Open();
                    using (var cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "CREATE TABLE IF NOT EXISTS sys_database_files (file_id INTEGER, file_guid TEXT COLLATE NOCASE, type INTEGER, name TEXT, physical_name TEXT);"
                            + "INSERT INTO sys_database_files SELECT 1, @g, 0, @n, @f WHERE NOT EXISTS (SELECT 1 FROM sys_database_files)";
                        cmd.Parameters.AddWithValue("@g", Guid.NewGuid().ToString("D").ToUpperInvariant());
                        cmd.Parameters.AddWithValue("@n", veritabani);
                        cmd.Parameters.AddWithValue("@f", dosya);
                        cmd.ExecuteNonQuery();
                    }
                }
                if (initScript != null)
                {
                    // One transaction: a commit a statement would sync the file some three thousand times.
                    using (var b = new Baglanti(this, veritabani))
                    {
                        b.Calistir("BEGIN");
                        foreach (var _ in b.Yurut(initScript, null)) { }
                        b.Calistir("COMMIT");
                    }
                }
            }
        }

        public Baglanti Ac(string veritabani) => new Baglanti(this, veritabani);

        /// <summary>The session whose open transaction has written to each database, which SQLite locks as a whole.</summary>
        readonly Dictionary<string, Baglanti> yazanlar = new Dictionary<string, Baglanti>(StringComparer.OrdinalIgnoreCase);
        internal void Yaziyor(string veritabani, Baglanti b, bool yaziyor)
        {
            lock (yazanlar)
            {
                if (yaziyor) yazanlar[veritabani] = b;
                else if (yazanlar.TryGetValue(veritabani, out var x) && x == b) yazanlar.Remove(veritabani);
            }
        }
        internal Baglanti Yazan(string veritabani, Baglanti haric) { lock (yazanlar) return yazanlar.TryGetValue(veritabani, out var b) && b != haric ? b : null; }
    }

    /// <summary>What one statement gave back.</summary>
    public sealed class Sonuc
    {
        public List<Kolon> Kolonlar;
        public List<object[]> Satirlar;
        public long Sayi = -1;
        public int Komut;
        public string VeritabaniDegisti, EskiVeritabani;
    }

    /// <summary>A session's link to its current database, the others ATTACHed by name.</summary>
    public sealed partial class Baglanti : IDisposable
    {
        readonly Depo depo;
        SqliteConnection c;
        readonly HashSet<string> ekliler = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public string Veritabani { get; private set; }

        public Baglanti(Depo depo, string veritabani)
        {
            this.depo = depo;
            Baglan(veritabani);
        }

        int islemDerinligi;
        bool islemdeYazildi;

        void Baglan(string veritabani)
        {
            // A transaction that has written nothing yet (a TransactionScope's connection changing to its database)
            // moves to the new database; one that has written stays in its own.
            if (islemDerinligi > 0 && islemdeYazildi) throw new SqlHatasi("The stand-in does not change the database inside a transaction that has written.", 3902);
            depo.Hazirla(veritabani);
            var yeni = new SqliteConnection("Data Source=" + depo.Dosya(veritabani) + ";Default Timeout=30");
            yeni.Open();
            yeni.CreateFunction("NEWID", () => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
            yeni.CreateFunction("GETDATE", () => DateTime.Now.ToString(Ceviri.TarihBicimi, CultureInfo.InvariantCulture), false);
            yeni.CreateFunction("GETUTCDATE", () => DateTime.UtcNow.ToString(Ceviri.TarihBicimi, CultureInfo.InvariantCulture), false);
            yeni.CreateFunction("SYSDATETIME", () => DateTime.Now.ToString(Ceviri.TarihBicimi, CultureInfo.InvariantCulture), false);
            yeni.CreateFunction("LEN", (string s) => s == null ? (long?)null : s.TrimEnd(' ').Length);
            // Only the no-argument form is registered, so DB_NAME(id), which SQL Server accepts,
            // fails here.
            yeni.CreateFunction("DB_NAME", () => Veritabani, false);
            yeni.CreateFunction("DATEADD", (string p, long? n, string t) => Ceviri.TarihEkle(p, n, t));
            yeni.CreateFunction("DATEDIFF", (string p, string a, string b) => Ceviri.TarihFarki(p, a, b));
            yeni.CreateFunction("DATEPART", (string p, string t) => Ceviri.TarihParcasiAl(p, t));
            yeni.CreateFunction("YEAR", (string t) => Ceviri.TarihParcasiAl("year", t));
            yeni.CreateFunction("MONTH", (string t) => Ceviri.TarihParcasiAl("month", t));
            yeni.CreateFunction("DAY", (string t) => Ceviri.TarihParcasiAl("day", t));
            ErpFonksiyonlari.Kaydet(yeni);
            // A pooled SQLite connection may still hold the databases that its last user attached.
            var eskiEkler = new List<string>();
            using (var cmd = yeni.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM pragma_database_list WHERE name NOT IN ('main', 'temp')";
                using (var r = cmd.ExecuteReader()) while (r.Read()) eskiEkler.Add(r.GetString(0));
            }
            foreach (var ek in eskiEkler)
                using (var cmd = yeni.CreateCommand()) { cmd.CommandText = "DETACH DATABASE \"" + ek.Replace("\"", "\"\"") + "\""; cmd.ExecuteNonQuery(); }
            ModulleriYukle(yeni);
            Kapat(c);
            c = yeni;
            if (islemDerinligi > 0) using (var cmd = c.CreateCommand()) { cmd.CommandText = "BEGIN"; cmd.ExecuteNonQuery(); }
            ekliler.Clear();
            Veritabani = veritabani;
        }

        public void Dispose() { depo.Yaziyor(Veritabani, this, false); Kapat(c); }

        /// <summary>Closes a SQLite connection, rolling back the transaction it left open, so that the pool hands it out again clean.</summary>
        static void Kapat(SqliteConnection k)
        {
            if (k == null) return;
            if (k.State == System.Data.ConnectionState.Open && SQLitePCL.raw.sqlite3_get_autocommit(k.Handle) == 0)
                try { using (var cmd = k.CreateCommand()) { cmd.CommandText = "ROLLBACK"; cmd.ExecuteNonQuery(); } } catch (SqliteException) { }
            k.Dispose();
        }

        /// <summary>BEGIN, COMMIT or ROLLBACK; a BEGIN inside a transaction only nests it, as @@TRANCOUNT counts.</summary>
        public void Calistir(string sql)
        {
            if (sql == "BEGIN" && islemDerinligi++ > 0) return;
            if (sql == "BEGIN") islemdeYazildi = false;
            if (sql == "COMMIT" && islemDerinligi > 1) { islemDerinligi--; return; }
            if (sql != "BEGIN") { islemDerinligi = 0; depo.Yaziyor(Veritabani, this, false); }
            try
            {
                using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
            }
            catch (SqliteException ex) { if (sql == "BEGIN") islemDerinligi = 0; throw new SqlHatasi(ex.Message, 3902); }
        }

        /// <summary>The name by which a statement reaches database <paramref name="veritabani"/>: null for the current one.</summary>
        public string Ekle(string veritabani)
        {
            if (string.Equals(veritabani, Veritabani, StringComparison.OrdinalIgnoreCase)) return null;
            if (!ekliler.Contains(veritabani))
            {
                depo.Hazirla(veritabani);
                try
                {
                    using (var cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "ATTACH DATABASE @f AS \"" + veritabani.Replace("\"", "\"\"") + "\"";
                        cmd.Parameters.AddWithValue("@f", depo.Dosya(veritabani));
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (SqliteException ex) { throw new SqlHatasi("Database '" + veritabani + "': " + ex.Message, 911); }
                ekliler.Add(veritabani);
            }
            return veritabani;
        }

        /// <summary>OBJECT_ID for a table or view name (any of its parts), as 1 or NULL.</summary>
        public bool TabloVar(string ad)
        {
            var (db, tablo) = Ceviri.AdParcala(ad);
            if (tablo.StartsWith("#")) db = null;
            if (db == null && moduller.ContainsKey(tablo)) return true;
            var on = tablo.StartsWith("#") ? "temp" : db == null ? "main" : Ekle(db) ?? "main";
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT 1 FROM \"" + on + "\".sqlite_master WHERE type IN ('table','view') AND name = @t COLLATE NOCASE";
                cmd.Parameters.AddWithValue("@t", tablo);
                return cmd.ExecuteScalar() != null;
            }
        }

        public bool KolonVar(string ad, string kolon)
        {
            var (db, tablo) = Ceviri.AdParcala(ad);
            var on = db == null ? "main" : Ekle(db) ?? "main";
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT 1 FROM pragma_table_info(@t, @s) WHERE name = @k COLLATE NOCASE";
                cmd.Parameters.AddWithValue("@t", tablo);
                cmd.Parameters.AddWithValue("@s", on);
                cmd.Parameters.AddWithValue("@k", kolon);
                return cmd.ExecuteScalar() != null;
            }
        }

        long Degisen()
        {
            using (var cmd = c.CreateCommand()) { cmd.CommandText = "SELECT changes()"; return (long)cmd.ExecuteScalar(); }
        }

        static readonly Regex Use = new Regex(@"^USE\s+(?<ad>\[[^\]]+\]|""[^""]+""|\S+)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Islem = new Regex(@"^(?<ne>BEGIN|COMMIT|ROLLBACK)(\s+(TRAN|TRANSACTION|WORK)\b.*)?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Yoksay = new Regex(@"^(SET|PRINT)\b", RegexOptions.IgnoreCase);
        static readonly Regex ExecBasi = new Regex(@"^EXEC(UTE)?\s+(?<ad>[^\s(]+)", RegexOptions.IgnoreCase);
        static readonly Regex Sayan = new Regex(@"^(INSERT|UPDATE|DELETE|REPLACE)\b", RegexOptions.IgnoreCase);
        static readonly Regex DiziOlustur = new Regex(@"^CREATE\s+SEQUENCE\s+(?<ad>(\[[^\]]+\]|\w+)(\s*\.\s*(\[[^\]]+\]|\w+))*)(\s+AS\s*\[?\w+\]?)?(\s+START\s+WITH\s+(?<bas>-?\d+))?(\s+INCREMENT\s+BY\s+(?<artis>-?\d+))?", RegexOptions.IgnoreCase);
        static readonly Regex DiziSil = new Regex(@"^DROP\s+SEQUENCE\s+(?<ad>(\[[^\]]+\]|\w+)(\s*\.\s*(\[[^\]]+\]|\w+))*)\s*$", RegexOptions.IgnoreCase);
        static readonly Regex SiradakiDeger = new Regex(@"\bNEXT\s+VALUE\s+FOR\s+(?<ad>(\[[^\]]+\]|\w+)(\s*\.\s*(\[[^\]]+\]|\w+))*)", RegexOptions.IgnoreCase);

        /// <summary>A database's sequences (CREATE SEQUENCE, NEXT VALUE FOR, sys.sequences) are rows of its sys_sequences.</summary>
        internal void Diziler()
        {
            using (var cmd = c.CreateCommand()) { cmd.CommandText = "CREATE TABLE IF NOT EXISTS sys_sequences (name TEXT PRIMARY KEY COLLATE NOCASE, current_value INTEGER, increment INTEGER)"; cmd.ExecuteNonQuery(); }
        }

        /// <summary>Runs a script: each batch (between GO lines) a CREATE PROCEDURE / FUNCTION, or statements with their variables.</summary>
        public IEnumerable<Sonuc> Yurut(string sql, IDictionary<string, object> parametreler)
        {
            foreach (var parti in Ceviri.Partiler(sql))
            {
                if (Modul.TanimMi(parti)) { yield return ModulTanimla(parti); continue; }
                foreach (var s in BlokluYurut(parti, parametreler)) yield return s;
            }
        }

        Sonuc Ifade(string ifade, IDictionary<string, object> parametreler)
        {
            Match m;
            if ((m = Use.Match(ifade)).Success)
            {
                var ad = m.Groups["ad"].Value.Trim('[', ']', '"');
                var eski = Veritabani;
                try { if (!string.Equals(ad, Veritabani, StringComparison.OrdinalIgnoreCase)) Baglan(ad); }
                catch (Exception ex) { throw new SqlHatasi("Could not locate entry for database '" + ad + "'. " + ex.Message, 911); }
                return new Sonuc { VeritabaniDegisti = ad, EskiVeritabani = eski };
            }
            if ((m = Islem.Match(ifade)).Success && (m.Groups[2].Success || !ifade.StartsWith("BEGIN", StringComparison.OrdinalIgnoreCase)))
            {
                Calistir(m.Groups["ne"].Value.ToUpperInvariant());
                return new Sonuc();
            }
            // SET and PRINT that reach here do nothing and give an empty result, where SQL Server
            // would change a session option or send a message.
            if (Yoksay.IsMatch(ifade)) return new Sonuc();
            if (Regex.IsMatch(ifade, @"\bSEQUENCES?\b|\bNEXT\s+VALUE\s+FOR\b", RegexOptions.IgnoreCase)) Diziler();
            if ((m = DiziOlustur.Match(ifade)).Success)
            {
                // Only START WITH and INCREMENT BY are read: the AS type and options such as
                // MINVALUE, MAXVALUE or CYCLE are ignored, and without START WITH the sequence
                // starts at 1, not at its type's minimum as in SQL Server.
                var artis = m.Groups["artis"].Success ? long.Parse(m.Groups["artis"].Value) : 1;
                var bas = m.Groups["bas"].Success ? long.Parse(m.Groups["bas"].Value) : 1;
                // Only the last part of the name is stored, so same-named sequences in different
                // schemas share one row.
                return Calis("INSERT INTO sys_sequences (name, current_value, increment) VALUES (@n, @d, @a)",
                    new Dictionary<string, object> { ["n"] = Ceviri.AdParcala(m.Groups["ad"].Value).Tablo, ["d"] = bas - artis, ["a"] = artis }, true);
            }
            if ((m = DiziSil.Match(ifade)).Success)
                return Calis("DELETE FROM sys_sequences WHERE name = @n", new Dictionary<string, object> { ["n"] = Ceviri.AdParcala(m.Groups["ad"].Value).Tablo }, true);
            // The sequence advances once for each mention, and the number is written into the
            // statement's text. Every row of a multi-row INSERT ... SELECT therefore gets the same
            // value, and two mentions in one statement get different ones, the reverse of SQL
            // Server.
            ifade = SiradakiDeger.Replace(ifade, d =>
            {
                var ad = Ceviri.AdParcala(d.Groups["ad"].Value).Tablo;
                var p = new Dictionary<string, object> { ["n"] = ad };
                Calis("UPDATE sys_sequences SET current_value = current_value + increment WHERE name = @n", p, true);
                if (Degisen() == 0) throw new SqlHatasi("Invalid object name '" + ad + "'.", 208);
                using (var cmd = KomutHazirla("SELECT current_value FROM sys_sequences WHERE name = @n", p))
                    return Convert.ToString(cmd.ExecuteScalar(), System.Globalization.CultureInfo.InvariantCulture);
            });
            if (Modul.TanimMi(ifade)) return ModulTanimla(ifade);
            if ((m = ModulSil.Match(ifade)).Success) return ModulKaldir(m.Groups["ad"].Value);
            // Only the procedure's last result that has columns comes back, or an empty one, where
            // SQL Server returns every result set.
            if (ExecBasi.IsMatch(ifade))
                return Exec(ifade, Jetonlar.Ayir(ifade), new Kapsam(parametreler)).LastOrDefault(s => s.Kolonlar != null) ?? new Sonuc();
            return Calis(ifade, parametreler, true);
        }

        /// <summary>A statement rewritten for SQLite, with its @names bound.</summary>
        SqliteCommand KomutHazirla(string ifade, IDictionary<string, object> parametreler)
        {
            var metin = Ceviri.Donustur(TabloFonksiyonlari(ifade, parametreler), this);
            if (islemDerinligi > 0 && !Regex.IsMatch(metin, @"^\s*SELECT\b", RegexOptions.IgnoreCase)) { islemdeYazildi = true; depo.Yaziyor(Veritabani, this, true); }
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.Error.WriteLine("SQL> " + metin);
            var cmd = c.CreateCommand();
            cmd.CommandText = metin;
            foreach (var ad in Ceviri.Parametreler(metin))
            {
                object v = null;
                if (parametreler == null || !parametreler.TryGetValue(ad, out v))
                {
                    cmd.Dispose();
                    throw new SqlHatasi("Must declare the scalar variable \"@" + ad + "\".", 137);
                }
                cmd.Parameters.AddWithValue("@" + ad, Ceviri.SqliteDegeri(v));
            }
            return cmd;
        }

        Sonuc Calis(string ifade, IDictionary<string, object> parametreler, bool tipleri)
        {
            // SQL Server lets a statement outside a transaction write while another session's open transaction
            // holds other rows; SQLite locks the whole file, and that session may be waiting on this one. Such a
            // write that can't get the file runs in the other session's transaction.
            var yazan = islemDerinligi == 0 ? depo.Yazan(Veritabani, this) : null;
            if (yazan != null)
            {
                try { lock (this) return Calis(ifade, parametreler, tipleri, 1); }
                catch (SqlHatasi h) when (h.Numara == 50005) { }
                // When a one-second try on its own connection ends in SQLite's busy error, the
                // write joins the other session's uncommitted transaction and is undone if that
                // session rolls back, where SQL Server would commit it at once.
                lock (yazan)
                {
                    var kendi = c;
                    c = yazan.c;
                    try { return Calis(ifade, parametreler, tipleri, 0); }
                    finally { c = kendi; }
                }
            }
            lock (this) return Calis(ifade, parametreler, tipleri, 0);
        }

        Sonuc Calis(string ifade, IDictionary<string, object> parametreler, bool tipleri, int beklemeSaniye)
        {
            using (var cmd = KomutHazirla(ifade, parametreler))
            {
                if (beklemeSaniye > 0) cmd.CommandTimeout = beklemeSaniye;
                var metin = cmd.CommandText;
                try
                {
                    using (var r = cmd.ExecuteReader())
                    {
                        if (r.FieldCount == 0)
                        {
                            var fiil = Sayan.Match(metin.TrimStart());
                            if (!fiil.Success) return new Sonuc();
                            var komut = fiil.Value.ToUpperInvariant() == "DELETE" ? 0xC4 : fiil.Value.ToUpperInvariant() == "UPDATE" ? 0xC5 : 0xC3;
                            r.Dispose();
                            return new Sonuc { Sayi = Degisen(), Komut = komut };
                        }
                        var tipler = new string[r.FieldCount];
                        var adlar = new string[r.FieldCount];
                        for (int i = 0; i < r.FieldCount; i++) { tipler[i] = r.GetDataTypeName(i); adlar[i] = r.GetName(i); }
                        var satirlar = new List<object[]>();
                        while (r.Read())
                        {
                            var s = new object[r.FieldCount];
                            for (int i = 0; i < s.Length; i++) s[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                            satirlar.Add(s);
                        }
                        var sonuc = new Sonuc { Satirlar = satirlar, Sayi = satirlar.Count, Komut = 0xC1, Kolonlar = new List<Kolon>() };
                        for (int i = 0; i < adlar.Length; i++)
                            sonuc.Kolonlar.Add(tipleri ? Ceviri.KolonTipi(adlar[i], tipler[i], satirlar, i) : new Kolon { Ad = adlar[i], Tip = SqlServerStandIn.KolonTipi.BigInt });
                        if (tipleri)
                            foreach (var s in satirlar)
                                for (int i = 0; i < s.Length; i++) s[i] = Ceviri.Cevir(s[i], sonuc.Kolonlar[i]);
                        else
                            foreach (var s in satirlar) s[0] = Convert.ToInt64(s[0]);
                        return sonuc;
                    }
                }
                catch (SqliteException ex)
                {
                    throw new SqlHatasi(ex.Message.TrimEnd('.') + ". Statement: " + ifade, ex.SqliteErrorCode == 1 ? 102 : 50000 + ex.SqliteErrorCode);
                }
            }
        }
    }
}
