/*
 * Holds all attachment state in Ekler, a list of attachment types each carrying its own file list;
 * the left grid binds to Ekler and the right to the focused type's files, so every change edits
 * those lists and then refreshes the grids. Ekler comes from the caller or, when it passes null,
 * from the server on Load. Rights are three flags that only enable or disable the buttons.
 */
using ReelClassLibrary.Sistem.Ortak;
using TeldaRia;
using ZallaNix.DataAccess;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.Sistem.Kartlar
{
    /// <summary>
    /// The attachments of a record: for each attachment type of the given tables (menu's types from
    /// DosyaEkTipleriListesi) the files held, with add, open and delete. When the owner record is not
    /// saved yet (kayitYok), files stay in Ekler and the caller saves them with its record; otherwise
    /// they are written and deleted at once through DosyaEkleriDAL. SaveCompleted tells the caller
    /// that Ekler holds the current list.
    /// </summary>
    public partial class frmAttachments : DevExpress.XtraEditors.XtraForm
    {
        Tools tl = new Tools();
        /// <summary>
        /// Created in Load, not the constructor, so Listele, Kaydet and the server delete can only
        /// run once the form has loaded.
        /// </summary>
        DosyaEkleriDAL _dal;
        readonly bool _kayitYok;
        readonly int _menuNo;
        readonly List<DosyaEkTipleri> _tablolar;
        readonly bool _okuyabilir;
        readonly bool _silebilir;
        readonly bool _ekleyebilir;

        /// <summary>
        /// Null until Load when the caller passes none; Listele puts an empty list here when the
        /// server call fails or returns nothing.
        /// </summary>
        public List<DosyaEkTipleri> Ekler { get; private set; }

        public event EventHandler SaveCompleted;

        public frmAttachments(bool kayitYok, int menuNo, List<DosyaEkTipleri> tablolar)
            : this(kayitYok, menuNo, tablolar, null, true, true, true)
        {
        }

        /// <summary>
        /// A null tablolar becomes an empty list, but a null ekler is kept as is, since it tells
        /// Load to read from the server.
        /// </summary>
        public frmAttachments(bool kayitYok, int menuNo, List<DosyaEkTipleri> tablolar, List<DosyaEkTipleri> ekler,
            bool canread, bool candelete, bool canupdate)
        {
            InitializeComponent();
            _kayitYok = kayitYok;
            _menuNo = menuNo;
            _tablolar = tablolar ?? new List<DosyaEkTipleri>();
            Ekler = ekler;
            _okuyabilir = canread;
            _silebilir = candelete;
            _ekleyebilir = canupdate;
        }

        /// <summary>The same form, as the vehicle card names its rights.</summary>
        public frmAttachments(bool kayitYok, int menuNo, List<DosyaEkTipleri> tablolar, List<DosyaEkTipleri> ekler,
            bool? writePermission, bool? updatePermission, bool? removePermission)
            : this(kayitYok, menuNo, tablolar, ekler, true, removePermission == true, writePermission == true || updatePermission == true)
        {
        }

        private void frmAttachments_Load(object sender, EventArgs e)
        {
            btnekle.Enabled = _ekleyebilir;
            btnsil.Enabled = _silebilir;
            btnac.Enabled = _okuyabilir;
            try
            {
                _dal = new DosyaEkleriDAL(Oturum.o);
                if (Ekler == null)
                    Listele();
                else
                    RefreshGrids();
            }
            catch (Exception ex)
            {
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Listele()
        {
            // The server answers with the types for this menu and these tables as a JSON string in
            // Sonuc.
            DefaultReturn dr = _dal.DosyaEkTipleriListesi(Oturum.o, _menuNo, _tablolar);
            if (!dr.Basarili)
            {
                tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ekler = new List<DosyaEkTipleri>();
            }
            else
            {
                Ekler = JsonConvert.DeserializeObject<List<DosyaEkTipleri>>(dr.Sonuc) ?? new List<DosyaEkTipleri>();
            }
            RefreshGrids();
        }

        private void RefreshGrids()
        {
            // The focused row index is kept across the rebind and put back only if it still
            // exists, e.g. index 3 with 3 types (0 to 2) is not restored.
            int tipRow = gvtipler.FocusedRowHandle;
            gctipler.DataSource = null;
            gctipler.DataSource = Ekler;
            // Columns are regenerated from the bound objects each time, so the hidden set must be
            // applied again; names the type lacks are skipped.
            gvtipler.PopulateColumns();
            foreach (var col in new[] { "Id", "TableKayitGuid", "SatirNo", "FileUploadType", "FileUploadFolderPath", "Ekler" })
                if (gvtipler.Columns[col] != null) gvtipler.Columns[col].Visible = false;
            if (tipRow >= 0 && tipRow < Ekler.Count)
                gvtipler.FocusedRowHandle = tipRow;
            RefreshEkler();
        }

        private void RefreshEkler()
        {
            DosyaEkTipleri tip = gvtipler.GetFocusedRow() as DosyaEkTipleri;
            gcekler.DataSource = null;
            // The grid is bound to the type's own list, the one btnekle adds to and btnsil removes
            // from; with no type focused it shows an empty one.
            gcekler.DataSource = tip == null ? new List<DosyaEkleri>() : tip.Ekler;
            gvekler.PopulateColumns();
            foreach (var col in new[] { "Id", "FileBytes", "FileNameWithOutExtension" })
                if (gvekler.Columns[col] != null) gvekler.Columns[col].Visible = false;
        }

        private void gvtipler_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RefreshEkler();
        }

        private void btnekle_Click(object sender, EventArgs e)
        {
            DosyaEkTipleri tip = gvtipler.GetFocusedRow() as DosyaEkTipleri;
            if (tip == null)
            {
                tl.MesajGoster(Text, "Dosya türü seçiniz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (OpenFileDialog ofd = new OpenFileDialog { Multiselect = true })
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;
                // Files are gathered here first, so if reading one throws, none of the batch
                // reaches the type.
                List<DosyaEkleri> yeniler = new List<DosyaEkleri>();
                foreach (string path in ofd.FileNames)
                {
                    yeniler.Add(new DosyaEkleri
                    {
                        FilePath = path,
                        Extension = Path.GetExtension(path),
                        FileNameWithExtension = Path.GetFileName(path),
                        FileNameWithOutExtension = Path.GetFileNameWithoutExtension(path),
                        FileBytes = File.ReadAllBytes(path),
                    });
                }
                tip.Ekler.AddRange(yeniler);
            }
            Kaydet();
        }

        /// <summary>
        /// A saved record's new files are written at once and the list read again; an unsaved
        /// record's files wait in Ekler for the caller.
        /// </summary>
        private void Kaydet()
        {
            // For a saved record the whole Ekler list, not just the new files, goes to
            // DosyaEkKaydet, and the list is read again even on failure so the grids show the
            // server's state.
            if (!_kayitYok)
            {
                DefaultReturn dr = _dal.DosyaEkKaydet(Oturum.o, Ekler);
                if (!dr.Basarili)
                {
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Listele();
                    // A failed save returns before SaveCompleted, so the caller is only told after
                    // a successful write or, for an unsaved record, after each local change.
                    return;
                }
                Listele();
            }
            else
            {
                RefreshGrids();
            }
            SaveCompleted?.Invoke(this, EventArgs.Empty);
        }

        private void btnac_Click(object sender, EventArgs e)
        {
            DosyaEkleri ek = gvekler.GetFocusedRow() as DosyaEkleri;
            if (ek == null)
                return;
            try
            {
                // Tries, in order, the local path, then the stored bytes written to a new temp
                // file named by a GUID plus the extension, then HttpPath; Process.Start hands the
                // result to the shell.
                string yol = ek.FilePath;
                if (string.IsNullOrEmpty(yol) || !File.Exists(yol))
                {
                    if (ek.FileBytes != null)
                    {
                        yol = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ek.Extension);
                        File.WriteAllBytes(yol, ek.FileBytes);
                    }
                    else if (!string.IsNullOrEmpty(ek.HttpPath))
                    {
                        yol = ek.HttpPath;
                    }
                }
                // If none applies, yol is still the empty or missing path, Process.Start throws
                // and the catch shows its message.
                System.Diagnostics.Process.Start(yol);
            }
            catch (Exception ex)
            {
                tl.MesajGoster(Text, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnsil_Click(object sender, EventArgs e)
        {
            DosyaEkTipleri tip = gvtipler.GetFocusedRow() as DosyaEkTipleri;
            DosyaEkleri ek = gvekler.GetFocusedRow() as DosyaEkleri;
            if (tip == null || ek == null)
                return;
            if (tl.MesajGoster(Text, "Seçili dosya eki silinsin mi?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Only a saved record's attachment with a server Id is deleted remotely; otherwise, as
            // for every file of an unsaved record, it is just dropped from the list.
            if (!_kayitYok && ek.Id > 0)
            {
                DefaultReturn dr = _dal.DosyaEkSil(Oturum.o, ek);
                if (!dr.Basarili)
                {
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A failed server delete keeps the file listed and raises no SaveCompleted.
                    return;
                }
            }
            tip.Ekler.Remove(ek);
            RefreshGrids();
            SaveCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
