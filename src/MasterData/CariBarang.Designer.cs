namespace PelreRix.MasterData
{
    partial class CariBarang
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
            sfDataGrid1 = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            cariNama = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            ((System.ComponentModel.ISupportInitialize)sfDataGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cariNama).BeginInit();
            SuspendLayout();
            // 
            // sfDataGrid1
            // 
            sfDataGrid1.AccessibleName = "Table";
            sfDataGrid1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            sfDataGrid1.Location = new Point(5, 58);
            sfDataGrid1.Name = "sfDataGrid1";
            sfDataGrid1.Size = new Size(1271, 468);
            sfDataGrid1.Style.BorderColor = Color.FromArgb(100, 100, 100);
            sfDataGrid1.Style.CheckBoxStyle.CheckedBackColor = Color.FromArgb(0, 120, 215);
            sfDataGrid1.Style.CheckBoxStyle.CheckedBorderColor = Color.FromArgb(0, 120, 215);
            sfDataGrid1.Style.CheckBoxStyle.IndeterminateBorderColor = Color.FromArgb(0, 120, 215);
            sfDataGrid1.Style.HyperlinkStyle.DefaultLinkColor = Color.FromArgb(0, 120, 215);
            sfDataGrid1.TabIndex = 1;
            sfDataGrid1.Text = "sfDataGrid1";
            sfDataGrid1.TableControl.KeyDown += sfDataGrid1_KeyDown;
            // 
            // cariNama
            // 
            cariNama.BeforeTouchSize = new Size(380, 23);
            cariNama.Location = new Point(5, 29);
            cariNama.Name = "cariNama";
            cariNama.Size = new Size(380, 23);
            cariNama.TabIndex = 0;
            cariNama.TextChanged += cariNama_TextChanged;
            cariNama.KeyDown += cariNama_KeyDown;
            // 
            // autoLabel1
            // 
            autoLabel1.Location = new Point(5, 11);
            autoLabel1.Name = "autoLabel1";
            autoLabel1.Size = new Size(63, 15);
            autoLabel1.TabIndex = 2;
            autoLabel1.Text = "Cari Nama";
            // 
            // CariBarang
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1281, 564);
            Controls.Add(autoLabel1);
            Controls.Add(cariNama);
            Controls.Add(sfDataGrid1);
            KeyPreview = true;
            Name = "CariBarang";
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "CariBarang";
            Load += CariBarang_Load;
            ((System.ComponentModel.ISupportInitialize)sfDataGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cariNama).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Syncfusion.WinForms.DataGrid.SfDataGrid sfDataGrid1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariNama;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
    }
}
