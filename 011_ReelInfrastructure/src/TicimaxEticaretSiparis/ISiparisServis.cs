namespace Reel.Infrastructure.TicimaxEticaretSiparis {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="TicimaxEticaretSiparis.ISiparisServis")]
public interface ISiparisServis {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparis", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisResponse")]
    System.Collections.Generic.List<WebSiparis> SelectSiparis(string UyeKodu, WebSiparisFiltre f, WebSiparisSayfalama s);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparis", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<WebSiparis>> SelectSiparisAsync(string UyeKodu, WebSiparisFiltre f, WebSiparisSayfalama s);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisOdemeResponse")]
    System.Collections.Generic.List<WebSiparisOdeme> SelectSiparisOdeme(string UyeKodu, int siparisId, int odemeId, System.Nullable<bool> isAktarildi);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisOdemeResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<WebSiparisOdeme>> SelectSiparisOdemeAsync(string UyeKodu, int siparisId, int odemeId, System.Nullable<bool> isAktarildi);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectCariOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SelectCariOdemeResponse")]
    System.Collections.Generic.List<WebSiparisOdeme> SelectCariOdeme(string UyeKodu, WebSiparisOdemeFiltre filtre);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectCariOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SelectCariOdemeResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<WebSiparisOdeme>> SelectCariOdemeAsync(string UyeKodu, WebSiparisOdemeFiltre filtre);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisUrun", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisUrunResponse")]
    System.Collections.Generic.List<WebSiparisUrun> SelectSiparisUrun(string UyeKodu, int siparisId, bool iptalEdilmisUrunler);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisUrun", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisUrunResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<WebSiparisUrun>> SelectSiparisUrunAsync(string UyeKodu, int siparisId, bool iptalEdilmisUrunler);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisKampanya", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisKampanyaResponse")]
    System.Collections.Generic.List<WebSiparisKampanya> SelectSiparisKampanya(string UyeKodu, int siparisId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisKampanya", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisKampanyaResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<WebSiparisKampanya>> SelectSiparisKampanyaAsync(string UyeKodu, int siparisId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveSiparis", ReplyAction="http://tempuri.org/ISiparisServis/SaveSiparisResponse")]
    WebSiparisSaveResponse SaveSiparis(string UyeKodu, WebSiparisSaveRequest siparis);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveSiparis", ReplyAction="http://tempuri.org/ISiparisServis/SaveSiparisResponse")]
    System.Threading.Tasks.Task<WebSiparisSaveResponse> SaveSiparisAsync(string UyeKodu, WebSiparisSaveRequest siparis);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisAktarildi", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisAktarildiResponse")]
    void SetSiparisAktarildi(string UyeKodu, int siparisId);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisAktarildi", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisAktarildiResponse")]
    System.Threading.Tasks.Task SetSiparisAktarildiAsync(string UyeKodu, int siparisId);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisOdemeAktarildi", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisOdemeAktarildiResponse")]
    void SetSiparisOdemeAktarildi(string UyeKodu, int siparisId, int odemeId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisOdemeAktarildi", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisOdemeAktarildiResponse")]
    System.Threading.Tasks.Task SetSiparisOdemeAktarildiAsync(string UyeKodu, int siparisId, int odemeId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisAktarildiV2", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisAktarildiV2Response")]
    int SetSiparisAktarildiV2(string UyeKodu, int siparisId);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisAktarildiV2", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisAktarildiV2Response")]
    System.Threading.Tasks.Task<int> SetSiparisAktarildiV2Async(string UyeKodu, int siparisId);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisAktarildiIptal", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisAktarildiIptalResponse")]
    void SetSiparisAktarildiIptal(string UyeKodu, int siparisId);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisAktarildiIptal", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisAktarildiIptalResponse")]
    System.Threading.Tasks.Task SetSiparisAktarildiIptalAsync(string UyeKodu, int siparisId);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisKargoyaVerildi", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisKargoyaVerildiResponse")]
    void SetSiparisKargoyaVerildi(string UyeKodu, int siparisId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisKargoyaVerildi", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisKargoyaVerildiResponse")]
    System.Threading.Tasks.Task SetSiparisKargoyaVerildiAsync(string UyeKodu, int siparisId);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisTeslimEdildi", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisTeslimEdildiResponse")]
    void SetSiparisTeslimEdildi(string UyeKodu, int siparisId);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisTeslimEdildi", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisTeslimEdildiResponse")]
    System.Threading.Tasks.Task SetSiparisTeslimEdildiAsync(string UyeKodu, int siparisId);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetFaturaNo", ReplyAction="http://tempuri.org/ISiparisServis/SetFaturaNoResponse")]
    void SetFaturaNo(string UyeKodu, int SiparisID, string FaturaNo, System.Nullable<System.DateTime> FaturaTarihi);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetFaturaNo", ReplyAction="http://tempuri.org/ISiparisServis/SetFaturaNoResponse")]
    System.Threading.Tasks.Task SetFaturaNoAsync(string UyeKodu, int SiparisID, string FaturaNo, System.Nullable<System.DateTime> FaturaTarihi);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateSiparisOzelAlanlar", ReplyAction="http://tempuri.org/ISiparisServis/UpdateSiparisOzelAlanlarResponse")]
    SetSiparisOzelAlanlarResponse UpdateSiparisOzelAlanlar(string UyeKodu, SetSiparisOzelAlanlarRequest request);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateSiparisOzelAlanlar", ReplyAction="http://tempuri.org/ISiparisServis/UpdateSiparisOzelAlanlarResponse")]
    System.Threading.Tasks.Task<SetSiparisOzelAlanlarResponse> UpdateSiparisOzelAlanlarAsync(string UyeKodu, SetSiparisOzelAlanlarRequest request);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveKargoTakipNo", ReplyAction="http://tempuri.org/ISiparisServis/SaveKargoTakipNoResponse")]
    string SaveKargoTakipNo(string UyeKodu, int siparisId, string kargoKodu, string kargoTakipNo, string kargoTakipLink, string BarkodBilgisi, bool KargoTakipLinkGoster);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveKargoTakipNo", ReplyAction="http://tempuri.org/ISiparisServis/SaveKargoTakipNoResponse")]
    System.Threading.Tasks.Task<string> SaveKargoTakipNoAsync(string UyeKodu, int siparisId, string kargoKodu, string kargoTakipNo, string kargoTakipLink, string BarkodBilgisi, bool KargoTakipLinkGoster);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSepet", ReplyAction="http://tempuri.org/ISiparisServis/SelectSepetResponse")]
    WebSepetResponse SelectSepet(string UyeKodu, int sepetId, int uyeId, System.Nullable<System.DateTime> BaslangicTarihi, System.Nullable<System.DateTime> BitisTarihi, int sayfaSayisi, string guidSepetId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSepet", ReplyAction="http://tempuri.org/ISiparisServis/SelectSepetResponse")]
    System.Threading.Tasks.Task<WebSepetResponse> SelectSepetAsync(string UyeKodu, int sepetId, int uyeId, System.Nullable<System.DateTime> BaslangicTarihi, System.Nullable<System.DateTime> BitisTarihi, int sayfaSayisi, string guidSepetId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/HediyeCekiUygula", ReplyAction="http://tempuri.org/ISiparisServis/HediyeCekiUygulaResponse")]
    WebHediyeCekiUygulaResponse HediyeCekiUygula(string UyeKodu, WebHediyeCekiUygulaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/HediyeCekiUygula", ReplyAction="http://tempuri.org/ISiparisServis/HediyeCekiUygulaResponse")]
    System.Threading.Tasks.Task<WebHediyeCekiUygulaResponse> HediyeCekiUygulaAsync(string UyeKodu, WebHediyeCekiUygulaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/HediyeCekiOlustur", ReplyAction="http://tempuri.org/ISiparisServis/HediyeCekiOlusturResponse")]
    WebHediyeCekiOlusturResponse HediyeCekiOlustur(string UyeKodu, WebHediyeCekiOlusturRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/HediyeCekiOlustur", ReplyAction="http://tempuri.org/ISiparisServis/HediyeCekiOlusturResponse")]
    System.Threading.Tasks.Task<WebHediyeCekiOlusturResponse> HediyeCekiOlusturAsync(string UyeKodu, WebHediyeCekiOlusturRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetHediyeCekiKullanildi", ReplyAction="http://tempuri.org/ISiparisServis/SetHediyeCekiKullanildiResponse")]
    SetHediyeCekiKullanildiResponse SetHediyeCekiKullanildi(string UyeKodu, SetHediyeCekiKullanildiRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetHediyeCekiKullanildi", ReplyAction="http://tempuri.org/ISiparisServis/SetHediyeCekiKullanildiResponse")]
    System.Threading.Tasks.Task<SetHediyeCekiKullanildiResponse> SetHediyeCekiKullanildiAsync(string UyeKodu, SetHediyeCekiKullanildiRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectHediyeCeki", ReplyAction="http://tempuri.org/ISiparisServis/SelectHediyeCekiResponse")]
    WebHediyeCekiResponse SelectHediyeCeki(string memberCode, string giftVoucherCode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectHediyeCeki", ReplyAction="http://tempuri.org/ISiparisServis/SelectHediyeCekiResponse")]
    System.Threading.Tasks.Task<WebHediyeCekiResponse> SelectHediyeCekiAsync(string memberCode, string giftVoucherCode);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisDurum", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisDurumResponse")]
    SetSiparisDurumResponse SetSiparisDurum(string UyeKodu, SetSiparisDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisDurum", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisDurumResponse")]
    System.Threading.Tasks.Task<SetSiparisDurumResponse> SetSiparisDurumAsync(string UyeKodu, SetSiparisDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisUrunDurum", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisUrunDurumResponse")]
    SetSiparisUrunDurumResponse SetSiparisUrunDurum(string UyeKodu, SetSiparisUrunDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisUrunDurum", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisUrunDurumResponse")]
    System.Threading.Tasks.Task<SetSiparisUrunDurumResponse> SetSiparisUrunDurumAsync(string UyeKodu, SetSiparisUrunDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SiparisKargoTakipNoKontrol", ReplyAction="http://tempuri.org/ISiparisServis/SiparisKargoTakipNoKontrolResponse")]
    SiparisKargoTakipNoKontrolResponse SiparisKargoTakipNoKontrol(string UyeKodu, int siparisId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SiparisKargoTakipNoKontrol", ReplyAction="http://tempuri.org/ISiparisServis/SiparisKargoTakipNoKontrolResponse")]
    System.Threading.Tasks.Task<SiparisKargoTakipNoKontrolResponse> SiparisKargoTakipNoKontrolAsync(string UyeKodu, int siparisId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveSiparisKargoPaket", ReplyAction="http://tempuri.org/ISiparisServis/SaveSiparisKargoPaketResponse")]
    string SaveSiparisKargoPaket(string UyeKodu, int SiparisID, int SiparisUrunDurumID, int KargoEntegrasyonID, System.Collections.Generic.List<int> Urunler, string KargoTakipNo, bool KontrolEtme, bool MailGonder, bool SmsGonder, string BarkodBilgisi, int PaketID, string KargoTakipLink, bool KargoTakipLinkGoster, string marketPlaceParams);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveSiparisKargoPaket", ReplyAction="http://tempuri.org/ISiparisServis/SaveSiparisKargoPaketResponse")]
    System.Threading.Tasks.Task<string> SaveSiparisKargoPaketAsync(string UyeKodu, int SiparisID, int SiparisUrunDurumID, int KargoEntegrasyonID, System.Collections.Generic.List<int> Urunler, string KargoTakipNo, bool KontrolEtme, bool MailGonder, bool SmsGonder, string BarkodBilgisi, int PaketID, string KargoTakipLink, bool KargoTakipLinkGoster, string marketPlaceParams);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SiparisPaketleKargoyaGonder", ReplyAction="http://tempuri.org/ISiparisServis/SiparisPaketleKargoyaGonderResponse")]
    SiparisiKargoyaGonderResponse SiparisPaketleKargoyaGonder(string UyeKodu, SiparisiKargoyaGonderRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SiparisPaketleKargoyaGonder", ReplyAction="http://tempuri.org/ISiparisServis/SiparisPaketleKargoyaGonderResponse")]
    System.Threading.Tasks.Task<SiparisiKargoyaGonderResponse> SiparisPaketleKargoyaGonderAsync(string UyeKodu, SiparisiKargoyaGonderRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisUrunDurumlari", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisUrunDurumlariResponse")]
    System.Collections.Generic.List<SiparisUrunDurumlari> SelectSiparisUrunDurumlari(string UyeKodu, int SiparisUrunDurumID, int Islem, int Aktif);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisUrunDurumlari", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisUrunDurumlariResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<SiparisUrunDurumlari>> SelectSiparisUrunDurumlariAsync(string UyeKodu, int SiparisUrunDurumID, int Islem, int Aktif);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectUrunIadeNedenleri", ReplyAction="http://tempuri.org/ISiparisServis/SelectUrunIadeNedenleriResponse")]
    UrunIdaneNedenleriResponse SelectUrunIadeNedenleri(string UyeKodu, int Aktif);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectUrunIadeNedenleri", ReplyAction="http://tempuri.org/ISiparisServis/SelectUrunIadeNedenleriResponse")]
    System.Threading.Tasks.Task<UrunIdaneNedenleriResponse> SelectUrunIadeNedenleriAsync(string UyeKodu, int Aktif);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisKargoPaket", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisKargoPaketResponse")]
    System.Collections.Generic.List<WebKargoPaket> SelectSiparisKargoPaket(string UyeKodu, WebSiparisKargoPaketFiltre filtre);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisKargoPaket", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisKargoPaketResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<WebKargoPaket>> SelectSiparisKargoPaketAsync(string UyeKodu, WebSiparisKargoPaketFiltre filtre);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveSiparisKargoPaketKargoTakipNo", ReplyAction="http://tempuri.org/ISiparisServis/SaveSiparisKargoPaketKargoTakipNoResponse")]
    SaveSiparisKargoPaketKargoTakipNoResponse SaveSiparisKargoPaketKargoTakipNo(string UyeKodu, int siparisId, int paketId, string kargoTakipNo, string kargoTakipLink, bool KargoTakipLinkGoster);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveSiparisKargoPaketKargoTakipNo", ReplyAction="http://tempuri.org/ISiparisServis/SaveSiparisKargoPaketKargoTakipNoResponse")]
    System.Threading.Tasks.Task<SaveSiparisKargoPaketKargoTakipNoResponse> SaveSiparisKargoPaketKargoTakipNoAsync(string UyeKodu, int siparisId, int paketId, string kargoTakipNo, string kargoTakipLink, bool KargoTakipLinkGoster);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetKargoSecenek", ReplyAction="http://tempuri.org/ISiparisServis/GetKargoSecenekResponse")]
    System.Collections.Generic.List<WebKargoFirma> GetKargoSecenek(string UyeKodu, GetKargoSecenekRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetKargoSecenek", ReplyAction="http://tempuri.org/ISiparisServis/GetKargoSecenekResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<WebKargoFirma>> GetKargoSecenekAsync(string UyeKodu, GetKargoSecenekRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectWebSepet", ReplyAction="http://tempuri.org/ISiparisServis/SelectWebSepetResponse")]
    WebSepetResponse SelectWebSepet(string UyeKodu, SelectWebSepetRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectWebSepet", ReplyAction="http://tempuri.org/ISiparisServis/SelectWebSepetResponse")]
    System.Threading.Tasks.Task<WebSepetResponse> SelectWebSepetAsync(string UyeKodu, SelectWebSepetRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/CreateSepet", ReplyAction="http://tempuri.org/ISiparisServis/CreateSepetResponse")]
    ServisSepet CreateSepet(string UyeKodu, CreateSepetRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/CreateSepet", ReplyAction="http://tempuri.org/ISiparisServis/CreateSepetResponse")]
    System.Threading.Tasks.Task<ServisSepet> CreateSepetAsync(string UyeKodu, CreateSepetRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateSepet", ReplyAction="http://tempuri.org/ISiparisServis/UpdateSepetResponse")]
    WebUpdateSepetResponse UpdateSepet(string UyeKodu, WebUpdateSepetRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateSepet", ReplyAction="http://tempuri.org/ISiparisServis/UpdateSepetResponse")]
    System.Threading.Tasks.Task<WebUpdateSepetResponse> UpdateSepetAsync(string UyeKodu, WebUpdateSepetRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetSepet", ReplyAction="http://tempuri.org/ISiparisServis/GetSepetResponse")]
    ServisSepet GetSepet(string UyeKodu, GetSepetRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetSepet", ReplyAction="http://tempuri.org/ISiparisServis/GetSepetResponse")]
    System.Threading.Tasks.Task<ServisSepet> GetSepetAsync(string UyeKodu, GetSepetRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetOdemeTipleri", ReplyAction="http://tempuri.org/ISiparisServis/GetOdemeTipleriResponse")]
    System.Collections.Generic.List<SiparisOdemeTipleri> GetOdemeTipleri(string UyeKodu);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetOdemeTipleri", ReplyAction="http://tempuri.org/ISiparisServis/GetOdemeTipleriResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<SiparisOdemeTipleri>> GetOdemeTipleriAsync(string UyeKodu);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSepetKampanya", ReplyAction="http://tempuri.org/ISiparisServis/SetSepetKampanyaResponse")]
    SetSepetKampanyaResponse SetSepetKampanya(string UyeKodu, SetSepetKampanyaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSepetKampanya", ReplyAction="http://tempuri.org/ISiparisServis/SetSepetKampanyaResponse")]
    System.Threading.Tasks.Task<SetSepetKampanyaResponse> SetSepetKampanyaAsync(string UyeKodu, SetSepetKampanyaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetPaketlemeDurumlari", ReplyAction="http://tempuri.org/ISiparisServis/GetPaketlemeDurumlariResponse")]
    System.Collections.Generic.List<BLPaketlemeDurum> GetPaketlemeDurumlari(string UyeKodu, int id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetPaketlemeDurumlari", ReplyAction="http://tempuri.org/ISiparisServis/GetPaketlemeDurumlariResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<BLPaketlemeDurum>> GetPaketlemeDurumlariAsync(string UyeKodu, int id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetMagazalar", ReplyAction="http://tempuri.org/ISiparisServis/GetMagazalarResponse")]
    System.Collections.Generic.List<WebMagaza> GetMagazalar(string UyeKodu, WebMagazaFiltre Filtre);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/GetMagazalar", ReplyAction="http://tempuri.org/ISiparisServis/GetMagazalarResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<WebMagaza>> GetMagazalarAsync(string UyeKodu, WebMagazaFiltre Filtre);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveMagaza", ReplyAction="http://tempuri.org/ISiparisServis/SaveMagazaResponse")]
    WebSaveMagazaResponse SaveMagaza(string UyeKodu, System.Collections.Generic.List<WebMagaza> magazaList, WebMagazaAyar ayar);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveMagaza", ReplyAction="http://tempuri.org/ISiparisServis/SaveMagazaResponse")]
    System.Threading.Tasks.Task<WebSaveMagazaResponse> SaveMagazaAsync(string UyeKodu, System.Collections.Generic.List<WebMagaza> magazaList, WebMagazaAyar ayar);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisPaketlemeDurum", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisPaketlemeDurumResponse")]
    string SetSiparisPaketlemeDurum(string UyeKodu, int SiparisId, int PaketlemeDurumId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisPaketlemeDurum", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisPaketlemeDurumResponse")]
    System.Threading.Tasks.Task<string> SetSiparisPaketlemeDurumAsync(string UyeKodu, int SiparisId, int PaketlemeDurumId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisKargoFirmaId", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisKargoFirmaIdResponse")]
    int SetSiparisKargoFirmaId(string UyeKodu, int siparisId, int kargoFirmaId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisKargoFirmaId", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisKargoFirmaIdResponse")]
    System.Threading.Tasks.Task<int> SetSiparisKargoFirmaIdAsync(string UyeKodu, int siparisId, int kargoFirmaId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisOdemeDurum", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisOdemeDurumResponse")]
    SetSiparisOdemeDurumResponse SetSiparisOdemeDurum(string UyeKodu, SetSiparisOdemeDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisOdemeDurum", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisOdemeDurumResponse")]
    System.Threading.Tasks.Task<SetSiparisOdemeDurumResponse> SetSiparisOdemeDurumAsync(string UyeKodu, SetSiparisOdemeDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectEFatura", ReplyAction="http://tempuri.org/ISiparisServis/SelectEFaturaResponse")]
    SelectEFaturaResponse SelectEFatura(string UyeKodu, SelectEFaturaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectEFatura", ReplyAction="http://tempuri.org/ISiparisServis/SelectEFaturaResponse")]
    System.Threading.Tasks.Task<SelectEFaturaResponse> SelectEFaturaAsync(string UyeKodu, SelectEFaturaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveEFatura", ReplyAction="http://tempuri.org/ISiparisServis/SaveEFaturaResponse")]
    SaveEFaturaResponse SaveEFatura(string UyeKodu, SaveEFaturaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveEFatura", ReplyAction="http://tempuri.org/ISiparisServis/SaveEFaturaResponse")]
    System.Threading.Tasks.Task<SaveEFaturaResponse> SaveEFaturaAsync(string UyeKodu, SaveEFaturaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetEFaturaIptal", ReplyAction="http://tempuri.org/ISiparisServis/SetEFaturaIptalResponse")]
    EFaturaIptalResponse SetEFaturaIptal(string UyeKodu, EFaturaIptalRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetEFaturaIptal", ReplyAction="http://tempuri.org/ISiparisServis/SetEFaturaIptalResponse")]
    System.Threading.Tasks.Task<EFaturaIptalResponse> SetEFaturaIptalAsync(string UyeKodu, EFaturaIptalRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectIadeOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SelectIadeOdemeResponse")]
    SelectIadeOdemeResponse SelectIadeOdeme(string UyeKodu, SelectIadeOdemeFiltre filtre);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectIadeOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SelectIadeOdemeResponse")]
    System.Threading.Tasks.Task<SelectIadeOdemeResponse> SelectIadeOdemeAsync(string UyeKodu, SelectIadeOdemeFiltre filtre);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveBekleyenArama", ReplyAction="http://tempuri.org/ISiparisServis/SaveBekleyenAramaResponse")]
    SaveBekleyenAramaResponse SaveBekleyenArama(string UyeKodu, SaveBekleyenAramaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveBekleyenArama", ReplyAction="http://tempuri.org/ISiparisServis/SaveBekleyenAramaResponse")]
    System.Threading.Tasks.Task<SaveBekleyenAramaResponse> SaveBekleyenAramaAsync(string UyeKodu, SaveBekleyenAramaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectTelefonlaSiparis", ReplyAction="http://tempuri.org/ISiparisServis/SelectTelefonlaSiparisResponse")]
    System.Collections.Generic.List<BLTelefonSiparis> SelectTelefonlaSiparis(string UyeKodu, WebTelefonSiparisFiltre filtre, WebTelefonSiparisSayfalama sayfalama);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectTelefonlaSiparis", ReplyAction="http://tempuri.org/ISiparisServis/SelectTelefonlaSiparisResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<BLTelefonSiparis>> SelectTelefonlaSiparisAsync(string UyeKodu, WebTelefonSiparisFiltre filtre, WebTelefonSiparisSayfalama sayfalama);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateTelefonlaSiparisDurum", ReplyAction="http://tempuri.org/ISiparisServis/UpdateTelefonlaSiparisDurumResponse")]
    UpdateTelefonlaSiparisDurumResponse UpdateTelefonlaSiparisDurum(string UyeKodu, UpdateTelefonlaSiparisDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateTelefonlaSiparisDurum", ReplyAction="http://tempuri.org/ISiparisServis/UpdateTelefonlaSiparisDurumResponse")]
    System.Threading.Tasks.Task<UpdateTelefonlaSiparisDurumResponse> UpdateTelefonlaSiparisDurumAsync(string UyeKodu, UpdateTelefonlaSiparisDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisDurumlari", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisDurumlariResponse")]
    SelectSiparisDurumlariResponse SelectSiparisDurumlari(string UyeKodu);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisDurumlari", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisDurumlariResponse")]
    System.Threading.Tasks.Task<SelectSiparisDurumlariResponse> SelectSiparisDurumlariAsync(string UyeKodu);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectOdemeTipleri", ReplyAction="http://tempuri.org/ISiparisServis/SelectOdemeTipleriResponse")]
    SelectOdemeTipleriResponse SelectOdemeTipleri(string UyeKodu);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectOdemeTipleri", ReplyAction="http://tempuri.org/ISiparisServis/SelectOdemeTipleriResponse")]
    System.Threading.Tasks.Task<SelectOdemeTipleriResponse> SelectOdemeTipleriAsync(string UyeKodu);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetReferansNo", ReplyAction="http://tempuri.org/ISiparisServis/SetReferansNoResponse")]
    SetReferansNoResponse SetReferansNo(string UyeKodu, int SiparisID, string ReferansNo);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetReferansNo", ReplyAction="http://tempuri.org/ISiparisServis/SetReferansNoResponse")]
    System.Threading.Tasks.Task<SetReferansNoResponse> SetReferansNoAsync(string UyeKodu, int SiparisID, string ReferansNo);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisDurumListe", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisDurumListeResponse")]
    SetSiparisDurumListeResponse SetSiparisDurumListe(string UyeKodu, System.Collections.Generic.List<SetSiparisDurumRequest> request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisDurumListe", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisDurumListeResponse")]
    System.Threading.Tasks.Task<SetSiparisDurumListeResponse> SetSiparisDurumListeAsync(string UyeKodu, System.Collections.Generic.List<SetSiparisDurumRequest> request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisDurum", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisDurumResponse")]
    SelectSiparisDurumResponse SelectSiparisDurum(string UyeKodu, SelectSiparisDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisDurum", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisDurumResponse")]
    System.Threading.Tasks.Task<SelectSiparisDurumResponse> SelectSiparisDurumAsync(string UyeKodu, SelectSiparisDurumRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisDurumLog", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisDurumLogResponse")]
    SelectSiparisDurumLogListResponse SelectSiparisDurumLog(string UyeKodu, WebSiparisDurumLogFiltre filtre);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectSiparisDurumLog", ReplyAction="http://tempuri.org/ISiparisServis/SelectSiparisDurumLogResponse")]
    System.Threading.Tasks.Task<SelectSiparisDurumLogListResponse> SelectSiparisDurumLogAsync(string UyeKodu, WebSiparisDurumLogFiltre filtre);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateEFatura", ReplyAction="http://tempuri.org/ISiparisServis/UpdateEFaturaResponse")]
    UpdateEfaturaResponse UpdateEFatura(string UyeKodu, UpdateEfaturaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateEFatura", ReplyAction="http://tempuri.org/ISiparisServis/UpdateEFaturaResponse")]
    System.Threading.Tasks.Task<UpdateEfaturaResponse> UpdateEFaturaAsync(string UyeKodu, UpdateEfaturaRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveIadeOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SaveIadeOdemeResponse")]
    IadeOdemeResponse SaveIadeOdeme(string UyeKodu, IadeOdemeRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveIadeOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SaveIadeOdemeResponse")]
    System.Threading.Tasks.Task<IadeOdemeResponse> SaveIadeOdemeAsync(string UyeKodu, IadeOdemeRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SiparisAnonimlestir", ReplyAction="http://tempuri.org/ISiparisServis/SiparisAnonimlestirResponse")]
    SiparisAnonimlestirResponse SiparisAnonimlestir(string UyeKodu, SiparisAnonimlestirRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SiparisAnonimlestir", ReplyAction="http://tempuri.org/ISiparisServis/SiparisAnonimlestirResponse")]
    System.Threading.Tasks.Task<SiparisAnonimlestirResponse> SiparisAnonimlestirAsync(string UyeKodu, SiparisAnonimlestirRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateMarketplaceAreas", ReplyAction="http://tempuri.org/ISiparisServis/UpdateMarketplaceAreasResponse")]
    UpdateMarketPlaceAreasResponse UpdateMarketplaceAreas(string UyeKodu, UpdateMarketPlaceAreasRequest request);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/UpdateMarketplaceAreas", ReplyAction="http://tempuri.org/ISiparisServis/UpdateMarketplaceAreasResponse")]
    System.Threading.Tasks.Task<UpdateMarketPlaceAreasResponse> UpdateMarketplaceAreasAsync(string UyeKodu, UpdateMarketPlaceAreasRequest request);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisFaturaUrl", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisFaturaUrlResponse")]
    SetSiparisFaturaUrlResponse SetSiparisFaturaUrl(string UyeKodu, SetSiparisFaturaUrlRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SetSiparisFaturaUrl", ReplyAction="http://tempuri.org/ISiparisServis/SetSiparisFaturaUrlResponse")]
    System.Threading.Tasks.Task<SetSiparisFaturaUrlResponse> SetSiparisFaturaUrlAsync(string UyeKodu, SetSiparisFaturaUrlRequest request);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/MarketplaceParamsIslem", ReplyAction="http://tempuri.org/ISiparisServis/MarketplaceParamsIslemResponse")]
    string MarketplaceParamsIslem(string UyeKodu, MarketPlaceParamsRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/MarketplaceParamsIslem", ReplyAction="http://tempuri.org/ISiparisServis/MarketplaceParamsIslemResponse")]
    System.Threading.Tasks.Task<string> MarketplaceParamsIslemAsync(string UyeKodu, MarketPlaceParamsRequest request);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectHataliOdemeler", ReplyAction="http://tempuri.org/ISiparisServis/SelectHataliOdemelerResponse")]
    System.Collections.Generic.List<BLHataliOdeme> SelectHataliOdemeler(string UyeKodu, WebSiparisSayfalama si);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SelectHataliOdemeler", ReplyAction="http://tempuri.org/ISiparisServis/SelectHataliOdemelerResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<BLHataliOdeme>> SelectHataliOdemelerAsync(string UyeKodu, WebSiparisSayfalama si);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SiparisUrunIptalIade", ReplyAction="http://tempuri.org/ISiparisServis/SiparisUrunIptalIadeResponse")]
    SiparisUrunIptalIadeResponse SiparisUrunIptalIade(string UyeKodu, SiparisUrunIptalIadeRequest request);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SiparisUrunIptalIade", ReplyAction="http://tempuri.org/ISiparisServis/SiparisUrunIptalIadeResponse")]
    System.Threading.Tasks.Task<SiparisUrunIptalIadeResponse> SiparisUrunIptalIadeAsync(string UyeKodu, SiparisUrunIptalIadeRequest request);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/OdemeOnProvizyonKapat", ReplyAction="http://tempuri.org/ISiparisServis/OdemeOnProvizyonKapatResponse")]
    OdemeOnProvizyonKapatResponse OdemeOnProvizyonKapat(string UyeKodu, OdemeOnProvizyonKapatRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/OdemeOnProvizyonKapat", ReplyAction="http://tempuri.org/ISiparisServis/OdemeOnProvizyonKapatResponse")]
    System.Threading.Tasks.Task<OdemeOnProvizyonKapatResponse> OdemeOnProvizyonKapatAsync(string UyeKodu, OdemeOnProvizyonKapatRequest request);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveSiparisOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SaveSiparisOdemeResponse")]
    SaveSiparisOdemeResponse SaveSiparisOdeme(string UyeKodu, SaveSiparisOdemeRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiparisServis/SaveSiparisOdeme", ReplyAction="http://tempuri.org/ISiparisServis/SaveSiparisOdemeResponse")]
    System.Threading.Tasks.Task<SaveSiparisOdemeResponse> SaveSiparisOdemeAsync(string UyeKodu, SaveSiparisOdemeRequest request);
}
}
