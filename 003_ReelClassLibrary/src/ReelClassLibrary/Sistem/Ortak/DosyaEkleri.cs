/*
 * Describes one attached file by path, extension, name with and without extension, web path and
 * raw bytes.
 */
namespace ReelClassLibrary.Sistem.Ortak
{
    public class DosyaEkleri
    {
        public int Id { get; set; }
        public string FilePath { get; set; }
        public string Extension { get; set; }
        public string FileNameWithExtension { get; set; }
        public string FileNameWithOutExtension { get; set; }
        public string HttpPath { get; set; }
        public byte[] FileBytes { get; set; }
    }
}
