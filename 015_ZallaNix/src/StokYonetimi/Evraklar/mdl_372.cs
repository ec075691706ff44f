using System;
using System.Data.SqlClient;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.MIKRO.MDL;

namespace ZallaNix.StokYonetimi.Evraklar
{
    /// <summary>
    /// Sample tracking (numune) documents: stock movement lines in STOK_HAREKETLERI under one
    /// series, sequence, document type and kind. A line's GIRISCIKIS is its sth_tip (0 in, 1 out).
    /// </summary>
    public class mdl_372 : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_372(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public DefaultReturn EvrakSiraAl(Oturum o, string seri, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            return new STOK_HAREKETLERI_MDL().EvrakSiraAl(o, seri, sthevraktip, sthcins);
        }

        public DefaultReturn IlkEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri)
        {
            return EvrakNoBul(o, "SELECT ISNULL(MIN(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, 0);
        }

        public DefaultReturn SonEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri)
        {
            return EvrakNoBul(o, "SELECT ISNULL(MAX(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, 0);
        }

        public DefaultReturn OncekiEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            return EvrakNoBul(o, "SELECT ISNULL(MAX(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, sira, " and sth_evrakno_sira<@sira");
        }

        public DefaultReturn SonrakiEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            return EvrakNoBul(o, "SELECT ISNULL(MIN(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, sira, " and sth_evrakno_sira>@sira");
        }

        /// <summary>Sonuc is the sequence found, "0" when there is none in that direction.</summary>
        private DefaultReturn EvrakNoBul(Oturum o, string secim, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira, string kosul = "")
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = secim + " FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@sthevraktip and sth_cins=@sthcins" + kosul;
                        cmd.Parameters.AddWithValue("@seri", seri ?? string.Empty);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sthevraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sthcins);
                        cmd.Parameters.AddWithValue("@sira", sira);
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(Tools.Tamsayi(cmd.ExecuteScalar()));
                    }
                }
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>Reads the document through the stock movement model (see STOK_HAREKETLERI_MDL.EvrakGetir).</summary>
        public DefaultReturn EvrakGetir(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            return new STOK_HAREKETLERI_MDL().EvrakGetir(o, sthevraktip, sthcins, seri, sira);
        }

        /// <summary>Deletes one saved line of the document.</summary>
        public DefaultReturn SatirSil(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira, Guid recordguid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "DELETE FROM STOK_HAREKETLERI where sth_Guid=@guid and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip=@sthevraktip and sth_cins=@sthcins";
                        cmd.Parameters.AddWithValue("@guid", recordguid);
                        cmd.Parameters.AddWithValue("@seri", seri ?? string.Empty);
                        cmd.Parameters.AddWithValue("@sira", sira);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sthevraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sthcins);
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(cmd.ExecuteNonQuery());
                    }
                }
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>Saves the document through the stock movement model (see STOK_HAREKETLERI_MDL.EvrakKaydet).</summary>
        public DefaultReturn EvrakKaydet(Oturum o, STOK_VIRMAN_EVRAK evrak)
        {
            return new STOK_HAREKETLERI_MDL().EvrakKaydet(o, evrak);
        }
    }
}
