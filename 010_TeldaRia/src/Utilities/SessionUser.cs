using System;
using static TeldaRia.enumarations;

namespace TeldaRia.Utilities
{
    /// <summary>
    /// The logged-in user's session, as the login builds it and hands it on in JSON: who the user
    /// is, the ERP database and settings of the chosen company, and where the API and folders are.
    /// </summary>
    public class SessionUser
    {
        public Guid oturumid { get; set; }
        public string apipath { get; set; }
        public string localapipath { get; set; }
        public bool localdencalis { get; set; }
        public string masterdb { get; set; }
        public string databaseType { get; set; }

        public KullaniciTipleri kullanicitipi { get; set; }
        public string kulanicitipikodu { get; set; }
        public int userid { get; set; }
        public string userkod { get; set; }
        public string useradi { get; set; }
        public string PasswordHash { get; set; }
        public string sirketkodu { get; set; }
        public string mainpagename { get; set; }
        public string carikod { get; set; }
        public string plasiyerkodu { get; set; }
        public bool online { get; set; }
        public bool usesqlseq { get; set; }

        public ErpBilgileri erp { get; set; }
        public MainProgram program { get; set; }
        public UpdateInfo AutoUpdate { get; set; }
        public Reelist reelist { get; set; }
        /// <summary>The school settings (reelist), under the name some modules read them by.</summary>
        [Newtonsoft.Json.JsonIgnore] public Reelist evvavo { get { return reelist; } set { reelist = value; } }
        public DosyaBilgileri folderpath { get; set; }
        public TokenInfo TokenInfo { get; set; }
    }

    /// <summary>
    /// The company's ERP database and the settings the documents are written with.
    /// </summary>
    public class ErpBilgileri
    {
        public string erpmasterdbname { get; set; }
        public string erpdbname { get; set; }
        public int erpfirmano { get; set; }
        public int erpsubeno { get; set; }
        public ErpVersions erpversiyon { get; set; }
        public int alternatifdoviz { get; set; }
        public int kurhesapsekli { get; set; }
        public int erpuserno { get; set; }
        public string ErpUserId { get; set; }
        public string ErpUserCode { get; set; }
        public string ErpUserName { get; set; }
        public string EncryptedPassword { get; set; }
        public string MikroVersionNo { get; set; }
    }

    /// <summary>
    /// The program the user logged in from and the machine it runs on.
    /// </summary>
    public class MainProgram
    {
        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        public ApplicationPlatform platform { get; set; }
        public bool tabformkullan { get; set; }
        public string DomainName { get; set; }
        public string WindowsUserName { get; set; }
        public string IPAddress { get; set; }
    }

    /// <summary>
    /// Automatic update settings; UpdateFrequency is in seconds.
    /// </summary>
    public class UpdateInfo
    {
        public bool AutomaticUpdate { get; set; }
        public string XmlUrl { get; set; }
        public int UpdateFrequency { get; set; }
        public int ReminderCounter { get; set; }
    }

    /// <summary>
    /// School settings of the session: academic year and branch.
    /// </summary>
    public class Reelist
    {
        public string akademikyil { get; set; }
        public string subekodu { get; set; }
        public string projekodu { get; set; }
        public string sorumlulukmerkezi { get; set; }
        public int userid { get; set; }
    }

    public class DosyaBilgileri
    {
        public string TemporaryFolder { get; set; }
        public string LayOutFolder { get; set; }
    }

    /// <summary>
    /// The API's bearer token and when it runs out.
    /// </summary>
    public class TokenInfo
    {
        public string AccessToken { get; set; }
        public DateTime ExpireAtUtc { get; set; }

        public bool IsExpired()
        {
            return DateTime.UtcNow >= ExpireAtUtc;
        }
    }
}
