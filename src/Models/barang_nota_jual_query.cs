namespace ObraNix.Models;

public partial class barang_nota_jual_query
{
    /// <summary>
    /// One item line of a sales note.
    /// </summary>
    public string id_jual { get; set; } = null!;

    public string kode_barang { get; set; } = null!;

    public string nama_barang { get; set; } = null!;

    public double qty { get; set; }

    public double harga_jual { get; set; }

    public double subtotal { get; set; }
}
