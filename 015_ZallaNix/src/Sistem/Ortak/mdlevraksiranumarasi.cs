/*
 * Works out the next document sequence number for a given series in several ERP tables. Each
 * method opens its own connection, switches to the ERP database, reads the highest existing
 * sequence number among rows that match one set of type filters and the series, and returns that
 * value plus one as text. The methods share no state and can be called in any order. They differ
 * only in the table, the column prefix and the fixed type values in the WHERE clause.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using TeldaRia;
using ReelClassLibrary;
using DalleDex;
using JalmeRia;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.Sistem.Ortak
{
    public class mdlevraksiranumarasi : BaseModel
    {
        public mdlevraksiranumarasi(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session) { }

        public DefaultReturn KonsinyeSevkIrsaliyesiEvrakSiraNo(string seri)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    // The command's connection is switched to the ERP database from the session,
                    // and this must happen before the query runs, because the query names its
                    // table without a database prefix.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // ISNULL turns the null MAX of a series that has no matching rows into 0, so a
                    // new series starts at 1. Existing numbers 1, 2 and 7 give 8, because only the
                    // maximum counts and gaps are not reused. with(nolock) reads the table without
                    // taking shared locks.
                    cmd.CommandText = "select ISNULL(max(kon_evrakno_sira),0) + 1 from KONSINYE_HAREKETLERI with(nolock) where kon_evraktip=1 and kon_evrakno_seri=@seri";

                    cmd.Parameters.Clear();
                    // The series goes in as a parameter, so its text is compared as a value and is
                    // never part of the SQL.
                    cmd.Parameters.AddWithValue("@seri", seri);

                    df.Basarili = true;
                    // The single scalar is converted with Tamsayi and then getstring, so Sonuc
                    // holds plain text such as "8" rather than JSON.
                    df.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                // On any error, including a failed Open or ChangeDatabase, Basarili is false and
                // Sonuc carries the exception text in place of a number.
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        public DefaultReturn KonsinyeIadeIrsaliyesiEvrakSiraNo(string seri)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // Same counting rule as the shipment method above, with kon_evraktip 13, so
                    // each evraktip value keeps its own numbering within one series.
                    cmd.CommandText = "select ISNULL(max(kon_evrakno_sira),0) + 1 from KONSINYE_HAREKETLERI with(nolock) where kon_evraktip=13 and kon_evrakno_seri=@seri";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);

                    df.Basarili = true;
                    df.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        public DefaultReturn KonsinyeDevirGirisDepoFisiEvrakSiraNo(string seri)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // Only KONSINYE_HAREKETLERI rows with kon_evraktip 12 in the given series
                    // count toward this number.
                    cmd.CommandText = "select ISNULL(max(kon_evrakno_sira),0) + 1 from KONSINYE_HAREKETLERI with(nolock) where kon_evraktip=12 and kon_evrakno_seri=@seri";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);

                    df.Basarili = true;
                    df.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        public DefaultReturn KonsinyeNakliyeFisiEvrakSiraNo(string seri)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // Beyond kon_evraktip 17, the filter also needs kon_tip 2 and kon_cins 6, so
                    // rows with type 17 but other kon_tip or kon_cins values do not raise this
                    // number.
                    cmd.CommandText = "select ISNULL(max(kon_evrakno_sira),0) + 1 from KONSINYE_HAREKETLERI with(nolock) where kon_tip=2 and kon_cins=6 and kon_evraktip=17 and kon_evrakno_seri=@seri";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);

                    df.Basarili = true;
                    df.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }
             
        public DefaultReturn ProformaAlinanSiparisFisiEvrakSiraNo(string seri)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // This method reads PROFORMA_SIPARISLER, with its pro_ columns, and filters on
                    // pro_tipi 0 instead of an evraktip column.
                    cmd.CommandText = "select ISNULL(max(pro_evrakno_sira),0) + 1 from PROFORMA_SIPARISLER with(nolock) where pro_tipi=0 and pro_evrakno_seri=@seri";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);

                    df.Basarili = true;
                    df.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        public DefaultReturn DepolarArasiSevkEvrakSiraNo(string seri)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // This method reads STOK_HAREKETLERI, with its sth_ columns, and counts only
                    // rows with sth_evraktip 2 in the given series.
                    cmd.CommandText = "select ISNULL(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with(nolock) where sth_evraktip=2 and sth_evrakno_seri=@seri";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);

                    df.Basarili = true;
                    // Like the other methods, the result is the number as text, and callers
                    // convert it back if they need an integer.
                    df.Sonuc = cmd.ExecuteScalar().Tamsayi().getstring();
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }
    }
}
