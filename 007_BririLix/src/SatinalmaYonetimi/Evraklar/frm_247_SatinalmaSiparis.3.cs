/*
 * Handles part of a purchase order entry form. It decides when order grid cells may be edited,
 * moves to the next document in the same series, copies the header delivery date onto the order
 * rows, saves the grid layout for the current user, and fills header defaults from stored
 * parameters. Navigation and SetParameters put a value into a text box and then call that box's
 * KeyDown handler with a synthetic Return key, so the loading and lookup logic already behind
 * those fields runs again.
 */
using Utilities = TeldaRia.Utilities;
using Tools = TeldaRia.Tools;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia;
using BririLix;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using TeldaRia;
using System;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public partial class frm_247_SatinalmaSiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The three unit checks run one after another, and any of them can cancel the editor. For
        /// example, when birim3 is empty and the user enters miktar3, focus jumps to birimfiyat and
        /// the edit is cancelled.
        /// </summary>
        private void gridviewsiparis_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {

            GridView view = sender as GridView;

            // Values come from the focused row of gridviewsiparis, while the focused column comes
            // from the sender.
            decimal teslimmiktari = Tools.getdeci(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["teslimmiktari"]));
            string birim2 = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim2"]));
            string birim3 = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim3"]));
            string birim4 = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim4"]));
            if (string.IsNullOrEmpty(birim2))
            {
                if (view.FocusedColumn.FieldName == "birim2" || view.FocusedColumn.FieldName == "miktar2")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(birim3))
            {
                if (view.FocusedColumn.FieldName == "birim3" || view.FocusedColumn.FieldName == "miktar3")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(birim4))
            {
                if (view.FocusedColumn.FieldName == "birim4" || view.FocusedColumn.FieldName == "miktar4")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            // A positive delivered quantity blocks editing of every column, birimfiyat included.
            // So a row with teslimmiktari 5 becomes entirely read-only.
            if (teslimmiktari>0)
            {
                e.Cancel = true;
            }
        }

        private void btnSonrakiEvrak_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // On failure, Sonuc holds the message text. On success, it holds the next sequence
                // number for the current series and sequence as a string.
                TeldaRia.DefaultReturn sn = _mdlsiparis.SonrakiEvrakNo(Utilities.Oturum.o, siptip, sipcins, txtseri.Text,Tools.Tamsayi(txtsira.Text));
                if (!sn.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, sn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                int son = Tools.Tamsayi(sn.Sonuc);
                // A result of 0 means there is no later document, so the form stays on the current
                // one.
                if (son == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Son Evrak Kaydı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtsira.Text = son.ToString();
                // A null sender and a Return key reuse the sequence field's own handling to load
                // the document that was found.
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                // The full exception text, including its stack trace, is shown to the user.
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void dtTeslimTarihi_TextChanged(object sender, EventArgs e)
        {
            // Each text change overwrites TeslimTarihi on every row, so any delivery date set per
            // row is lost.
            foreach (SIPARIS_SATIR_BILGILERI rec in dsData)
            {
                rec.TeslimTarihi = dtTeslimTarihi.DateTime;
            }
        }

        private void btnGorunum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The file name combines the form's Tag, the user id and the grid name. With Tag
                // 247 and user 12, it becomes LayOutFolder\247_12_gridviewsiparis.xml.
                string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + Tools.Tamsayi(Tag) + "_" + Utilities.Oturum.o.session.userid + "_" + gridviewsiparis.Name + ".xml";
                // Any error while saving is discarded with no message.
                gridviewsiparis.SaveLayoutToXml(path);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Parameters are read for the page number taken from Tag and for the current user.
        /// </summary>
        public void SetParameters()
        {
            int sayfano = Tools.Tamsayi(Tag);
            JalmeRia.Params.Parametre param = p.ParametreOku(Utilities.Oturum.o, sayfano, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.P10005);//sorumlumerkezi
            txtsrmkodu.Text = Tools.getstring(param.sonuc);
            // The synthetic Return runs the code field's lookup for the parameter value.
            txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Return));

            param = p.ParametreOku(Utilities.Oturum.o, sayfano, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.P10006);
            // A value of 0 locks both responsible-center fields, and any other value unlocks them.
            if (Tools.Tamsayi(param.sonuc) == 0)
            {
                txtsrmkodu.Enabled = false;
                txtsrmismi.Enabled = false;
            }
            else
            {
                txtsrmkodu.Enabled = true;
                txtsrmismi.Enabled = true;
            }
            param = p.ParametreOku(Utilities.Oturum.o, sayfano, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.P10009);//depono
            // The depot is filled only for values above 0. If the name lookup fails, the depot
            // name box keeps its previous text.
            if (Tools.Tamsayi(param.sonuc) > 0)
            {
                txtdepono.Text = Tools.getstring(param.sonuc);

                DefaultReturn dp = _mdldep.DepoAdi(Utilities.Oturum.o, Tools.Tamsayi(txtdepono.Text));
                if (dp.Basarili)
                {
                    txtdepoismi.Text = dp.Sonuc;
                }

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
