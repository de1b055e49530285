/*
 * Drives the program's Windows Forms screens directly. Each test shows a form, reaches its private
 * controls and methods by name through Field or reflection, then checks what the screen shows or
 * saves. Message boxes and dialogs are answered inside a Dialogs scope, so nothing waits for a
 * user. The TokoForm and Backup tests change shared state, the store row and backup.txt, and put
 * it back or delete it before they end.
 */
using Microsoft.EntityFrameworkCore;
using PelreRix.Barang;
using PelreRix.Class;
using PelreRix.Designer;
using PelreRix.MasterData;
using PelreRix.Models;
using PelreRix.Penjualan;
using PelreRix.Setting;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PelreRix.Tests;

public class FormTests : TestDb
{
    [Fact]
    public void PenjualanForm_PricesFromTheCustomersHistoryBeforeTheTier()
    {
        AddBarang("001", 10);
        AddKonsumen("K1", "Budi", "H4");
        using var form = new PenjualanForm();
        form.Show();
        Field<MultiColumnComboBox>(form, "ComboKonsumen").SelectedValue = "K1";
        // HargaTerpilih is not public, so it is found by reflection and called with the customer
        // code and the stored item.
        var harga = form.GetType().GetMethod("HargaTerpilih", BindingFlags.NonPublic | BindingFlags.Instance)!;
        history_harga Harga() => (history_harga)harga.Invoke(form, new object[] { "K1", new TbBarang(Ctx()).GetBarang("001")! })!;

        // Before any sale, the customer's own tier H4 sets the price: 1400.
        Assert.Equal(("H4", 1400.0), (Harga().tipe_harga, Harga().harga));
        var jual = PenjualanTests.Jual(new DateTime(2024, 5, 2), "K1", ("001", 1, 1250));
        new PenjualanClass(Ctx()).InsertPenjualan(jual);
        // After one sale at 1250 with tipe_harga H1, which Jual sets, that history price is chosen
        // over the H4 tier.
        Assert.Equal(("H1", 1250.0), (Harga().tipe_harga, Harga().harga));
    }

    [Fact]
    public void Backup_ShowsTheKeptFolder()
    {
        string file = Application.StartupPath + "/backup.txt";
        File.WriteAllText(file, "/srv/backup");
        using var form = new ObraNix.Backup();
        form.Show();

        // The box shows the folder read from backup.txt under StartupPath.
        Assert.Equal("/srv/backup", Field<TextBoxExt>(form, "textBoxExt1").Text);
        // The folder dialog closed without a choice keeps the folder.
        using (new Dialogs(dialog => dialog.Close()))
            Field<Button>(form, "button1").PerformClick();
        Assert.Equal("/srv/backup", File.ReadAllText(file));
        File.Delete(file);
        using var again = new ObraNix.Backup();
        again.Show();
        // Without backup.txt, the box shows this text instead.
        Assert.Equal("Tidak ada file backup", Field<TextBoxExt>(again, "textBoxExt1").Text);
    }

    [Fact]
    public void MainForm_EachMenuEntryOpensItsScreen()
    {
        AddKonsumen("K1", "Budi");
        var main = new MainForm();
        main.Show();
        var opened = new List<Form>();
        // Clicks every drop-down entry of every top menu in order and records the form each entry
        // opened, which is the newest owned form.
        foreach (ToolStripMenuItem menu in Field<MenuStrip>(main, "menuStrip1").Items)
            foreach (ToolStripItem entry in menu.DropDownItems)
            {
                entry.PerformClick();
                opened.Add(main.OwnedForms.Last());
            }

        Assert.Equal(new[] { typeof(BarangForm), typeof(CustomerForm), typeof(Pembelian.SupplierForm), typeof(Pembelian.Pembelian),
            typeof(PenjualanForm), typeof(PenjualanForm), typeof(PenjualanTitip), typeof(PrinterForm), typeof(TokoForm), typeof(ObraNix.Backup) },
            opened.Select(f => f.GetType()));
        // Two entries open PenjualanForm. mode_jual tells them apart: 0 for the first and 1 for
        // the second.
        Assert.Equal(new[] { 0, 1 }, opened.OfType<PenjualanForm>().Select(f => f.mode_jual));
        opened.ForEach(f => f.Dispose());
        main.Hide(); // closing it would end the program, as it does
        main.Dispose();
    }

    [Fact]
    public void TokoForm_ShowsTheStoreRowAndSavesItsChanges()
    {
        var usaha = new TbUsaha(Ctx()).GetUsaha();
        using var dialogs = new Dialogs(box => Click(box, "OK"));
        using var form = new TokoForm();
        form.Show();
        var nama = Field<TextBoxExt>(form, "namaTxt");
        Assert.Equal((usaha.nama, usaha.alamat), (nama.Text, Field<TextBoxExt>(form, "alamatTxt").Text));

        nama.Text = "Toko Sumber Rejeki";
        try
        {
            // The save confirmation is answered OK by the Dialogs scope.
            Field<SfButton>(form, "SimpanBtn").PerformClick();
            var saved = new TbUsaha(Ctx()).GetUsaha();
            Assert.Equal(("Toko Sumber Rejeki", usaha.alamat), (saved.nama, saved.alamat));
            // With no store row yet the screen still opens, its boxes empty.
            Ctx().Database.ExecuteSqlRaw("DELETE FROM tb_usaha");
            using var empty = new TokoForm();
            Exception? failed = null;
            ThreadExceptionEventHandler loadFailed = (s, e) => failed = e.Exception;
            Application.ThreadException += loadFailed; // where Show hands an exception thrown by Load
            empty.Show();
            Application.ThreadException -= loadFailed;
            // Load must not throw while tb_usaha has no row.
            Assert.Null(failed);
            Assert.Equal("", Field<TextBoxExt>(empty, "namaTxt").Text);
        }
        finally
        {
            // Puts the original store row back whatever happened, so later tests see it unchanged.
            using var ctx = Ctx();
            ctx.Database.ExecuteSqlRaw("DELETE FROM tb_usaha; INSERT INTO tb_usaha (nama, alamat) VALUES ({0}, {1})", usaha.nama, usaha.alamat);
        }
    }
}
