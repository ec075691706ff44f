/*
 * Shows a DevExpress wait form centred over a given area, updates its caption, and closes it.
 * Callers open it with Show or ShowSavingMessage, may change the text with Description, and close
 * it with Close. Most methods swallow exceptions, so a splash failure does not reach the caller.
 */
using DevExpress.XtraSplashScreen;
using TeldaRia.Utilities;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.SharedForms
{

    public static class Loading
    {
        public static void Show(Size size, Point point)
        {
            try
            {
                int ekranW = size.Width;
                int ekranH = size.Height;

                int x = point.X;
                int y = point.Y;

                // The wait form is assumed to be 246x73. For an 800x600 area at (100,50), it is
                // placed at (377,313).
                int formW = 246;
                int formH = 73;
                Point p = new Point(x + ((ekranW - formW) / 2), y + ((ekranH - formH) / 2));
                SplashScreenManager.ShowForm(null, typeof(LoadingForm), true, true, SplashFormStartPosition.Manual, p);
            }
            catch (Exception)
            {

                
            }
        }

        /// <summary>
        /// The o parameter is not read here. Only the form's size and location are passed on.
        /// </summary>
        public static void Show(Oturum o, System.Windows.Forms.Form form)
        {
            Size s = form.Size;
            Point p = form.Location;
            Show(s, p);
        }


        public static void Close() {

            try
            {
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {

                
            }


        }

        public static void Description(string description) {

            try
            {
                // Text longer than 60 characters becomes three lines: 29 characters, then 30, then
                // the rest. Text of 31–60 characters gets one break after character 29.
                if (description.Length>60)
                {
                    description = description.Substring(0,29) + "\n" + description.Substring(29,30)+ "\n" + description.Substring(59);
                }
                else if (description.Length > 30)
                {
                    description = description.Substring(0,29)+"\n"+ description.Substring(29);
                    
                }
                SplashScreenManager.Default.SetWaitFormDescription(description);
            }
            catch (Exception ex)
            {


            }
           


        }

        public static void ShowSavingMessage(Oturum o, System.Windows.Forms.Form form)
        {
            try
            {
                Show(o, form);
                Description("Kayıt İşleminiz Yapılıyor..");
            }
            catch (Exception ex)
            {

                
            }
            
        }
    }
}
