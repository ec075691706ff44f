// Stand-in for SQL Server: reads the typed parameters of an RPC call (TYPE_INFO and value).
using System;
using System.Text;

namespace SqlServerStandIn
{
    public static class Parametre
    {
        static readonly DateTime Taban1900 = new DateTime(1900, 1, 1);
        static readonly Encoding Tek = Encoding.Latin1;

        public static object Oku(TdsOkuyucu o)
        {
            byte tip = o.Byte();
            switch (tip)
            {
                case 0x1F: return null;                                   // NULLTYPE
                case 0x30: return (long)o.Byte();                         // INT1
                case 0x34: return (long)(short)o.UShort();                // INT2
                case 0x38: return (long)o.Int();                          // INT4
                case 0x7F: return o.Long();                               // INT8
                case 0x32: return o.Byte() != 0;                          // BIT
                case 0x3B: return (double)BitConverter.ToSingle(o.Bytes(4), 0); // FLT4
                case 0x3E: return BitConverter.ToDouble(o.Bytes(8), 0);   // FLT8
                case 0x3D: return TarihSaat(o.Int(), o.Int());            // DATETIME
                case 0x3A: return Taban1900.AddDays(o.UShort()).AddMinutes(o.UShort()); // DATETIM4
                case 0x3C: return Para(o, 8);                             // MONEY
                case 0x7A: return Para(o, 4);                             // MONEY4
            }
            switch (tip)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        o.Byte(); // max length
                        int n = o.Byte();
                        if (n == 0) return null;
                        switch (tip)
                        {
                            case 0x26: return n == 1 ? o.Byte() : n == 2 ? (short)o.UShort() : n == 4 ? o.Int() : o.Long();
                            case 0x68: return o.Byte() != 0;
                            case 0x6D: return n == 4 ? (double)BitConverter.ToSingle(o.Bytes(4), 0) : BitConverter.ToDouble(o.Bytes(8), 0);
                            case 0x6E: return Para(o, n);
                            case 0x6F: return n == 4 ? Taban1900.AddDays(o.UShort()).AddMinutes(o.UShort()) : TarihSaat(o.Int(), o.Int());
                            default: return new Guid(o.Bytes(16));
                        }
                    }
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                    {
                        o.Byte(); o.Byte(); byte olcek = o.Byte();
                        int n = o.Byte();
                        if (n == 0) return null;
                        bool pozitif = o.Byte() == 1;
                        var b = o.Bytes(n - 1);
                        var tam = new System.Numerics.BigInteger(b, isUnsigned: true, isBigEndian: false);
                        var d = (decimal)tam / (decimal)Math.Pow(10, olcek);
                        return pozitif ? d : -d;
                    }
                case 0x28: // DATEN
                    {
                        int n = o.Byte();
                        if (n == 0) return null;
                        return new DateTime(1, 1, 1).AddDays(Uc(o));
                    }
                case 0x29: case 0x2A: case 0x2B: // TIMEN, DATETIME2N, DATETIMEOFFSETN
                    {
                        byte olcek = o.Byte();
                        int n = o.Byte();
                        if (n == 0) return null;
                        int zamanBoy = olcek <= 2 ? 3 : olcek <= 4 ? 4 : 5;
                        var zb = new byte[8]; Buffer.BlockCopy(o.Bytes(zamanBoy), 0, zb, 0, zamanBoy);
                        long birim = BitConverter.ToInt64(zb, 0);
                        var zaman = TimeSpan.FromTicks(birim * (long)Math.Pow(10, 7 - olcek));
                        if (tip == 0x29) return zaman;
                        var t = new DateTime(1, 1, 1).AddDays(Uc(o)).Add(zaman);
                        // The offset's minutes are added to the UTC time, and the result is a
                        // DateTime that keeps no offset, whereas SQL Server keeps a datetimeoffset
                        // value.
                        if (tip == 0x2B) { short dk = (short)o.UShort(); return t.AddMinutes(dk); }
                        return t;
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR
                    {
                        int maks = o.UShort();
                        // The collation is skipped, so non-Unicode text is always decoded as
                        // Latin-1, whereas SQL Server uses the code page of the parameter's
                        // collation.
                        o.Bytes(5); // collation
                        bool unicode = tip == 0xE7 || tip == 0xEF;
                        byte[] b;
                        if (maks == 0xFFFF) b = o.Plp();
                        else { int n = o.UShort(); b = n == 0xFFFF ? null : o.Bytes(n); }
                        if (b == null) return null;
                        return unicode ? Encoding.Unicode.GetString(b) : Tek.GetString(b);
                    }
                case 0xA5: case 0xAD: // BIGVARBIN, BIGBINARY
                    {
                        int maks = o.UShort();
                        if (maks == 0xFFFF) return o.Plp();
                        int n = o.UShort();
                        return n == 0xFFFF ? null : o.Bytes(n);
                    }
                case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
                    {
                        o.Int();
                        if (tip != 0x22) o.Bytes(5);
                        int n = o.Int();
                        if (n == -1) return null;
                        var b = o.Bytes(n);
                        return tip == 0x63 ? Encoding.Unicode.GetString(b) : tip == 0x23 ? Tek.GetString(b) : (object)b;
                    }
                case 0xF1: // XML
                    {
                        if (o.Byte() != 0) { o.BVarchar(); o.BVarchar(); o.UsVarchar(); }
                        var b = o.Plp();
                        return b == null ? null : Encoding.Unicode.GetString(b);
                    }
            }
            // Types not handled above, such as table-valued parameters, sql_variant or CLR types,
            // end here with an error, although SQL Server accepts them.
            throw new SqlHatasi("Desteklenmeyen parametre tipi: 0x" + tip.ToString("X2"));
        }

        static int Uc(TdsOkuyucu o) { int a = o.Byte(), b = o.Byte(), c = o.Byte(); return a | (b << 8) | (c << 16); }

        static DateTime TarihSaat(int gun, int tik300)
            => Taban1900.AddDays(gun).AddTicks((long)Math.Round(tik300 * (TimeSpan.TicksPerSecond / 300.0)));

        static decimal Para(TdsOkuyucu o, int n)
        {
            long v = n == 4 ? o.Int() : ((long)o.Int() << 32) | o.UInt();
            return v / 10000m;
        }
    }
}
