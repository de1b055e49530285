/*
 * InitializeComponent builds a menu strip of three menus, and each item's click handler constructs
 * a fresh form and passes it to Buka, which shows it modeless and owned by this window. FormClosed
 * then calls Application.Exit to end the message loop.
 */
using PelreRix.Barang;
using PelreRix.MasterData;
using PelreRix.Penjualan;
using PelreRix.Setting;
using Syncfusion.WinForms.Controls;
using System.ComponentModel;

namespace PelreRix.Designer;

/// <summary>
/// The program's main window: its menu opens every screen. Login stays hidden behind it, so
/// closing it ends the program.
/// </summary>
public class MainForm : SfForm
{
    #region Field and property

    private MenuStrip menuStrip1;
    private IContainer components = null;

    #endregion

    #region Init and Dispose

    public MainForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Show(this) keeps each screen above this window and closes it together with this window. Each
    /// click creates a new instance, so one screen can be open several times.
    /// </summary>
    private void Buka(Form form)
    {
        form.Show(this);
    }

    private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // The message loop runs on the hidden Login form from Program.Main, so closing only this
        // window would leave the process running.
        Application.Exit();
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
        menuStrip1 = new MenuStrip();
        var masterMenu = new ToolStripMenuItem("Master Data");
        masterMenu.DropDownItems.Add("Data Barang", null, (s, e) => Buka(new BarangForm()));
        masterMenu.DropDownItems.Add("Customer", null, (s, e) => Buka(new CustomerForm()));
        masterMenu.DropDownItems.Add("Supplier", null, (s, e) => Buka(new Pembelian.SupplierForm()));
        var transaksiMenu = new ToolStripMenuItem("Transaksi");
        transaksiMenu.DropDownItems.Add("Pembelian", null, (s, e) => Buka(new Pembelian.Pembelian()));
        transaksiMenu.DropDownItems.Add("Penjualan Retail", null, (s, e) => Buka(new PenjualanForm { mode_jual = 0 }));
        transaksiMenu.DropDownItems.Add("Penjualan Kredit", null, (s, e) => Buka(new PenjualanForm { mode_jual = 1 }));
        transaksiMenu.DropDownItems.Add("Penjualan Titip", null, (s, e) => Buka(new PenjualanTitip()));
        var settingMenu = new ToolStripMenuItem("Setting");
        settingMenu.DropDownItems.Add("Setting Printer", null, (s, e) => Buka(new PrinterForm()));
        settingMenu.DropDownItems.Add("Identitas Toko", null, (s, e) => Buka(new TokoForm()));
        settingMenu.DropDownItems.Add("Backup", null, (s, e) => Buka(new ObraNix.Backup()));
        SuspendLayout();
        // 
        // menuStrip1
        // 
        menuStrip1.Items.AddRange(new ToolStripItem[] { masterMenu, transaksiMenu, settingMenu });
        menuStrip1.Location = new Point(0, 0);
        menuStrip1.Name = "menuStrip1";
        menuStrip1.Size = new Size(800, 24);
        // 
        // MainForm
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(800, 450);
        Controls.Add(menuStrip1);
        MainMenuStrip = menuStrip1;
        Name = "MainForm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "PelreRix";
        WindowState = FormWindowState.Maximized;
        FormClosed += MainForm_FormClosed;
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
