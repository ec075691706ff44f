using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reel.Core.Utilities.Results;
using TeldaRia;
using TeldaRia.Utilities;

namespace BririLix.API.Modules
{
    /// <summary>
    /// A menu's screen over its module (015's mdl_N), as ApiKayitFormu is the API records' one screen: a
    /// button for each public method of the module that answers a DefaultReturn, an IResult or an IDataResult
    /// (its ...Lokal twin left to the module, which picks local or API itself), editors for the methods'
    /// parameters, and the answer's rows in an editable grid; an answer of several lists shows each in a
    /// grid of its own. Satır Ekle adds a row to the list chosen beside it (each list that the methods
    /// take, the lists that those lists' rows hold, then the module's other row classes): to the grid that
    /// shows it, else on a page of its own beside the others; a list that rows hold is the focused row's
    /// (of the grid of those rows) and its page shows the focused row's. A parameter of a simple type (text,
    /// number, date, yes/no, an enum) gets an editor, one for each name and type; one of a class gets
    /// editors for the class's fields and for those of each class it holds, or the focused row of the grid
    /// that holds rows of that class, unless its editors were typed in since the grids' rows last were; a
    /// List&lt;T&gt; of rows, as a parameter or a class's field, takes the rows of the grid of that list
    /// (else of the grid that holds T); a list of plain values (ids, numbers) gets an editor that takes
    /// several, separated by commas; Oturum and SessionUser are the session's. The answer's rows take the
    /// module's row class whose fields they name; a failed call shows its message.
    /// </summary>
    public class ModulFormu : XtraForm
    {
        readonly object _modul;
        readonly Sistem.Tools _tl = new Sistem.Tools();
        readonly FlowLayoutPanel _dugmeler = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        readonly XtraScrollableControl _alan = new XtraScrollableControl { Dock = DockStyle.Left, Width = 380 };
        GridControl _grid;
        GridView _view;
        Control _sonuc;
        readonly List<GridControl> _gridler = new List<GridControl>();
        readonly Dictionary<string, Control> _editorler = new Dictionary<string, Control>();
        readonly List<Type> _satirTipleri = new List<Type>();
        readonly List<SatirListesi> _listeler = new List<SatirListesi>();
        readonly ComboBoxEdit _cmbListe = new ComboBoxEdit { Name = "cmbSatirListesi", Width = 240, Properties = { TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor } };
        /// <summary>The editors typed in since the grids' rows were last added to or typed in.</summary>
        readonly HashSet<string> _yazilan = new HashSet<string>();
        int _y = 12;

        /// <summary>A list that Satır Ekle adds rows to: a method's parameter or a class's field (Ust: the class of the rows that hold it), and its rows' class.</summary>
        class SatirListesi
        {
            public string Ad;
            public Type Tip, Ust;
            public override string ToString() => Ust == null ? Ad : Ust.Name + "." + Ad;
        }

        protected ModulFormu(object modul, string baslik)
        {
            _modul = modul;
            Text = baslik;
            ClientSize = new Size(1100, 640);
            YeniGrid(null);
            Controls.Add(_alan);
            Controls.Add(_dugmeler);
            var satirEkle = new SimpleButton { Text = "Satır Ekle", AutoSize = true, Name = "btnSatirEkle" };
            satirEkle.Click += (s, e) => SatirEkle();
            _dugmeler.Controls.Add(_cmbListe);
            _dugmeler.Controls.Add(satirEkle);
            var metodlar = Metodlar(modul.GetType()).ToList();
            foreach (var m in metodlar)
            {
                var metod = m;
                var dugme = new SimpleButton { Text = m.Name, AutoSize = true, Name = "btn" + m.Name };
                dugme.Click += (s, e) => Calistir(metod);
                _dugmeler.Controls.Add(dugme);
                foreach (var p in m.GetParameters()) Editor(p);
            }
            // The rows of the saves' lists first (parameters, then the fields of class parameters): an empty answer takes the first of them.
            var parametreler = metodlar.SelectMany(m => m.GetParameters()).Select(p => p.ParameterType).ToList();
            foreach (var t in parametreler.Select(Liste)
                .Concat(parametreler.Where(Kayit).SelectMany(k => ListeAlanlari(k)).Select(a => Liste(a.PropertyType)))
                .Concat(metodlar.Select(m => Veri(m.ReturnType)).Where(v => v != null).Select(Liste))
                .Concat(parametreler.Select(p => Kayit(p) ? p : null))
                .Concat(modul.GetType().GetNestedTypes().Where(Kayit)))
                if (t != null && !_satirTipleri.Contains(t)) _satirTipleri.Add(t);
            foreach (var p in metodlar.SelectMany(m => m.GetParameters()))
                if (Liste(p.ParameterType) != null) ListeEkle(p.Name, Liste(p.ParameterType), null);
                else if (Kayit(p.ParameterType)) KayitListeleri(p.ParameterType, new Type[0]);
            _listeler.AddRange(_satirTipleri.Where(t => !_listeler.Any(l => l.Tip == t && l.Ust == null)).Select(t => new SatirListesi { Ad = t.Name, Tip = t }));
            _cmbListe.Properties.Items.AddRange(_listeler.ToArray());
            if (_listeler.Count > 0) _cmbListe.SelectedIndex = 0;
        }

