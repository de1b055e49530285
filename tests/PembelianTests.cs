using PelreRix.Class;
using PelreRix.Models;

namespace PelreRix.Tests;

public class PembelianTests : TestDb
{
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
        Assert.True(new PembelianClass(Ctx()).InsertPembelian(Beli(new DateTime(2024, 3, 5), ("001", 2, 1000), ("002", 3, 500), ("001", 4, 1000))));

        using var ctx = Ctx();
        var beli = ctx.tb_beli.Single();
        Assert.Equal("B24030001", beli.id_beli);
        Assert.Equal(7500, beli.total_hpp);
        Assert.Equal(3, ctx.tb_beli_detail.Count(d => d.id_nota == "B24030001"));
        Assert.Equal(new double?[] { 2, 3, 4 }, ctx.tb_kartu_stok.Where(k => k.id_nota == "B24030001").Select(k => k.masuk).OrderBy(m => m).ToList());
        Assert.Equal(11, Stok("001"));
        Assert.Equal(3, Stok("002"));
    }

    [Fact]
    public void InsertPembelian_NumbersWithinAndAcrossMonths()
    {
        AddBarang("001", 0);
        var ids = new[] { new DateTime(2024, 3, 5), new DateTime(2024, 3, 20), new DateTime(2024, 4, 1) }
            .Select(d => { var b = Beli(d, ("001", 1, 100)); new PembelianClass(Ctx()).InsertPembelian(b); return b.id_beli; });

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
        foreach (var d in new[] { new DateTime(2024, 3, 1, 8, 0, 0), new DateTime(2024, 3, 31, 12, 0, 0), new DateTime(2024, 4, 1, 9, 0, 0) })
            new PembelianClass(Ctx()).InsertPembelian(Beli(d, ("001", 1, 100)));

        var his = new PembelianClass(Ctx()).HistoryBeli(new DateTime(2024, 3, 1, 8, 0, 0), new DateTime(2024, 3, 31, 12, 0, 0));
        Assert.Equal(new[] { "B24030002", "B24030001" }, his.Select(h => h.id_beli));
        Assert.All(his, h => Assert.Equal("CV Maju", h.nama));
        Assert.Single(new PembelianClass(Ctx()).HistoryBeli(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)));

        new PembelianClass(Ctx()).UpdateLunas("B24030001");
        using var check = Ctx();
        Assert.Equal("Y", check.tb_beli.Find("B24030001")!.status_bayar);
        Assert.Equal("N", check.tb_beli.Find("B24030002")!.status_bayar);
    }
}
