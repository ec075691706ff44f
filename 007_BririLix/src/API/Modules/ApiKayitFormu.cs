using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using TeldaRia;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.API.Modules
{
    /// <summary>
    /// One record of the program's own API, as the list screens open it: id 0 starts a new record,
    /// any other id loads the record by its GetById route. Every field of the record's add model, and
    /// of the records it holds, gets an editor (text, number, date, yes/no or a list of the enum's
    /// names); an add model that only wraps the record ({Vehicle}) reads and takes back the record
    /// that the API answers with. Kaydet posts the
    /// model to the Add route for a new record and to the Edit route otherwise, and closes the
    /// screen with OK when the API accepts it.
    /// </summary>
    public class ApiKayitFormu : XtraForm
    {
        /// <summary>
        /// Fields the API fills itself: they get no editor.
        /// </summary>
        static readonly string[] ApiAlanlari = { "Id", "CreatedBy", "CreatedDate", "LastModifiedBy", "LastModifiedDate", "DeletedBy", "DeletedDate", "IsActive" };

        readonly int _id;
        readonly Type _modelTipi;
        readonly string _getById, _add, _edit;
        object _model;
        readonly PropertyInfo _sarili;
        readonly List<(PropertyInfo Sahip, PropertyInfo Alan, Control Editor)> _editorler = new List<(PropertyInfo, PropertyInfo, Control)>();
        readonly Sistem.Tools _tl = new Sistem.Tools();
        readonly XtraScrollableControl _alan = new XtraScrollableControl { Dock = DockStyle.Fill };
        readonly SimpleButton _btnKaydet = new SimpleButton { Text = "Kaydet", Dock = DockStyle.Bottom, Height = 32 };

        protected ApiKayitFormu(int id, Type modelTipi, string getById, string add, string edit, string baslik)
        {
            _id = id;
            _modelTipi = modelTipi;
            var uyeler = modelTipi.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            if (uyeler.Length == 1 && Kayit(uyeler[0].PropertyType)) _sarili = uyeler[0];
            _getById = getById;
            _add = add;
            _edit = edit;
            Text = baslik;
            ClientSize = new Size(560, 480);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(_alan);
            Controls.Add(_btnKaydet);
            _btnKaydet.Click += BtnKaydet_Click;
            Load += ApiKayitFormu_Load;
            Editorler();
        }

        /// <summary>
        /// The record as loaded, and after a save as the API gave it back (with the ids it filled
        /// in) where the answer carries it.
        /// </summary>
        protected object Model => _model;

        readonly Dictionary<string, object> _varsayilanlar = new Dictionary<string, object>();

        /// <summary>A field's value that the opening screen gives (its vehicle, its account), shown where the record holds none.</summary>
        protected void Varsayilan(string alan, object deger) { _varsayilanlar[alan] = deger; }

        static bool Kayit(Type t) => t.IsClass && t != typeof(string) && !typeof(System.Collections.IEnumerable).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null;

        static IEnumerable<PropertyInfo> Alanlar(Type t) => t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && !ApiAlanlari.Contains(p.Name));

        /// <summary>
        /// The object that holds the field: the add model, or its member that holds it.
        /// </summary>
        object Hedef(PropertyInfo sahip)
        {
            if (sahip == null) return _model;
            object deger = sahip.GetValue(_model);
            if (deger == null) sahip.SetValue(_model, deger = Activator.CreateInstance(sahip.PropertyType));
            return deger;
        }

        /// <summary>
        /// The API's answer holds the record itself; an add model that wraps it takes it as its member.
        /// </summary>
        Type Okunan => _sarili?.PropertyType ?? _modelTipi;

        void Koy(object kayit)
        {
            if (_sarili != null) _sarili.SetValue(_model, kayit);
            else _model = kayit;
        }

        void Editorler()
        {
            int y = 12;
            var alanlar = Alanlar(_modelTipi).SelectMany(p => Kayit(p.PropertyType)
                ? Alanlar(p.PropertyType).Select(q => (Sahip: p, Alan: q))
                : new[] { (Sahip: (PropertyInfo)null, Alan: p) });
            foreach (var (sahip, p) in alanlar)
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                Control editor;
                if (t == typeof(string)) editor = new TextEdit();
                else if (t == typeof(bool)) editor = new CheckEdit { Text = Baslik(p) };
                else if (t == typeof(DateTime)) editor = new DateEdit();
                else if (t.IsEnum)
                {
                    var cmb = new ImageComboBoxEdit();
                    cmb.Properties.Items.AddEnum(t);
                    editor = cmb;
                }
                else if (t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(decimal) || t == typeof(double) || t == typeof(float)) editor = new CalcEdit();
                else continue;
                if (!(editor is CheckEdit))
                    _alan.Controls.Add(new LabelControl { Text = Baslik(p), Location = new Point(12, y + 3), Size = new Size(170, 16) });
                editor.Location = new Point(190, y);
                editor.Size = new Size(330, 22);
                editor.Name = p.Name;
                _alan.Controls.Add(editor);
                _editorler.Add((sahip, p, editor));
                y += 30;
            }
        }

        static string Baslik(PropertyInfo p)
        {
            var ad = p.GetCustomAttribute<DisplayNameAttribute>();
            return ad != null ? ad.DisplayName : p.Name;
        }

        async void ApiKayitFormu_Load(object sender, EventArgs e)
        {
            _model = Activator.CreateInstance(_modelTipi);
            if (_id == 0) { Goster(); return; }
            try
            {
                SharedForms.Loading.Show(o, this);
                // A route that ends in its id's name takes the id there; one that takes a parameter record gets {Id}.
                Result response = _getById.EndsWith("=") ? await ApiHelper.GetByIdAsync(_getById, _id) : await ApiHelper.PostAsync(_getById, new { Id = _id });
                SharedForms.Loading.Close();
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                var sonuc = JsonConvert.DeserializeObject(response.Message, typeof(DataResult<>).MakeGenericType(Okunan));
                object kayit = sonuc.GetType().GetProperty("Data").GetValue(sonuc);
                if (kayit != null) Koy(kayit);
                Goster();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        void Goster()
        {
            foreach (var (sahip, alan, editor) in _editorler)
            {
                object deger = alan.GetValue(Hedef(sahip));
                if (_varsayilanlar.TryGetValue(alan.Name, out var varsayilan) && (deger == null || (alan.PropertyType.IsValueType && deger.Equals(Activator.CreateInstance(alan.PropertyType)))))
                    deger = varsayilan;
                if (editor is CheckEdit chk) chk.Checked = deger is bool b && b;
                else ((dynamic)editor).EditValue = deger;
            }
        }

        void Oku()
        {
            foreach (var (sahip, alan, editor) in _editorler)
            {
                object hedef = Hedef(sahip);
                Type t = Nullable.GetUnderlyingType(alan.PropertyType) ?? alan.PropertyType;
                object deger = editor is CheckEdit chk ? chk.Checked : (object)((dynamic)editor).EditValue;
                if (deger == null || (deger is string s && s.Length == 0 && t != typeof(string)))
                {
                    if (alan.PropertyType != t || !t.IsValueType) alan.SetValue(hedef, null);
                    continue;
                }
                alan.SetValue(hedef, t.IsEnum ? Enum.ToObject(t, deger is Enum ? deger : Convert.ToInt32(deger)) : Convert.ChangeType(deger, t));
            }
            // The fields that get no editor (a record's lines) take what the opening screen gave.
            foreach (var v in _varsayilanlar.Where(v => !_editorler.Any(x => x.Alan.Name == v.Key)))
                Hedef(_sarili).GetType().GetProperty(v.Key)?.SetValue(Hedef(_sarili), v.Value);
            Ata("Id", _id);
            Ata(_id == 0 ? "CreatedBy" : "LastModifiedBy", o.session.userid);
        }

        void Ata(string ad, int deger)
        {
            object hedef = Hedef(_sarili);
            var p = hedef.GetType().GetProperty(ad);
            if (p == null || !p.CanWrite) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (t == typeof(int)) p.SetValue(hedef, deger);
        }

        async void BtnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Oku();
                _btnKaydet.Enabled = false;
                SharedForms.Loading.Show(o, this);
                Result response = await ApiHelper.PostAsync(_id == 0 ? _add : _edit, _model);
                SharedForms.Loading.Close();
                _btnKaydet.Enabled = true;
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                object kaydedilen = null;
                try
                {
                    var sonuc = JsonConvert.DeserializeObject(response.Message, typeof(DataResult<>).MakeGenericType(Okunan));
                    kaydedilen = sonuc?.GetType().GetProperty("Data").GetValue(sonuc);
                }
                catch (JsonException) { }
                if (kaydedilen != null) Koy(kaydedilen);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                _btnKaydet.Enabled = true;
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