        /// <summary>A list, and after it the lists that its rows hold.</summary>
        void ListeEkle(string ad, Type tip, Type ust)
        {
            if (_listeler.Any(l => l.Ad == ad && l.Tip == tip && l.Ust == ust)) return;
            _listeler.Add(new SatirListesi { Ad = ad, Tip = tip, Ust = ust });
            foreach (var alan in ListeAlanlari(tip).Where(a => Liste(a.PropertyType) != null)) ListeEkle(alan.Name, Liste(alan.PropertyType), tip);
        }

        /// <summary>A class's lists, and those of the classes it holds.</summary>
        void KayitListeleri(Type t, Type[] ustler)
        {
            if (ustler.Contains(t)) return;
            foreach (var alan in ListeAlanlari(t).Where(a => Liste(a.PropertyType) != null)) ListeEkle(alan.Name, Liste(alan.PropertyType), null);
            foreach (var alan in KayitAlanlari(t)) KayitListeleri(alan.PropertyType, ustler.Concat(new[] { t }).ToArray());
        }

        /// <summary>An editable grid that takes new rows, over the rows given, in place of the last one.</summary>
        void YeniGrid(object satirlar) { YeniGridler(new List<(string, object, SatirListesi)> { ("", satirlar, null) }); }

        /// <summary>
        /// A grid for each list given (with the list of the methods' that it shows, if any), on a page of its own where there are several, in place of
        /// the last ones; the first is the screen's grid. The rows focused in a list shown again stay focused.
        /// </summary>
        void YeniGridler(List<(string Ad, object Satirlar, SatirListesi Liste)> listeler)
        {
            var eski = _sonuc;
            var odaklar = _gridler.Where(g => g.DataSource != null).GroupBy(g => g.DataSource).ToDictionary(g => g.Key, g => ((GridView)g.First().MainView).FocusedRowHandle);
            _gridler.Clear();
            foreach (var liste in listeler)
            {
                var grid = new GridControl { Dock = DockStyle.Fill, Name = _gridler.Count == 0 ? "gridSonuc" : "gridSonuc" + (_gridler.Count + 1), Tag = liste.Liste };
                var view = new GridView();
                grid.MainView = view;
                view.OptionsBehavior.Editable = true;
                grid.DataSource = liste.Satirlar;
                view.CellValueChanged += (s, e) => _yazilan.Clear();
                _gridler.Add(grid);
            }
            if (_gridler.Count == 1) _sonuc = _gridler[0];
            else
            {
                var sayfalar = new XtraTabControl { Dock = DockStyle.Fill, Name = "tabSonuc" };
                for (int i = 0; i < _gridler.Count; i++)
                {
                    var sayfa = new XtraTabPage { Text = listeler[i].Ad };
                    sayfa.Controls.Add(_gridler[i]);
                    sayfalar.TabPages.Add(sayfa);
                }
                _sonuc = sayfalar;
            }
            Controls.Add(_sonuc);
            _sonuc.BringToFront();
            if (eski != null) { Controls.Remove(eski); eski.Dispose(); }
            _grid = _gridler[0];
            _view = (GridView)_grid.MainView;
            foreach (var grid in _gridler) ((GridView)grid.MainView).BestFitColumns();
            // A list that rows hold shows the focused row's.
            foreach (var grid in _gridler.Where(g => g.Tag is SatirListesi l && l.Ust != null))
            {
                var liste = (SatirListesi)grid.Tag;
                var ust = (GridView)Izgara(null, liste.Ust)?.MainView;
                if (ust != null) ust.FocusedRowChanged += (s, e) => grid.DataSource = ust.GetFocusedRow() == null ? null : liste.Ust.GetProperty(liste.Ad).GetValue(ust.GetFocusedRow());
            }
            foreach (var grid in _gridler)
                if (grid.DataSource != null && odaklar.TryGetValue(grid.DataSource, out var odak)) ((GridView)grid.MainView).FocusedRowHandle = odak;
        }

