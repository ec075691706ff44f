/*
 * Loads one current-account movement together with the records tied to it: the stock movements
 * that point back to it, up to two responsibility centers named by its own code and its opposite
 * code, and its project. Read fills cha, sth, srm and pro in that order. It runs every query
 * through the single SqlCommand it is given and overwrites that command's text and parameters each
 * time, so the caller should not rely on them afterward. The query that links stock movements
 * depends on the ERP version: v21 variants match on record id and database number, and v17_2
 * matches on a GUID.
 */
using WelmeVia.MIKRO.Ortak;
using DalleDex;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace ZallaNix.MIKRO
{
    public class CARI_HESAP_HAREKETLERI_MDL
    {
        public class Evrak
        {
            public WelmeVia.MIKRO.Ortak.CARI_HESAP_HAREKETLERI cha { get; set; }
            public List<STOK_HAREKETLERI_MDL.Evrak> sth { get; set; }  
            public List<WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI> srm { get; set; }  
            public WelmeVia.MIKRO.Ortak.PROJELER pro { get; set; }
            /// <summary>
            /// recno identifies the movement row and is passed straight to ReadData. The method
            /// returns failure early if the movement is not found or the version is unsupported. In
            /// the unsupported case cha is already filled and sth is an empty list, while srm and
            /// pro keep their earlier values.
            /// </summary>
            public DefaultReturn Read(SqlCommand km, Oturum o, object recno)
            {
                DefaultReturn ret = new DefaultReturn();
                cha = new WelmeVia.MIKRO.Ortak.CARI_HESAP_HAREKETLERI();
                ret = cha.ReadData(km, o.session.erp.erpversiyon, recno);
                if (!ret.Basarili)
                {
                    // Whatever message ReadData produced is replaced here with a fixed not-found
                    // text.
                    ret.Sonuc = "Cari Hareket Kaydı Bulunamadı!";
                    ret.Basarili = false;
                    return ret;
                }
                sth = new List<STOK_HAREKETLERI_MDL.Evrak>();
                #region SiparisSevkiyatBagi
                switch (o.session.erp.erpversiyon)
                {
                    case ErpVersions.v21:
                    case ErpVersions.v21Spc:
                        // Stock rows store the movement's record id and database number as their
                        // invoice reference.
                        km.CommandText = "select sth_RECno from STOK_HAREKETLERI with(nolock) where sth_fat_recid_recno=@recno and sth_fat_recid_dbcno=@dbcno";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@recno", cha.cha_RECid_RECno);
                        km.Parameters.AddWithValue("@dbcno", cha.cha_RECid_DBCno);
                        break;
                    case ErpVersions.v17_2:
                        // On v17_2 the link is the movement's GUID, so dr[0] below is a GUID
                        // rather than a record number.
                        km.CommandText = "select sth_Guid from STOK_HAREKETLERI with(nolock) where sth_fat_uid=@guid";
                        km.Parameters.Clear();
                        km.Parameters.AddWithValue("@guid", cha.cha_Guid);
                        break;
                    // Any other version stops here, before any stock, responsibility center or
                    // project lookup takes place.
                    default:
                        ret.Basarili = false;
                        ret.Sonuc = "Mikro Versiyonunuz Uyumlu Değil!" + GetType().ToString();
                        return ret;
                }
                // Filling a DataTable reads the whole result set first, which leaves km free to be
                // reused by each child Read in the loop.
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(km);
                da.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    STOK_HAREKETLERI_MDL.Evrak evr = new STOK_HAREKETLERI_MDL.Evrak();
                    // Each returned id produces exactly one list entry. The child Read's result is
                    // not inspected.
                    evr.Read(km, o, dr[0]);
                    sth.Add(evr);
                }
                #endregion
                #region Sorumluluk Merkezi
                srm = new List<WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI>();
                // An empty code means there is no center to read, and a code whose lookup fails is
                // skipped. If both codes name the same center, that center is read and added
                // twice.
                if(cha.cha_srmrkkodu!="")
                {
                    WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI eskikart = new WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI();
                    if(eskikart.ReadData(km, cha.cha_srmrkkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        srm.Add(eskikart);
                    }
                }
                if (cha.cha_karsisrmrkkodu != "")
                {
                    WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI eskikart = new WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI();
                    if (eskikart.ReadData(km, cha.cha_karsisrmrkkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        srm.Add(eskikart);
                    }
                }
                #endregion
                #region Proje
                // The project is read even when cha_projekodu is empty, and the result of the read
                // is ignored. pro is therefore a new object after this step, whether or not the
                // read filled it.
                pro = new WelmeVia.MIKRO.Ortak.PROJELER();
                pro.ReadData(km, cha.cha_projekodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                #endregion
                ret.Basarili = true;
                return ret;
            }
        }
    }
}
