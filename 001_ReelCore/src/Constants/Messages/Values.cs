/*
 * Holds fixed text used across the program. One group is a folder path for stock images. The other
 * is a set of Turkish user-facing messages: column captions, save, update and delete
 * confirmations, permission denials, row-selection prompts and an export prompt.
 */
using System;

namespace Reel.Core.Constants.Messages
{
    public static class ValtavoAmazonFolderPath
    {
        /// <summary>
        /// BaseFolder is a const, so its value is compiled into every use. StockImages is built
        /// once when the type initialises, by joining with "/":
        /// "VALTAVO/001-UmraniyeMerkez/StockImages".
        /// </summary>
        public const string BaseFolder = "VALTAVO/001-UmraniyeMerkez";
        public static readonly string StockImages = BaseFolder + "/StockImages";
    }

    public static class InformationMessage
    {
        /// <summary>
        /// The first eight fields are captions whose names match the audit properties of
        /// EntityBase.
        /// </summary>
        public static string Id = "#";
        public static string CreatedBy = "Oluşturan Kullanıcı";
        public static string CreatedDate = "Oluşturulma Zamanı";
        public static string LastModifiedBy = "Son Güncelleyen Kullanıcı";
        public static string LastModifiedDate = "Son Güncelleme Zamanı";
        public static string DeletedBy = "Silen Kullanıcı";
        public static string DeletedDate = "Silinme Zamanı";
        public static string IsActive = "Aktif Mi?";
        public static string APINOTFOUND = "APINOTFOUND";
        public static string SaveCompleted = "Kayıt tamamlandı!";
        public static string UpdateCompleted = "Güncelleme tamamlandı!";
        public static string DeleteCompleted = "Kayıt Silindi!";
        public static string TransactionConfirmed = "İşleminiz Onaylandı!";
        public static string YouAreNotAuthorizedforDeleted = "Silme İşlemi İçin Yetkiniz Bulunmamaktadır!";
        public static string YouAreNotAuthorizedforEdit = "Düzenleme İçin Yetkiniz Bulunmamaktadır!";
        public static string YouAreNotAuthorizedforAdd = "Ekleme İçin Yetkiniz Bulunmamaktadır!";
        public static string YouAreNotAuthorizedforList = "Listeleme İçin Yetkiniz Bulunmamaktadır!";
        public static string NoDataToBeDeleted = "Silinecek veri bulunamadı";
        public static string NoRecordsFound = "Kayıt bulunamadı";
        public static string NoRecordsFoundtoSave = "Kaydedilecek Veri Bulunamadı!";
        public static string SelectRowForDelete = "Silme İşlemi Yapmak İstediğiniz Satırı Seçiniz!";
        public static string SelectRowForEdit = "İşlem Yapmak İstediğiniz Satırı Seçiniz!";
        public static string RowWillBeDeleted = "Satır Silinecektir!";
        public static string RowsWillBeDeleted = "Satırlar Silinecektir!";
        public static string DoYouApprove = $"İşlemi Onaylıyor Musunuz!";
        public static string AreYouSureForDelete = "Silmek İstediğinizden Emin Misiniz?";
        public static string SelectedRowNotFound = "Seçili Satır Bulunamadı!";
        public static string SelectedMultiRowNotAllowed = "Çoklu Satır Seçerek İşlem Yapamazsınız!";
        public static string UnlockDocument = "Evrak Kilidi Açılacaktır!";
        public static string YouAreNotAuthorized = "Yetkiniz Bulunmamaktadır!";
        /// <summary>
        /// Environment.NewLine is read when the type initialises, so the line break follows the
        /// platform, for example "\r\n" on Windows and "\n" elsewhere.
        /// </summary>
        public static string ExportCompletedOpenTheFile = $"Aktarım Tamamlandı!{Environment.NewLine}Dosyayı Açmak İster Misiniz?";

        public static string SheetNamePRIRILIA = "ÖRNEK FİRMA";

        public static string SaveViewComplated = "Görünüm Kaydedildi.";
    }
}
