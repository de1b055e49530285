/*
 * Tests purchase saving in PembelianClass and on the Pembelian screen. Beli builds an unsaved
 * purchase from supplier S1 with an empty id_beli, a due date thirty days on, and a total_hpp
 * equal to the sum of qty × price, so each test states only its lines. Checks cover the generated
 * number (B, then yyMM, then a four-digit counter), detail rows, stock-card entries, stock counts,
 * the history date range and the paid flag. The screen test checks how lines are edited and that
 * they are kept when a save fails.
 */
using PelreRix.Class;
using PelreRix.Models;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace PelreRix.Tests;

public class PembelianTests : TestDb
{
    /// <summary>
    /// An empty id_beli is replaced by a generated number, which InsertPembelian writes back into
    /// this object; the numbering test reads it from there.
    /// </summary>
    private static tb_beli Beli(DateTime tgl, params (string kode, double qty, double harga)[] lines) => new tb_beli
    {
        id_beli = "",
        tgl_beli = tgl,
        tgl_tempo = tgl.AddDays(30),
        kode_supplier = "S1",
        total_hpp = lines.Sum(l => l.qty * l.harga),
        details = lines.Select(l => new tb_beli_detail
        {
            kode_barang = l.kode, nama_barang = "Barang " + l.kode, qty = l.qty, harga_beli = l.harga, subtotal = l.qty * l.harga
        }).ToList()
    };

    [Fact]
    public void InsertPembelian_SavesEveryLineAndRaisesStock()
    {
        AddBarang("001", 5);
        AddBarang("002", 0);
        // The two lines for item 001 stay separate, giving three detail rows and three stock-card
        // entries.
        Assert.True(new PembelianClass(Ctx()).InsertPembelian(Beli(new DateTime(2024, 3, 5), ("001", 2, 1000), ("002", 3, 500), ("001", 4, 1000))));

        using var ctx = Ctx();
        var beli = ctx.tb_beli.Single();
        Assert.Equal("B24030001", beli.id_beli);
        // 2×1000 + 3×500 + 4×1000 = 7500.
        Assert.Equal(7500, beli.total_hpp);
        Assert.Equal(3, ctx.tb_beli_detail.Count(d => d.id_nota == "B24030001"));
        Assert.Equal(new double?[] { 2, 3, 4 }, ctx.tb_kartu_stok.Where(k => k.id_nota == "B24030001").Select(k => k.masuk).OrderBy(m => m).ToList());
        // 5 + 2 + 4 = 11.
        Assert.Equal(11, Stok("001"));
        Assert.Equal(3, Stok("002"));
    }

    [Fact]
    public void InsertPembelian_NumbersWithinAndAcrossMonths()
    {
        AddBarang("001", 0);
        // Select is lazy: the three inserts run in date order only when ToList enumerates it in
        // the assertion.
        var ids = new[] { new DateTime(2024, 3, 5), new DateTime(2024, 3, 20), new DateTime(2024, 4, 1) }
            .Select(d => { var b = Beli(d, ("001", 1, 100)); new PembelianClass(Ctx()).InsertPembelian(b); return b.id_beli; });

        // The counter restarts at 0001 in April.
        Assert.Equal(new[] { "B24030001", "B24030002", "B24040001" }, ids.ToList());
    }

