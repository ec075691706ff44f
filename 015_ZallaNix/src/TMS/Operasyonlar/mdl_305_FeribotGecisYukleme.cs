/*
 * Posts ferry-crossing charges as ERP account movements. For each Satir it inserts two rows into
 * CARI_HESAP_HAREKETLERI inside one transaction. The first has cha_tip 0 on account 740.90.001
 * with cari_cins 5, and the second has cha_tip 1 on D001 with cari_cins 12. Both carry the same
 * amount, date, document text and plate. Any failed insert rolls back every row written so far in
 * the batch. Success commits and echoes the input list as JSON. Kaydet chooses between this local
 * path and the api_305 endpoint using the session flag localdencalis.
 */
using Dapper;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.TMS;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace ZallaNix.TMS.Operasyonlar
{
    public class mdl_305_FeribotGecisYukleme : OrtakTanimlar.BaseModel
    {
      

        public mdl_305_FeribotGecisYukleme(Oturum o, SessionUser session) : base(o, session)
        {





        }

        public DefaultReturn Kaydet(List<Satir> dsevrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(dsevrak);
            }
            else
            {
                // The whole list is sent as one JSON string argument.
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_305/Kaydet", new System.Collections.Generic.List<string>() { Tools.tojson(dsevrak) },  session, this.GetType().Name);
            }

            return dr;
        }
        /// <summary>
        /// One crossing to post. KaydetLokal reads only VarisTarihi, DokumanNo, Plaka and Tutar.
        /// Aktarildi, Basarili and HataAciklama are not set here and are echoed back as received.
        /// </summary>
        public class Satir
        {
           
           
            public string VarisYeri { get; set; }
            public string DokumanNo { get; set; }
            public DateTime VarisTarihi { get; set; }
            public string GecisTuru { get; set; }
            public string Plaka { get; set; }
            public string AracTur { get; set; }
            public decimal YuklemeToplam { get; set; }
            public decimal YuklemeTutar { get; set; }
            public decimal Iskonto { get; set; }
            public decimal Tutar { get; set; }
            public bool Aktarildi { get; set; }
            public bool Basarili { get; set; }
            public string HataAciklama { get; set; }
           
        }
        public DefaultReturn KaydetLokal(List<Satir> dsevrak)
        {

            DefaultReturn dr = new DefaultReturn();

            try
            {
                // One record object serves every insert. Temizle runs only at the start of each
                // item, so the second row keeps every field set for the first that is not
                // reassigned. These include the file id, users, timestamps, firm, branch, document
                // type and sequence number.
                CARI_HESAP_HAREKETLERI _ch = new CARI_HESAP_HAREKETLERI();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandTimeout = 0;
                    // The command must be tied to the transaction before executing, because
                    // SqlCommand throws when its connection has a pending transaction the command
                    // does not carry.
                    SqlTransaction trn = comm.Connection.BeginTransaction();

                    comm.Transaction = trn;
                    foreach (Satir item in dsevrak)
                    {
                        // The counter starts at zero for each item, so its two rows get line
                        // numbers 0 and 1.
                        int _chno = 0;
                        _ch.Temizle();
                        _ch.cha_fileid = 51;
                        _ch.cha_create_user = o.session.erp.erpuserno;
                        _ch.cha_create_date = DateTime.Now;
                        _ch.cha_lastup_user = o.session.erp.erpuserno;
                        _ch.cha_lastup_date = DateTime.Now;
                        _ch.cha_special1 = "RCBT";
                        _ch.cha_special2 = string.Empty;
                        _ch.cha_special3 = string.Empty;
                        _ch.cha_firmano = o.session.erp.erpfirmano;
                        _ch.cha_subeno = 0;
                        _ch.cha_evrak_tip = 33;
                        // The next sequence number is the current maximum for document type 33
                        // plus one. A maximum of 41 gives 42, and no rows gives 1. Rows inserted
                        // earlier in this transaction are visible on the same connection, so two
                        // items get 42 and 43.
                        comm.CommandText = "select ISNULL(max(cha_evrakno_sira),0)+ 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=33 and cha_evrakno_seri=@evrakseri";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@evrakseri", _ch.cha_evrakno_seri);
                        _ch.cha_evrakno_sira = Tools.Tamsayi(comm.ExecuteScalar());
                        _ch.cha_tip = 0;
                        _ch.cha_cinsi = 5;
                        _ch.cha_cari_cins = 5;
                        _ch.cha_kod = "740.90.001";
                        _ch.cha_satir_no = _chno;
                        _ch.cha_tarihi = item.VarisTarihi;
                        _ch.cha_belge_tarih = item.VarisTarihi;
                        _ch.cha_belge_no = "";
                        _ch.cha_aciklama = item.DokumanNo;
                        _ch.cha_satici_kodu = "";
                        _ch.cha_EXIMkodu = string.Empty;
                        _ch.cha_projekodu = "";
                        _ch.cha_d_cins = 0;
                        _ch.cha_d_kur = 1;
                        // The exchange-rate lookup runs on the same transactional command, keyed
                        // by the movement date and the session's rate method.
                        _ch.cha_altd_kur = Tools.KurBul(comm, this.o.session.erp.alternatifdoviz, _ch.cha_tarihi, Tools.Tamsayi(this.o.session.erp.kurhesapsekli));
                        _ch.cha_kasa_hizmet = 0;
                        _ch.cha_kasa_hizkod = "";
                        _ch.cha_karsid_kur = 1;
                        _ch.cha_miktari = 0;
                        _ch.cha_meblag = item.Tutar;
                        _ch.cha_adres_no = 1;
                        _ch.cha_HareketGrupKodu1 = item.Plaka;
                        // Each row gets a fresh record id and Guid, while the sequence number set
                        // above is shared by the pair.
                        _ch.cha_RECid_DBCno = this.o.GetRandomRECidRECno();
                        _ch.cha_Guid = Guid.NewGuid();

                        // dr is replaced by the insert result. On failure, all rows of this call
                        // are rolled back, and the message is prefixed before returning.
                        dr = _ch.Insert(comm,this.o);
                        if (!dr.Basarili)
                        {
                            trn.Rollback();
                            dr.Sonuc = "Cari Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + dr.Sonuc;
                            return dr;
                        }
                        _chno++;
                        // Only type, account kind, account code and line number differ from the
                        // first row. The remaining fields are assigned the same values again.
                        _ch.cha_tip = 1;
                        _ch.cha_cinsi = 5;
                        _ch.cha_cari_cins = 12;
                        _ch.cha_kod = "D001";
                        _ch.cha_satir_no = _chno;
                        _ch.cha_tarihi = item.VarisTarihi;
                        _ch.cha_belge_tarih = item.VarisTarihi;
                        _ch.cha_belge_no = "";
                        _ch.cha_aciklama = item.DokumanNo;
                        _ch.cha_satici_kodu = "";
                        _ch.cha_EXIMkodu = string.Empty;
                        _ch.cha_projekodu = "";
                        _ch.cha_d_cins = 0;
                        _ch.cha_d_kur = 1;
                        _ch.cha_altd_kur = Tools.KurBul(comm, this.o.session.erp.alternatifdoviz, _ch.cha_tarihi, Tools.Tamsayi(this.o.session.erp.kurhesapsekli));
                        _ch.cha_kasa_hizmet = 0;
                        _ch.cha_kasa_hizkod = "";
                        _ch.cha_karsid_kur = 1;
                        _ch.cha_miktari = 0;
                        _ch.cha_meblag = item.Tutar;
                        _ch.cha_adres_no = 1;
                        _ch.cha_HareketGrupKodu1 = item.Plaka;
                        _ch.cha_RECid_DBCno = this.o.GetRandomRECidRECno();
                        _ch.cha_Guid = Guid.NewGuid();

                        dr = _ch.Insert(comm, this.o);
                        if (!dr.Basarili)
                        {
                            trn.Rollback();
                            dr.Sonuc = "Cari Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + dr.Sonuc;
                            return dr;
                        }
                    }
                    // The commit happens only after every item's pair is inserted. An empty list
                    // commits nothing and still reports success.
                    trn.Commit();
                    dr.Basarili = true;
                }

                dr.Basarili = true;
                // The input list is returned unchanged as the result.
                dr.Sonuc = Tools.tojson(dsevrak);

            }
            catch (Exception ex)
            {
                // If an exception occurs, the transaction is never committed, and leaving the
                // using block closes the connection, which discards it.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;

        }


    }
}
