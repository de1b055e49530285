using System;

namespace ObraNix.Models;

public partial class nota_jual_kasir_query
{
    /// <summary>
    /// One row per sales note, with the customer's name.
    /// </summary>
    public string id_jual { get; set; } = null!;

    public DateTime tgl_jual { get; set; }

    public string? nama { get; set; }

    public string status_bayar { get; set; } = null!;

    public double total_transaksi { get; set; }

    public double bayar { get; set; }

    public string keterangan { get; set; } = null!;
}
