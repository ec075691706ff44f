namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Add : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            this.lblInfoAlisSozlesmesi.Location = new System.Drawing.Point(233, 74);
            this.lblInfoAlisSozlesmesi.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.lblInfoAlisSozlesmesi.Name = "lblInfoAlisSozlesmesi";
            this.lblInfoAlisSozlesmesi.Size = new System.Drawing.Size(0, 13);
            this.lblInfoAlisSozlesmesi.TabIndex = 11;
            // 
            // labelInfoTeklif
            // 
            this.labelInfoTeklif.Location = new System.Drawing.Point(233, 49);
            this.labelInfoTeklif.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.labelInfoTeklif.Name = "labelInfoTeklif";
            this.labelInfoTeklif.Size = new System.Drawing.Size(0, 13);
            this.labelInfoTeklif.TabIndex = 10;
            // 
            // lblInfoMaliEk
            // 
            this.lblInfoMaliEk.Location = new System.Drawing.Point(233, 27);
            this.lblInfoMaliEk.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.lblInfoMaliEk.Name = "lblInfoMaliEk";
            this.lblInfoMaliEk.Size = new System.Drawing.Size(0, 13);
            this.lblInfoMaliEk.TabIndex = 9;
            // 
            // lblInfoMaliyetCalismasi
            // 
            this.lblInfoMaliyetCalismasi.Location = new System.Drawing.Point(233, 5);
            this.lblInfoMaliyetCalismasi.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.lblInfoMaliyetCalismasi.Name = "lblInfoMaliyetCalismasi";
            this.lblInfoMaliyetCalismasi.Size = new System.Drawing.Size(0, 13);
            this.lblInfoMaliyetCalismasi.TabIndex = 8;
            // 
            // btnAlisSozlesmesiYukle
            // 
            this.btnAlisSozlesmesiYukle.Location = new System.Drawing.Point(157, 68);
            this.btnAlisSozlesmesiYukle.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.btnAlisSozlesmesiYukle.Name = "btnAlisSozlesmesiYukle";
            this.btnAlisSozlesmesiYukle.Size = new System.Drawing.Size(70, 23);
            this.btnAlisSozlesmesiYukle.TabIndex = 7;
            this.btnAlisSozlesmesiYukle.Tag = "1";
            this.btnAlisSozlesmesiYukle.Text = "Dosya Yükle";
            this.btnAlisSozlesmesiYukle.Click += new System.EventHandler(this.btnAlisSozlesmesiYukle_Click);
            // 
            // btnTeklifYukle
            // 
            this.btnTeklifYukle.Location = new System.Drawing.Point(157, 45);
            this.btnTeklifYukle.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.btnTeklifYukle.Name = "btnTeklifYukle";
            this.btnTeklifYukle.Size = new System.Drawing.Size(70, 23);
            this.btnTeklifYukle.TabIndex = 6;
            this.btnTeklifYukle.Tag = "53";
            this.btnTeklifYukle.Text = "Dosya Yükle";
            this.btnTeklifYukle.Click += new System.EventHandler(this.btnTeklifYukle_Click);
            // 
            // btnMaliEkiYukle
            // 
            this.btnMaliEkiYukle.Location = new System.Drawing.Point(157, 21);
            this.btnMaliEkiYukle.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.btnMaliEkiYukle.Name = "btnMaliEkiYukle";
            this.btnMaliEkiYukle.Size = new System.Drawing.Size(70, 23);
            this.btnMaliEkiYukle.TabIndex = 5;
            this.btnMaliEkiYukle.Tag = "55";
            this.btnMaliEkiYukle.Text = "Dosya Yükle";
            this.btnMaliEkiYukle.Click += new System.EventHandler(this.btnMaliEkiYukle_Click);
            // 
            // btnMaliyetCalismasiYukle
            // 
            this.btnMaliyetCalismasiYukle.Location = new System.Drawing.Point(157, 0);
            this.btnMaliyetCalismasiYukle.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.btnMaliyetCalismasiYukle.Name = "btnMaliyetCalismasiYukle";
            this.btnMaliyetCalismasiYukle.Size = new System.Drawing.Size(70, 23);
            this.btnMaliyetCalismasiYukle.TabIndex = 4;
            this.btnMaliyetCalismasiYukle.Tag = "54";
            this.btnMaliyetCalismasiYukle.Text = "Dosya Yükle";
            this.btnMaliyetCalismasiYukle.Click += new System.EventHandler(this.btnMaliyetCalismasiYukle_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(30, 74);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Alış Sözleşmesi";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(30, 51);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Kotasyon/Teklif";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 27);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Mail Eki";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 5);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Maliyet Çalışması";
            // 
            // txtAdresBilgisi
            // 
            this.txtAdresBilgisi.Location = new System.Drawing.Point(114, 324);
            this.txtAdresBilgisi.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtAdresBilgisi.Name = "txtAdresBilgisi";
            this.txtAdresBilgisi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAdresBilgisi.Properties.Appearance.Options.UseFont = true;
            this.txtAdresBilgisi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtAdresBilgisi.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAdresBilgisi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtAdresBilgisi.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtAdresBilgisi.Size = new System.Drawing.Size(267, 20);
            this.txtAdresBilgisi.StyleController = this.dataLayoutControl4;
            this.txtAdresBilgisi.TabIndex = 29;
            // 
            // txtTedarikciCariUnvan
            // 
            this.txtTedarikciCariUnvan.Location = new System.Drawing.Point(114, 298);
            this.txtTedarikciCariUnvan.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtTedarikciCariUnvan.Name = "txtTedarikciCariUnvan";
            this.txtTedarikciCariUnvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTedarikciCariUnvan.Properties.Appearance.Options.UseFont = true;
            this.txtTedarikciCariUnvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtTedarikciCariUnvan.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTedarikciCariUnvan.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTedarikciCariUnvan.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTedarikciCariUnvan.Size = new System.Drawing.Size(267, 20);
            this.txtTedarikciCariUnvan.StyleController = this.dataLayoutControl4;
            this.txtTedarikciCariUnvan.TabIndex = 28;
            // 
            // cmbSiparisTipi
            // 
            this.cmbSiparisTipi.Location = new System.Drawing.Point(114, 246);
            this.cmbSiparisTipi.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.cmbSiparisTipi.Name = "cmbSiparisTipi";
            this.cmbSiparisTipi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbSiparisTipi.Properties.Appearance.Options.UseFont = true;
            this.cmbSiparisTipi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.cmbSiparisTipi.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbSiparisTipi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmbSiparisTipi.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbSiparisTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSiparisTipi.Properties.Items.AddRange(new object[] {
            "Yurtiçi Sipariş",
            "Yurtdışı Sipariş"});
            this.cmbSiparisTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSiparisTipi.Size = new System.Drawing.Size(267, 20);
            this.cmbSiparisTipi.StyleController = this.dataLayoutControl4;
            this.cmbSiparisTipi.TabIndex = 1;
            // 
            // memoMateryalBilgisi
            // 
            this.memoMateryalBilgisi.Location = new System.Drawing.Point(966, 181);
            this.memoMateryalBilgisi.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.memoMateryalBilgisi.Name = "memoMateryalBilgisi";
            this.memoMateryalBilgisi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoMateryalBilgisi.Properties.Appearance.Options.UseFont = true;
            this.memoMateryalBilgisi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.memoMateryalBilgisi.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoMateryalBilgisi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.memoMateryalBilgisi.Properties.AppearanceFocused.Options.UseFont = true;
            this.memoMateryalBilgisi.Properties.ReadOnly = true;
            this.memoMateryalBilgisi.Size = new System.Drawing.Size(320, 39);
            this.memoMateryalBilgisi.StyleController = this.dataLayoutControl4;
            this.memoMateryalBilgisi.TabIndex = 25;
            // 
            // txtTedarikciCariKodu
            // 
            this.txtTedarikciCariKodu.Location = new System.Drawing.Point(114, 272);
            this.txtTedarikciCariKodu.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtTedarikciCariKodu.Name = "txtTedarikciCariKodu";
            this.txtTedarikciCariKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTedarikciCariKodu.Properties.Appearance.Options.UseFont = true;
            this.txtTedarikciCariKodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtTedarikciCariKodu.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTedarikciCariKodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTedarikciCariKodu.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTedarikciCariKodu.Size = new System.Drawing.Size(267, 20);
            this.txtTedarikciCariKodu.StyleController = this.dataLayoutControl4;
            this.txtTedarikciCariKodu.TabIndex = 23;
            // 
            // txtKdvOran
            // 
            this.txtKdvOran.Location = new System.Drawing.Point(1067, 140);
            this.txtKdvOran.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtKdvOran.Name = "txtKdvOran";
            this.txtKdvOran.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKdvOran.Properties.Appearance.Options.UseFont = true;
            this.txtKdvOran.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtKdvOran.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKdvOran.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtKdvOran.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtKdvOran.Properties.ReadOnly = true;
            this.txtKdvOran.Size = new System.Drawing.Size(219, 20);
            this.txtKdvOran.StyleController = this.dataLayoutControl4;
            this.txtKdvOran.TabIndex = 22;
            // 
            // txtListeNo
            // 
            this.txtListeNo.Location = new System.Drawing.Point(757, 180);
            this.txtListeNo.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtListeNo.Name = "txtListeNo";
            this.txtListeNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtListeNo.Properties.Appearance.Options.UseFont = true;
            this.txtListeNo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtListeNo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtListeNo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtListeNo.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtListeNo.Properties.ReadOnly = true;
            this.txtListeNo.Size = new System.Drawing.Size(199, 20);
            this.txtListeNo.StyleController = this.dataLayoutControl4;
            this.txtListeNo.TabIndex = 20;
            // 
            // txtOtvTutar
            // 
            this.txtOtvTutar.Location = new System.Drawing.Point(757, 160);
            this.txtOtvTutar.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtOtvTutar.Name = "txtOtvTutar";
            this.txtOtvTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOtvTutar.Properties.Appearance.Options.UseFont = true;
            this.txtOtvTutar.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtOtvTutar.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOtvTutar.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtOtvTutar.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtOtvTutar.Properties.ReadOnly = true;
            this.txtOtvTutar.Size = new System.Drawing.Size(199, 20);
            this.txtOtvTutar.StyleController = this.dataLayoutControl4;
            this.txtOtvTutar.TabIndex = 19;
            // 
            // txtOtvUygulama
            // 
            this.txtOtvUygulama.Location = new System.Drawing.Point(757, 140);
            this.txtOtvUygulama.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtOtvUygulama.Name = "txtOtvUygulama";
            this.txtOtvUygulama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOtvUygulama.Properties.Appearance.Options.UseFont = true;
            this.txtOtvUygulama.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtOtvUygulama.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOtvUygulama.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtOtvUygulama.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtOtvUygulama.Properties.ReadOnly = true;
            this.txtOtvUygulama.Size = new System.Drawing.Size(199, 20);
            this.txtOtvUygulama.StyleController = this.dataLayoutControl4;
            this.txtOtvUygulama.TabIndex = 18;
            // 
            // txtBarkodKarton
            // 
            this.txtBarkodKarton.Location = new System.Drawing.Point(757, 117);
            this.txtBarkodKarton.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtBarkodKarton.Name = "txtBarkodKarton";
            this.txtBarkodKarton.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBarkodKarton.Properties.Appearance.Options.UseFont = true;
            this.txtBarkodKarton.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtBarkodKarton.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBarkodKarton.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtBarkodKarton.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBarkodKarton.Properties.ReadOnly = true;
            this.txtBarkodKarton.Size = new System.Drawing.Size(526, 20);
            this.txtBarkodKarton.StyleController = this.dataLayoutControl4;
            this.txtBarkodKarton.TabIndex = 17;
            // 
            // txtBarkodKoli
            // 
            this.txtBarkodKoli.Location = new System.Drawing.Point(757, 91);
            this.txtBarkodKoli.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtBarkodKoli.Name = "txtBarkodKoli";
            this.txtBarkodKoli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBarkodKoli.Properties.Appearance.Options.UseFont = true;
            this.txtBarkodKoli.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtBarkodKoli.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBarkodKoli.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtBarkodKoli.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBarkodKoli.Properties.ReadOnly = true;
            this.txtBarkodKoli.Size = new System.Drawing.Size(526, 20);
            this.txtBarkodKoli.StyleController = this.dataLayoutControl4;
            this.txtBarkodKoli.TabIndex = 16;
            // 
            // txtBarkod1
            // 
            this.txtBarkod1.Location = new System.Drawing.Point(757, 65);
            this.txtBarkod1.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtBarkod1.Name = "txtBarkod1";
            this.txtBarkod1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBarkod1.Properties.Appearance.Options.UseFont = true;
            this.txtBarkod1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtBarkod1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBarkod1.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtBarkod1.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBarkod1.Properties.ReadOnly = true;
            this.txtBarkod1.Size = new System.Drawing.Size(526, 20);
            this.txtBarkod1.StyleController = this.dataLayoutControl4;
            this.txtBarkod1.TabIndex = 15;
            // 
            // txtSrmMerkeziKodu
            // 
            this.txtSrmMerkeziKodu.Location = new System.Drawing.Point(757, 39);
            this.txtSrmMerkeziKodu.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtSrmMerkeziKodu.Name = "txtSrmMerkeziKodu";
            this.txtSrmMerkeziKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSrmMerkeziKodu.Properties.Appearance.Options.UseFont = true;
            this.txtSrmMerkeziKodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtSrmMerkeziKodu.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSrmMerkeziKodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSrmMerkeziKodu.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSrmMerkeziKodu.Properties.ReadOnly = true;
            this.txtSrmMerkeziKodu.Size = new System.Drawing.Size(196, 20);
            this.txtSrmMerkeziKodu.StyleController = this.dataLayoutControl4;
            this.txtSrmMerkeziKodu.TabIndex = 14;
            // 
            // txtOlusturmaTarihi
            // 
            this.txtOlusturmaTarihi.Location = new System.Drawing.Point(757, 13);
            this.txtOlusturmaTarihi.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtOlusturmaTarihi.Name = "txtOlusturmaTarihi";
            this.txtOlusturmaTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOlusturmaTarihi.Properties.Appearance.Options.UseFont = true;
            this.txtOlusturmaTarihi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtOlusturmaTarihi.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtOlusturmaTarihi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtOlusturmaTarihi.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtOlusturmaTarihi.Properties.ReadOnly = true;
            this.txtOlusturmaTarihi.Size = new System.Drawing.Size(526, 20);
            this.txtOlusturmaTarihi.StyleController = this.dataLayoutControl4;
            this.txtOlusturmaTarihi.TabIndex = 13;
            // 
            // txtEtiket
            // 
            this.txtEtiket.Location = new System.Drawing.Point(329, 195);
            this.txtEtiket.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtEtiket.Name = "txtEtiket";
            this.txtEtiket.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtEtiket.Properties.Appearance.Options.UseFont = true;
            this.txtEtiket.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtEtiket.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEtiket.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEtiket.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtEtiket.Properties.ReadOnly = true;
            this.txtEtiket.Size = new System.Drawing.Size(314, 20);
            this.txtEtiket.StyleController = this.dataLayoutControl4;
            this.txtEtiket.TabIndex = 12;
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(329, 169);
            this.txtModel.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtModel.Name = "txtModel";
            this.txtModel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtModel.Properties.Appearance.Options.UseFont = true;
            this.txtModel.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtModel.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtModel.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtModel.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModel.Properties.ReadOnly = true;
            this.txtModel.Size = new System.Drawing.Size(314, 20);
            this.txtModel.StyleController = this.dataLayoutControl4;
            this.txtModel.TabIndex = 11;
            // 
            // txtProjeKodu
            // 
            this.txtProjeKodu.Location = new System.Drawing.Point(329, 117);
            this.txtProjeKodu.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtProjeKodu.Name = "txtProjeKodu";
            this.txtProjeKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtProjeKodu.Properties.Appearance.Options.UseFont = true;
            this.txtProjeKodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtProjeKodu.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtProjeKodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtProjeKodu.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtProjeKodu.Properties.ReadOnly = true;
            this.txtProjeKodu.Size = new System.Drawing.Size(314, 20);
            this.txtProjeKodu.StyleController = this.dataLayoutControl4;
            this.txtProjeKodu.TabIndex = 10;
            // 
            // txtProjeIsmiPreview
            // 
            this.txtProjeIsmiPreview.Location = new System.Drawing.Point(329, 91);
            this.txtProjeIsmiPreview.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtProjeIsmiPreview.Name = "txtProjeIsmiPreview";
            this.txtProjeIsmiPreview.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtProjeIsmiPreview.Properties.Appearance.Options.UseFont = true;
            this.txtProjeIsmiPreview.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtProjeIsmiPreview.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtProjeIsmiPreview.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtProjeIsmiPreview.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtProjeIsmiPreview.Properties.ReadOnly = true;
            this.txtProjeIsmiPreview.Size = new System.Drawing.Size(314, 20);
            this.txtProjeIsmiPreview.StyleController = this.dataLayoutControl4;
            this.txtProjeIsmiPreview.TabIndex = 9;
            // 
            // txtUrunKimlikKodu
            // 
            this.txtUrunKimlikKodu.Location = new System.Drawing.Point(329, 65);
            this.txtUrunKimlikKodu.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtUrunKimlikKodu.Name = "txtUrunKimlikKodu";
            this.txtUrunKimlikKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtUrunKimlikKodu.Properties.Appearance.Options.UseFont = true;
            this.txtUrunKimlikKodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtUrunKimlikKodu.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUrunKimlikKodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUrunKimlikKodu.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtUrunKimlikKodu.Properties.ReadOnly = true;
            this.txtUrunKimlikKodu.Size = new System.Drawing.Size(314, 20);
            this.txtUrunKimlikKodu.StyleController = this.dataLayoutControl4;
            this.txtUrunKimlikKodu.TabIndex = 8;
            // 
            // txtUrunIsmiPreview
            // 
            this.txtUrunIsmiPreview.Location = new System.Drawing.Point(329, 39);
            this.txtUrunIsmiPreview.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtUrunIsmiPreview.Name = "txtUrunIsmiPreview";
            this.txtUrunIsmiPreview.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtUrunIsmiPreview.Properties.Appearance.Options.UseFont = true;
            this.txtUrunIsmiPreview.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtUrunIsmiPreview.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUrunIsmiPreview.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUrunIsmiPreview.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtUrunIsmiPreview.Properties.ReadOnly = true;
            this.txtUrunIsmiPreview.Size = new System.Drawing.Size(314, 20);
            this.txtUrunIsmiPreview.StyleController = this.dataLayoutControl4;
            this.txtUrunIsmiPreview.TabIndex = 7;
            // 
            // txtKimlikTuru
            // 
            this.txtKimlikTuru.Location = new System.Drawing.Point(329, 13);
            this.txtKimlikTuru.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtKimlikTuru.Name = "txtKimlikTuru";
            this.txtKimlikTuru.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKimlikTuru.Properties.Appearance.Options.UseFont = true;
            this.txtKimlikTuru.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtKimlikTuru.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtKimlikTuru.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtKimlikTuru.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtKimlikTuru.Properties.ReadOnly = true;
            this.txtKimlikTuru.Size = new System.Drawing.Size(314, 20);
            this.txtKimlikTuru.StyleController = this.dataLayoutControl4;
            this.txtKimlikTuru.TabIndex = 6;
            // 
            // txtMarka
            // 
            this.txtMarka.Location = new System.Drawing.Point(329, 143);
            this.txtMarka.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.txtMarka.Name = "txtMarka";
            this.txtMarka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtMarka.Properties.Appearance.Options.UseFont = true;
            this.txtMarka.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtMarka.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMarka.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtMarka.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtMarka.Properties.ReadOnly = true;
            this.txtMarka.Size = new System.Drawing.Size(314, 20);
            this.txtMarka.StyleController = this.dataLayoutControl4;
            this.txtMarka.TabIndex = 5;
            // 
            // imageUrunGörsel
            // 
            this.imageUrunGörsel.Location = new System.Drawing.Point(14, 15);
            this.imageUrunGörsel.Margin = new System.Windows.Forms.Padding(2,3,2,3);
            this.imageUrunGörsel.MaximumSize = new System.Drawing.Size(200, 200);
            this.imageUrunGörsel.MinimumSize = new System.Drawing.Size(200, 200);
            this.imageUrunGörsel.Name = "imageUrunGörsel";
            this.imageUrunGörsel.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.imageUrunGörsel.Properties.ReadOnly = true;
            this.imageUrunGörsel.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imageUrunGörsel.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imageUrunGörsel.Size = new System.Drawing.Size(200, 200);
            this.imageUrunGörsel.StyleController = this.dataLayoutControl4;
            this.imageUrunGörsel.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem9,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem23,
            this.layoutControlItem39,
            this.layoutControlItem44,
            this.layoutControlItem49,
            this.layoutControlItem51,
            this.layoutControlItem45,
            this.layoutControlItem17,
            this.layoutControlItem40,
            this.layoutControlItem48,
            this.layoutControlItem53,
            this.layoutControlItem47,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem52,
            this.emptySpaceItem1,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem61,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem68,
            this.layoutControlItem69,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem32,
            this.layoutControlItem38,
            this.layoutControlItem15,
            this.layoutControlItem2,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem63});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1296, 740);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.imageUrunGörsel;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 5, 5);
            this.layoutControlItem8.Size = new System.Drawing.Size(208, 210);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtKimlikTuru;
            this.layoutControlItem10.Location = new System.Drawing.Point(208, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem10.Size = new System.Drawing.Size(428, 26);
            this.layoutControlItem10.Text = "Kimlik Türü";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtUrunIsmiPreview;
            this.layoutControlItem11.Location = new System.Drawing.Point(208, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem11.Size = new System.Drawing.Size(428, 26);
            this.layoutControlItem11.Text = "Ürün İsmi";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtUrunKimlikKodu;
            this.layoutControlItem12.Location = new System.Drawing.Point(208, 52);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem12.Size = new System.Drawing.Size(428, 26);
            this.layoutControlItem12.Text = "Ürün Kimlik Kodu";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtProjeIsmiPreview;
            this.layoutControlItem13.Location = new System.Drawing.Point(208, 78);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem13.Size = new System.Drawing.Size(428, 26);
            this.layoutControlItem13.Text = "Proje İsmi";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtProjeKodu;
            this.layoutControlItem14.Location = new System.Drawing.Point(208, 104);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem14.Size = new System.Drawing.Size(428, 26);
            this.layoutControlItem14.Text = "Proje Kodu";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtMarka;
            this.layoutControlItem9.Location = new System.Drawing.Point(208, 130);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem9.Size = new System.Drawing.Size(428, 26);
            this.layoutControlItem9.Text = "Marka";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtOlusturmaTarihi;
            this.layoutControlItem18.Location = new System.Drawing.Point(636, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem18.Size = new System.Drawing.Size(640, 26);
            this.layoutControlItem18.Text = "Oluşturma Tarihi";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtSrmMerkeziKodu;
            this.layoutControlItem19.Location = new System.Drawing.Point(636, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem19.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem19.Text = "Sorumluluk Merkezi";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtBarkod1;
            this.layoutControlItem20.Location = new System.Drawing.Point(636, 52);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem20.Size = new System.Drawing.Size(640, 26);
            this.layoutControlItem20.Text = "1. Birim Barkodu";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtBarkodKoli;
            this.layoutControlItem23.Location = new System.Drawing.Point(636, 78);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem23.Size = new System.Drawing.Size(640, 26);
            this.layoutControlItem23.Text = "Koli Barkodu";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.txtBarkodKarton;
            this.layoutControlItem39.Location = new System.Drawing.Point(636, 104);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem39.Size = new System.Drawing.Size(640, 26);
            this.layoutControlItem39.Text = "Karton Barkodu";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.txtOtvTutar;
            this.layoutControlItem44.Location = new System.Drawing.Point(636, 150);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.layoutControlItem44.Size = new System.Drawing.Size(310, 20);
            this.layoutControlItem44.Text = "Ötv Tutar/Oran";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.txtTedarikciCariKodu;
            this.layoutControlItem49.Enabled = false;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem49.Size = new System.Drawing.Size(374, 26);
            this.layoutControlItem49.Text = "Tedarikçi Cari Kodu";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.memoMateryalBilgisi;
            this.layoutControlItem51.Location = new System.Drawing.Point(946, 150);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 5, 0);
            this.layoutControlItem51.Size = new System.Drawing.Size(330, 60);
            this.layoutControlItem51.Text = "Materyal Bilgisi";
            this.layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.txtListeNo;
            this.layoutControlItem45.Location = new System.Drawing.Point(636, 170);
            this.layoutControlItem45.Name = "layoutControlItem45";
        }
    }
}
