/*
 * Describes a row made entirely of strings on a GenerateTables subclass built from a SqlCommand.
 * The starred reel_guid has length 50, and every other property has length 550. Paired _sys and
 * _dis members sit side by side for the sinif, ders and ogretmen fields. Because even ders_tarihi
 * and the derssaati pair are text, any date, time or numeric use needs parsing first.
 */
using DalleDex.Structure;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DERS_PROGRAMI_LISTESI : GenerateTables
    {
        #region [ Constructure ]
        public REEL_DERS_PROGRAMI_LISTESI(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// The key is a string rather than a Guid, so a Guid must be formatted first;
        /// Guid.ToString() gives 36 characters, within the length of 50.
        /// </summary>
        [Description("nvarchar-50*")]public string reel_guid { get; set; }
        [Description("nvarchar-550")]public string reel_subekodu { get; set; }
        [Description("nvarchar-550")]public string reel_akademikyil { get; set; }
        [Description("nvarchar-550")]public string reel_okulduzeykodu { get; set; }
        [Description("nvarchar-550")]public string reel_sinifduzeykodu { get; set; }
        [Description("nvarchar-550")]public string reel_sinifkodu_sys { get; set; }
        [Description("nvarchar-550")]public string reel_sinifadi_sys { get; set; }
        [Description("nvarchar-550")]public string reel_sinifkodu_dis { get; set; }
        [Description("nvarchar-550")]public string reel_sinifadi_dis { get; set; }
        [Description("nvarchar-550")]public string reel_siniftipi { get; set; }
        [Description("nvarchar-550")]public string reel_sinifsanalsube_grupkodu { get; set; }
        [Description("nvarchar-550")]public string reel_sinifsanalsube_grupadi { get; set; }
        [Description("nvarchar-550")]public string reel_period_haftasi { get; set; }
        [Description("nvarchar-550")]public string reel_derskod_dis { get; set; }
        [Description("nvarchar-550")]public string reel_dersadi_dis { get; set; }
        [Description("nvarchar-550")]public string reel_derskod_sys { get; set; }
        [Description("nvarchar-550")]public string reel_dersadi_sys { get; set; }
        [Description("nvarchar-550")]public string reel_ogretmenadi_dis { get; set; }
        [Description("nvarchar-550")]public string reel_ogretmenadisoyadi_sys { get; set; }
        [Description("nvarchar-550")]public string reel_ogretmentc_sys { get; set; }
        [Description("nvarchar-550")]public string reel_ogretmenkodu_sys { get; set; }
        /// <summary>
        /// As text, reel_derssirasi sorts by characters, so under an ordinal comparison "10" comes
        /// before "9".
        /// </summary>
        [Description("nvarchar-550")]public string reel_derssirasi { get; set; }
        [Description("nvarchar-550")]public string reel_dersgunu { get; set; }
        [Description("nvarchar-550")]public string reel_derslik { get; set; }
        /// <summary>
        /// reel_derssaati_baslangic and reel_derssaati_bitis are independent strings, and nothing
        /// here checks that one precedes the other.
        /// </summary>
        [Description("nvarchar-550")]public string reel_derssaati_baslangic { get; set; }
        [Description("nvarchar-550")]public string reel_derssaati_bitis { get; set; }
        /// <summary>
        /// lesson_id and ders_tarihi lack the reel_ prefix that the other members carry, and
        /// REEL_DISKAYNAK has the same two names.
        /// </summary>
        [Description("nvarchar-550")]public string lesson_id { get; set; }
        /// <summary>
        /// This is a string here, but REEL_DISKAYNAK.ders_tarihi is a DateTime, so copying between
        /// the two classes needs a parse or a format step.
        /// </summary>
        [Description("nvarchar-550")]public string ders_tarihi { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
