/*
 * Groups one purchase header, pembelian, with its list of detail lines.
 */
using System.Collections.Generic;

namespace PelreRix.Models;

public partial class transaksi_beli
{
    public tb_beli pembelian { get; set; } = null!;

    public List<tb_beli_detail> detail { get; set; } = null!;
}
