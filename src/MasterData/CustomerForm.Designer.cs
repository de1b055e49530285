namespace PelreRix.MasterData
{
    partial class CustomerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            namaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            alamatTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            kotaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            provinsiTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            comboBox1 = new ComboBox();
            autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            TutupForm = new Syncfusion.WinForms.Controls.SfButton();
            SimpanCustomerBtn = new Syncfusion.WinForms.Controls.SfButton();
            autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            KodeTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            sfDataGrid1 = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            ((System.ComponentModel.ISupportInitialize)namaTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)alamatTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kotaTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)provinsiTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)KodeTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sfDataGrid1).BeginInit();
            SuspendLayout();
            // 
            // namaTxt
            // 
            namaTxt.AcceptsReturn = true;
            namaTxt.BeforeTouchSize = new Size(342, 25);
            namaTxt.Location = new Point(86, 64);
            namaTxt.Name = "namaTxt";
            namaTxt.Size = new Size(342, 25);
            namaTxt.TabIndex = 1;
            // 
            // autoLabel1
            // 
            autoLabel1.AutoSize = false;
            autoLabel1.DX = -85;
            autoLabel1.DY = 2;
            autoLabel1.LabeledControl = namaTxt;
            autoLabel1.Location = new Point(1, 66);
            autoLabel1.Name = "autoLabel1";
            autoLabel1.Size = new Size(81, 18);
            autoLabel1.TabIndex = 2;
            autoLabel1.Text = "Nama";
            // 
            // autoLabel2
            // 
            autoLabel2.AutoSize = false;
            autoLabel2.DX = -85;
            autoLabel2.DY = 2;
            autoLabel2.LabeledControl = alamatTxt;
            autoLabel2.Location = new Point(1, 97);
            autoLabel2.Name = "autoLabel2";
            autoLabel2.Size = new Size(81, 19);
            autoLabel2.TabIndex = 4;
            autoLabel2.Text = "Alamat";
            // 
            // alamatTxt
            // 
            alamatTxt.AcceptsReturn = true;
            alamatTxt.BeforeTouchSize = new Size(342, 25);
            alamatTxt.Location = new Point(86, 95);
            alamatTxt.Name = "alamatTxt";
            alamatTxt.Size = new Size(342, 25);
            alamatTxt.TabIndex = 2;
            // 
            // autoLabel3
            // 
            autoLabel3.AutoSize = false;
            autoLabel3.DX = -85;
            autoLabel3.DY = 2;
            autoLabel3.LabeledControl = kotaTxt;
            autoLabel3.Location = new Point(1, 161);
            autoLabel3.Name = "autoLabel3";
            autoLabel3.Size = new Size(81, 19);
            autoLabel3.TabIndex = 8;
            autoLabel3.Text = "Kota";
            // 
            // kotaTxt
            // 
            kotaTxt.AcceptsReturn = true;
            kotaTxt.BeforeTouchSize = new Size(342, 25);
            kotaTxt.Location = new Point(86, 159);
            kotaTxt.Name = "kotaTxt";
            kotaTxt.Size = new Size(342, 25);
            kotaTxt.TabIndex = 4;
            // 
            // autoLabel4
            // 
            autoLabel4.AutoSize = false;
            autoLabel4.DX = -85;
            autoLabel4.DY = 2;
            autoLabel4.LabeledControl = provinsiTxt;
            autoLabel4.Location = new Point(1, 130);
            autoLabel4.Name = "autoLabel4";
            autoLabel4.Size = new Size(81, 19);
            autoLabel4.TabIndex = 6;
            autoLabel4.Text = "Provinsi";
            // 
            // provinsiTxt
            // 
            provinsiTxt.AcceptsReturn = true;
            provinsiTxt.BeforeTouchSize = new Size(342, 25);
            provinsiTxt.Location = new Point(86, 128);
            provinsiTxt.Name = "provinsiTxt";
            provinsiTxt.Size = new Size(342, 25);
            provinsiTxt.TabIndex = 3;
            // 
            // comboBox1
            // 
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "H1", "H2", "H3", "H4", "H5" });
            comboBox1.Location = new Point(86, 190);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(139, 25);
            comboBox1.TabIndex = 5;
            // 
            // autoLabel5
            // 
            autoLabel5.DX = -85;
            autoLabel5.DY = 2;
            autoLabel5.LabeledControl = comboBox1;
            autoLabel5.Location = new Point(1, 192);
            autoLabel5.Name = "autoLabel5";
            autoLabel5.Size = new Size(81, 19);
            autoLabel5.TabIndex = 10;
            autoLabel5.Text = "Level Harga";
            // 
            // TutupForm
            // 
            TutupForm.Font = new Font("Segoe UI Semibold", 9F);
            TutupForm.Location = new Point(332, 238);
            TutupForm.Name = "TutupForm";
            TutupForm.Size = new Size(96, 28);
            TutupForm.TabIndex = 7;
            TutupForm.Text = "Tutup Form";
            TutupForm.Click += TutupForm_Click;
            // 
            // SimpanCustomerBtn
            // 
            SimpanCustomerBtn.Font = new Font("Segoe UI Semibold", 9F);
            SimpanCustomerBtn.Location = new Point(230, 238);
            SimpanCustomerBtn.Name = "SimpanCustomerBtn";
            SimpanCustomerBtn.Size = new Size(96, 28);
            SimpanCustomerBtn.TabIndex = 6;
            SimpanCustomerBtn.Text = "Simpan";
            SimpanCustomerBtn.Click += SimpanCustomerBtn_Click_1;
            // 
            // autoLabel6
            // 
            autoLabel6.AutoSize = false;
            autoLabel6.DX = -85;
            autoLabel6.DY = 2;
            autoLabel6.LabeledControl = KodeTxt;
            autoLabel6.Location = new Point(1, 35);
            autoLabel6.Name = "autoLabel6";
            autoLabel6.Size = new Size(81, 18);
            autoLabel6.TabIndex = 14;
            autoLabel6.Text = "Kode";
            // 
            // KodeTxt
            // 
            KodeTxt.AcceptsReturn = true;
            KodeTxt.BeforeTouchSize = new Size(342, 25);
            KodeTxt.Location = new Point(86, 33);
            KodeTxt.Name = "KodeTxt";
            KodeTxt.Size = new Size(342, 25);
            KodeTxt.TabIndex = 0;
            // 
            // sfDataGrid1
            // 
            sfDataGrid1.AccessibleName = "Table";
            sfDataGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            sfDataGrid1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            sfDataGrid1.Location = new Point(464, 33);
            sfDataGrid1.Name = "sfDataGrid1";
            sfDataGrid1.Size = new Size(558, 444);
            sfDataGrid1.Style.BorderColor = Color.FromArgb(100, 100, 100);
            sfDataGrid1.Style.CheckBoxStyle.CheckedBackColor = Color.FromArgb(0, 120, 215);
            sfDataGrid1.Style.CheckBoxStyle.CheckedBorderColor = Color.FromArgb(0, 120, 215);
            sfDataGrid1.Style.CheckBoxStyle.IndeterminateBorderColor = Color.FromArgb(0, 120, 215);
            sfDataGrid1.Style.HyperlinkStyle.DefaultLinkColor = Color.FromArgb(0, 120, 215);
            sfDataGrid1.TabIndex = 15;
            sfDataGrid1.Text = "sfDataGrid1";
            sfDataGrid1.CurrentCellEndEdit += sfDataGrid1_CurrentCellEndEdit;
            // 
            // CustomerForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1027, 500);
            Controls.Add(sfDataGrid1);
            Controls.Add(autoLabel6);
            Controls.Add(KodeTxt);
            Controls.Add(SimpanCustomerBtn);
            Controls.Add(TutupForm);
            Controls.Add(autoLabel5);
            Controls.Add(comboBox1);
            Controls.Add(autoLabel3);
            Controls.Add(kotaTxt);
            Controls.Add(autoLabel4);
            Controls.Add(provinsiTxt);
            Controls.Add(autoLabel2);
            Controls.Add(alamatTxt);
            Controls.Add(autoLabel1);
            Controls.Add(namaTxt);
            Font = new Font("Segoe UI", 10F);
            KeyPreview = true;
            Name = "CustomerForm";
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "CustomerForm";
            Load += CustomerForm_Load;
            KeyDown += CustomerForm_KeyDown;
            KeyPress += CustomerForm_KeyPress;
            ((System.ComponentModel.ISupportInitialize)namaTxt).EndInit();
            ((System.ComponentModel.ISupportInitialize)alamatTxt).EndInit();
            ((System.ComponentModel.ISupportInitialize)kotaTxt).EndInit();
            ((System.ComponentModel.ISupportInitialize)provinsiTxt).EndInit();
            ((System.ComponentModel.ISupportInitialize)KodeTxt).EndInit();
            ((System.ComponentModel.ISupportInitialize)sfDataGrid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt alamatTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kotaTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt provinsiTxt;
        private ComboBox comboBox1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.WinForms.Controls.SfButton TutupForm;
        private Syncfusion.WinForms.Controls.SfButton SimpanCustomerBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt KodeTxt;
        private Syncfusion.WinForms.DataGrid.SfDataGrid sfDataGrid1;
    }
}
