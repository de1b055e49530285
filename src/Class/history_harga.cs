/*
 * Pairs a price type name with its price as a double.
 */
namespace PelreRix.Class
{
    public class history_harga
    {
        public string tipe_harga {  get; set; }
        public double harga { get; set; }
    }
}
