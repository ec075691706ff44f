/*
 * Builds the work order line editor at run time from ListDetailDto's writable properties: one
 * labelled editor per property, stacked in a scrolling area and filled from the line. Tamam reads
 * each editor back by property name, converts its value to the property's type, writes it into
 * ListDetailDto and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;

namespace BririLix.API.TeknikServisYonetimi.Operasyonlar
{
    /// <summary>
    /// The work order line dialog frm250Add opens: the line's stock, quantity, service type, guarantee, serial number,
    /// fault, repair and changed stock, for a new line (a new row id) or the row given. Tamam confirms it; the caller
    /// then takes ListDetailDto into its lines.
    /// </summary>
    public class frm250Detail : XtraForm
    {
        /// <summary>True once a line is confirmed; the caller then reads ListDetailDto.</summary>
        public bool IsSelected { get; set; }
        public ListDetailDto ListDetailDto { get; set; }

        public frm250Detail(int id, ListDetailDto row)
        {
            // With no row given, a new line gets the id passed and a fresh RowGuid; otherwise the
            // editors fill from, and Tamam writes into, the row given.
            ListDetailDto = row ?? new ListDetailDto { TechnicalServiceWorkOrderDetailId = id, RowGuid = Guid.NewGuid() };
            Text = "İş Emri Satırı";
            ClientSize = new Size(540, 420);
            var alan = new XtraScrollableControl { Dock = DockStyle.Fill };
            var tamam = new SimpleButton { Text = "Tamam", Dock = DockStyle.Bottom, Height = 32, Name = "btnTamam" };
            Controls.Add(alan);
            Controls.Add(tamam);
            int y = 12;
            // The detail id and Guid-typed properties get no editor, so they keep the values set
            // above.
            var alanlar = typeof(ListDetailDto).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.Name != "TechnicalServiceWorkOrderDetailId" && p.PropertyType != typeof(Guid)).ToList();
            foreach (var p in alanlar)
            {
                Control editor;
                if (p.PropertyType.IsEnum)
                {
                    var cmb = new ImageComboBoxEdit();
                    cmb.Properties.Items.AddEnum(p.PropertyType);
                    editor = cmb;
                }
                else editor = p.PropertyType == typeof(string) ? new TextEdit() : (Control)new CalcEdit();
                alan.Controls.Add(new LabelControl { Text = p.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? p.Name, Location = new Point(12, y + 3), Size = new Size(170, 16) });
                editor.Location = new Point(190, y);
                editor.Size = new Size(320, 22);
                // Tamam finds this editor again by this name, so it must stay the property name.
                editor.Name = p.Name;
                ((dynamic)editor).EditValue = p.GetValue(ListDetailDto);
                alan.Controls.Add(editor);
                y += 30;
            }
            tamam.Click += (s, e) =>
            {
                foreach (var p in alanlar)
                {
                    object deger = ((dynamic)alan.Controls[p.Name]).EditValue;
                    // A null value, or empty text for a non-string property, leaves that property
                    // as it was.
                    if (deger == null || deger is string bos && bos.Length == 0 && p.PropertyType != typeof(string)) continue;
                    // A non-enum value for an enum property is taken as its number; a CalcEdit's 3
                    // becomes 3 in an int property.
                    p.SetValue(ListDetailDto, p.PropertyType.IsEnum ? Enum.ToObject(p.PropertyType, deger is Enum ? deger : Convert.ToInt32(deger)) : Convert.ChangeType(deger, p.PropertyType));
                }
                IsSelected = true;
                DialogResult = DialogResult.OK;
                Close();
            };
        }
    }
}
