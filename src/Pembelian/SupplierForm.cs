/*
 * A supplier entry form: on Load it creates a TbSuplier over a new jaya_makmurContext and copies
 * GetSupliers into an ObservableCollection that the grid shows. Simpan builds a tb_supplier from
 * the eight text boxes and stops with a warning if GetSuplier finds that kode. Otherwise it calls
 * AddSuplier, appends the object to the bound collection and scrolls to the last row. A finished
 * grid cell edit passes the row object to UpdateSuplier. Load must run first, since it creates
 * data_supplier and suplier.
 */
using PelreRix.Class;
using PelreRix.Models;
using Syncfusion.Data;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelreRix.Pembelian
{
    public class SupplierForm : Syncfusion.WinForms.Controls.SfForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to sfDataGrid1 in Tampil, so adding to it shows a new row without reloading.
        /// </summary>
        private ObservableCollection<tb_supplier> data_supplier;
        /// <summary>
        /// Null until SupplierForm_Load runs; Tampil and every save handler depend on it.
        /// </summary>
        private TbSuplier suplier;
        private SfDataGrid sfDataGrid1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt KodeTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt alamatTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kotaTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt provinsiTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt bankTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt norekTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt atasnamaTxt;
        private Syncfusion.WinForms.Controls.SfButton tutupBtn;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        public SupplierForm()
        {
            InitializeComponent();
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            // Disposing the form tears down its window, and the override below then releases
            // components.
            Dispose();
        }

        private void SupplierForm_Load(object sender, EventArgs e)
        {
            data_supplier = new ObservableCollection<tb_supplier>();
            suplier = new TbSuplier(new jaya_makmurContext());
            Tampil();

        }

        private void Tampil()
        {
            var u = suplier.GetSupliers();
            // Refills the same collection instead of replacing it; with no suppliers the grid
            // shows an empty list.
            data_supplier.Clear();
            foreach (var r in u)
            {
                data_supplier.Add(r);
            }

            sfDataGrid1.DataSource = data_supplier;
        }

        private void SupplierForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // KeyPreview is true, so Enter in any text box reaches here and moves focus in
                // TabIndex order: KodeTxt 1, namaTxt 3, up to atasnamaTxt 15, then simpanBtn 27.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void SupplierForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives here as '\r' (13), a control character other than Backspace (8). It is
            // marked handled so the focused control never receives it.
            if (char.IsControl(e.KeyChar) && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }





        private void sfDataGrid1_CurrentCellEndEdit(object sender, CurrentCellEndEditEventArgs e)
        {
            // RowData is the tb_supplier instance held in data_supplier, edited in place by the
            // grid; rows of any other type are skipped.
            var row = e.DataRow.RowData as tb_supplier;
            if (row is not null)
            {
                suplier.UpdateSuplier(row);
                MessageBox.Show("Data Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            tb_supplier tb_Supplier = new tb_supplier()
            {
                kode = KodeTxt.Text,
                nama = namaTxt.Text,
                alamat = alamatTxt.Text,
                kota = kotaTxt.Text,
                provinsi = provinsiTxt.Text,
                bank = bankTxt.Text,
                norek = norekTxt.Text,
                atasnama = atasnamaTxt.Text
            };

            // Duplicates are checked on kode only; a non-null result leaves the text boxes filled
            // and saves nothing.
            var u = suplier.GetSuplier(tb_Supplier.kode);
            if (u is not null)
            {
                MessageBox.Show("Kode Supplier Sudah Ada", "Peringatan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            suplier.AddSuplier(tb_Supplier);
            MessageBox.Show("Data Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Appended only after AddSuplier returns, so an exception there leaves the grid
            // unchanged.
            data_supplier.Add(tb_Supplier);
            // Ten records in the view give index 9; ResolveToRowIndex turns it into a table row
            // index that accounts for the header before scrolling.
            var rowind = sfDataGrid1.View.Records.Count - 1;
            sfDataGrid1.TableControl.ScrollRows.ScrollInView(DataGridIndexResolver.ResolveToRowIndex(sfDataGrid1.TableControl, rowind));
            sfDataGrid1.TableControl.UpdateScrollBars();
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each AutoLabel follows its LabeledControl at DX -87. The grid is anchored on all sides,
        /// so it alone resizes with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.sfDataGrid1 = new SfDataGrid();
            this.KodeTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.namaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.alamatTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kotaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.provinsiTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.bankTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.norekTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.atasnamaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.tutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodeTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alamatTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kotaTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinsiTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.norekTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atasnamaTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // sfDataGrid1
            // 
            this.sfDataGrid1.AccessibleName = "Table";
            this.sfDataGrid1.AllowFiltering = true;
            this.sfDataGrid1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.sfDataGrid1.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
            this.sfDataGrid1.Location = new Point(387, 5);
            this.sfDataGrid1.Name = "sfDataGrid1";
            this.sfDataGrid1.Size = new Size(757, 558);
            this.sfDataGrid1.Style.BorderColor = Color.FromArgb(100, 100, 100);
            this.sfDataGrid1.Style.CheckBoxStyle.CheckedBackColor = Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.Style.CheckBoxStyle.CheckedBorderColor = Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.Style.CheckBoxStyle.IndeterminateBorderColor = Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.Style.HyperlinkStyle.DefaultLinkColor = Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.TabIndex = 0;
            this.sfDataGrid1.Text = "sfDataGrid1";
            this.sfDataGrid1.CurrentCellEndEdit += new CurrentCellEndEditEventHandler(this.sfDataGrid1_CurrentCellEndEdit);
            // 
            // KodeTxt
            // 
            this.KodeTxt.BeforeTouchSize = new Size(259, 23);
            this.KodeTxt.Location = new Point(122, 37);
            this.KodeTxt.Name = "KodeTxt";
            this.KodeTxt.Size = new Size(259, 23);
            this.KodeTxt.TabIndex = 1;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -87;
            this.autoLabel1.DY = 3;
            this.autoLabel1.LabeledControl = this.KodeTxt;
            this.autoLabel1.Location = new Point(35, 40);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new Size(83, 16);
            this.autoLabel1.TabIndex = 2;
            this.autoLabel1.Text = "Kode";
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -87;
            this.autoLabel2.DY = 3;
            this.autoLabel2.LabeledControl = this.namaTxt;
            this.autoLabel2.Location = new Point(35, 69);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new Size(83, 16);
            this.autoLabel2.TabIndex = 4;
            this.autoLabel2.Text = "Nama";
            // 
            // namaTxt
            // 
            this.namaTxt.BeforeTouchSize = new Size(259, 23);
            this.namaTxt.Location = new Point(122, 66);
            this.namaTxt.Name = "namaTxt";
            this.namaTxt.Size = new Size(259, 23);
            this.namaTxt.TabIndex = 3;
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -87;
            this.autoLabel3.DY = 3;
            this.autoLabel3.LabeledControl = this.alamatTxt;
            this.autoLabel3.Location = new Point(35, 98);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new Size(83, 16);
            this.autoLabel3.TabIndex = 6;
            this.autoLabel3.Text = "Alamat";
            // 
            // alamatTxt
            // 
            this.alamatTxt.BeforeTouchSize = new Size(259, 23);
            this.alamatTxt.Location = new Point(122, 95);
            this.alamatTxt.Name = "alamatTxt";
            this.alamatTxt.Size = new Size(259, 23);
            this.alamatTxt.TabIndex = 5;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -87;
            this.autoLabel4.DY = 3;
            this.autoLabel4.LabeledControl = this.kotaTxt;
            this.autoLabel4.Location = new Point(35, 127);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new Size(83, 16);
            this.autoLabel4.TabIndex = 8;
            this.autoLabel4.Text = "Kota";
            // 
            // kotaTxt
            // 
            this.kotaTxt.BeforeTouchSize = new Size(259, 23);
            this.kotaTxt.Location = new Point(122, 124);
            this.kotaTxt.Name = "kotaTxt";
            this.kotaTxt.Size = new Size(259, 23);
            this.kotaTxt.TabIndex = 7;
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -87;
            this.autoLabel5.DY = 3;
            this.autoLabel5.LabeledControl = this.provinsiTxt;
            this.autoLabel5.Location = new Point(35, 156);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new Size(83, 16);
            this.autoLabel5.TabIndex = 10;
            this.autoLabel5.Text = "Provinsi";
            // 
            // provinsiTxt
            // 
            this.provinsiTxt.BeforeTouchSize = new Size(259, 23);
            this.provinsiTxt.Location = new Point(122, 153);
            this.provinsiTxt.Name = "provinsiTxt";
            this.provinsiTxt.Size = new Size(259, 23);
            this.provinsiTxt.TabIndex = 9;
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.DX = -87;
            this.autoLabel6.DY = 3;
            this.autoLabel6.LabeledControl = this.bankTxt;
            this.autoLabel6.Location = new Point(35, 185);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new Size(83, 16);
            this.autoLabel6.TabIndex = 12;
            this.autoLabel6.Text = "Bank";
            // 
            // bankTxt
            // 
            this.bankTxt.BeforeTouchSize = new Size(259, 23);
            this.bankTxt.Location = new Point(122, 182);
            this.bankTxt.Name = "bankTxt";
            this.bankTxt.Size = new Size(259, 23);
            this.bankTxt.TabIndex = 11;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DX = -87;
            this.autoLabel7.DY = 3;
            this.autoLabel7.LabeledControl = this.norekTxt;
            this.autoLabel7.Location = new Point(35, 214);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Size = new Size(83, 16);
            this.autoLabel7.TabIndex = 14;
            this.autoLabel7.Text = "Norek";
            // 
            // norekTxt
            // 
            this.norekTxt.BeforeTouchSize = new Size(259, 23);
            this.norekTxt.Location = new Point(122, 211);
            this.norekTxt.Name = "norekTxt";
            this.norekTxt.Size = new Size(259, 23);
            this.norekTxt.TabIndex = 13;
            // 
            // autoLabel8
            // 
            this.autoLabel8.AutoSize = false;
            this.autoLabel8.DX = -87;
            this.autoLabel8.DY = 3;
            this.autoLabel8.LabeledControl = this.atasnamaTxt;
            this.autoLabel8.Location = new Point(35, 243);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Size = new Size(83, 16);
            this.autoLabel8.TabIndex = 16;
            this.autoLabel8.Text = "Atas nama";
            // 
            // atasnamaTxt
            // 
            this.atasnamaTxt.BeforeTouchSize = new Size(259, 23);
            this.atasnamaTxt.Location = new Point(122, 240);
            this.atasnamaTxt.Name = "atasnamaTxt";
            this.atasnamaTxt.Size = new Size(259, 23);
            this.atasnamaTxt.TabIndex = 15;
            // 
            // tutupBtn
            // 
            this.tutupBtn.Font = new Font("Segoe UI Semibold", 9F);
            this.tutupBtn.Location = new Point(292, 282);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(89, 32);
            this.tutupBtn.TabIndex = 28;
            this.tutupBtn.Text = "Tutup Form";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            // 
            // simpanBtn
            // 
            this.simpanBtn.Font = new Font("Segoe UI Semibold", 9F);
            this.simpanBtn.Location = new Point(197, 282);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(89, 32);
            this.simpanBtn.TabIndex = 27;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            // 
            // SupplierForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1167, 622);
            this.Controls.Add(this.tutupBtn);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.autoLabel8);
            this.Controls.Add(this.atasnamaTxt);
            this.Controls.Add(this.autoLabel7);
            this.Controls.Add(this.norekTxt);
            this.Controls.Add(this.autoLabel6);
            this.Controls.Add(this.bankTxt);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.provinsiTxt);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.kotaTxt);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.alamatTxt);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.namaTxt);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.KodeTxt);
            this.Controls.Add(this.sfDataGrid1);
            this.KeyPreview = true;
            this.Name = "SupplierForm";
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "SupplierForm";
            this.Load += new EventHandler(this.SupplierForm_Load);
            this.KeyDown += new KeyEventHandler(this.SupplierForm_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.SupplierForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodeTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alamatTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kotaTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinsiTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.norekTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atasnamaTxt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
