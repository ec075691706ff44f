/*
 * Declares one settings record as typed properties, with Description texts giving each SQL type
 * and size, from the int* id to the nvarchar-50 DepoNo. The constructor only forwards its
 * SqlCommand to GenerateTables. The sizes in the texts, such as 70 for apikullaniciadi, are not
 * enforced by the properties themselves, which accept strings of any length.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
    public partial class REEL_PAZARYERITANIMLARI : GenerateTables
    {
        /// <summary>
        /// Sets no property, so id and pazaryeriId read 0, Aktifmi false and every string null
        /// until assigned.
        /// </summary>
        public REEL_PAZARYERITANIMLARI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int id { get; set; }
        /// <summary>
        /// pazaryeriId is a plain int separate from the int* id, and nothing in this class prevents
        /// two records holding the same pazaryeriId.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int pazaryeriId { get; set; }
        [System.ComponentModel.Description("nvarchar-200")]
        public string ApiKey { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Aktifmi { get; set; }
        [System.ComponentModel.Description("nvarchar-100")]
        public string MagazaSubeIdKod { get; set; }
        /// <summary>
        /// CanliApiYolu and TestApiYolu sit side by side at 250 characters each; no member here
        /// chooses between them.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-250")]
        public string CanliApiYolu { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string TestApiYolu { get; set; }
        [System.ComponentModel.Description("nvarchar-70")]
        public string apikullaniciadi { get; set; }
        [System.ComponentModel.Description("nvarchar-70")]
        public string apisifre { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string CarikoduBaslangic { get; set; }
        /// <summary>
        /// CarikoduUzunluk is an int held apart from the 150-character CarikoduBaslangic, and
        /// nothing here checks one against the other.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int CarikoduUzunluk { get; set; }
        /// <summary>
        /// The property name MuhasebeHesapPlanı ends in a non-ASCII dotless ı, so any code that
        /// reaches it by name text must use that exact character.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-150")]
        public string MuhasebeHesapPlanı { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string sorumlulukmerkezi { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string proje { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string evrakseri { get; set; }
        /// <summary>
        /// DepoNo is nvarchar-50 text, not a number, so a value such as 01 keeps its leading zero.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string DepoNo { get; set; }
    }
}
