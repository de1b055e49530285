/*
 * Supplier record whose code, name and address fields are required, while bank, norek and atasnama
 * may be null.
 */
namespace PelreRix.Models;

public partial class tb_supplier
{
    public string kode { get; set; } = null!;

    public string nama { get; set; } = null!;

    public string alamat { get; set; } = null!;

    public string kota { get; set; } = null!;

    public string provinsi { get; set; } = null!;

    public string? bank { get; set; }

    public string? norek { get; set; }

    public string? atasnama { get; set; }
}
