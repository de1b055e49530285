/*
 * Checks the receipts that CetakClass and CetakTitipClass write, and the printer name that
 * PrinterForm saves. Printed points the receipt code at a test printer and returns the .prn file
 * in the temp folder where that receipt is expected. Read decodes that file, and the tests search
 * it for expected lines. Each receipt test first saves a sale through the sale classes, so
 * LoadCetak has a stored id to print.
 */
using PelreRix.Class;
using PelreRix.Setting;
using Syncfusion.WinForms.Controls;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PelreRix.Tests;

public class CetakTests : TestDb
{
    /// <summary>
    /// Writes the printer name beside the assembly that holds CetakClass, overwriting any name left
    /// by an earlier test, and returns the temp-folder path named after it.
    /// </summary>
    internal static string Printed()
    {
        string folder = Path.GetDirectoryName(typeof(CetakClass).Assembly.Location)!;
        File.WriteAllText(folder + "/printer.txt", "PelreRixTest");
        return Path.Combine(Path.GetTempPath(), "PelreRixTest.prn");
    }

    /// <summary>
    /// Decodes the raw bytes with the IBM860 code page, so the text compares as it was written.
    /// </summary>
    internal static string Read(string file) => Encoding.GetEncoding("IBM860").GetString(File.ReadAllBytes(file));

    [Fact]
    public void LoadCetak_PrintsTheSaleReceipt()
    {
        AddBarang("001", 10);
        AddKonsumen("K1", "Budi");
        var id = new PenjualanClass(Ctx()).InsertPenjualan(PenjualanTests.Jual(new DateTime(2024, 5, 2, 10, 0, 0), "K1", ("001", 2, 1100)));
        string file = Printed();

        new CetakClass().LoadCetak(id);

        var text = Read(file);
        var usaha = new TbUsaha(Ctx()).GetUsaha();
        Assert.StartsWith(usaha.nama + "\n" + usaha.alamat + "\n", text);
        Assert.Contains("No Nota   :" + id + "\n", text);
        Assert.Contains("Keterangan:antar sore\n", text);
        // Money is grouped with commas and padded into fixed columns: 2 X 1,100 gives 2,200.
        Assert.Contains("Barang 001\n        2 X        1,100           2,200\n", text);
        // 100,000 is the total_bayar set by PenjualanTests.Jual, and the change is 100,000 − 2,200
        // = 97,800. The padding keeps both lines the same width: 19 spaces before the 7-character
        // 100,000 and 20 before the 6-character 97,800.
        Assert.Contains("Dibayar      :" + new string(' ', 19) + "100,000\n", text);
        Assert.Contains("Kembalian    :" + new string(' ', 20) + "97,800\n", text);
        Assert.Contains("TERIMA KASIH\n", text);
    }

    [Fact]
    public void LoadCetak_PrintsTheConsignmentReceipt()
    {
        AddBarang("001", 10);
        AddKonsumen("K1", "Budi");
        var id = new PenjualanTitipClass(Ctx()).InsertPenjualan(TitipTests.Titip(new DateTime(2024, 7, 1), ("001", 4, 1200)));
        string file = Printed();

        new CetakTitipClass().LoadCetak(id);

        var text = Read(file);
        Assert.Contains("           NOTA BUKTI TITIP\n", text);
        Assert.Contains("Member    :Budi\n", text);
        Assert.Contains("Barang 001\n        4 X        1,200           4,800\n", text);
        Assert.Contains("Sub Total    :" + new string(' ', 21) + "4,800\n", text);
        // A consignment receipt carries no payment lines.
        Assert.DoesNotContain("Dibayar", text);
    }

    [Fact]
    public void PrinterForm_SavesTheNameThatTheNextReceiptGoesTo()
    {
        AddBarang("001", 10);
        AddKonsumen("K1", "Budi");
        var id = new PenjualanClass(Ctx()).InsertPenjualan(PenjualanTests.Jual(new DateTime(2024, 5, 2, 10, 0, 0), "K1", ("001", 2, 1100)));
        using var dialogs = new Dialogs(box => Click(box, "OK"));
        using var form = new PrinterForm();
        form.Show();
        Field<ComboBox>(form, "comboBox1").Text = "Kasir Dua";
        Field<SfButton>(form, "simpanBtn").PerformClick();

        // PrinterForm saves the typed name under Application.StartupPath.
        string saved = Application.StartupPath + "/printer.txt";
        Assert.Equal("Kasir Dua", File.ReadAllText(saved));
        // The program reads printer.txt from its one folder; under the test host the receipt code lives in another.
        File.Copy(saved, Path.GetDirectoryName(typeof(CetakClass).Assembly.Location) + "/printer.txt", true);
        new CetakClass().LoadCetak(id);
        // The receipt now goes to the .prn file named after the saved printer.
        Assert.Contains("No Nota   :" + id + "\n", Read(Path.Combine(Path.GetTempPath(), "Kasir Dua.prn")));
    }
}