        /// <summary>
        /// The grid that shows the list named (of the rows of the class given), else one (not of a list that rows hold) whose rows are of that class.
        /// </summary>
        GridControl Izgara(string ad, Type tip) => _gridler.FirstOrDefault(g => g.Tag is SatirListesi l && l.Ust == null && l.Ad == ad && l.Tip == tip)
            ?? _gridler.FirstOrDefault(g => !(g.Tag is SatirListesi l && l.Ust != null) && g.DataSource != null && !(g.DataSource is DataTable) && ListBindingHelper.GetListItemType(g.DataSource) == tip);

        /// <summary>A new row at the end of the list chosen (a table's row where the screen has none to choose).</summary>
        void SatirEkle()
        {
            _view.PostEditor();
            var secim = _cmbListe.SelectedItem as SatirListesi;
            if (secim == null)
            {
                if (_grid.DataSource is DataTable dt) { dt.Rows.Add(dt.NewRow()); YeniGrid(dt); }
                return;
            }
            var grid = secim.Ust == null ? Izgara(secim.Ad, secim.Tip) : _gridler.FirstOrDefault(g => g.Tag == secim);
            var liste = grid?.DataSource as IList;
            if (secim.Ust != null)
            {
                // A list that rows hold: the focused row's, of the grid that holds those rows.
                var ust = (GridView)Izgara(null, secim.Ust)?.MainView;
                var satir = ust?.GetFocusedRow();
                if (satir == null)
                {
                    _tl.MesajGoster(Text, secim.Ust.Name + " Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var alan = secim.Ust.GetProperty(secim.Ad);
                liste = alan.GetValue(satir) as IList;
                if (liste == null) alan.SetValue(satir, liste = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(secim.Tip)));
            }
            liste = liste ?? (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(secim.Tip));
            liste.Add(Yeni(secim.Tip));
            _yazilan.Clear();
            // The grids shown stay (an empty screen's goes), the list's with its new row; a list that none shows gets a page of its own.
            var sayfalar = _gridler.Where(g => g.DataSource != null || g.Tag != null)
                .Select(g => (Ad: (g.Parent as XtraTabPage)?.Text ?? g.Tag?.ToString() ?? "", Satirlar: g == grid ? liste : g.DataSource, Liste: g.Tag as SatirListesi)).ToList();
            if (grid == null) sayfalar.Add((secim.ToString(), liste, secim));
            YeniGridler(sayfalar);
        }

        /// <summary>The module's public methods that answer a DefaultReturn or an IResult, without the local twins of those that have one.</summary>
        static IEnumerable<MethodInfo> Metodlar(Type t)
        {
            var hepsi = t.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => (m.ReturnType == typeof(DefaultReturn) || typeof(IResult).IsAssignableFrom(m.ReturnType)) && !m.IsGenericMethod
                && m.GetParameters().All(p => !p.ParameterType.IsByRef)).ToList();
            return hepsi.Where(m => !hepsi.Any(x => x != m && (m.Name.EndsWith("Lokal", StringComparison.OrdinalIgnoreCase) || m.Name.EndsWith("Local", StringComparison.OrdinalIgnoreCase))
                && string.Equals(x.Name, m.Name.Substring(0, m.Name.Length - 5), StringComparison.OrdinalIgnoreCase)));
        }

