/*
 * Decides whether a newer build of the application is published and, if so, shows the update
 * dialog. CheckVersion calls CheckUpdate, which first probes internet access with
 * CheckInternetConnection. It then downloads and deserializes the update XML named in the
 * session's AutoUpdate settings and compares its CurrentVersion with the entry assembly's version.
 * CheckUpdate reports "no update" on any failure instead of throwing. Mandatory and CheckSum map
 * XML element text and attributes onto properties.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Net;
using System.Xml;
using System.IO;
using ReelClassLibrary.Sistem.Ortak;
using TeldaRia.Utilities;
using BririLix.Sistem;

namespace BririLix
{
    public static class Updater
    {
        public static ApplicationUpdateInfo CheckUpdate()
        {
            var updateInfo = new ApplicationUpdateInfo();
            var internetConnected = CheckInternetConnection();

            if (!internetConnected)
            {
                updateInfo.IsUpdateAvailable = false;
                return updateInfo;
            }

            try
            {
                string url = Oturum.o.session.AutoUpdate.XmlUrl;

                using (WebClient client = new WebClient())
                {
                    string xml = client.DownloadString(url);

                    XmlSerializer deserializer = new XmlSerializer(typeof(UpdateInfo));
                    // With XmlResolver set to null, the reader does not resolve external
                    // references while parsing the downloaded XML.
                    var xmlReader = new XmlTextReader(new StringReader(xml)) { XmlResolver = null };

                    var result = (UpdateInfo)deserializer.Deserialize(xmlReader);

                    result.InstalledVersion = Assembly.GetEntryAssembly().GetName().Version;

                    updateInfo.IsUpdateAvailable = new Version(result.CurrentVersion) > result.InstalledVersion;
                    updateInfo.CurrentVersion = result.CurrentVersion;
                    updateInfo.InstalledVersion = result.InstalledVersion;

                    return updateInfo;
                }
            }
            catch
            {
                updateInfo.IsUpdateAvailable = false;
                return updateInfo;
            }
        }

        public static bool CheckInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                {
                    // Any response stream from the fixed probe site counts as connected; any
                    // exception means offline.
                    using (client.OpenRead("http://www.google.com"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        public static void CheckVersion(ApplicationUpdateParameter parameter)
        {
            var updateInfo = CheckUpdate();

            if (!updateInfo.IsUpdateAvailable) return;

            updateInfo.ShowRemindLaterButton = parameter.ShowRemindLaterButton;
            frmUpdater frmUpdater = new frmUpdater(updateInfo);
            // Shown modally and owned by the caller's form, only when a newer version was found.
            frmUpdater.ShowDialog(parameter.AppForm);
        }
    }

    public class Mandatory
    {
        [XmlText]
        public bool Value { get; set; }

        [XmlAttribute("minVersion")]
        public string MinimumVersion { get; set; }

        [XmlAttribute("mode")]
        public int UpdateMode { get; set; }
    }

    public class CheckSum
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute("algorithm")]
        public string HashingAlgorithm { get; set; }
    }
}
