/*
 * Tests sales through PenjualanClass and consignment through PenjualanTitipClass, plus the
 * BayarPenjualan payment screen and PenjualanForm. Jual builds an unsaved, fully paid sale:
 * id_jual is empty, the note is "antar sore", 100000 is paid, and each line is at tier H1 with a
 * cost of 1000 per unit. CetakTests and FormTests use Jual too. Saved sales are checked for their
 * number, totals, lowered stock and stock-card rows, and for the queries behind receipts and price
 * history. The screen tests drive controls by name, with message boxes answered inside a Dialogs
 * scope.
 */
using PelreRix.Class;
using PelreRix.Models;
using PelreRix.Penjualan;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using System.IO;
using System.Windows.Forms;

namespace PelreRix.Tests;

public class PenjualanTests : TestDb
{
    internal static tb_jual Jual(DateTime tgl, string konsumen, params (string kode, double qty, double harga)[] lines) => new tb_jual
    {
        id_jual = "",
        tgl_jual = tgl,
        kode_konsumen = konsumen,
        status_bayar = "Y",
        keterangan = "antar sore",
        total_transaksi = lines.Sum(l => l.qty * l.harga),
        total_bayar = 100000,
        total_hpp = 0,
        details = lines.Select(l => new tb_jual_detail
        {
            kode_barang = l.kode, nama_barang = "Barang " + l.kode, id_member = konsumen, qty = l.qty, harga_jual = l.harga,
            tipe_harga = "H1", subtotal = l.qty * l.harga, harga_hpp = 1000, subtotal_hpp = 1000 * l.qty, tgl_tambah = tgl
        }).ToList()
    };

    [Fact]
    public void InsertPenjualan_SavesTheSaleLowersStockAndWritesStockCard()
    {
        AddBarang("001", 10);
        AddBarang("002", 10);
        AddKonsumen("K1", "Budi");
        // id_jual is empty, so InsertPenjualan returns a generated number.
        var id = new PenjualanClass(Ctx()).InsertPenjualan(Jual(new DateTime(2024, 5, 2, 10, 0, 0), "K1", ("001", 2, 1100), ("002", 3, 1200)));

        // J, then the sale's yyMM, then counter 0001.
        Assert.Equal("J24050001", id);
        using var ctx = Ctx();
        var jual = ctx.tb_jual.Find(id)!;
        Assert.Equal("antar sore", jual.keterangan);
        // 2×1100 + 3×1200 = 5800.
        Assert.Equal(5800, jual.total_transaksi);
        Assert.Equal(8, Stok("001"));
        // 10 − 2 = 8 and 10 − 3 = 7.
        Assert.Equal(7, Stok("002"));
        var kartu = ctx.tb_kartu_stok.Where(k => k.id_nota == id).ToList();
        Assert.Equal(new double?[] { 2, 3 }, kartu.Select(k => k.keluar).OrderBy(k => k).ToList());
        // Each stock-card entry matches exactly one detail row by id and item code.
        Assert.All(kartu, k => Assert.Single(ctx.tb_jual_detail.Where(d => d.id == k.id && d.kode_barang == k.kode_barang)));
    }

    [Fact]
    public void InsertPenjualan_NumbersCashAndCreditApartWithinAndAcrossMonths()
    {
        AddBarang("001", 100);
        AddKonsumen("K1", "Budi");
        string Simpan(DateTime tgl, int mode) => new PenjualanClass(Ctx()).InsertPenjualan(Jual(tgl, "K1", ("001", 1, 1100)), mode);

        var ids = new[]
        {
            Simpan(new DateTime(2024, 5, 2), 0), Simpan(new DateTime(2024, 5, 3), 0), Simpan(new DateTime(2024, 5, 4), 1),
            Simpan(new DateTime(2024, 6, 1), 0), Simpan(new DateTime(2024, 6, 2), 1), Simpan(new DateTime(2024, 6, 3), 1)
        };
        // Mode 0 takes the J prefix and mode 1 the K prefix, each with its own counter per month.
        // So K24050001 follows two J sales in May, and both counters restart at 0001 in June.
        Assert.Equal(new[] { "J24050001", "J24050002", "K24050001", "J24060001", "K24060001", "K24060002" }, ids);
    }

