/*
 * Groups the file attachments of one record in a named table, identified by Guid and row number,
 * with a file type, upload type and folder path. The constructor starts Ekler as an empty list so
 * files can be added right away.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.Sistem.Ortak
{
    public class DosyaEkTipleri
    {
        public DosyaEkTipleri()
        {
            Ekler = new List<DosyaEkleri>();
        }

        public int Id { get; set; }
        public string TableName { get; set; }
        public Guid TableKayitGuid { get; set; }
        public string DosyaTuru { get; set; }
        public int SatirNo { get; set; }
        public FileUploadType FileUploadType { get; set; }
        public string FileUploadFolderPath { get; set; }

        public List<DosyaEkleri> Ekler { get; set; }

    }
}
