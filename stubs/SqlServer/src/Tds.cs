// Stand-in for SQL Server: TDS packets and tokens (from the published MS-TDS specification).
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>One client message: its packet type, the status of its first packet and its joined payload.</summary>
    public sealed class TdsMesaj
    {
        public byte Tip;
        public byte Durum;
        public byte[] Veri;
    }

    public static class TdsPaket
    {
        public const byte SqlBatch = 1, Rpc = 3, Cevap = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;

        public static TdsMesaj Oku(Stream s)
        {
            var veri = new MemoryStream();
            var baslik = new byte[8];
            TdsMesaj m = null;
            while (true)
            {
                if (!TamOku(s, baslik, 8)) return null;
                int uzunluk = (baslik[2] << 8) | baslik[3];
                var govde = new byte[uzunluk - 8];
                if (!TamOku(s, govde, govde.Length)) return null;
                if (m == null) m = new TdsMesaj { Tip = baslik[0], Durum = baslik[1] };
                veri.Write(govde, 0, govde.Length);
                if ((baslik[1] & 0x01) != 0) break;
            }
            m.Veri = veri.ToArray();
            return m;
        }

        static bool TamOku(Stream s, byte[] b, int n)
        {
            int o = 0;
            while (o < n)
            {
                int r = s.Read(b, o, n - o);
                if (r <= 0) return false;
                o += r;
            }
            return true;
        }

        public static void Yaz(Stream s, byte tip, byte[] veri, int paketBoyu, int spid)
        {
            int parca = paketBoyu - 8, o = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(parca, veri.Length - o);
                bool son = o + n >= veri.Length;
                var p = new byte[n + 8];
                p[0] = tip; p[1] = (byte)(son ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++; p[7] = 0;
                Buffer.BlockCopy(veri, o, p, 8, n);
                s.Write(p, 0, p.Length);
                o += n;
            } while (o < veri.Length);
            s.Flush();
        }
    }

    /// <summary>Reads the little-endian fields of a client message.</summary>
    public sealed class TdsOkuyucu
    {
        public readonly byte[] B;
        public int Konum;
        public TdsOkuyucu(byte[] b, int konum = 0) { B = b; Konum = konum; }
        public bool Bitti => Konum >= B.Length;
        public byte Byte() => B[Konum++];
        public ushort UShort() { var v = BitConverter.ToUInt16(B, Konum); Konum += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(B, Konum); Konum += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(B, Konum); Konum += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(B, Konum); Konum += 8; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(B, Konum); Konum += 8; return v; }
        public byte[] Bytes(int n) { var v = new byte[n]; Buffer.BlockCopy(B, Konum, v, 0, n); Konum += n; return v; }
        public string Ucs2(int karakter) { var v = Encoding.Unicode.GetString(B, Konum, karakter * 2); Konum += karakter * 2; return v; }
        public string BVarchar() => Ucs2(Byte());
        public string UsVarchar() => Ucs2(UShort());

        /// <summary>Skips the ALL_HEADERS block that starts batches, RPCs and transaction requests.</summary>
        public void TumBasliklariAtla()
        {
            if (B.Length - Konum < 4) return;
            int toplam = BitConverter.ToInt32(B, Konum);
            if (toplam >= 4 && toplam <= B.Length - Konum) Konum += toplam;
        }

        /// <summary>A partially length-prefixed value (the MAX types); null for PLP_NULL.</summary>
        public byte[] Plp()
        {
            ulong toplam = ULong();
            if (toplam == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                uint n = UInt();
                if (n == 0) break;
                ms.Write(B, Konum, (int)n);
                Konum += (int)n;
            }
            return ms.ToArray();
        }
    }

    /// <summary>Column kinds the stand-in sends back.</summary>
    public enum KolonTipi { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Float, NVarChar, NVarCharMax, DateTime, DateTime2, Date, Guid, VarBinary, VarBinaryMax }

    public sealed class Kolon
    {
        public string Ad;
        public KolonTipi Tip;
        public byte Duyarlik = 28, Olcek = 8;
    }

    /// <summary>Writes the token stream of a reply.</summary>
    public sealed class TdsYazici
    {
        public static readonly byte[] Harmanlama = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General, case-insensitive
        readonly MemoryStream ms = new MemoryStream();
        public byte[] Dizi() => ms.ToArray();
        public int Uzunluk => (int)ms.Length;

        public void Byte(byte b) => ms.WriteByte(b);
        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void Int(int v) => ms.Write(BitConverter.GetBytes(v), 0, 4);
        public void Long(long v) => ms.Write(BitConverter.GetBytes(v), 0, 8);
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        /// <summary>A text of at most 255 characters (a longer one, such as an unnamed expression column's text, is cut there).</summary>
        public void BVarchar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte tip, string yeni, string eski)
        {
            var yb = Encoding.Unicode.GetBytes(yeni ?? ""); var eb = Encoding.Unicode.GetBytes(eski ?? "");
            Byte(0xE3); UShort(3 + yb.Length + eb.Length);
            Byte(tip); Byte((byte)(yb.Length / 2)); Bytes(yb); Byte((byte)(eb.Length / 2)); Bytes(eb);
        }

        public void EnvChangeBinary(byte tip, byte[] yeni, byte[] eski)
        {
            yeni = yeni ?? new byte[0]; eski = eski ?? new byte[0];
            Byte(0xE3); UShort(3 + yeni.Length + eski.Length);
            Byte(tip); Byte((byte)yeni.Length); Bytes(yeni); Byte((byte)eski.Length); Bytes(eski);
        }

        public void LoginAck(string programAdi)
        {
            var ad = Encoding.Unicode.GetBytes(programAdi);
            Byte(0xAD); UShort(1 + 4 + 1 + ad.Length + 4);
            Byte(1);
            // The version is always 7.4, whatever version the client's LOGIN7 asked for, whereas
            // SQL Server answers with the version both sides support.
            Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            Byte((byte)programAdi.Length); Bytes(ad);
            Bytes(new byte[] { 16, 0, 0x0F, 0xA0 }); // 16.0.4000
        }

        /// <summary>An ERROR token (class 11 and up), or an INFO token for a message of class 10 or less.</summary>
        public void Hata(int numara, string mesaj, string sunucu, byte sinif = 16, byte durum = 1)
        {
            mesaj = mesaj ?? "";
            if (mesaj.Length > 4000) mesaj = mesaj.Substring(0, 4000);
            int uzunluk = 4 + 1 + 1 + 2 + mesaj.Length * 2 + 1 + sunucu.Length * 2 + 1 + 4;
            Byte(sinif <= 10 ? (byte)0xAB : (byte)0xAA); UShort(uzunluk);
            Int(numara); Byte(durum); Byte(sinif);
            // The procedure name is always empty and the line number always 1, whereas SQL Server
            // reports the procedure and line where the error arose.
            UsVarchar(mesaj); BVarchar(sunucu); BVarchar(""); Int(1);
        }

        public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        /// <summary>DONE, DONEPROC or DONEINPROC; komut is the statement kind (0xC1 SELECT, 0xC3 INSERT, 0xC4 DELETE, 0xC5 UPDATE).</summary>
        public void Done(byte token, int durum, long satir, int komut = 0)
        {
            Byte(token); UShort(durum); UShort(komut); Long(satir);
        }

        /// <summary>Clears the MORE bit of the DONE token written at this position.</summary>
        public void DoneSonu(int konum) => ms.GetBuffer()[konum + 1] &= 0xFE;

        public void ReturnStatus(int v) { Byte(0x79); Int(v); }

        /// <summary>An OUTPUT parameter's value after a procedure's call.</summary>
        public void ReturnValue(int sira, string ad, Kolon k, object v)
        {
            Byte(0xAC); UShort(sira); BVarchar(ad); Byte(0x01); Int(0); UShort(0x0001);
            TipBilgisi(k);
            Deger(k, v);
        }

        public void KolonBilgisi(IList<Kolon> kolonlar)
        {
            Byte(0x81); UShort(kolonlar.Count);
            foreach (var k in kolonlar)
            {
                // Every column is sent with user type 0 and the same flags, nullable plus 0x0008,
                // so all columns are reported nullable. SQL Server reports each column's own
                // nullability, identity and other flags.
                Int(0); UShort(0x0001 | 0x0008);
                TipBilgisi(k);
                BVarchar(k.Ad);
            }
        }

        /// <summary>A column's or a parameter's TYPE_INFO.</summary>
        public void TipBilgisi(Kolon k)
        {
            switch (k.Tip)
            {
                case KolonTipi.Int: Byte(0x26); Byte(4); break;
                case KolonTipi.BigInt: Byte(0x26); Byte(8); break;
                case KolonTipi.SmallInt: Byte(0x26); Byte(2); break;
                case KolonTipi.TinyInt: Byte(0x26); Byte(1); break;
                case KolonTipi.Bit: Byte(0x68); Byte(1); break;
                case KolonTipi.Float: Byte(0x6D); Byte(8); break;
                case KolonTipi.Decimal: Byte(0x6A); Byte(17); Byte(k.Duyarlik); Byte(k.Olcek); break;
                case KolonTipi.DateTime: Byte(0x6F); Byte(8); break;
                // datetime2 columns always report scale 7 here, whatever scale the column was
                // declared with.
                case KolonTipi.DateTime2: Byte(0x2A); Byte(7); break;
                case KolonTipi.Date: Byte(0x28); break;
                case KolonTipi.Guid: Byte(0x24); Byte(16); break;
                // Every string column reports a length of 8000 bytes and the one fixed collation,
                // not the column's declared length and collation as SQL Server does.
                case KolonTipi.NVarChar: Byte(0xE7); UShort(8000); Bytes(Harmanlama); break;
                case KolonTipi.NVarCharMax: Byte(0xE7); UShort(0xFFFF); Bytes(Harmanlama); break;
                case KolonTipi.VarBinary: Byte(0xA5); UShort(8000); break;
                case KolonTipi.VarBinaryMax: Byte(0xA5); UShort(0xFFFF); break;
            }
        }

        static readonly DateTime Taban1900 = new DateTime(1900, 1, 1);
        static readonly DateTime Taban0001 = new DateTime(1, 1, 1);

        /// <summary>One ROW token; the values are already converted to the column's .NET type (or null).</summary>
        public void Satir(IList<Kolon> kolonlar, object[] degerler)
        {
            Byte(0xD1);
            for (int i = 0; i < kolonlar.Count; i++) Deger(kolonlar[i], degerler[i]);
        }

        /// <summary>One value of a row or of a RETURNVALUE, as its column's type is sent.</summary>
        public void Deger(Kolon k, object v)
        {
            {
                switch (k.Tip)
                {
                    case KolonTipi.Int: if (v == null) Byte(0); else { Byte(4); Int((int)v); } break;
                    case KolonTipi.BigInt: if (v == null) Byte(0); else { Byte(8); Long((long)v); } break;
                    case KolonTipi.SmallInt: if (v == null) Byte(0); else { Byte(2); UShort((short)v); } break;
                    case KolonTipi.TinyInt: if (v == null) Byte(0); else { Byte(1); Byte((byte)v); } break;
                    case KolonTipi.Bit: if (v == null) Byte(0); else { Byte(1); Byte((bool)v ? (byte)1 : (byte)0); } break;
                    case KolonTipi.Float: if (v == null) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes((double)v)); } break;
                    case KolonTipi.Decimal:
                        if (v == null) { Byte(0); break; }
                        {
                            var d = Math.Round((decimal)v, k.Olcek, MidpointRounding.AwayFromZero);
                            var n = new BigInteger(d * (decimal)Math.Pow(10, k.Olcek));
                            Byte(17); Byte(n.Sign < 0 ? (byte)0 : (byte)1);
                            var b = BigInteger.Abs(n).ToByteArray(isUnsigned: true, isBigEndian: false);
                            var b16 = new byte[16]; Buffer.BlockCopy(b, 0, b16, 0, Math.Min(16, b.Length));
                            Bytes(b16);
                        }
                        break;
                    case KolonTipi.DateTime:
                        if (v == null) { Byte(0); break; }
                        {
                            var t = (DateTime)v;
                            // Values before 1753-01-01 are raised to that date instead of failing,
                            // whereas SQL Server's datetime cannot hold them and the conversion
                            // gives an out-of-range error.
                            if (t < new DateTime(1753, 1, 1)) t = new DateTime(1753, 1, 1);
                            int gun = (int)(t.Date - Taban1900).TotalDays;
                            long tik = (long)Math.Round(t.TimeOfDay.Ticks / (double)TimeSpan.TicksPerSecond * 300);
                            if (tik >= 25920000) { gun++; tik = 0; }
                            Byte(8); Int(gun); Int((int)tik);
                        }
                        break;
                    case KolonTipi.DateTime2:
                        if (v == null) { Byte(0); break; }
                        {
                            var t = (DateTime)v;
                            long tik = t.TimeOfDay.Ticks;
                            int gun = (int)(t.Date - Taban0001).TotalDays;
                            Byte(8);
                            for (int b = 0; b < 5; b++) Byte((byte)(tik >> (8 * b)));
                            Byte((byte)gun); Byte((byte)(gun >> 8)); Byte((byte)(gun >> 16));
                        }
                        break;
                    case KolonTipi.Date:
                        if (v == null) { Byte(0); break; }
                        {
                            int gun = (int)(((DateTime)v).Date - Taban0001).TotalDays;
                            Byte(3); Byte((byte)gun); Byte((byte)(gun >> 8)); Byte((byte)(gun >> 16));
                        }
                        break;
                    case KolonTipi.Guid: if (v == null) Byte(0); else { Byte(16); Bytes(((Guid)v).ToByteArray()); } break;
                    case KolonTipi.NVarChar:
                        if (v == null) UShort(0xFFFF);
                        else { var b = Encoding.Unicode.GetBytes((string)v); UShort(b.Length); Bytes(b); }
                        break;
                    case KolonTipi.VarBinary:
                        if (v == null) UShort(0xFFFF); else { var b = (byte[])v; UShort(b.Length); Bytes(b); }
                        break;
                    case KolonTipi.NVarCharMax:
                        Plp(v == null ? null : Encoding.Unicode.GetBytes((string)v));
                        break;
                    case KolonTipi.VarBinaryMax:
                        Plp((byte[])v);
                        break;
                }
            }
        }

        void Plp(byte[] b)
        {
            if (b == null) { Long(-1); return; }
            Long(b.Length);
            if (b.Length > 0) { Int(b.Length); Bytes(b); }
            Int(0);
        }
    }
}
