/*
 * A Windows Forms screen for item records (tb_barang). On load it creates a TbBarang over a new
 * jaya_makmurContext and binds an ObservableCollection of its items to the grid. Finishing a cell
 * edit writes that row back through UpdateBarang. The Simpan button builds a record from the input
 * boxes, inserts it, appends it to the bound collection, scrolls to the last row and clears the
 * inputs. BarangClass and data are set only in Load, and both handlers rely on them.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using PelreRix.Class;
using PelreRix.Models;
using Syncfusion.WinForms.Controls;
namespace PelreRix.Barang;

public class BarangForm : SfForm
{
    public BarangForm()
    {
		InitializeComponent();
    }

    private void BarangForm_Load(object sender, EventArgs e)
    {
		// The context is created once and kept through BarangClass for the form's lifetime, so
		// later updates and inserts share it.
		BarangClass = new TbBarang(new jaya_makmurContext());
		LoadData();
    }

    private void LoadData()
    {
		sfDataGrid1.DataSource = GetData();
    }

    private ObservableCollection<tb_barang> GetData()
    {
		// Each call makes a new collection, and the field points at the instance bound as
		// DataSource; sfButton1_Click adds to this same object, which is how new rows reach the
		// grid.
		data = [];
        foreach (tb_barang barang in BarangClass.GetBarangs())
        {
			data.Add(barang);
        }
		return data;
    }

    private void sfDataGrid1_CurrentCellEndEdit(object sender, Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventArgs e)
    {
        // RowData is the bound tb_barang itself, so the object passed to UpdateBarang is the
        // grid's own row.
        if (e.DataRow.RowData is tb_barang barang)
        {
            BarangClass.UpdateBarang(barang);
            MessageBox.Show("Data Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void BarangForm_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is set to true in InitializeComponent, so the form sees Enter before the
        // focused control, and Enter moves focus like Tab.
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send("{TAB}");
        }
    }

    private void BarangForm_KeyPress(object sender, KeyPressEventArgs e)
    {
		// This drops the control character that Enter produces in KeyPress but keeps backspace, so
		// text can still be deleted.
		if (char.IsControl(e.KeyChar) && e.KeyChar != '\b')
		{
            e.Handled = true;
        }
    }

    private void sfButton1_Click(object sender, EventArgs e)
    {
		tb_barang newBarang = new()
		{
			kode_barang = kodeTxt.Text,
			nama_barang = namaTxt.Text,
			merk = merkTxt.Text,
			jenis = jenisTxt.Text,
			satuan = satuanTxt.Text,
			keterangan = KeteranganTxt.Text,
			hargapokok = (double)HargaPokok.DecimalValue,
			harga_jual1 = (double)HargaJual1Dbl.DecimalValue,
			harga_jual2 = (double)HargaJual2Dbl.DecimalValue,
			harga_jual3 = (double)HargaJual3Dbl.DecimalValue,
			harga_jual4 = (double)HargaJual4Dbl.DecimalValue,
			harga_jual5 = (double)HargaJual5Dbl.DecimalValue,
			isJual = "Y",
			stok = 0.0
		};
        // The record is added to the grid only after InsertBarang returns, so a failed insert
        // leaves the grid and the inputs unchanged and shows only the exception message.
        try
        {
			BarangClass.InsertBarang(newBarang);
            MessageBox.Show("Barang Baru Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            data.Add(newBarang);
            // The new record is taken as the last one in View.Records; for example, with 10
            // records the index is 9, which ResolveToRowIndex turns into the grid row index used
            // for scrolling.
            int index = sfDataGrid1.View.Records.Count - 1;
            sfDataGrid1.TableControl.ScrollRows.ScrollInView(Syncfusion.WinForms.DataGrid.DataGridIndexResolver.ResolveToRowIndex(sfDataGrid1.TableControl, index));
            sfDataGrid1.TableControl.UpdateScrollBars();
            Kosong();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Clears every input and sets each price box back to 0 so the next item starts empty.
    /// </summary>
    private void Kosong()
    {
        kodeTxt.Text = "";
        namaTxt.Text = "";
        merkTxt.Text = "";
        jenisTxt.Text = "";
        satuanTxt.Text = "";
        KeteranganTxt.Text = "";
        HargaPokok.DecimalValue = 0m;
        HargaJual1Dbl.DecimalValue = 0m;
        HargaJual2Dbl.DecimalValue = 0m;
        HargaJual3Dbl.DecimalValue = 0m;
        HargaJual4Dbl.DecimalValue = 0m;
        HargaJual5Dbl.DecimalValue = 0m;
    }

    private void sfButton2_Click(object sender, EventArgs e)
    {
        Dispose();
    }

    /// <summary>
    /// Both fields stay null until BarangForm_Load runs.
    /// </summary>
    private TbBarang BarangClass;
	private ObservableCollection<tb_barang> data;

	/// <summary>
	/// components holds designer-created non-control parts; child controls are released by
	/// base.Dispose.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout: labelled inputs in a left column at x 116, a grid on the right anchored
	/// to all four edges so it resizes with the form, and the grid, button and form key and load
	/// event handlers.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		kodeTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		namaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		jenisTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		merkTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		satuanTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		HargaPokok = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
		autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		HargaJual1Dbl = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
		autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		HargaJual2Dbl = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
		autoLabel9 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		HargaJual3Dbl = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
		autoLabel10 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		HargaJual4Dbl = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
		autoLabel11 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		HargaJual5Dbl = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
		autoLabel12 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
		KeteranganTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
		sfDataGrid1 = new Syncfusion.WinForms.DataGrid.SfDataGrid();
		sfButton1 = new SfButton();
		sfButton2 = new SfButton();
		((System.ComponentModel.ISupportInitialize)kodeTxt).BeginInit();
		((System.ComponentModel.ISupportInitialize)namaTxt).BeginInit();
		((System.ComponentModel.ISupportInitialize)jenisTxt).BeginInit();
		((System.ComponentModel.ISupportInitialize)merkTxt).BeginInit();
		((System.ComponentModel.ISupportInitialize)satuanTxt).BeginInit();
		((System.ComponentModel.ISupportInitialize)HargaPokok).BeginInit();
		((System.ComponentModel.ISupportInitialize)HargaJual1Dbl).BeginInit();
		((System.ComponentModel.ISupportInitialize)HargaJual2Dbl).BeginInit();
		((System.ComponentModel.ISupportInitialize)HargaJual3Dbl).BeginInit();
		((System.ComponentModel.ISupportInitialize)HargaJual4Dbl).BeginInit();
		((System.ComponentModel.ISupportInitialize)HargaJual5Dbl).BeginInit();
		((System.ComponentModel.ISupportInitialize)KeteranganTxt).BeginInit();
		((System.ComponentModel.ISupportInitialize)sfDataGrid1).BeginInit();
		SuspendLayout();
		kodeTxt.BeforeTouchSize = new System.Drawing.Size(257, 23);
		kodeTxt.Enabled = false;
		kodeTxt.Location = new System.Drawing.Point(116, 16);
		kodeTxt.Name = "kodeTxt";
		kodeTxt.Size = new System.Drawing.Size(205, 23);
		kodeTxt.TabIndex = 0;
		namaTxt.BeforeTouchSize = new System.Drawing.Size(257, 23);
		namaTxt.Location = new System.Drawing.Point(116, 45);
		namaTxt.Name = "namaTxt";
		namaTxt.Size = new System.Drawing.Size(205, 23);
		namaTxt.TabIndex = 0;
		jenisTxt.BeforeTouchSize = new System.Drawing.Size(257, 23);
		jenisTxt.Location = new System.Drawing.Point(116, 74);
		jenisTxt.Name = "jenisTxt";
		jenisTxt.Size = new System.Drawing.Size(205, 23);
		jenisTxt.TabIndex = 1;
		merkTxt.BeforeTouchSize = new System.Drawing.Size(257, 23);
		merkTxt.Location = new System.Drawing.Point(116, 103);
		merkTxt.Name = "merkTxt";
		merkTxt.Size = new System.Drawing.Size(205, 23);
		merkTxt.TabIndex = 2;
		autoLabel1.AutoSize = false;
		autoLabel1.DX = -93;
		autoLabel1.DY = 3;
		autoLabel1.LabeledControl = kodeTxt;
		autoLabel1.Location = new System.Drawing.Point(23, 19);
		autoLabel1.Name = "autoLabel1";
		autoLabel1.Size = new System.Drawing.Size(89, 16);
		autoLabel1.TabIndex = 4;
		autoLabel1.Text = "Kode";
		autoLabel2.AutoSize = false;
		autoLabel2.DX = -93;
		autoLabel2.DY = 4;
		autoLabel2.LabeledControl = namaTxt;
		autoLabel2.Location = new System.Drawing.Point(23, 49);
		autoLabel2.Name = "autoLabel2";
		autoLabel2.Size = new System.Drawing.Size(89, 15);
		autoLabel2.TabIndex = 5;
		autoLabel2.Text = "Nama Barang";
		autoLabel3.AutoSize = false;
		autoLabel3.DX = -93;
		autoLabel3.DY = -1;
		autoLabel3.LabeledControl = merkTxt;
		autoLabel3.Location = new System.Drawing.Point(23, 102);
		autoLabel3.Name = "autoLabel3";
		autoLabel3.Size = new System.Drawing.Size(89, 25);
		autoLabel3.TabIndex = 7;
		autoLabel3.Text = "Merk";
		autoLabel4.AutoSize = false;
		autoLabel4.DX = -93;
		autoLabel4.DY = 2;
		autoLabel4.LabeledControl = jenisTxt;
		autoLabel4.Location = new System.Drawing.Point(23, 76);
		autoLabel4.Name = "autoLabel4";
		autoLabel4.Size = new System.Drawing.Size(89, 19);
		autoLabel4.TabIndex = 6;
		autoLabel4.Text = "Jenis";
		autoLabel5.AutoSize = false;
		autoLabel5.DX = -93;
		autoLabel5.DY = 4;
		autoLabel5.LabeledControl = satuanTxt;
		autoLabel5.Location = new System.Drawing.Point(23, 136);
		autoLabel5.Name = "autoLabel5";
		autoLabel5.Size = new System.Drawing.Size(89, 15);
		autoLabel5.TabIndex = 9;
		autoLabel5.Text = "Satuan";
		satuanTxt.BeforeTouchSize = new System.Drawing.Size(257, 23);
		satuanTxt.Location = new System.Drawing.Point(116, 132);
		satuanTxt.Name = "satuanTxt";
		satuanTxt.Size = new System.Drawing.Size(205, 23);
		satuanTxt.TabIndex = 3;
		HargaPokok.AccessibilityEnabled = true;
		HargaPokok.BeforeTouchSize = new System.Drawing.Size(257, 23);
		HargaPokok.CurrencyDecimalDigits = 0;
		HargaPokok.DecimalValue = new decimal(new int[4]);
		HargaPokok.Location = new System.Drawing.Point(116, 161);
		HargaPokok.Name = "HargaPokok";
		HargaPokok.Size = new System.Drawing.Size(205, 23);
		HargaPokok.TabIndex = 4;
		HargaPokok.Text = "Rp0";
		autoLabel6.AutoSize = false;
		autoLabel6.DX = -93;
		autoLabel6.DY = 4;
		autoLabel6.LabeledControl = HargaPokok;
		autoLabel6.Location = new System.Drawing.Point(23, 165);
		autoLabel6.Name = "autoLabel6";
		autoLabel6.Size = new System.Drawing.Size(89, 15);
		autoLabel6.TabIndex = 11;
		autoLabel6.Text = "Harga Pokok";
		autoLabel7.AutoSize = false;
		autoLabel7.DX = -93;
		autoLabel7.DY = 4;
		autoLabel7.LabeledControl = HargaJual1Dbl;
		autoLabel7.Location = new System.Drawing.Point(23, 194);
		autoLabel7.Name = "autoLabel7";
		autoLabel7.Size = new System.Drawing.Size(89, 15);
		autoLabel7.TabIndex = 13;
		autoLabel7.Text = "Harga Jual 1";
		HargaJual1Dbl.AccessibilityEnabled = true;
		HargaJual1Dbl.BeforeTouchSize = new System.Drawing.Size(257, 23);
		HargaJual1Dbl.CurrencyDecimalDigits = 0;
		HargaJual1Dbl.DecimalValue = new decimal(new int[4]);
		HargaJual1Dbl.Location = new System.Drawing.Point(116, 190);
		HargaJual1Dbl.Name = "HargaJual1Dbl";
		HargaJual1Dbl.Size = new System.Drawing.Size(205, 23);
		HargaJual1Dbl.TabIndex = 5;
		HargaJual1Dbl.Text = "Rp0";
		autoLabel8.AutoSize = false;
		autoLabel8.DX = -93;
		autoLabel8.DY = 4;
		autoLabel8.LabeledControl = HargaJual2Dbl;
		autoLabel8.Location = new System.Drawing.Point(23, 223);
		autoLabel8.Name = "autoLabel8";
		autoLabel8.Size = new System.Drawing.Size(89, 15);
		autoLabel8.TabIndex = 15;
		autoLabel8.Text = "Harga Jual 2";
		HargaJual2Dbl.AccessibilityEnabled = true;
		HargaJual2Dbl.BeforeTouchSize = new System.Drawing.Size(257, 23);
		HargaJual2Dbl.CurrencyDecimalDigits = 0;
		HargaJual2Dbl.DecimalValue = new decimal(new int[4]);
		HargaJual2Dbl.Location = new System.Drawing.Point(116, 219);
		HargaJual2Dbl.Name = "HargaJual2Dbl";
		HargaJual2Dbl.Size = new System.Drawing.Size(205, 23);
		HargaJual2Dbl.TabIndex = 6;
		HargaJual2Dbl.Text = "Rp0";
		autoLabel9.AutoSize = false;
		autoLabel9.DX = -93;
		autoLabel9.DY = 4;
		autoLabel9.LabeledControl = HargaJual3Dbl;
		autoLabel9.Location = new System.Drawing.Point(23, 252);
		autoLabel9.Name = "autoLabel9";
		autoLabel9.Size = new System.Drawing.Size(89, 15);
		autoLabel9.TabIndex = 17;
		autoLabel9.Text = "Harga Jual 3";
		HargaJual3Dbl.AccessibilityEnabled = true;
		HargaJual3Dbl.BeforeTouchSize = new System.Drawing.Size(257, 23);
		HargaJual3Dbl.CurrencyDecimalDigits = 0;
		HargaJual3Dbl.DecimalValue = new decimal(new int[4]);
		HargaJual3Dbl.Location = new System.Drawing.Point(116, 248);
		HargaJual3Dbl.Name = "HargaJual3Dbl";
		HargaJual3Dbl.Size = new System.Drawing.Size(205, 23);
		HargaJual3Dbl.TabIndex = 7;
		HargaJual3Dbl.Text = "Rp0";
		autoLabel10.AutoSize = false;
		autoLabel10.DX = -93;
		autoLabel10.DY = 4;
		autoLabel10.LabeledControl = HargaJual4Dbl;
		autoLabel10.Location = new System.Drawing.Point(23, 281);
		autoLabel10.Name = "autoLabel10";
		autoLabel10.Size = new System.Drawing.Size(89, 15);
		autoLabel10.TabIndex = 19;
		autoLabel10.Text = "Harga Jual 4";
		HargaJual4Dbl.AccessibilityEnabled = true;
		HargaJual4Dbl.BeforeTouchSize = new System.Drawing.Size(257, 23);
		HargaJual4Dbl.CurrencyDecimalDigits = 0;
		HargaJual4Dbl.DecimalValue = new decimal(new int[4]);
		HargaJual4Dbl.Location = new System.Drawing.Point(116, 277);
		HargaJual4Dbl.Name = "HargaJual4Dbl";
		HargaJual4Dbl.Size = new System.Drawing.Size(205, 23);
		HargaJual4Dbl.TabIndex = 8;
		HargaJual4Dbl.Text = "Rp0";
		autoLabel11.AutoSize = false;
		autoLabel11.DX = -93;
		autoLabel11.DY = 4;
		autoLabel11.LabeledControl = HargaJual5Dbl;
		autoLabel11.Location = new System.Drawing.Point(23, 310);
		autoLabel11.Name = "autoLabel11";
		autoLabel11.Size = new System.Drawing.Size(89, 15);
		autoLabel11.TabIndex = 21;
		autoLabel11.Text = "Harga Jual 5";
		HargaJual5Dbl.AccessibilityEnabled = true;
		HargaJual5Dbl.BeforeTouchSize = new System.Drawing.Size(257, 23);
		HargaJual5Dbl.CurrencyDecimalDigits = 0;
		HargaJual5Dbl.DecimalValue = new decimal(new int[4]);
		HargaJual5Dbl.Location = new System.Drawing.Point(116, 306);
		HargaJual5Dbl.Name = "HargaJual5Dbl";
		HargaJual5Dbl.Size = new System.Drawing.Size(205, 23);
		HargaJual5Dbl.TabIndex = 9;
		HargaJual5Dbl.Text = "Rp0";
		autoLabel12.AutoSize = false;
		autoLabel12.DX = -93;
		autoLabel12.DY = 4;
		autoLabel12.LabeledControl = KeteranganTxt;
		autoLabel12.Location = new System.Drawing.Point(23, 339);
		autoLabel12.Name = "autoLabel12";
		autoLabel12.Size = new System.Drawing.Size(89, 15);
		autoLabel12.TabIndex = 23;
		autoLabel12.Text = "Keterangan";
		KeteranganTxt.BeforeTouchSize = new System.Drawing.Size(257, 23);
		KeteranganTxt.Location = new System.Drawing.Point(116, 335);
		KeteranganTxt.Name = "KeteranganTxt";
		KeteranganTxt.Size = new System.Drawing.Size(257, 23);
		KeteranganTxt.TabIndex = 10;
		sfDataGrid1.AccessibleName = "Table";
		sfDataGrid1.AllowFiltering = true;
		sfDataGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		sfDataGrid1.AutoGenerateColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoGenerateColumnsMode.SmartReset;
		sfDataGrid1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
		sfDataGrid1.Location = new System.Drawing.Point(436, 16);
		sfDataGrid1.Name = "sfDataGrid1";
		sfDataGrid1.Size = new System.Drawing.Size(536, 430);
		sfDataGrid1.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
		sfDataGrid1.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
		sfDataGrid1.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
		sfDataGrid1.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
		sfDataGrid1.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
		sfDataGrid1.TabIndex = 24;
		sfDataGrid1.Text = "sfDataGrid1";
		sfDataGrid1.CurrentCellEndEdit += new Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventHandler(sfDataGrid1_CurrentCellEndEdit);
		sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
		sfButton1.Location = new System.Drawing.Point(189, 414);
		sfButton1.Name = "sfButton1";
		sfButton1.Size = new System.Drawing.Size(89, 32);
		sfButton1.TabIndex = 25;
		sfButton1.Text = "Simpan";
		sfButton1.Click += new System.EventHandler(sfButton1_Click);
		sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
		sfButton2.Location = new System.Drawing.Point(284, 414);
		sfButton2.Name = "sfButton2";
		sfButton2.Size = new System.Drawing.Size(89, 32);
		sfButton2.TabIndex = 26;
		sfButton2.Text = "Tutup Form";
		sfButton2.Click += new System.EventHandler(sfButton2_Click);
		AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(990, 472);
		Controls.Add(sfButton2);
		Controls.Add(sfButton1);
		Controls.Add(sfDataGrid1);
		Controls.Add(autoLabel12);
		Controls.Add(KeteranganTxt);
		Controls.Add(autoLabel11);
		Controls.Add(HargaJual5Dbl);
		Controls.Add(autoLabel10);
		Controls.Add(HargaJual4Dbl);
		Controls.Add(autoLabel9);
		Controls.Add(HargaJual3Dbl);
		Controls.Add(autoLabel8);
		Controls.Add(HargaJual2Dbl);
		Controls.Add(autoLabel7);
		Controls.Add(HargaJual1Dbl);
		Controls.Add(autoLabel6);
		Controls.Add(HargaPokok);
		Controls.Add(autoLabel5);
		Controls.Add(satuanTxt);
		Controls.Add(autoLabel3);
		Controls.Add(autoLabel4);
		Controls.Add(autoLabel2);
		Controls.Add(autoLabel1);
		Controls.Add(merkTxt);
		Controls.Add(jenisTxt);
		Controls.Add(namaTxt);
		Controls.Add(kodeTxt);
		KeyPreview = true;
		Name = "BarangForm";
		Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
		Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
		Text = "Data Barang";
		Load += new System.EventHandler(BarangForm_Load);
		KeyDown += new System.Windows.Forms.KeyEventHandler(BarangForm_KeyDown);
		KeyPress += new System.Windows.Forms.KeyPressEventHandler(BarangForm_KeyPress);
		((System.ComponentModel.ISupportInitialize)kodeTxt).EndInit();
		((System.ComponentModel.ISupportInitialize)namaTxt).EndInit();
		((System.ComponentModel.ISupportInitialize)jenisTxt).EndInit();
		((System.ComponentModel.ISupportInitialize)merkTxt).EndInit();
		((System.ComponentModel.ISupportInitialize)satuanTxt).EndInit();
		((System.ComponentModel.ISupportInitialize)HargaPokok).EndInit();
		((System.ComponentModel.ISupportInitialize)HargaJual1Dbl).EndInit();
		((System.ComponentModel.ISupportInitialize)HargaJual2Dbl).EndInit();
		((System.ComponentModel.ISupportInitialize)HargaJual3Dbl).EndInit();
		((System.ComponentModel.ISupportInitialize)HargaJual4Dbl).EndInit();
		((System.ComponentModel.ISupportInitialize)HargaJual5Dbl).EndInit();
		((System.ComponentModel.ISupportInitialize)KeteranganTxt).EndInit();
		((System.ComponentModel.ISupportInitialize)sfDataGrid1).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeTxt;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt namaTxt;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt jenisTxt;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt merkTxt;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt satuanTxt;

	private Syncfusion.Windows.Forms.Tools.CurrencyTextBox HargaPokok;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;

	private Syncfusion.Windows.Forms.Tools.CurrencyTextBox HargaJual1Dbl;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;

	private Syncfusion.Windows.Forms.Tools.CurrencyTextBox HargaJual2Dbl;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel9;

	private Syncfusion.Windows.Forms.Tools.CurrencyTextBox HargaJual3Dbl;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel10;

	private Syncfusion.Windows.Forms.Tools.CurrencyTextBox HargaJual4Dbl;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel11;

	private Syncfusion.Windows.Forms.Tools.CurrencyTextBox HargaJual5Dbl;

	private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel12;

	private Syncfusion.Windows.Forms.Tools.TextBoxExt KeteranganTxt;

	private Syncfusion.WinForms.DataGrid.SfDataGrid sfDataGrid1;

	private SfButton sfButton1;

	private SfButton sfButton2;

	private IContainer components = null;
}
