/*
 * Holds automatic update settings, the result of an update check, and the parameters for showing
 * an update prompt on a Windows Forms form.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ReelClassLibrary.Sistem.Ortak
{
    public class ApplicationUpdate
    {
        /// <summary>
        /// True only when XmlUrl is non-empty and both UpdateFrequency and ReminderCounter are
        /// nonzero. For example, a URL with frequency 7 and counter 0 gives false. Negative numbers
        /// count as nonzero.
        /// </summary>
        public bool AutomaticUpdate
        {
            get
            {
                bool sonuc = false;
                if (!String.IsNullOrEmpty(XmlUrl) && this.UpdateFrequency != 0 && this.ReminderCounter != 0)
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }

                return sonuc;
            }
        }

        public string XmlUrl { get; set; }
        public int UpdateFrequency { get; set; }
        public int ReminderCounter { get; set; }
    }


    public class ApplicationUpdateInfo
    {
        public bool IsUpdateAvailable { get; set; }
        public string CurrentVersion { get; set; }
        public System.Version InstalledVersion { get; set; }
        public bool ShowRemindLaterButton { get; set; }
    }

    public class ApplicationUpdateParameter
    {
        public Form AppForm { get; set; }
        public bool ShowRemindLaterButton { get; set; }
    }
}