    [Fact]
    public void HistoryHarga_GivesTheMembersLatestPriceOfTheItem()
    {
        AddBarang("001", 100);
        AddKonsumen("K1", "Budi");
        AddKonsumen("K2", "Ani");
        var first = Jual(new DateTime(2024, 5, 2), "K1", ("001", 1, 1100));
        var later = Jual(new DateTime(2024, 5, 3), "K1", ("001", 1, 1300));
        later.details[0].tipe_harga = "H3";
        new PenjualanClass(Ctx()).InsertPenjualan(first);
        // Waits over a second between the two inserts, so they are not saved within the same
        // second.
        System.Threading.Thread.Sleep(1100);
        new PenjualanClass(Ctx()).InsertPenjualan(later);

        var pj = new PenjualanClass(Ctx());
        var barang = new tb_barang { kode_barang = "001" };
        var history = pj.HistoryHarga("K1", barang);
        // The later sale's tier and price are returned.
        Assert.Equal("H3", history.tipe_harga);
        Assert.Equal(1300, history.harga);
        // K2 never bought the item, so the result is null.
        Assert.Null(pj.HistoryHarga("K2", barang));
        // The consignment class reads the same history and sees the 1300 price from the ordinary
        // sale.
        Assert.Equal(1300, new PenjualanTitipClass(Ctx()).HistoryHarga("K1", barang).harga);
    }

