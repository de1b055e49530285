namespace PelreRix.Pembelian
{
    partial class Pembelian
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.MetroColorTable metroColorTable1 = new Syncfusion.Windows.Forms.MetroColorTable();
            this.id_beli = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.tgl_beli = new System.Windows.Forms.DateTimePicker();
            this.tgl_jatuh_tempo = new System.Windows.Forms.DateTimePicker();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalBeli = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.sfDataGrid1 = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cariKodeTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.Item = new System.Windows.Forms.Label();
            this.SimpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.TutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.ComboSupplier = new Syncfusion.Windows.Forms.Tools.MultiColumnComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nama_barangTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.harga_akhirDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.qtyDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel9 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.satuanTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            ((System.ComponentModel.ISupportInitialize)(this.id_beli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalBeli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariKodeTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nama_barangTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga_akhirDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satuanTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // id_beli
            // 
            this.id_beli.BeforeTouchSize = new System.Drawing.Size(99, 23);
            this.id_beli.Location = new System.Drawing.Point(128, 35);
            this.id_beli.Name = "id_beli";
            this.id_beli.Size = new System.Drawing.Size(200, 23);
            this.id_beli.TabIndex = 0;
            // 
            // tgl_beli
            // 
            this.tgl_beli.Location = new System.Drawing.Point(128, 64);
            this.tgl_beli.Name = "tgl_beli";
            this.tgl_beli.Size = new System.Drawing.Size(200, 23);
            this.tgl_beli.TabIndex = 1;
            // 
            // tgl_jatuh_tempo
            // 
            this.tgl_jatuh_tempo.Location = new System.Drawing.Point(128, 93);
            this.tgl_jatuh_tempo.Name = "tgl_jatuh_tempo";
            this.tgl_jatuh_tempo.Size = new System.Drawing.Size(200, 23);
            this.tgl_jatuh_tempo.TabIndex = 2;
            // 
            // autoLabel1
            // 
            this.autoLabel1.DX = -80;
            this.autoLabel1.DY = 4;
            this.autoLabel1.LabeledControl = this.id_beli;
            this.autoLabel1.Location = new System.Drawing.Point(48, 39);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(76, 15);
            this.autoLabel1.TabIndex = 4;
            this.autoLabel1.Text = "Id Pembelian";
            // 
            // autoLabel2
            // 
            this.autoLabel2.DX = -48;
            this.autoLabel2.DY = 4;
            this.autoLabel2.LabeledControl = this.tgl_beli;
            this.autoLabel2.Location = new System.Drawing.Point(80, 68);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(44, 15);
            this.autoLabel2.TabIndex = 5;
            this.autoLabel2.Text = "Tgl Beli";
            // 
            // autoLabel3
            // 
            this.autoLabel3.DX = -96;
            this.autoLabel3.DY = 4;
            this.autoLabel3.LabeledControl = this.tgl_jatuh_tempo;
            this.autoLabel3.Location = new System.Drawing.Point(32, 97);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(92, 15);
            this.autoLabel3.TabIndex = 6;
            this.autoLabel3.Text = "Tgl Jatuh Tempo";
            // 
            // autoLabel4
            // 
            this.autoLabel4.Location = new System.Drawing.Point(74, 128);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(50, 15);
            this.autoLabel4.TabIndex = 7;
            this.autoLabel4.Text = "Supplier";
            // 
            // totalBeli
            // 
            this.totalBeli.AccessibilityEnabled = true;
            this.totalBeli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.totalBeli.BeforeTouchSize = new System.Drawing.Size(99, 23);
            this.totalBeli.CurrencyDecimalDigits = 0;
            this.totalBeli.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalBeli.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.totalBeli.Location = new System.Drawing.Point(356, 82);
            this.totalBeli.Name = "totalBeli";
            this.totalBeli.Size = new System.Drawing.Size(779, 61);
            this.totalBeli.TabIndex = 8;
            this.totalBeli.Text = "Rp0";
            // 
            // sfDataGrid1
            // 
            this.sfDataGrid1.AccessibleName = "Table";
            this.sfDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfDataGrid1.AutoGenerateColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoGenerateColumnsMode.SmartReset;
            this.sfDataGrid1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            this.sfDataGrid1.Location = new System.Drawing.Point(38, 224);
            this.sfDataGrid1.Name = "sfDataGrid1";
            this.sfDataGrid1.Size = new System.Drawing.Size(1097, 327);
            this.sfDataGrid1.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.sfDataGrid1.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDataGrid1.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDataGrid1.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDataGrid1.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDataGrid1.TabIndex = 9;
            this.sfDataGrid1.Text = "sfDataGrid1";
            this.sfDataGrid1.CurrentCellEndEdit += new Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventHandler(this.sfDataGrid1_CurrentCellEndEdit);
            // 
            // autoLabel5
            // 
            this.autoLabel5.DY = -19;
            this.autoLabel5.LabeledControl = this.cariKodeTxt;
            this.autoLabel5.Location = new System.Drawing.Point(128, 180);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel5.Size = new System.Drawing.Size(68, 15);
            this.autoLabel5.TabIndex = 11;
            this.autoLabel5.Text = "Cari Barang";
            // 
            // cariKodeTxt
            // 
            this.cariKodeTxt.BeforeTouchSize = new System.Drawing.Size(99, 23);
            this.cariKodeTxt.Location = new System.Drawing.Point(128, 199);
            this.cariKodeTxt.Name = "cariKodeTxt";
            this.cariKodeTxt.Size = new System.Drawing.Size(99, 23);
            this.cariKodeTxt.TabIndex = 4;
            this.cariKodeTxt.TextChanged += new System.EventHandler(this.cariKodeTxt_TextChanged);
            this.cariKodeTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cariKodeTxt_KeyDown);
            // 
            // Item
            // 
            this.Item.AutoSize = true;
            this.Item.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Item.Location = new System.Drawing.Point(356, 146);
            this.Item.Name = "Item";
            this.Item.Size = new System.Drawing.Size(45, 15);
            this.Item.TabIndex = 13;
            this.Item.Text = "Items :";
            // 
            // SimpanBtn
            // 
            this.SimpanBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SimpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.SimpanBtn.Location = new System.Drawing.Point(931, 184);
            this.SimpanBtn.Name = "SimpanBtn";
            this.SimpanBtn.Size = new System.Drawing.Size(99, 34);
            this.SimpanBtn.TabIndex = 10;
            this.SimpanBtn.Text = "Simpan";
            this.SimpanBtn.Click += new System.EventHandler(this.SimpanBtn_Click);
            // 
            // TutupBtn
            // 
            this.TutupBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TutupBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.TutupBtn.Location = new System.Drawing.Point(1036, 184);
            this.TutupBtn.Name = "TutupBtn";
            this.TutupBtn.Size = new System.Drawing.Size(99, 34);
            this.TutupBtn.TabIndex = 11;
            this.TutupBtn.Text = "Tutup Form";
            this.TutupBtn.Click += new System.EventHandler(this.TutupBtn_Click);
            // 
            // ComboSupplier
            // 
            this.ComboSupplier.AllowFiltering = false;
            this.ComboSupplier.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.ComboSupplier.Filter = null;
            this.ComboSupplier.Location = new System.Drawing.Point(128, 126);
            this.ComboSupplier.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(165)))), ((int)(((byte)(220)))));
            this.ComboSupplier.Name = "ComboSupplier";
            this.ComboSupplier.ScrollMetroColorTable = metroColorTable1;
            this.ComboSupplier.SelectedIndex = -1;
            this.ComboSupplier.Size = new System.Drawing.Size(200, 23);
            this.ComboSupplier.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label1.Location = new System.Drawing.Point(793, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(342, 54);
            this.label1.TabIndex = 17;
            this.label1.Text = "Pembelian Barang";
            // 
            // nama_barangTxt
            // 
            this.nama_barangTxt.BeforeTouchSize = new System.Drawing.Size(99, 23);
            this.nama_barangTxt.Enabled = false;
            this.nama_barangTxt.Location = new System.Drawing.Point(233, 199);
            this.nama_barangTxt.Name = "nama_barangTxt";
            this.nama_barangTxt.Size = new System.Drawing.Size(315, 23);
            this.nama_barangTxt.TabIndex = 5;
            // 
            // harga_akhirDec
            // 
            this.harga_akhirDec.AccessibilityEnabled = true;
            this.harga_akhirDec.BeforeTouchSize = new System.Drawing.Size(99, 23);
            this.harga_akhirDec.CurrencyDecimalDigits = 0;
            this.harga_akhirDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.harga_akhirDec.Location = new System.Drawing.Point(554, 199);
            this.harga_akhirDec.Name = "harga_akhirDec";
            this.harga_akhirDec.Size = new System.Drawing.Size(100, 23);
            this.harga_akhirDec.TabIndex = 6;
            this.harga_akhirDec.Text = "Rp0";
            // 
            // qtyDbl
            // 
            this.qtyDbl.AccessibilityEnabled = true;
            this.qtyDbl.BeforeTouchSize = new System.Drawing.Size(99, 23);
            this.qtyDbl.DoubleValue = 0D;
            this.qtyDbl.Location = new System.Drawing.Point(660, 199);
            this.qtyDbl.Name = "qtyDbl";
            this.qtyDbl.NumberDecimalDigits = 0;
            this.qtyDbl.Size = new System.Drawing.Size(100, 23);
            this.qtyDbl.TabIndex = 7;
            this.qtyDbl.Text = "0";
            this.qtyDbl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.qtyDbl_KeyDown);
            // 
            // autoLabel6
            // 
            this.autoLabel6.Location = new System.Drawing.Point(233, 180);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel6.Size = new System.Drawing.Size(79, 15);
            this.autoLabel6.TabIndex = 21;
            this.autoLabel6.Text = "Nama Barang";
            // 
            // autoLabel7
            // 
            this.autoLabel7.Location = new System.Drawing.Point(554, 181);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel7.Size = new System.Drawing.Size(83, 15);
            this.autoLabel7.TabIndex = 22;
            this.autoLabel7.Text = "Harga Terakhir";
            // 
            // autoLabel8
            // 
            this.autoLabel8.Location = new System.Drawing.Point(660, 181);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel8.Size = new System.Drawing.Size(26, 15);
            this.autoLabel8.TabIndex = 23;
            this.autoLabel8.Text = "Qty";
            // 
            // autoLabel9
            // 
            this.autoLabel9.DY = -19;
            this.autoLabel9.LabeledControl = this.satuanTxt;
            this.autoLabel9.Location = new System.Drawing.Point(766, 180);
            this.autoLabel9.Name = "autoLabel9";
            this.autoLabel9.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel9.Size = new System.Drawing.Size(43, 15);
            this.autoLabel9.TabIndex = 25;
            this.autoLabel9.Text = "Satuan";
            // 
            // satuanTxt
            // 
            this.satuanTxt.BeforeTouchSize = new System.Drawing.Size(99, 23);
            this.satuanTxt.Enabled = false;
            this.satuanTxt.Location = new System.Drawing.Point(766, 199);
            this.satuanTxt.Name = "satuanTxt";
            this.satuanTxt.Size = new System.Drawing.Size(99, 23);
            this.satuanTxt.TabIndex = 8;
            // 
            // Pembelian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 582);
            this.Controls.Add(this.autoLabel9);
            this.Controls.Add(this.satuanTxt);
            this.Controls.Add(this.autoLabel8);
            this.Controls.Add(this.autoLabel7);
            this.Controls.Add(this.autoLabel6);
            this.Controls.Add(this.qtyDbl);
            this.Controls.Add(this.harga_akhirDec);
            this.Controls.Add(this.nama_barangTxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ComboSupplier);
            this.Controls.Add(this.TutupBtn);
            this.Controls.Add(this.SimpanBtn);
            this.Controls.Add(this.Item);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.cariKodeTxt);
            this.Controls.Add(this.sfDataGrid1);
            this.Controls.Add(this.totalBeli);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.tgl_jatuh_tempo);
            this.Controls.Add(this.tgl_beli);
            this.Controls.Add(this.id_beli);
            this.Name = "Pembelian";
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Top;
            this.Text = "Pembelian";
            this.Load += new System.EventHandler(this.Pembelian_Load);
            ((System.ComponentModel.ISupportInitialize)(this.id_beli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalBeli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariKodeTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nama_barangTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga_akhirDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satuanTxt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.TextBoxExt id_beli;
        private System.Windows.Forms.DateTimePicker tgl_beli;
        private System.Windows.Forms.DateTimePicker tgl_jatuh_tempo;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalBeli;
        private Syncfusion.WinForms.DataGrid.SfDataGrid sfDataGrid1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariKodeTxt;
        private System.Windows.Forms.Label Item;
        private Syncfusion.WinForms.Controls.SfButton SimpanBtn;
        private Syncfusion.WinForms.Controls.SfButton TutupBtn;
        private Syncfusion.Windows.Forms.Tools.MultiColumnComboBox ComboSupplier;
        private System.Windows.Forms.Label label1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt nama_barangTxt;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox harga_akhirDec;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox qtyDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel9;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt satuanTxt;
    }
}
