using System;

namespace ObraNix.Models;

public partial class tb_nota_titip_view
{
    /// <summary>
    /// One row per item line of a consignment note, with the note's header fields repeated.
    /// </summary>
    public string id_jual_titip { get; set; } = null!;

    public DateTime tgl_jual { get; set; }

    public string? nama { get; set; }

    public string nama_barang { get; set; } = null!;

    public double qty { get; set; }

    public double harga_jual { get; set; }

    public double subtotal { get; set; }

    public double total_transaksi { get; set; }
}
