/*
 * Turns an id into an editable XmlMappingUpsertDto before the form exists, lets the SatirFormu
 * base lay out the header fields, then adds a button and a field grid under them. Grid, button and
 * save share that one dto, so edited grid rows are what Upsert receives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.XmlMappings;
using TeldaRia;
using ZallaNix.Sistem.Kartlar;

namespace BririLix.Sistem.Kartlar
{
    /// <summary>
    /// One XML mapping, as 318's list opens it: id 0 starts a new one, any other id loads it (mdl318XmlMapping.GetById); its
    /// header's fields and, in the grid, its fields' XML names, which Satır Ekle adds to; Kaydet saves both through Upsert.
    /// </summary>
    public class frm318Add : API.Modules.SatirFormu
    {
        static mdl318XmlMapping Mdl => new mdl318XmlMapping(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        readonly GridControl gridControlFields = new GridControl { Name = "gridControlFields" };

        /// <summary>
        /// Kayit runs before the base constructor, so a failed load throws out of here and no form
        /// is made.
        /// </summary>
        public frm318Add(int id) : this(Kayit(id)) { }

        frm318Add(XmlMappingUpsertDto kayit) : base(kayit, "XML Eşleme", () => Kaydet(kayit), "TaxNumber", "Title", "Description", "XmlUrl", "Frequency", "Level1ElementName")
        {
            gridControlFields.MainView = new GridView();
            gridControlFields.DataSource = kayit.Fields;
            ((GridView)gridControlFields.MainView).PopulateColumns();
            var satirEkle = new SimpleButton { Text = "Satır Ekle", Location = new Point(12, ClientSize.Height), Size = new Size(120, 26) };
            satirEkle.Click += (s, e) =>
            {
                kayit.Fields.Add(new XmlMappingDetail());
                // Clearing DataSource first makes the grid rebind the same list, which raises no
                // change events of its own.
                gridControlFields.DataSource = null;
                gridControlFields.DataSource = kayit.Fields;
            };
            gridControlFields.Location = new Point(12, ClientSize.Height + 32);
            gridControlFields.Size = new Size(416, 200);
            Controls.Add(satirEkle);
            Controls.Add(gridControlFields);
            // 244 is the grid's 32-pixel offset plus its 200-pixel height plus a 12-pixel margin.
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + 244);
        }

        static XmlMappingUpsertDto Kayit(int id)
        {
            if (id == 0) return new XmlMappingUpsertDto { Fields = new List<XmlMappingDetail>() };
            var sonuc = Mdl.GetById(id);
            if (!sonuc.Success) throw new Exception(sonuc.Message);
            // Round-tripping through JSON turns GetById's Data into an XmlMappingUpsertDto by
            // matching property names.
            var kayit = JsonConvert.DeserializeObject<XmlMappingUpsertDto>(JsonConvert.SerializeObject(sonuc.Data));
            // A mapping stored without fields would leave a null list that Satır Ekle's Add cannot
            // use.
            kayit.Fields = kayit.Fields ?? new List<XmlMappingDetail>();
            return kayit;
        }

        static DefaultReturn Kaydet(XmlMappingUpsertDto kayit)
        {
            var sonuc = Mdl.Upsert(kayit);
            return new DefaultReturn { Basarili = sonuc.Success, Sonuc = sonuc.Message };
        }
    }
}
