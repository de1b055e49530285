using PelreRix.Class;
using PelreRix.Models;

namespace PelreRix.Tests;

public class TitipTests : TestDb
{
    internal static tb_jual_titip Titip(DateTime tgl, params (string kode, double qty, double harga)[] lines) => new tb_jual_titip
    {
        id_jual_titip = "",
        tgl_jual = tgl,
        kode_konsumen = "K1",
        total_transaksi = lines.Sum(l => l.qty * l.harga),
        details = lines.Select(l => new tb_jualtitip_detail
        {
            kode_barang = l.kode, nama_barang = "Barang " + l.kode, qty_titip = l.qty, harga_jual = l.harga, tipe_harga = "H1",
            subtotal = l.qty * l.harga, harga_hpp = 1000, subtotal_hpp = 1000 * l.qty
        }).ToList()
    };

    [Fact]
    public void Titip_SavedListedReopenedAndPaidWithReturns()
    {
        AddBarang("001", 20);
        AddBarang("002", 20);
        AddKonsumen("K1", "Budi");
        var id = new PenjualanTitipClass(Ctx()).InsertPenjualan(Titip(new DateTime(2024, 7, 1), ("001", 10, 1100), ("002", 5, 1200)));
        Assert.Equal("T24070001", id);
        Assert.Equal(10, Stok("001"));
        Assert.Equal(15, Stok("002"));

        var pj = new PenjualanClass(Ctx());
        Assert.Equal(new[] { "T24070001" }, pj.titips().Select(t => t.id_jual_titip));
        var note = pj.TitipData(id);
        Assert.Equal("Budi", note.nama);
        Assert.Equal(2, pj.detail_titips.Count);
        var nota = pj.GetNotaTitipView(id);
        Assert.Equal(new[] { 5.0, 10.0 }, nota.Select(n => n.qty).OrderBy(q => q));

        var reopened = new tb_jual_titip
        {
            id_jual_titip = note.id_jual_titip, tgl_jual = note.tgl_jual, kode_konsumen = note.kode_konsumen,
            total_transaksi = note.total_transaksi, details = pj.detail_titips
        };
        reopened.details.Single(d => d.kode_barang == "001").qty_kembali = 3;
        Assert.True(new PenjualanTitipClass(Ctx()).UpdatePenjualan(reopened));

        Assert.Empty(new PenjualanClass(Ctx()).titips());
        // All consigned qty is back in; the sale saved through the payment dialog takes the sold qty out.
        Assert.Equal(20, Stok("001"));
        Assert.Equal(20, Stok("002"));
        using var ctx = Ctx();
        Assert.Equal(3, ctx.tb_jualtitip_detail.Single(d => d.kode_barang == "001").qty_kembali);
        Assert.Equal(15, ctx.tb_kartu_stok.Where(k => k.id_nota == id).Sum(k => k.masuk));
    }

    [Fact]
    public void InsertTitip_NumbersWithinAndAcrossMonths()
    {
        AddBarang("001", 20);
        AddKonsumen("K1", "Budi");
        var ids = new[] { new DateTime(2024, 7, 1), new DateTime(2024, 7, 9), new DateTime(2024, 8, 1) }
            .Select(d => new PenjualanTitipClass(Ctx()).InsertPenjualan(Titip(d, ("001", 1, 1100)))).ToList();

        Assert.Equal(new[] { "T24070001", "T24070002", "T24080001" }, ids);
    }
}
