/*
 * Covers the item, customer and supplier tables through their Tb classes, and two screens,
 * SupplierForm and CariBarang. Each test seeds rows, acts through one class instance, then reads
 * back through a new instance built on a new Ctx(). That way the check is of what was saved, not
 * of objects still held in memory.
 */
using PelreRix.Class;
using PelreRix.MasterData;
using PelreRix.Models;
using PelreRix.Pembelian;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using System.Windows.Forms;

namespace PelreRix.Tests;

public class MasterDataTests : TestDb
{
    [Fact]
    public void InsertBarang_NumbersCodesPastTenInOrder()
    {
        var tb = new TbBarang(Ctx());
        // Twelve inserts with no code, so every code is generated.
        for (int i = 0; i < 12; i++)
            tb.InsertBarang(new tb_barang { nama_barang = "Item " + i, isJual = "Y", stok = 0 });

        var codes = new TbBarang(Ctx()).GetBarangs().Select(b => b.kode_barang).ToList();
        // Each generated code is the previous number plus one, padded to three digits: after 009
        // comes 010, and 012 is last.
        Assert.Equal(Enumerable.Range(1, 12).Select(n => n.ToString("000")), codes);
    }

    [Fact]
    public void InsertBarang_NumbersOnPastNineHundredNinetyNine()
    {
        AddBarang("999", 0);
        var tb = new TbBarang(Ctx());
        tb.InsertBarang(new tb_barang { nama_barang = "Item A", isJual = "Y", stok = 0 });
        tb.InsertBarang(new tb_barang { nama_barang = "Item B", isJual = "Y", stok = 0 });

        // Past 999 the codes simply grow wider, 1000 then 1001. The listing puts 999 last, which
        // matches text order of the codes: "1000" < "1001" < "999".
        Assert.Equal(new[] { "1000", "1001", "999" }, new TbBarang(Ctx()).GetBarangs().Select(b => b.kode_barang));
    }

    [Fact]
    public void Barang_EditIsSavedAndOnlyItemsForSaleAreListed()
    {
        AddBarang("001", 5);
        AddBarang("002", 7, isJual: "N");
        var tb = new TbBarang(Ctx());
        // Single holds because GetBarangs leaves out the item added with isJual N.
        var barang = tb.GetBarangs().Single();
        barang.nama_barang = "Sabun";
        tb.UpdateBarang(barang);

        var fresh = new TbBarang(Ctx());
        Assert.Equal("Sabun", fresh.GetBarang("001")!.nama_barang);
        Assert.Equal(new[] { "001" }, fresh.GetBarangsDiJual().Select(b => b.kode_barang));
        // GetStokView still finds the hidden item by its name, with stock 7.
        Assert.Equal(7, fresh.GetStokView("Barang 002").Single().stok);
        fresh.DeleteBarang("002");
        Assert.Null(new TbBarang(Ctx()).GetBarang("002"));
    }

    [Fact]
    public void LevelHarga_MapsTiersH1ToH5AndElseZero()
    {
        AddBarang("001", 0);
        var tb = new TbBarang(Ctx());

        // Tiers H1 to H5 give the item's five prices. An unknown tier gives 0, and so does an
        // unknown item code on the next line.
        Assert.Equal(new double[] { 1100, 1200, 1300, 1400, 1500, 0 },
            new[] { "H1", "H2", "H3", "H4", "H5", "H9" }.Select(t => tb.LevelHarga("001", t)));
        Assert.Equal(0, tb.LevelHarga("404", "H1"));
    }

    [Fact]
    public void Konsumen_AddEditAndFind()
    {
        var tb = new TbKonsumen(Ctx());
        tb.InsertKonsumen(new tb_konsumen { kode = "K1", nama = "Budi Santoso", grupharga = "H2" });
        tb.InsertKonsumen(new tb_konsumen { kode = "K2", nama = "Ani", grupharga = "H1" });
        var budi = tb.GetKonsumens().Single(k => k.kode == "K1");
        budi.kota = "Makassar";
        tb.UpdateKonsumen(budi);

        var fresh = new TbKonsumen(Ctx());
        Assert.Equal("Makassar", fresh.GetKonsumen("K1")!.kota);
        // The search matches part of the name: Santo finds Budi Santoso only.
        Assert.Equal(new[] { "K1" }, fresh.GetKonsumens("Santo").Select(k => k.kode));
    }

    [Fact]
    public void Supplier_AddEditAndFindByCode()
    {
        var tb = new TbSuplier(Ctx());
        tb.AddSuplier(new tb_supplier { kode = "S1", nama = "CV Maju", alamat = "Jl. A", kota = "Pare", provinsi = "Sulsel" });
        var s = tb.GetSupliers().Single();
        s.alamat = "Jl. B";
        tb.UpdateSuplier(s);

        var fresh = new TbSuplier(Ctx());
        Assert.Equal("Jl. B", fresh.GetSuplier("S1")!.alamat);
        // An unknown code gives null. GetKode lists the stored codes.
        Assert.Null(fresh.GetSuplier("S2"));
        Assert.Equal(new[] { "S1" }, fresh.GetKode());
    }

    [Fact]
    public void SupplierForm_RefusesACodeThatExistsAndSavesANewOne()
    {
        new TbSuplier(Ctx()).AddSuplier(new tb_supplier { kode = "S1", nama = "CV Maju", alamat = "Jl. A", kota = "Pare", provinsi = "Sulsel" });
        using var dialogs = new Dialogs(box => Click(box, "OK"));
        using var form = new SupplierForm();
        form.Show();
        void Simpan(string kode, string nama)
        {
            Field<TextBoxExt>(form, "KodeTxt").Text = kode;
            Field<TextBoxExt>(form, "namaTxt").Text = nama;
            Field<SfButton>(form, "simpanBtn").PerformClick();
        }

        // S1 already exists: a Peringatan box is shown and the stored name stays CV Maju.
        Simpan("S1", "CV Lain");
        // S2 is new, so it is saved after a Konfirmasi box.
        Simpan("S2", "UD Jaya");
        Assert.Equal(new[] { "Peringatan", "Konfirmasi" }, dialogs.Captions);
        Assert.Equal(new[] { ("S1", "CV Maju"), ("S2", "UD Jaya") },
            new TbSuplier(Ctx()).GetSupliers().OrderBy(s => s.kode).Select(s => (s.kode, s.nama)));
    }

    [Fact]
    public void CariBarang_FiltersByPartOfTheNameAndEnterHandsBackTheCode()
    {
        AddBarang("001", 1);
        AddBarang("002", 1);
        var tb = new TbBarang(Ctx());
        var sabun = tb.GetBarang("002")!;
        sabun.nama_barang = "Sabun Mandi";
        tb.UpdateBarang(sabun);
        using var form = new CariBarang();
        form.Show();
        var cari = Field<TextBoxExt>(form, "cariNama");
        var grid = Field<SfDataGrid>(form, "sfDataGrid1");

        // With no match, Enter in the grid picks nothing and the search window stays open.
        cari.Text = "zzz";
        Press(grid.TableControl, Keys.Enter);
        Assert.Null(form.kodeTerpilih);
        Assert.True(form.Visible);
        cari.Text = "SABUN";
        // The filter ignores case: SABUN matches Sabun Mandi.
        Assert.Equal(new[] { "002" }, grid.View.Records.Cast<tb_barang>().Select(b => b.kode_barang));
        // Down in the search box, then Enter in the grid, hands back the selected row's code, 002.
        Press(cari, Keys.Down);
        Press(grid.TableControl, Keys.Enter);
        Assert.Equal("002", form.kodeTerpilih);
    }
}
