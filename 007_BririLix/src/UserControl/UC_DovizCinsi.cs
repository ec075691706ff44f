/*
 * A WinForms user control wrapping one DevExpress lookup editor for picking a currency. Init must
 * run first: it fetches the currency list through DOVIZLER_MDL with the session in Oturum.o,
 * deserializes the JSON result into DOVIZLER objects and binds them. Set and Temizle write the
 * editor's value, and DovizNo reads it back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using ReelClassLibrary;
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BririLix.UserControl
{
	public class UC_DovizCinsi : DevExpress.XtraEditors.XtraUserControl
	{
		private ZallaNix.MIKRO.MDL.DOVIZLER_MDL mdldoviz;
		private Form Form;
		private BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Yields -1 when nothing is selected; otherwise the bound DovizNo value converted with
		/// Tamsayi.
		/// </summary>
		public int DovizNo
		{
			get
			{
				int result;
				if (lookupdoviz.EditValue == null)
				{
					result = -1;
				}
				else
				{
					result = TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue);
				}
				return result;
			}
		}

		public UC_DovizCinsi()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lookupdoviz = new DevExpress.XtraEditors.LookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.lookupdoviz.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lookupdoviz
			// 
			this.lookupdoviz.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lookupdoviz.Location = new System.Drawing.Point(0, 0);
			this.lookupdoviz.Name = "lookupdoviz";
			this.lookupdoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookupdoviz.Properties.NullText = "";
			this.lookupdoviz.Properties.ShowHeader = false;
			this.lookupdoviz.Size = new System.Drawing.Size(132, 20);
			this.lookupdoviz.TabIndex = 15;
			// 
			// UC_DovizCinsi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lookupdoviz);
			this.Name = "UC_DovizCinsi";
			this.Size = new System.Drawing.Size(132, 20);
			((System.ComponentModel.ISupportInitialize)(this.lookupdoviz.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		public void Init(Form _form, int _menuNo)
		{
			Form = _form;
			MenuNo = _menuNo;
			mdldoviz = new ZallaNix.MIKRO.MDL.DOVIZLER_MDL();
			var defaultReturn = mdldoviz.DovizListesi(TeldaRia.Utilities.Oturum.o);
			// On failure Sonuc holds the message text. The form stays disabled while the box is
			// open, and the editor is left unbound.
			if (defaultReturn.Basarili == false)
			{
				Form.Enabled = false;
				tl.MesajGoster(Form.Text, defaultReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Form.Enabled = true;
				return;

			}

			var _ds = JsonConvert.DeserializeObject<List<DOVIZLER>>(defaultReturn.Sonuc);
			lookupdoviz.Properties.DataSource = _ds;
			lookupdoviz.Properties.ValueMember = "DovizNo";
			lookupdoviz.Properties.DisplayMember = "DovizSebolveAdi";
			lookupdoviz.Properties.PopulateColumns();
			// If any lookup throws, the exception is swallowed, and the columns after that one
			// stay visible.
			try
			{
				lookupdoviz.Properties.Columns["DovizNo"].Visible = false;
				lookupdoviz.Properties.Columns["DovizSembolu"].Visible = false;
				lookupdoviz.Properties.Columns["DovizAdi"].Visible = false;
			}
			catch (Exception)
			{
			}
		}

		public void Set(int dovizNo)
		{
			lookupdoviz.EditValue = dovizNo;
		}

		public void Temizle()
		{
			lookupdoviz.EditValue = null;
		}

		private int MenuNo;

		private LookUpEdit lookupdoviz;
	}
}
