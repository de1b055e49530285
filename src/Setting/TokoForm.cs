/*
 * Edits the shop's name and address held in tb_usaha. Load opens a context, fills both boxes from
 * the first row, and keeps the context for Simpan, which writes the boxes back with a
 * parameterized raw UPDATE. Tutup disposes the form, and with KeyPreview on, Enter moves focus the
 * way Tab does.
 */
using PelreRix.Models;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using VerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment;

namespace PelreRix.Setting;

public class TokoForm : SfForm
{
    #region Field and property

    /// <summary>
    /// Created in TokoForm_Load and used again by SimpanBtn_Click, so Simpan depends on Load having
    /// run.
    /// </summary>
    jaya_makmurContext _ctx;
    private TextBoxExt namaTxt;
    private AutoLabel autoLabel1;
    private AutoLabel autoLabel2;
    private TextBoxExt alamatTxt;
    private SfButton SimpanBtn;
    private SfButton TutupBtn;
    private IContainer components = null;

    #endregion

    #region Init and Dispose

    public TokoForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// KeyPreview lets this catch Enter before the focused box, and sending Tab moves focus to the
    /// next control by TabIndex.
    /// </summary>
    private void TokoForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode is Keys.Enter)
        {
            SendKeys.Send("{TAB}");
        }
    }

    /// <summary>
    /// Reads the first tb_usaha row without tracking; with no row the boxes stay empty. The context
    /// stays open in _ctx for the save.
    /// </summary>
    private void TokoForm_Load(object sender, EventArgs e)
    {
        _ctx = new jaya_makmurContext();
        var result = _ctx.tb_usaha.AsNoTracking().FirstOrDefault();
        namaTxt.Text = result?.nama;
        alamatTxt.Text = result?.alamat;
        
    }

    private void SimpanBtn_Click(object sender, EventArgs e)
    {
        // The statement has no WHERE clause, so it sets nama and alamat on every tb_usaha row.
        // With an empty table it changes nothing, yet the success message still shows.
        _ctx.Database.ExecuteSqlRaw("update tb_usaha set nama=@nama,alamat=@alamat",
            new MySqlParameter("nama", namaTxt.Text),
            new MySqlParameter("alamat", alamatTxt.Text));
        _ctx.SaveChanges();
        MessageBox.Show("Data Toko Berhasil Disimpan", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void TutupBtn_Click(object sender, EventArgs e)
    {
        Dispose();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

    #region Methods

    private void InitializeComponent()
    {
        namaTxt = new TextBoxExt();
        autoLabel1 = new AutoLabel();
        autoLabel2 = new AutoLabel();
        alamatTxt = new TextBoxExt();
        SimpanBtn = new SfButton();
        TutupBtn = new SfButton();
        ((System.ComponentModel.ISupportInitialize)namaTxt).BeginInit();
        ((System.ComponentModel.ISupportInitialize)alamatTxt).BeginInit();
        SuspendLayout();
        // 
        // namaTxt
        // 
        namaTxt.BeforeTouchSize = new Size(346, 23);
        namaTxt.Location = new Point(128, 35);
        namaTxt.Name = "namaTxt";
        namaTxt.Size = new Size(346, 23);
        namaTxt.TabIndex = 0;
        // 
        // autoLabel1
        // 
        autoLabel1.AutoSize = false;
        autoLabel1.DX = -92;
        autoLabel1.LabeledControl = namaTxt;
        autoLabel1.Location = new Point(36, 35);
        autoLabel1.Name = "autoLabel1";
        autoLabel1.Size = new Size(88, 23);
        autoLabel1.TabIndex = 1;
        autoLabel1.Text = "Nama Toko";
        // 
        // autoLabel2
        // 
        autoLabel2.AutoSize = false;
        autoLabel2.DX = -92;
        autoLabel2.LabeledControl = alamatTxt;
        autoLabel2.Location = new Point(36, 64);
        autoLabel2.Name = "autoLabel2";
        autoLabel2.Size = new Size(88, 23);
        autoLabel2.TabIndex = 3;
        autoLabel2.Text = "Alamat Toko";
        // 
        // alamatTxt
        // 
        alamatTxt.BeforeTouchSize = new Size(346, 23);
        alamatTxt.Location = new Point(128, 64);
        alamatTxt.Name = "alamatTxt";
        alamatTxt.Size = new Size(346, 23);
        alamatTxt.TabIndex = 1;
        // 
        // SimpanBtn
        // 
        SimpanBtn.Font = new Font("Segoe UI Semibold", 9F);
        SimpanBtn.Location = new Point(266, 107);
        SimpanBtn.Name = "SimpanBtn";
        SimpanBtn.Size = new Size(101, 37);
        SimpanBtn.TabIndex = 2;
        SimpanBtn.Text = "Simpan";
        SimpanBtn.Click += SimpanBtn_Click;
        // 
        // TutupBtn
        // 
        TutupBtn.Font = new Font("Segoe UI Semibold", 9F);
        TutupBtn.Location = new Point(373, 107);
        TutupBtn.Name = "TutupBtn";
        TutupBtn.Size = new Size(101, 37);
        TutupBtn.TabIndex = 3;
        TutupBtn.Text = "TutupForm";
        TutupBtn.Click += TutupBtn_Click;
        // 
        // TokoForm
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(495, 173);
        Controls.Add(TutupBtn);
        Controls.Add(SimpanBtn);
        Controls.Add(autoLabel2);
        Controls.Add(alamatTxt);
        Controls.Add(autoLabel1);
        Controls.Add(namaTxt);
        Name = "TokoForm";
        StartPosition = FormStartPosition.CenterScreen;
        Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
        Style.MdiChild.IconVerticalAlignment = VerticalAlignment.Center;
        Text = "Identitas Toko";
        KeyPreview = true;
        Load += TokoForm_Load;
        KeyDown += TokoForm_KeyDown;
        ((System.ComponentModel.ISupportInitialize)namaTxt).EndInit();
        ((System.ComponentModel.ISupportInitialize)alamatTxt).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
