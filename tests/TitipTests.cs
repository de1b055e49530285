/*
 * Tests consignment (titip) notes against the database that TestDb empties before each test. Notes
 * are inserted and updated through PenjualanTitipClass and read back through PenjualanClass, and
 * the PenjualanTitip and DataTitip screens are driven with Dialogs answering the boxes they open.
 * The checks cover note numbering, stock and kartu stok movement on consigning and returning,
 * settling a reopened note only once it is paid, and per-line pricing by the customer's price
 * group.
 */
using Microsoft.EntityFrameworkCore;
using ObraNix.Penjualan;
using PelreRix.Class;
using PelreRix.Models;
using PelreRix.Penjualan;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelreRix.Tests;

public class TitipTests : TestDb
{
    /// <summary>
    /// Builds an unsaved note for customer K1 with an empty id. Its total is the sum of qty times
    /// price: ("001",10,1100) and ("002",5,1200) give 11000 + 6000 = 17000. Each line starts at
    /// price type H1 with a cost of 1000 per unit.
    /// </summary>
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
        // Ids take the form T + yy + MM + a four-digit sequence, and consigning takes the qty out
        // of stock: 20 - 10 = 10 and 20 - 5 = 15.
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

        // Rebuilds the note for update from the loaded header and its loaded lines, as the screen
        // does when a note is reopened.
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
        // Taking the returns in puts back everything consigned, 10 + 5 = 15, against the note id.
        Assert.Equal(15, ctx.tb_kartu_stok.Where(k => k.id_nota == id).Sum(k => k.masuk));
    }

    [Fact]
    public void InsertTitip_NumbersWithinAndAcrossMonths()
    {
        AddBarang("001", 20);
        AddKonsumen("K1", "Budi");
        var ids = new[] { new DateTime(2024, 7, 1), new DateTime(2024, 7, 9), new DateTime(2024, 8, 1) }
            .Select(d => new PenjualanTitipClass(Ctx()).InsertPenjualan(Titip(d, ("001", 1, 1100)))).ToList();

        // The sequence counts up within a month and restarts at 0001 in a new month.
        Assert.Equal(new[] { "T24070001", "T24070002", "T24080001" }, ids);
    }

    [Fact]
    public void DataTitip_ListsTheUnpaidNotesAndEnterHandsOneBack()
    {
        AddBarang("001", 20);
        AddKonsumen("K1", "Budi");
        var paid = new PenjualanTitipClass(Ctx()).InsertPenjualan(Titip(new DateTime(2024, 7, 1), ("001", 1, 1100)));
        var open = new PenjualanTitipClass(Ctx()).InsertPenjualan(Titip(new DateTime(2024, 7, 2), ("001", 2, 1100)));
        // Marks the first note as paid directly in SQL, so only the second should be listed.
        using (var ctx = Ctx()) ctx.Database.ExecuteSqlRaw("UPDATE tb_jual_titip SET status_bayar = 'Y' WHERE id_jual_titip = {0}", paid);
        using var form = new DataTitip();
        form.Show();
        var grid = Field<SfDataGrid>(form, "sfDataGrid1");

        Assert.Equal(new[] { open }, grid.View.Records.Cast<tb_jual_titip_query>().Select(t => t.id_jual_titip));
        grid.SelectedItem = grid.View.Records[0];
        Press(grid.TableControl, Keys.Enter);
        Assert.Equal(open, form.id_jual_titip);
    }

    [Fact]
    public void PenjualanTitip_SettlesAReopenedNoteOnlyWhenThePaymentIsMade()
    {
        AddBarang("001", 7);
        AddBarang("002", 10);
        AddKonsumen("K1", "Budi", "H2");
        var titip = Titip(DateTime.Now, ("001", 3, 1200), ("002", 1, 1100));
        titip.details[0].tipe_harga = "H2";
        var id = new PenjualanTitipClass(Ctx()).InsertPenjualan(titip);
        // While pay is false, the payment dialog is cancelled; after that it is paid with 5000.
        // That covers the 2 × 1200 + 1 × 1100 = 3500 the settled lines come to. A box captioned
        // Konfirmasi gets No, and any other box gets OK.
        bool pay = false;
        var payments = new List<BayarPenjualan>();
        using var dialogs = new Dialogs(box =>
        {
            if (box is BayarPenjualan shown) payments.Add(shown);
            if (box is DataTitip data)
            {
                var list = Field<SfDataGrid>(data, "sfDataGrid1");
                list.SelectedItem = list.View.Records[0];
                Press(list.TableControl, Keys.Enter);
            }
            else if (box is BayarPenjualan bayar && !pay) Field<SfButton>(bayar, "batalBtn").PerformClick();
            else if (box is BayarPenjualan paying)
            {
                var amount = Field<CurrencyTextBox>(paying, "BayarTransaksi");
                amount.Text = "5000";
                Press(amount, Keys.Enter);
            }
            else Click(box, box.Text == "Konfirmasi" ? "No" : "OK");
        });
        using var form = new PenjualanTitip();
        form.Show();
        Field<SfButton>(form, "dataTitipBtn").PerformClick();
        Assert.Equal(id, Field<TextBoxExt>(form, "id_jual").Text);
        // One Gula Pasir comes back: typed into its Qty Kembali cell.
        var grid = Field<SfDataGrid>(form, "sfDataGrid1");
        // The row is found by its bound line rather than by position, so the grid's order does not
        // matter.
        var row = grid.TableControl.Rows.Cast<DataGridViewRow>().Single(r => ((tb_jualtitip_detail)r.Tag).kode_barang == "001");
        EditCell(grid, row.Index, "qty_kembali", "1");
        var simpan = Field<SfButton>(form, "SimpanBtn");

        // The payment is cancelled here, so nothing may change. The note stays listed, stock stays
        // at 7 - 3 = 4 and 10 - 1 = 9, and no sale is written.
        simpan.PerformClick();
        Assert.Single(new PenjualanClass(Ctx()).titips());
        Assert.Equal((4.0, 9.0), (Stok("001"), Stok("002")));
        Assert.Empty(Ctx().tb_jual);
        Assert.True(payments.Single().IsDisposed);

        pay = true;
        // Once paid, the one returned unit comes back (4 + 1 = 5) and the note leaves the unpaid
        // list. The sale holds 3 - 1 = 2 of item 001 at the H2 type set on that line. The net
        // kartu stok movement for 001, -2, matches stock going from 7 to 5.
        simpan.PerformClick();
        Assert.Empty(new PenjualanClass(Ctx()).titips());
        Assert.Equal((5.0, 9.0), (Stok("001"), Stok("002")));
        Assert.Equal("", Field<TextBoxExt>(form, "id_jual").Text);
        Assert.Equal(2, payments.Count(p => p.IsDisposed));
        using var ctx = Ctx();
        Assert.Equal(new (string, double, string?, double?)[] { ("001", 2, "H2", 1000), ("002", 1, "H1", 1000) },
            ctx.tb_jual_detail.OrderBy(d => d.kode_barang).AsEnumerable().Select(d => (d.kode_barang, d.qty, d.tipe_harga, d.harga_hpp)));
        Assert.Equal(-2, ctx.tb_kartu_stok.Where(k => k.kode_barang == "001").Sum(k => k.masuk - k.keluar));
    }

    [Fact]
    public void UpdateTitip_ReachesTheLinesJustInserted()
    {
        AddBarang("001", 20);
        AddKonsumen("K1", "Budi");
        var titip = Titip(new DateTime(2024, 7, 1), ("001", 10, 1100));
        new PenjualanTitipClass(Ctx()).InsertPenjualan(titip);
        titip.details[0].qty_kembali = 4;
        // Updates the same object that was just inserted, whose id started as "", and expects the
        // saved line to carry the returned 4.
        new PenjualanTitipClass(Ctx()).UpdatePenjualan(titip);

        Assert.Equal(4, Ctx().tb_jualtitip_detail.Single().qty_kembali);
    }

    [Fact]
    public void PenjualanTitip_PricesAndRecomputesEachLineItself()
    {
        AddBarang("001", 10);
        AddBarang("002", 10);
        AddKonsumen("K1", "Budi", "H2");
        using var dialogs = new Dialogs(box => { if (box is MasterData.CariBarang cari) Pick(cari, "002"); else Click(box, "OK"); });
        using var form = new PenjualanTitip();
        form.Show();
        var konsumen = Field<MultiColumnComboBox>(form, "ComboKonsumen");
        var lines = Field<System.Collections.ObjectModel.ObservableCollection<tb_jualtitip_detail>>(form, "details");

        // With no customer chosen, saving opens exactly one box, and that box has an empty
        // caption.
        konsumen.SelectedIndex = -1;
        Field<SfButton>(form, "SimpanBtn").PerformClick();
        Assert.Equal(new[] { "" }, dialogs.Captions);
        konsumen.SelectedValue = "K1";
        Field<SfButton>(form, "SimpanBtn").PerformClick(); // no line yet: nothing saved
        Assert.Empty(Ctx().tb_jual_titip);
        // An empty code that is not looked up adds no line.
        AddLine(form, "", "2", lookUp: false);
        Assert.Empty(lines);
        AddLine(form, "001", "3");
        // Looking up an empty code opens Cari Barang, where the handler picks 002.
        AddLine(form, "", "1"); // Cari Barang picks 002
        // A repeated code becomes a third line of its own rather than being merged into the first.
        AddLine(form, "001", "1");
        EditCell(Field<SfDataGrid>(form, "sfDataGrid1"), 2, "qty_titip", "4");

        // The H2 customer prices every line at harga_jual2, 1200. Editing the third line's qty to
        // 4 recomputes its subtotal to 4 × 1200 = 4800.
        Assert.Equal(new[] { ("001", 3.0, 3600.0), ("002", 1, 1200), ("001", 4, 4800) },
            lines.Select(l => (l.kode_barang, l.qty_titip, l.subtotal)));
    }
}
