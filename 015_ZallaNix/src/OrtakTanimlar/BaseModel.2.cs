using TeldaRia.Utilities;

namespace ZallaNix.OrtakTanimlar
{
    /// <summary>
    /// Base for models. o and session are stored as given. Derived models read the connection and
    /// ERP settings from o.
    /// </summary>
    public class BaseModel
    {
        /// <summary>
        /// Model Sınıfı Kurgucusu
        /// </summary>
        public BaseModel(Oturum _o, SessionUser _session)
        {
            this.o = _o;
            this.session = _session;
        }

        /// <summary>
        /// Namespace Tanımlamaları
        /// </summary>
        public string ns { get; set; }

        /// <summary>
        /// Tüm Modellerde Ortak Kullanılan Oturum Nesnesi
        /// </summary>
        public Oturum o { get; set; }

        /// <summary>
        /// Tüm Modellerde Ortak Kullanılan Session Nesnesi
        /// </summary>
        public SessionUser session { get; set; }

        /// <summary>
        /// Oturumun bağlantı cümlesi (o.connectionstring), modellerin kendi üzerinden okuduğu adla.
        /// </summary>
        public string connectionstring => o.connectionstring;

        /// <summary>
        /// Oturum nesnesi (o), modellerin CNF adıyla okuduğu hali.
        /// </summary>
        public Oturum CNF => o;

        /// <summary>
        /// Modüller tablo işlemlerine oturum yerine kendilerini (this) verir; geçen, modelin oturumudur.
        /// </summary>
        public static implicit operator Oturum(BaseModel model) => model?.o;
    }
}