        static bool Basit(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }

        static bool Kayit(Type t) => t.IsClass && !t.IsAbstract && !typeof(IEnumerable).IsAssignableFrom(t) && t.GetConstructors().Length > 0
            && !(t.Namespace ?? "").StartsWith("System") && t != typeof(Oturum) && t != typeof(SessionUser);

        /// <summary>A new record of a class, as its JSON reader makes it (a table row class takes no command).</summary>
        static object Yeni(Type t) => new JObject().ToObject(t);

        static Type Liste(Type t) => t.IsGenericType && typeof(IEnumerable).IsAssignableFrom(t) && t.GetGenericArguments().Length == 1 && Kayit(t.GetGenericArguments()[0]) ? t.GetGenericArguments()[0] : null;

        /// <summary>The plain values' type of a list of them (ids, numbers, texts), or null.</summary>
        static Type DuzListe(Type t) => t.IsGenericType && typeof(IEnumerable).IsAssignableFrom(t) && t.GetGenericArguments().Length == 1 && Basit(t.GetGenericArguments()[0]) ? t.GetGenericArguments()[0] : null;

        /// <summary>The data's type of an IDataResult&lt;T&gt;, or null.</summary>
        static Type Veri(Type t) => new[] { t }.Concat(t.GetInterfaces()).Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDataResult<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();

        /// <summary>A class's list fields (of rows, or of plain values).</summary>
        static IEnumerable<PropertyInfo> ListeAlanlari(Type t) => t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && (Liste(p.PropertyType) != null || DuzListe(p.PropertyType) != null));

