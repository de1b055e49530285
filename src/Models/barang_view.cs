/*
 * Two plain data shapes for an item row: code and name, and the same plus unit and a numeric
 * stock.
 */
namespace PelreRix.Models
{
    public class barang_view
    {
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
    }

    public class barang_stok_view
    {
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public string satuan { get; set; }
        public double stok { get; set; }
    }
}
