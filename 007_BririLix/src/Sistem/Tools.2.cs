using System;
using System.Diagnostics;
using System.Windows.Forms;
using Reel.Core.Utilities.Results;

namespace BririLix.Sistem
{
    public partial class Tools
    {
        private Form _form;

        public Tools()
        {
        }

        /// <summary>A helper bound to one screen, for the window members below.</summary>
        public Tools(Form form)
        {
            _form = form;
        }

        /// <summary>Set by the import screen after a save (false after a first draft, true once saved or approved); nothing reads it.</summary>
        public bool Locked { get; set; }

        // CreateForm, SetSizeRestrictions, SetMdiProperties, SetWindowsSizeToSettingsSize: the import screen calls them on
        // load; nothing in the first commit says what they do (Start already sets the MDI parent, title and window state).
        public void CreateForm()
        {
        }

        public void SetSizeRestrictions()
        {
        }

        public void SetMdiProperties()
        {
        }

        public void SetWindowsSizeToSettingsSize()
        {
        }

        public void SetTitle(string title)
        {
            _form.Text = title;
        }

        /// <summary>Writes a log line (subject and message) with no date stamp.</summary>
        public void WriteLogNotDate(string baslik, string mesaj)
        {
            Trace.WriteLine(baslik + ": " + mesaj);
        }

        // The message helpers in the generic form some screens call them in (ShowErrorMessage<Form>(...)).
        public void ShowErrorMessage<T>(T form, string title, string message) where T : Form
        {
            ShowErrorMessage((Form)form, title, message);
        }

        public void ShowErrorMessage<T>(T form, string title, IResult result) where T : Form
        {
            ShowErrorMessage((Form)form, title, result);
        }

        public void ShowWarningMessage<T>(T form, string title, string message) where T : Form
        {
            ShowWarningMessage((Form)form, title, message);
        }
    }

    /// <summary>Logs an exception a screen caught, with the module and the place it happened.</summary>
    public static class MyLogger
    {
        public static void LogMessage(string modul, string yer, Exception ex)
        {
            Trace.WriteLine(modul + " / " + yer + ": " + ex);
        }
    }
}