    [Fact]
    public void NotaQueries_ReadTheSavedSale()
    {
        AddBarang("001", 10);
        AddBarang("002", 10);
        AddKonsumen("K1", "Budi");
        var id = new PenjualanClass(Ctx()).InsertPenjualan(Jual(new DateTime(2024, 5, 2, 10, 0, 0), "K1", ("001", 2, 1100), ("002", 3, 1200)));
        var pj = new PenjualanClass(Ctx());

        // Filters by the sale date and joins the customer's name.
        var nota = pj.GetNotaData(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)).Single();
        Assert.Equal((id, "Budi", 5800.0, "antar sore"), (nota.id_jual, nota.nama, nota.total_transaksi, nota.keterangan));
        // A June range finds nothing.
        Assert.Empty(pj.GetNotaData(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30)));
        Assert.Equal(new[] { 2200.0, 3600.0 }, pj.GetNotaDetail(id).Select(d => d.subtotal).OrderBy(s => s));
        Assert.Equal(2, pj.GetNotaView(id).Count);
        // One row per line of the sale.
        Assert.Equal(2, pj.GetNota(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)).Count);
    }

    [Fact]
    public void BayarPenjualan_RefusesTheUntouchedAmountAndSavesAFullPaymentPaid()
    {
        AddBarang("001", 10);
        AddKonsumen("K1", "Budi");
        // Konfirmasi boxes are answered No and every other box OK.
        using var dialogs = new Dialogs(box => Click(box, box.Text == "Konfirmasi" ? "No" : "OK"));
        using var bayar = new BayarPenjualan { Jual_data = Jual(DateTime.Now, "K1", ("001", 2, 1100)) };
        bayar.Show();
        var amount = Field<CurrencyTextBox>(bayar, "BayarTransaksi");

        // Enter on the untouched amount shows only a warning: nothing is saved and newTrans stays
        // false.
        Press(amount, Keys.Enter);
        Assert.Equal(new[] { "Peringatan" }, dialogs.Captions);
        Assert.Empty(Ctx().tb_jual);
        Assert.False(bayar.newTrans);

        amount.Text = "5000";
        Press(amount, Keys.Enter);
        Assert.True(bayar.newTrans);
        var jual = Ctx().tb_jual.Single();
        // 5000 covers 2×1100 = 2200, so the sale is saved as paid, with the typed 5000 as
        // total_bayar.
        Assert.Equal(("Y", 2200.0, 5000.0), (jual.status_bayar, jual.total_transaksi, jual.total_bayar));
    }

    [Fact]
    public void PenjualanForm_CreditSaleIsSavedUnpaidAndItsReceiptPrinted()
    {
        AddBarang("001", 10);
        AddKonsumen("K1", "Budi", "H2");
        string file = CetakTests.Printed();
        // Removes any earlier receipt, so the later read sees only this sale.
        File.Delete(file);
        using var dialogs = new Dialogs(box => Click(box, "OK"));
        using var form = new PenjualanForm { mode_jual = 1 };
        form.Show();
        Field<MultiColumnComboBox>(form, "ComboKonsumen").SelectedValue = "K1";
        Field<SfButton>(form, "SimpanBtn").PerformClick(); // no line yet: nothing saved
        Assert.Empty(Ctx().tb_jual);
        var kode = Field<TextBoxExt>(form, "cariKodeTxt");
        kode.Text = "001";
        // Enter on the code box and then on the quantity box adds a line of 3.
        Press(kode, Keys.Enter);
        var qty = Field<DoubleTextBox>(form, "qtyDbl");
        qty.Text = "3";
        Press(qty, Keys.Enter);
        Field<SfButton>(form, "SimpanBtn").PerformClick();

        var jual = Ctx().tb_jual.Single();
        Assert.StartsWith("K", jual.id_jual);
        // Credit mode saves the sale unpaid (N) with a K number; the total is 3 × 1200 at tier H2
        // = 3600.
        Assert.Equal(("N", 3600.0), (jual.status_bayar, jual.total_transaksi));
        // 10 − 3 = 7.
        Assert.Equal(7, Stok("001"));
        Assert.Contains("No Nota   :" + jual.id_jual + "\n", CetakTests.Read(file));
    }

    [Fact]
    public void PenjualanForm_PricesAndRecomputesEachLineItself()
    {
        AddBarang("001", 10);
        AddBarang("002", 10);
        AddKonsumen("K1", "Budi", "H2");
        // A CariBarang window opened along the way is answered by picking 002; any other box gets
        // OK.
        using var dialogs = new Dialogs(box => { if (box is MasterData.CariBarang cari) Pick(cari, "002"); else Click(box, "OK"); });
        using var form = new PenjualanForm();
        form.Show();
        var konsumen = Field<MultiColumnComboBox>(form, "ComboKonsumen");
        var lines = Field<System.Collections.ObjectModel.ObservableCollection<tb_jual_detail>>(form, "details");

        konsumen.SelectedIndex = -1;
        AddLine(form, "001", "1");
        Field<SfButton>(form, "SimpanBtn").PerformClick();
        // With no customer chosen, saving shows two boxes with empty captions.
        Assert.Equal(new[] { "", "" }, dialogs.Captions);
        konsumen.SelectedValue = "K1";
        AddLine(form, "", "2", lookUp: false);
        // An empty code adds no line.
        Assert.Empty(lines);
        AddLine(form, "001", "2");
        // Through Cari Barang, with tipeHarga still H2 from the line before: the H2 price, not cost.
        Press(Field<TextBoxExt>(form, "cariKodeTxt"), Keys.Enter);
        Assert.Equal(1200, Field<CurrencyTextBox>(form, "harga_akhirDec").DecimalValue);
        // Enter on quantity adds the picked 002 at 1200 with qty 1.
        Press(Field<DoubleTextBox>(form, "qtyDbl"), Keys.Enter);
        AddLine(form, "001", "1");
        // Sets the third line's qty to 5, so its subtotal becomes 5 × 1200 = 6000 at that line's
        // own price.
        EditCell(Field<Syncfusion.WinForms.DataGrid.SfDataGrid>(form, "sfDataGrid1"), 2, "qty", "5");
        // Typed without a lookup, the line gets qty 3 and subtotal 0.
        AddLine(form, "002", "3", lookUp: false);

        Assert.Equal(new[] { ("001", 2.0, 2400.0), ("002", 1, 1200), ("001", 5, 6000), ("002", 3, 0) },
            lines.Select(l => (l.kode_barang, l.qty, l.subtotal)));
    }
}
