/*
 * Loads report layouts that are stored by menu number and print name. It then either opens a
 * layout in a designer, or prints or exports it with a DataSet bound to it. Before that,
 * FormTasarla and FormYazdir both rename each non-empty table in the DataSet after the value in
 * its first row's datatablename column. Layout lists and layout text come from mdlprintfunctions,
 * first RepxListele and then RepxData. The chosen layout text is written to a .repx file in the
 * working directory before reportviewer.LoadLayout reads it. Failures come back as a DefaultReturn
 * with Basarili false and the message in Sonuc. Yaz appends timestamped text to a log file.
 */
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using ReelClassLibrary;
using BririLix.UserControl;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using static ZallaNix.Sistem.PrintOptions.mdlprintfunctions;
using TeldaRia.Utilities;

namespace BririLix.Sistem.PrintOptions
{
    /// <summary>
    /// Holds no fields; each call builds its own mdlprintfunctions from the Oturum and its session,
    /// and its own reportviewer.
    /// </summary>
    public class PrintFunctions
    {

        /// <summary>
        /// Shows the stored layouts in F10 and opens the chosen one, or a local .repx file if none
        /// is chosen, in frmreportdesigner with ds as data. When the file dialog path is taken,
        /// formname stays empty and repx_guid stays Guid.Empty. Returns the last DefaultReturn from
        /// the layout calls, or the exception text on failure.
        /// </summary>
        public DefaultReturn FormTasarla(Oturum o, int menuno, string printname, DataSet ds, Form form)
        {
            DefaultReturn resx = new DefaultReturn();
            try
            {
                SharedForms.Loading.Show(form.Size, form.Location);

                reportviewer rw = new reportviewer();
                // The calling form stays disabled while the picker and designer dialogs are open,
                // and is set enabled again after the designer closes.
                form.Enabled = false;
                mdlprintfunctions mpd = new mdlprintfunctions(o, o.session);

                try
                {
                    // A non-empty table that has a datatablename column takes the value in row 0
                    // as its TableName, so a row 0 value of Header makes it ds.Tables["Header"].
                    // Empty tables keep their names. Any error here is caught and ignored, so
                    // renaming does not stop the design step.
                    for (int i = 0; i < ds.Tables.Count; i++)
                    {
                        if (ds.Tables[i].Rows.Count > 0)
                        {
                            for (int l = 0; l < ds.Tables[i].Columns.Count; l++)
                            {
                                if (ds.Tables[i].Columns[l].ColumnName == "datatablename")
                                {
                                    ds.Tables[i].TableName = TeldaRia.Tools.getstring(ds.Tables[i].Rows[0]["datatablename"]);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {


                }



                rw.Report.DataSource = ds;
                rw.Name = "Form Tasarımı";




                // Sonuc holds JSON that is deserialized into the table of stored layouts listed by
                // F10.
                resx = mpd.RepxListele(menuno, printname);
                if (!resx.Basarili)
                    return resx;
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(resx.Sonuc);



                string formname = "";
                Guid repx_guid = Guid.Empty;
                F10 fr = new F10(dt, form.Size, form.Location);

                // The loading overlay is closed before the modal picker opens, then shown again
                // while the designer form is built.
                SharedForms.Loading.Close();
                fr.ShowDialog();
                if (fr.selected)
                {
                    // Column 0 of the chosen row must parse as a Guid, and column 1 is the
                    // layout's form name. A value that is not a Guid makes the Guid constructor
                    // throw, which ends in the outer catch.
                    repx_guid = new Guid(TeldaRia.Tools.getstring(fr.GetValue(0)));
                    formname = TeldaRia.Tools.getstring(fr.GetValue(1));

                    resx = mpd.RepxData(menuno, printname, formname);
                    if (!resx.Basarili)
                        return resx;


                    // The layout text is saved as <formname>.repx in the current working
                    // directory, replacing any file of that name, because LoadLayout takes a path.
                    string filepath = formname + ".repx";
                    if (File.Exists("." + "\\" + filepath)) File.Delete("." + "\\" + filepath);
                    StreamWriter swRepx = new StreamWriter("." + "\\" + filepath);
                    swRepx.Write(resx.Sonuc);
                    swRepx.Close();

                    rw.LoadLayout("." + "\\" + filepath);

                }
                else
                {
                    // With no stored layout picked, the user may browse for a layout file.
                    // Cancelling loads nothing, and the designer still opens.
                    OpenFileDialog fd = new OpenFileDialog();
                    fd.Filter = "*.repx|";
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        rw.LoadLayout(fd.FileName);
                    }
                }
                fr.Dispose();
                SharedForms.Loading.Show(form.Size, form.Location);
                SharedForms.Loading.Description("Form Tasarımı Açılıyor...");
                // Carries the identity of the chosen layout, its menu number, print name, form
                // name and guid, into frmreportdesigner together with the viewer.
                REEL_REPX repx = new REEL_REPX();
                repx.repx_formname = formname;
                repx.repx_menuno = menuno;
                repx.repx_printname = printname;
                repx.repx_guid = repx_guid;
                frmreportdesigner fdd = new frmreportdesigner(rw, repx);
                fdd.WindowState = FormWindowState.Maximized;
                SharedForms.Loading.Close();
                fdd.ShowDialog();
                fdd.Dispose();
                rw.Dispose();
                form.Enabled = true;

            }
            catch (Exception ex)
            {

                // The exception text is returned in Sonuc instead of being thrown to the caller.
                resx.Basarili = false;
                resx.Sonuc = ex.ToString();
            }
            return resx;
        }

        /// <summary>
        /// Writes exx as one entry, prefixed with the current long date, long time and a newline,
        /// to log.txt in a Logs folder under the application base directory. The folder and file
        /// are created on first use. Any exception is caught, so logging does not throw to the
        /// caller.
        /// </summary>
        public void Yaz(string exx)
        {
            try
            {
                string str1 = "";
                string str4 = TeldaRia.Tools.getstring(exx);
                str1 = DateTime.Now.ToLongDateString() + ':' + DateTime.Now.ToLongTimeString() + ':' + Environment.NewLine + str4;

                var folder = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                var sPathName = folder + "\\" + "log.txt".Replace("/", ".");
                if (!File.Exists(sPathName))
                {
                    using (StreamWriter sw = File.CreateText(sPathName))
                    {
                        sw.WriteLine(str1);
                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(sPathName))
                    {
                        sw.WriteLine(str1);
                    }
                }
            }
            catch (Exception)
            {


            }
        }



        /// <summary>
        /// Loads a layout chosen by profile.formsecme and binds datasource to it. It then prints,
        /// previews or exports according to profile.exp and profile.printtype. ciktisayisi is
        /// narrowed to short and set on the viewer.
        /// </summary>
        public DefaultReturn FormYazdir(Oturum o, PrintProfile profile, DataSet datasource, Form form, int ciktisayisi = 1)
        {
            DefaultReturn resx = new DefaultReturn();

            try
            {
                try
                {
                    // Same table renaming as in FormTasarla, with any error caught and ignored.
                    for (int i = 0; i < datasource.Tables.Count; i++)
                    {
                        if (datasource.Tables[i].Rows.Count>0)
                        {
                            for (int l = 0; l < datasource.Tables[i].Columns.Count; l++)
                            {
                                if (datasource.Tables[i].Columns[l].ColumnName == "datatablename")
                                {
                                    datasource.Tables[i].TableName = TeldaRia.Tools.getstring(datasource.Tables[i].Rows[0]["datatablename"]);
                                }
                            }
                        } 
                    }
                }
                catch (Exception)
                {


                }


                mdlprintfunctions mp = new mdlprintfunctions(o, o.session);
                // A new Guid as the file name gives each call its own temporary layout file in the
                // working directory, so repeated prints do not reuse one another's file.
                string filepathname = Guid.NewGuid().ToString() + ".REPX";
                try
                {
                    reportviewer rw = new reportviewer();

                    switch (profile.formsecme)
                    {
                        // AdapterdenGetir lets the user choose among the stored layouts in F10. If
                        // nothing is chosen, no layout is loaded into the viewer.
                        case enumarations.PrintFormSec.AdapterdenGetir:
                            resx = mp.RepxListele(TeldaRia.Tools.Tamsayi(profile.menuno), TeldaRia.Tools.getstring(profile.printname));
                            if (!resx.Basarili)
                                return resx;
                            DataTable dt = JsonConvert.DeserializeObject<DataTable>(resx.Sonuc);


                            F10 fr = new F10(dt, form.Size, form.Location);
                            SharedForms.Loading.Close();
                            fr.ShowDialog();
                            if (fr.selected)
                            {
                                // Only column 1, the form name, is read; printing does not use the
                                // guid column.
                                string formname = TeldaRia.Tools.getstring(fr.GetValue(1));
                                resx = mp.RepxData(TeldaRia.Tools.Tamsayi(profile.menuno), TeldaRia.Tools.getstring(profile.printname), formname);
                                if (!resx.Basarili)
                                    return resx;
                                if (File.Exists("." + "\\" + filepathname)) File.Delete("." + "\\" + filepathname);
                                using (StreamWriter swRepx = new StreamWriter("." + "\\" + filepathname))
                                {
                                    swRepx.Write(resx.Sonuc);
                                }

                                rw.LoadLayout("." + "\\" + filepathname);
                            }
                            else
                            {
                                resx.Basarili = false;
                                resx.Sonuc = "Form Seçmediniz";
                            }
                            fr.Dispose();
                            break;
                        // PrintProfilinden loads the layout named in profile.RepxFormName. When
                        // that name is null or empty, nothing is loaded.
                        case enumarations.PrintFormSec.PrintProfilinden:
                            if (string.IsNullOrEmpty(profile.RepxFormName))
                            {
                                //varsayılan

                            }
                            else
                            {
                                resx = mp.RepxData(TeldaRia.Tools.Tamsayi(profile.menuno), TeldaRia.Tools.getstring(profile.printname), TeldaRia.Tools.getstring(profile.RepxFormName));
                                if (!resx.Basarili)
                                    return resx;
                                if (File.Exists("." + "\\" + filepathname)) File.Delete("." + "\\" + filepathname);
                                if (File.Exists("." + "\\" + filepathname)) File.Delete("." + "\\" + filepathname);
                                using (StreamWriter swRepx = new StreamWriter("." + "\\" + filepathname))
                                {
                                    swRepx.Write(resx.Sonuc);
                                }

                                rw.LoadLayout("." + "\\" + filepathname);
                            }
                            break;
                        case enumarations.PrintFormSec.KodlardanGonder:
                            // KodlardanGonder has no empty-name check, so profile.RepxFormName
                            // goes to RepxData as it stands.
                            resx = mp.RepxData(TeldaRia.Tools.Tamsayi(profile.menuno), TeldaRia.Tools.getstring(profile.printname), TeldaRia.Tools.getstring(profile.RepxFormName));
                            if (!resx.Basarili)
                                return resx;
                            if (File.Exists("." + "\\" + filepathname)) File.Delete("." + "\\" + filepathname);
                            using (StreamWriter swRepx = new StreamWriter("." + "\\" + filepathname))
                            {
                                swRepx.Write(resx.Sonuc);
                            }

                            rw.LoadLayout("." + "\\" + filepathname);
                            break;
                        default:
                            break;
                    }

                    // The data source is set after the layout step, whichever formsecme case ran.
                    rw.DataSource = datasource;
                    rw.ciktisayisi = (short)ciktisayisi;
                    // With exp set to hicbiri, the report goes to a printer or to preview. Each
                    // other exp value writes a file to profile.filename and needs it to be
                    // non-empty.
                    switch (profile.exp)
                    {
                        case enumarations.exportoptions.hicbiri:
                            switch (profile.printtype)
                            {

                                case enumarations.PrintType.print:
                                    switch (profile.printerSecimi)
                                    {
                                        case enumarations.PrinterSecimi.Sor:
                                            break;
                                        // Tanimli prints to the printer named in the profile. Sec
                                        // prints without setting PrinterName.
                                        case enumarations.PrinterSecimi.Tanimli:
                                            rw.PrinterName = profile.PrinterName;
                                            rw.Print();
                                            break;
                                        case enumarations.PrinterSecimi.Sec:
                                            rw.Print();
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case enumarations.PrintType.printpreview:
                                    rw.ShowPreviewDialog();
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case enumarations.exportoptions.xls:
                            // When no file name is set, each export case returns early with a
                            // message, before anything is written.
                            if (String.IsNullOrEmpty(profile.filename))
                            {
                                resx.Basarili = false;
                                resx.Sonuc = "Dosya Yolu Belirtiniz!";
                                return resx;
                            }

                            rw.ExportToXls(profile.filename);
                            break;
                        case enumarations.exportoptions.xlsx:
                            if (String.IsNullOrEmpty(profile.filename))
                            {
                                resx.Basarili = false;
                                resx.Sonuc = "Dosya Yolu Belirtiniz!";
                                return resx;
                            }
                            rw.ExportToXlsx(profile.filename);
                            break;
                        case enumarations.exportoptions.html:
                            if (String.IsNullOrEmpty(profile.filename))
                            {
                                resx.Basarili = false;
                                resx.Sonuc = "Dosya Yolu Belirtiniz!";
                                return resx;
                            }
                            rw.ExportToHtml(profile.filename);
                            break;
                        case enumarations.exportoptions.pdf:

                            if (String.IsNullOrEmpty(profile.filename))
                            {
                                resx.Basarili = false;
                                resx.Sonuc = "Dosya Yolu Belirtiniz!";
                                return resx;
                            }
                            rw.ExportToPdf(profile.filename);
                            break;
                        default:
                            break;
                    }
                    // File.Delete does not throw for a missing file, so this also runs when no
                    // layout file was written.
                    File.Delete("." + "\\" + filepathname);
                    resx.Basarili = true;
                }
                catch (Exception hex)
                {
                    resx.Basarili = false;
                    resx.Sonuc = hex.ToString();
                }
            }
            catch (IOException io)
            {
                SharedForms.Loading.Close();
                resx.Basarili = false;
                resx.Sonuc = io.Message;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                resx.Basarili = false;
                resx.Sonuc = ex.ToString();

            }
            return resx;
        }
        public DefaultReturn YazdirmaProfili(Oturum o, int menuno, string printname)
        {
            DefaultReturn resx = new DefaultReturn();
            return resx;
        }
    }
}