    [Fact]
    public void HistoryBeli_KeepsBothBoundsAndUpdateLunasMarksPaid()
    {
        AddBarang("001", 0);
        using (var ctx = Ctx())
        {
            ctx.tb_supplier.Add(new tb_supplier { kode = "S1", nama = "CV Maju", alamat = "", kota = "", provinsi = "" });
            ctx.SaveChanges();
        }
        // Purchases at set times on the first and last day of March, and one in April.
        foreach (var d in new[] { new DateTime(2024, 3, 1, 8, 0, 0), new DateTime(2024, 3, 31, 12, 0, 0), new DateTime(2024, 4, 1, 9, 0, 0) })
            new PembelianClass(Ctx()).InsertPembelian(Beli(d, ("001", 1, 100)));

        var his = new PembelianClass(Ctx()).HistoryBeli(new DateTime(2024, 3, 1, 8, 0, 0), new DateTime(2024, 3, 31, 12, 0, 0));
        // Both bounds include their exact time, and results come newest first.
        Assert.Equal(new[] { "B24030002", "B24030001" }, his.Select(h => h.id_beli));
        // The name comes from the supplier row added above.
        Assert.All(his, h => Assert.Equal("CV Maju", h.nama));
        // With midnight bounds, the purchase at 31 March 12:00 lies past the end bound, leaving
        // only the 1 March one.
        Assert.Single(new PembelianClass(Ctx()).HistoryBeli(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)));

        new PembelianClass(Ctx()).UpdateLunas("B24030001");
        using var check = Ctx();
        // UpdateLunas marks only the given purchase paid (Y); the other stays N.
        Assert.Equal("Y", check.tb_beli.Find("B24030001")!.status_bayar);
        Assert.Equal("N", check.tb_beli.Find("B24030002")!.status_bayar);
    }

    [Fact]
    public void PembelianForm_RecomputesTheEditedLineAndKeepsEntriesWhenTheSaveFails()
    {
        AddBarang("001", 0);
        AddBarang("002", 0);
        new TbSuplier(Ctx()).AddSuplier(new tb_supplier { kode = "S1", nama = "CV Maju", alamat = "", kota = "", provinsi = "" });
        using var dialogs = new Dialogs(box => Click(box, "OK"));
        using var form = new Pembelian.Pembelian();
        form.Show();
        var simpan = Field<SfButton>(form, "SimpanBtn");
        var lines = Field<ObservableCollection<tb_beli_detail>>(form, "details");

        AddLine(form, "001", "2");
        // The same code added twice gives two lines, not one merged line.
        AddLine(form, "001", "1");
        EditCell(Field<SfDataGrid>(form, "sfDataGrid1"), 1, "qty", "4");
        // Changing the second line (row 1) to qty 4 recomputes its subtotal: 4 × 1000 = 4000.
        Assert.Equal(new double?[] { 2000, 4000 }, lines.Select(l => l.subtotal));
        // A code typed without Enter, after the grid edit: a line of its own.
        AddLine(form, "002", "3", lookUp: false);
        Assert.Equal(new[] { ("001", 2.0), ("001", 4.0), ("002", 3.0) }, lines.Select(l => (l.kode_barang, l.qty)));

        using (var ctx = Ctx())
        {
            // A purchase numbered INV-7 already exists, so saving under that number fails.
            ctx.tb_beli.Add(new tb_beli { id_beli = "INV-7", kode_supplier = "S1", status_bayar = "N" });
            ctx.SaveChanges();
        }
        Field<TextBoxExt>(form, "id_beli").Text = "INV-7";
        simpan.PerformClick();
        Assert.Equal("Tidak Tersimpan", dialogs.Captions.Last());
        // After the failure all three lines remain for another try.
        Assert.Equal(3, lines.Count);
        Field<TextBoxExt>(form, "id_beli").Text = "INV-8";
        simpan.PerformClick();
        // A successful save clears the lines.
        Assert.Empty(lines);
        Assert.Equal(6000, Ctx().tb_beli.Find("INV-8")!.total_hpp);
        // Stock of 001 rises by 2 + 4 = 6, and stock of 002 rises by 3.
        Assert.Equal((6.0, 3.0), (Stok("001"), Stok("002")));
        // A number left empty is generated, past the typed one of this month.
        AddLine(form, "001", "1");
        Field<TextBoxExt>(form, "id_beli").Text = "";
        simpan.PerformClick();
        // The generated number uses today's yyMM with counter 0001.
        Assert.NotNull(Ctx().tb_beli.Find("B" + DateTime.Now.ToString("yyMM") + "0001"));
    }
}
