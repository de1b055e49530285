/*
 * One flat row of a sale note view: note fields (id_nota, tgl_jual, customer nama, status_bayar,
 * total_transaksi, bayar) sit beside item fields (kode_barang, nama_barang, qty, harga_jual,
 * subtotal).
 */
using System;

namespace PelreRix.Models;

public partial class tb_nota_view
{
    public string id_nota { get; set; } = null!;

    public DateTime tgl_jual { get; set; }

    public string? nama { get; set; }

    public string status_bayar { get; set; } = null!;

    public double total_transaksi { get; set; }

    public string kode_barang { get; set; } = null!;

    public string nama_barang { get; set; } = null!;

    public string keterangan { get; set; } = null!;

    public double bayar { get; set; }

    public double qty { get; set; }

    public double harga_jual { get; set; }

    public double subtotal { get; set; }
}