        static IEnumerable<PropertyInfo> Alanlar(Type t) => t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && Basit(p.PropertyType) && p.GetIndexParameters().Length == 0);

        /// <summary>The classes that a class holds as its fields.</summary>
        static IEnumerable<PropertyInfo> KayitAlanlari(Type t) => t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && Kayit(p.PropertyType) && p.GetIndexParameters().Length == 0);

        void Editor(ParameterInfo p)
        {
            var t = p.ParameterType;
            if (t == typeof(Oturum) || t == typeof(SessionUser) || Liste(t) != null) return;
            if (Basit(t) || DuzListe(t) != null) Editor(p.Name + ":" + t.FullName, p.Name, t);
            else if (Kayit(t)) KayitEditorleri(t.FullName, t, t.Name, new Type[0]);
        }

        /// <summary>A class's editors under its key: a title, one for each field (and list of plain values), then those of each class it holds (not of one that holds it).</summary>
        void KayitEditorleri(string anahtar, Type t, string ad, Type[] ustler)
        {
            if (_editorler.ContainsKey(anahtar) || ustler.Contains(t)) return;
            var baslik = new LabelControl { Text = ad, Location = new Point(12, _y + 3), Size = new Size(340, 16), Name = anahtar };
            baslik.Font = new Font(baslik.Font, FontStyle.Bold);
            _alan.Controls.Add(baslik);
            _editorler[anahtar] = baslik;
            _y += 26;
            foreach (var alan in Alanlar(t).Concat(ListeAlanlari(t).Where(a => DuzListe(a.PropertyType) != null))) Editor(anahtar + "." + alan.Name, alan.Name, alan.PropertyType);
            foreach (var alan in KayitAlanlari(t)) KayitEditorleri(anahtar + "." + alan.Name, alan.PropertyType, alan.Name, ustler.Concat(new[] { t }).ToArray());
        }

        void Editor(string anahtar, string ad, Type tip)
        {
            if (_editorler.ContainsKey(anahtar)) return;
            var t = Nullable.GetUnderlyingType(tip) ?? tip;
            Control editor;
            if (t == typeof(bool)) editor = new CheckEdit { Text = ad };
            else if (t == typeof(DateTime)) editor = new DateEdit { EditValue = DateTime.Today };
            else if (t.IsEnum)
            {
                var cmb = new ImageComboBoxEdit();
                cmb.Properties.Items.AddEnum(t);
                editor = cmb;
            }
            else if (t == typeof(string) || t == typeof(Guid) || DuzListe(t) != null) editor = new TextEdit();
            else editor = new CalcEdit();
            if (!(editor is CheckEdit))
                _alan.Controls.Add(new LabelControl { Text = ad, Location = new Point(12, _y + 3), Size = new Size(150, 16) });
            editor.Location = new Point(170, _y);
            editor.Size = new Size(190, 22);
            editor.Name = ad;
            _alan.Controls.Add(editor);
            _editorler[anahtar] = editor;
            ((dynamic)editor).EditValueChanged += (EventHandler)((s, e) => _yazilan.Add(anahtar));
            _y += 30;
        }

        object EditorDegeri(string anahtar, Type tip)
        {
            var t = Nullable.GetUnderlyingType(tip) ?? tip;
            var editor = _editorler[anahtar];
            object deger = editor is CheckEdit chk ? chk.Checked : (object)((dynamic)editor).EditValue;
            var oge = DuzListe(t);
            if (oge != null)
            {
                // Several values, separated by commas (or semicolons, spaces, lines).
                var liste = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(oge));
                foreach (var parca in Convert.ToString(deger ?? "").Split(new[] { ',', ';', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    liste.Add(oge == typeof(Guid) ? Guid.Parse(parca) : oge.IsEnum ? Enum.Parse(oge, parca) : Convert.ChangeType(parca, oge, System.Globalization.CultureInfo.InvariantCulture));
                return liste;
            }
            if (deger == null || (deger is string s && s.Length == 0 && t != typeof(string)))
                return tip.IsValueType && Nullable.GetUnderlyingType(tip) == null ? Activator.CreateInstance(tip) : t == typeof(string) ? "" : null;
            if (t.IsEnum) return Enum.ToObject(t, deger is Enum ? deger : Convert.ToInt32(deger));
            if (t == typeof(Guid)) return Guid.Parse(Convert.ToString(deger));
            return Convert.ChangeType(deger, t);
        }

        /// <summary>A parameter's value: the session, a grid's rows or focused row, or its editors.</summary>
        object Deger(ParameterInfo p)
        {
            var t = p.ParameterType;
            if (t == typeof(Oturum)) return Oturum.o;
            if (t == typeof(SessionUser)) return Oturum.o.session;
            foreach (var grid in _gridler) ((GridView)grid.MainView).PostEditor();
            if (Liste(t) != null)
                return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(Satirlar(p.Name, Liste(t))), t);
            if (Basit(t) || DuzListe(t) != null) return EditorDegeri(p.Name + ":" + t.FullName, t);
            var satir = ((GridView)Izgara(null, t)?.MainView)?.GetFocusedRow();
            if (satir != null && !_yazilan.Any(k => k.StartsWith(t.FullName + "."))) return satir;
            return KayitDegeri(t.FullName, t);
        }

        /// <summary>A class's value from its editors under its key, and its lists' rows.</summary>
        object KayitDegeri(string anahtar, Type t)
        {
            var kayit = Yeni(t);
            foreach (var alan in Alanlar(t)) alan.SetValue(kayit, EditorDegeri(anahtar + "." + alan.Name, alan.PropertyType));
            foreach (var alan in ListeAlanlari(t))
                alan.SetValue(kayit, Liste(alan.PropertyType) != null
                    ? JsonConvert.DeserializeObject(JsonConvert.SerializeObject(Satirlar(alan.Name, Liste(alan.PropertyType))), alan.PropertyType)
                    : EditorDegeri(anahtar + "." + alan.Name, alan.PropertyType));
            foreach (var alan in KayitAlanlari(t).Where(a => _editorler.ContainsKey(anahtar + "." + a.Name))) alan.SetValue(kayit, KayitDegeri(anahtar + "." + alan.Name, alan.PropertyType));
            return kayit;
        }

        /// <summary>The rows of the list named (of the class given), else of the screen's table.</summary>
        IEnumerable Satirlar(string ad, Type tip)
        {
            var grid = Izgara(ad, tip) ?? (_grid.DataSource is DataTable ? _grid : null);
            if (grid == null) return new object[0];
            ((GridView)grid.MainView).PostEditor();
            if (grid.DataSource is DataTable dt) return dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => dt.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => r[c] is DBNull ? null : r[c]));
            return grid.DataSource as IEnumerable ?? new object[0];
        }

        void Calistir(MethodInfo m)
        {
            try
            {
                var cevap = m.Invoke(_modul, m.GetParameters().Select(Deger).ToArray());
                if (cevap is IResult r)
                {
                    // A service's answer: its message when it failed or holds no data, else its data's rows.
                    var veri = Veri(cevap.GetType()) != null ? cevap.GetType().GetProperty("Data").GetValue(cevap) : null;
                    if (!r.Success || veri == null)
                        _tl.MesajGoster(Text, r.Message ?? "", MessageBoxButtons.OK, r.Success ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                    else Goster(JsonConvert.SerializeObject(veri));
                    return;
                }
                var sonuc = (DefaultReturn)cevap;
                if (sonuc == null) return;
                if (!sonuc.Basarili)
                {
                    _tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Goster(sonuc.Sonuc);
            }
            catch (Exception ex)
            {
                _tl.MesajGoster(Text, (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex).ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rows (a JSON list, or one record) go to the grid, typed by the module's row class that holds the
        /// most of their fields, else as a table; several lists (a list of lists, a record of lists) go to a grid
        /// each; any other answer is shown as a message.
        /// </summary>
        void Goster(string sonuc)
        {
            var listeler = Listeler(Json(sonuc));
            if (listeler == null)
            {
                if (!string.IsNullOrWhiteSpace(sonuc)) _tl.MesajGoster(Text, sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var tipler = listeler.Select(l => SatirTipi(l.Value)).ToList();
            YeniGridler(listeler.Select((l, i) => (l.Key, tipler[i] != null
                ? Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(tipler[i]), l.Value.ToObject(typeof(List<>).MakeGenericType(tipler[i])))
                : (object)l.Value.ToObject<DataTable>(), (SatirListesi)null)).ToList());
        }

        static JToken Json(string metin)
        {
            try { if (!string.IsNullOrWhiteSpace(metin) && (metin.TrimStart()[0] == '[' || metin.TrimStart()[0] == '{')) return JToken.Parse(metin); }
            catch (JsonException) { }
            return null;
        }

        static bool Satirlar(JToken json) => json is JArray dizi && dizi.All(x => x is JObject);

        /// <summary>The answer's lists by name: one of rows (or one record), each list of a list of lists (as JSON texts), each field of a record of lists.</summary>
        static List<KeyValuePair<string, JArray>> Listeler(JToken json)
        {
            if (json is JArray dizi && dizi.Count > 0 && dizi.All(x => x.Type == JTokenType.String))
            {
                var ogeler = dizi.Select(x => Json((string)x)).Select(x => x is JObject o ? new JArray(o) : x).ToList();
                if (ogeler.All(Satirlar)) return ogeler.Select((x, i) => new KeyValuePair<string, JArray>((i + 1).ToString(), (JArray)x)).ToList();
            }
            if (json is JArray liste && liste.Count > 0 && liste.All(Satirlar)) return liste.Select((x, i) => new KeyValuePair<string, JArray>((i + 1).ToString(), (JArray)x)).ToList();
            if (json is JObject kayit && kayit.Properties().Any() && kayit.Properties().All(x => Satirlar(x.Value)))
                return kayit.Properties().Select(x => new KeyValuePair<string, JArray>(x.Name, (JArray)x.Value)).ToList();
            if (json is JObject tek) json = new JArray(tek);
            return Satirlar(json) ? new List<KeyValuePair<string, JArray>> { new KeyValuePair<string, JArray>("", (JArray)json) } : null;
        }

        /// <summary>The module's row class that holds the most of the rows' fields (the first row class for no rows), or null.</summary>
        Type SatirTipi(JArray dizi)
        {
            var adlar = dizi.Count > 0 ? ((JObject)dizi[0]).Properties().Select(x => x.Name).ToList() : new List<string>();
            return adlar.Count == 0 ? _satirTipleri.FirstOrDefault()
                : _satirTipleri.Select(t => (Tip: t, Ortak: adlar.Count(a => t.GetProperty(a, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null)))
                .Where(x => x.Ortak > 0 && x.Ortak * 2 >= adlar.Count).OrderByDescending(x => x.Ortak).Select(x => x.Tip).FirstOrDefault();
        }
    }
}
