// Stand-in for SQL Server: one client connection (pre-login, login, batches, RPCs, transactions).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    public sealed class Oturum
    {
        const string SunucuAdi = "REEL-STANDIN";
        readonly TcpClient istemci;
        readonly Depo depo;
        readonly int spid;
        Stream akis;
        int paketBoyu = 4096;
        string girisVeritabani = "master";
        Baglanti baglanti;
        long islemSayaci;
        byte[] islemId;

        public Oturum(TcpClient istemci, Depo depo, int spid) { this.istemci = istemci; this.depo = depo; this.spid = spid; }

        public void Calis()
        {
            try
            {
                akis = istemci.GetStream();
                while (true)
                {
                    var m = TdsPaket.Oku(akis);
                    if (m == null) break;
                    // A reset flag in this stub only rolls back an open transaction (unless the
                    // skip-transaction bit 0x10 is set) and reopens the login database. SQL
                    // Server's connection reset also clears other session state, such as temporary
                    // tables and SET options.
                    if ((m.Durum & 0x18) != 0 && baglanti != null) Sifirla((m.Durum & 0x10) == 0);
                    if (m.Tip == TdsPaket.PreLogin) { OnGiris(m.Veri); continue; }
                    var y = new TdsYazici();
                    try
                    {
                        switch (m.Tip)
                        {
                            case TdsPaket.Login7: Giris(m.Veri, y); break;
                            case TdsPaket.SqlBatch: Batch(m.Veri, y); break;
                            case TdsPaket.Rpc: Rpc(m.Veri, y); break;
                            case TdsPaket.TransactionManager: IslemYoneticisi(m.Veri, y); break;
                            case TdsPaket.Attention: y.Done(0xFD, TdsYazici.DoneAttn, 0); break;
                            default: throw new SqlHatasi("Desteklenmeyen TDS paket tipi: " + m.Tip);
                        }
                    }
                    catch (Exception ex) when (!(ex is IOException))
                    {
                        y = new TdsYazici();
                        y.Hata(ex is SqlHatasi h ? h.Numara : 50000, ex.Message, SunucuAdi);
                        y.Done(0xFD, TdsYazici.DoneError, 0);
                    }
                    TdsPaket.Yaz(akis, TdsPaket.Cevap, y.Dizi(), paketBoyu, spid);
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally
            {
                baglanti?.Dispose();
                istemci.Close();
            }
        }

        /// <summary>The pooled connection is handed out again: back to the login database, the transaction rolled back unless kept.</summary>
        void Sifirla(bool islemiGeriAl)
        {
            if (islemiGeriAl && islemId != null) { try { baglanti.Calistir("ROLLBACK"); } catch { } islemId = null; }
            if (islemId == null && !string.Equals(baglanti.Veritabani, girisVeritabani, StringComparison.OrdinalIgnoreCase))
            {
                baglanti.Dispose();
                baglanti = depo.Ac(girisVeritabani);
            }
        }

        void OnGiris(byte[] veri)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            var secenekler = new List<(byte, byte[])>
            {
                (0, new byte[] { 16, 0, 0x0F, 0xA0, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            var ms = new MemoryStream();
            int ofset = secenekler.Count * 5 + 1;
            foreach (var (t, d) in secenekler)
            {
                ms.WriteByte(t); ms.WriteByte((byte)(ofset >> 8)); ms.WriteByte((byte)ofset);
                ms.WriteByte((byte)(d.Length >> 8)); ms.WriteByte((byte)d.Length);
                ofset += d.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var (_, d) in secenekler) ms.Write(d, 0, d.Length);
            TdsPaket.Yaz(akis, TdsPaket.Cevap, ms.ToArray(), paketBoyu, spid);
        }

        /// <summary>
        /// Only the database name and the requested packet size are read from LOGIN7. The user name
        /// and password are ignored and every login whose database opens succeeds, unlike SQL
        /// Server, which checks the credentials and refuses a bad login with error 18456.
        /// </summary>
        void Giris(byte[] veri, TdsYazici y)
        {
            int istenenBoy = BitConverter.ToInt32(veri, 8);
            string Alan(int yer)
            {
                int ib = BitConverter.ToUInt16(veri, yer), cch = BitConverter.ToUInt16(veri, yer + 2);
                return cch == 0 ? "" : Encoding.Unicode.GetString(veri, ib, cch * 2);
            }
            var db = Alan(68);
            if (db != "") girisVeritabani = db;
            try { baglanti = depo.Ac(girisVeritabani); }
            catch (Exception ex)
            {
                y.Hata(4060, "Cannot open database \"" + girisVeritabani + "\" requested by the login. " + ex.Message, SunucuAdi, 11);
                y.Done(0xFD, TdsYazici.DoneError, 0);
                return;
            }
            y.EnvChange(1, girisVeritabani, "master");
            y.EnvChangeBinary(7, TdsYazici.Harmanlama, null);
            // The language is always reported as us_english, whatever the login asked for, whereas
            // SQL Server uses the requested language.
            y.EnvChange(2, "us_english", "");
            y.LoginAck("Microsoft SQL Server");
            if (istenenBoy >= 512 && istenenBoy <= 32767)
            {
                y.EnvChange(4, istenenBoy.ToString(), paketBoyu.ToString());
                paketBoyu = istenenBoy;
            }
            y.Done(0xFD, 0, 0);
        }

        void Batch(byte[] veri, TdsYazici y)
        {
            var o = new TdsOkuyucu(veri);
            o.TumBasliklariAtla();
            var sql = Encoding.Unicode.GetString(veri, o.Konum, veri.Length - o.Konum);
            Yurut(sql, null, y, false);
        }

        /// <summary>Runs a T-SQL text; writes result sets, counts and errors. Returns false after an error.</summary>
        bool Yurut(string sql, Dictionary<string, object> parametreler, TdsYazici y, bool rpcIcinde)
        {
            byte doneToken = rpcIcinde ? (byte)0xFF : (byte)0xFD;
            int sonDone = -1;
            try
            {
                foreach (var sonuc in baglanti.Yurut(sql, parametreler))
                {
                    if (sonuc.VeritabaniDegisti != null)
                    {
                        y.EnvChange(1, sonuc.VeritabaniDegisti, sonuc.EskiVeritabani);
                        y.Hata(5701, "Changed database context to '" + sonuc.VeritabaniDegisti + "'.", SunucuAdi, 0);
                    }
                    if (sonuc.Kolonlar != null)
                    {
                        y.KolonBilgisi(sonuc.Kolonlar);
                        foreach (var s in sonuc.Satirlar) y.Satir(sonuc.Kolonlar, s);
                    }
                    sonDone = y.Uzunluk;
                    y.Done(doneToken, TdsYazici.DoneMore | (sonuc.Sayi >= 0 ? TdsYazici.DoneCount : 0), Math.Max(0, sonuc.Sayi), sonuc.Komut);
                }
            }
            catch (Exception ex) when (!(ex is IOException))
            {
                y.Hata(ex is SqlHatasi h ? h.Numara : 50000, ex.Message, SunucuAdi);
                y.Done(doneToken, TdsYazici.DoneError | (rpcIcinde ? TdsYazici.DoneMore : 0), 0);
                return false;
            }
            if (!rpcIcinde)
            {
                if (sonDone < 0) y.Done(0xFD, 0, 0);
                else
                {
                    y.DoneSonu(sonDone); // the last DONE of the batch carries no MORE bit
                }
            }
            return true;
        }

        void Rpc(byte[] veri, TdsYazici y)
        {
            var o = new TdsOkuyucu(veri);
            o.TumBasliklariAtla();
            while (!o.Bitti)
            {
                string ad; int procId = 0;
                ushort n = o.UShort();
                // Only procedure id 10 is mapped to sp_executesql. Other well-known ids, such as
                // those of sp_prepare or sp_execute, become a name like "#11" and are called as an
                // ordinary procedure, whereas SQL Server runs the system procedure behind the id.
                if (n == 0xFFFF) { procId = o.UShort(); ad = procId == 10 ? "sp_executesql" : "#" + procId; }
                else ad = o.Ucs2(n);
                o.UShort(); // option flags
                var liste = new List<(string Ad, object Deger)>();
                var ciktiMi = new List<bool>();
                while (!o.Bitti && o.B[o.Konum] != 0xFF && o.B[o.Konum] != 0x80)
                {
                    var pad = o.BVarchar();
                    ciktiMi.Add((o.Byte() & 0x01) != 0); // status: by-reference (OUTPUT)
                    liste.Add((pad, Parametre.Oku(o)));
                }

                bool basarili;
                if (string.Equals(ad, "sp_executesql", StringComparison.OrdinalIgnoreCase) && liste.Count > 0)
                {
                    var p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < liste.Count; i++) p[liste[i].Ad.TrimStart('@')] = liste[i].Deger;
                    basarili = Yurut(liste[0].Deger as string ?? "", p, y, true);
                    y.ReturnStatus(basarili ? 0 : -6);
                }
                else basarili = Yordam(ad, liste, ciktiMi, y);
                bool dahaVar = !o.Bitti;
                if (dahaVar) o.Byte();
                y.Done(0xFE, (dahaVar ? TdsYazici.DoneMore : 0) | (basarili ? 0 : TdsYazici.DoneError), 0);
            }
        }

        /// <summary>A stored procedure called by RPC (CommandType.StoredProcedure): its result sets, its return status, then its OUTPUT parameters.</summary>
        bool Yordam(string ad, List<(string Ad, object Deger)> liste, List<bool> ciktiMi, TdsYazici y)
        {
            int durum;
            List<Sonuc> sonuclar;
            Dictionary<string, object> ciktilar;
            try
            {
                var args = liste.Select(p => (string.IsNullOrEmpty(p.Ad) ? null : p.Ad.TrimStart('@'), p.Deger)).ToList();
                sonuclar = baglanti.Cagir(Ceviri.AdParcala(ad).Tablo, args, out ciktilar, out durum);
            }
            catch (Exception ex) when (!(ex is IOException))
            {
                y.Hata(ex is SqlHatasi h ? h.Numara : 50000, ex.Message, SunucuAdi);
                y.ReturnStatus(-6);
                return false;
            }
            foreach (var sonuc in sonuclar)
            {
                if (sonuc.Kolonlar != null)
                {
                    y.KolonBilgisi(sonuc.Kolonlar);
                    foreach (var s in sonuc.Satirlar) y.Satir(sonuc.Kolonlar, s);
                }
                y.Done(0xFF, TdsYazici.DoneMore | (sonuc.Sayi >= 0 ? TdsYazici.DoneCount : 0), Math.Max(0, sonuc.Sayi), sonuc.Komut);
            }
            y.ReturnStatus(durum);
            var tipler = baglanti.ModulTipleri(Ceviri.AdParcala(ad).Tablo);
            for (int i = 0; i < liste.Count; i++)
            {
                if (!ciktiMi[i]) continue;
                var pad = (liste[i].Ad ?? "").TrimStart('@');
                if (!ciktilar.TryGetValue(pad, out var v) && !ciktilar.TryGetValue("#" + i, out v)) v = null;
                tipler.TryGetValue(pad, out var tip);
                var k = Ceviri.KolonTipi(pad, Modul.TemelTip(tip ?? "nvarchar", out _), new List<object[]> { new[] { v } }, 0);
                y.ReturnValue(i, liste[i].Ad, k, Ceviri.Cevir(v, k));
            }
            return true;
        }

        void IslemYoneticisi(byte[] veri, TdsYazici y)
        {
            var o = new TdsOkuyucu(veri);
            o.TumBasliklariAtla();
            int istek = o.UShort();
            try
            {
                switch (istek)
                {
                    case 5: // TM_BEGIN_XACT
                        baglanti.Calistir("BEGIN");
                        islemId = BitConverter.GetBytes(++islemSayaci * 0x10000 + spid);
                        y.EnvChangeBinary(8, islemId, null);
                        break;
                    case 7: // TM_COMMIT_XACT
                        baglanti.Calistir("COMMIT");
                        y.EnvChangeBinary(9, null, islemId);
                        islemId = null;
                        break;
                    case 8: // TM_ROLLBACK_XACT
                        baglanti.Calistir("ROLLBACK");
                        y.EnvChangeBinary(10, null, islemId);
                        islemId = null;
                        break;
                    // Only one byte is read and nothing runs, so no savepoint is made, whereas SQL
                    // Server saves one under the given name.
                    case 9: // TM_SAVE_XACT
                        o.Byte();
                        break;
                    default:
                        throw new SqlHatasi("Desteklenmeyen işlem isteği: " + istek);
                }
                y.Done(0xFD, 0, 0);
            }
            catch (Exception ex)
            {
                y.Hata(ex is SqlHatasi h ? h.Numara : 3902, ex.Message, SunucuAdi);
                y.Done(0xFD, TdsYazici.DoneError, 0);
            }
        }
    }

    public sealed class SqlHatasi : Exception
    {
        public readonly int Numara;
        public SqlHatasi(string mesaj, int numara = 50000) : base(mesaj) { Numara = numara; }
    }
}
