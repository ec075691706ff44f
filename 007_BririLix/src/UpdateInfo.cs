using System;
using System.Xml.Serialization;

namespace BririLix
{
    /// <summary>
    /// The update list read from the session's XmlUrl: an &lt;item&gt; element giving the newest version,
    /// with the Mandatory and CheckSum elements of Updater.cs. InstalledVersion is filled from the
    /// running program.
    /// </summary>
    [XmlRoot("item")]
    public class UpdateInfo
    {
        [XmlElement("version")]
        public string CurrentVersion { get; set; }

        [XmlElement("url")]
        public string DownloadURL { get; set; }

        [XmlElement("mandatory")]
        public Mandatory Mandatory { get; set; }

        [XmlElement("checksum")]
        public CheckSum CheckSum { get; set; }

        [XmlIgnore]
        public Version InstalledVersion { get; set; }
    }
}
