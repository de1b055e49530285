using Microsoft.EntityFrameworkCore;
using PelreRix.Models;
using System.IO;
using System.Windows.Forms;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelreRix.Tests;

/// <summary>Each test starts from empty transaction and master tables in the schema's database.</summary>
public abstract class TestDb
{
    static TestDb()
    {
        // The context reads config.txt beside the starting program; under dotnet test that is the test host.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.txt"), Application.StartupPath + "/config.txt", true);
    }

    protected TestDb()
    {
        using var ctx = new jaya_makmurContext();
        ctx.Database.ExecuteSqlRaw(@"DELETE FROM tb_barang; DELETE FROM tb_beli; DELETE FROM tb_beli_detail;
            DELETE FROM tb_jual; DELETE FROM tb_jual_detail; DELETE FROM tb_kartu_stok; DELETE FROM tb_konsumen;
            DELETE FROM tb_supplier; DELETE FROM tb_user; DELETE FROM tb_jual_titip; DELETE FROM tb_jualtitip_detail;");
    }

    protected static jaya_makmurContext Ctx() => new jaya_makmurContext();

    protected static void AddBarang(string kode, double stok, double hargapokok = 1000, string isJual = "Y")
    {
        using var ctx = Ctx();
        ctx.tb_barang.Add(new tb_barang
        {
            kode_barang = kode, nama_barang = "Barang " + kode, satuan = "pcs", hargapokok = hargapokok,
            harga_jual1 = 1100, harga_jual2 = 1200, harga_jual3 = 1300, harga_jual4 = 1400, harga_jual5 = 1500,
            stok = stok, isJual = isJual
        });
        ctx.SaveChanges();
    }

    protected static void AddKonsumen(string kode, string nama, string grupharga = "H1")
    {
        using var ctx = Ctx();
        ctx.tb_konsumen.Add(new tb_konsumen { kode = kode, nama = nama, grupharga = grupharga });
        ctx.SaveChanges();
    }

    protected static double Stok(string kode)
    {
        using var ctx = Ctx();
        return ctx.tb_barang.Find(kode)!.stok!.Value;
    }
}
