using Microsoft.EntityFrameworkCore;
using PelreRix.Models;
using PelreRix.MasterData;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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

    protected static T Field<T>(object form, string name) =>
        (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(form)!;

    /// <summary>Presses a key in a control, as the keyboard does: its KeyDown handlers run.</summary>
    protected static void Press(Control control, Keys key) =>
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(control, new object[] { new KeyEventArgs(key) });

    /// <summary>
    /// Adds a line on a purchase or sales screen: the code (looked up with Enter unless lookUp is
    /// false), then the qty and Enter.
    /// </summary>
    protected static void AddLine(Form form, string code, string qty, bool lookUp = true)
    {
        var kode = Field<TextBoxExt>(form, "cariKodeTxt");
        kode.Text = code;
        if (lookUp) Press(kode, Keys.Enter);
        Field<DoubleTextBox>(form, "qtyDbl").Text = qty;
        Press(Field<DoubleTextBox>(form, "qtyDbl"), Keys.Enter);
    }

    /// <summary>Picks an item in an open Cari Barang dialog with Enter.</summary>
    protected static void Pick(CariBarang cari, string code)
    {
        var grid = Field<SfDataGrid>(cari, "sfDataGrid1");
        grid.SelectedItem = grid.View.Records.Cast<tb_barang>().Single(b => b.kode_barang == code);
        Press(grid.TableControl, Keys.Enter);
    }

    /// <summary>Types text into a grid cell and ends the edit, as the keyboard does.</summary>
    protected static void EditCell(SfDataGrid grid, int row, string column, string text)
    {
        var table = grid.TableControl;
        table.CurrentCell = table.Rows[row].Cells[column];
        table.BeginEdit(true);
        table.EditingControl.Text = text;
        table.EndEdit();
    }

    /// <summary>Clicks the button of an open message box (OK, Yes, No).</summary>
    protected static void Click(Form box, string button) =>
        box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
}

/// <summary>
/// Answers, as a user would, each message box or dialog that a screen opens while it lives: every
/// new modal form is handed once to the answer, and its caption is kept in Captions.
/// </summary>
public sealed class Dialogs : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 50 };
    private readonly HashSet<Form> seen = new HashSet<Form>();
    public List<string> Captions { get; } = new List<string>();

    public Dialogs(Action<Form> answer)
    {
        timer.Tick += (s, e) =>
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
            {
                Captions.Add(form.Text);
                form.BeginInvoke((Action)(() => answer(form)));
            }
        };
        timer.Start();
    }

    public void Dispose() => timer.Dispose();
}
