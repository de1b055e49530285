using PelreRix.Class;
using PelreRix.Models;
using PelreRix.Penjualan;
using Syncfusion.Windows.Forms.Tools;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PelreRix.Tests;

public class FormTests : TestDb
{
    private static T Field<T>(object form, string name) =>
        (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(form)!;

    [Fact]
    public void PenjualanForm_PricesFromTheCustomersHistoryBeforeTheTier()
    {
        AddBarang("001", 10);
        AddKonsumen("K1", "Budi", "H4");
        using var form = new PenjualanForm();
        form.Show();
        Field<MultiColumnComboBox>(form, "ComboKonsumen").SelectedValue = "K1";
        var harga = form.GetType().GetMethod("HargaTerpilih", BindingFlags.NonPublic | BindingFlags.Instance)!;
        history_harga Harga() => (history_harga)harga.Invoke(form, new object[] { "K1", new TbBarang(Ctx()).GetBarang("001")! })!;

        Assert.Equal(("H4", 1400.0), (Harga().tipe_harga, Harga().harga));
        var jual = PenjualanTests.Jual(new DateTime(2024, 5, 2), "K1", ("001", 1, 1250));
        new PenjualanClass(Ctx()).InsertPenjualan(jual);
        Assert.Equal(("H1", 1250.0), (Harga().tipe_harga, Harga().harga));
    }

    [Fact]
    public void Backup_ShowsTheKeptFolder()
    {
        string file = Application.StartupPath + "/backup.txt";
        File.WriteAllText(file, "/srv/backup");
        using var form = new ObraNix.Backup();
        form.Show();

        Assert.Equal("/srv/backup", Field<TextBoxExt>(form, "textBoxExt1").Text);
        File.Delete(file);
        using var again = new ObraNix.Backup();
        again.Show();
        Assert.Equal("Tidak ada file backup", Field<TextBoxExt>(again, "textBoxExt1").Text);
    }
}
