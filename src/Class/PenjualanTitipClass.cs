/*
 * Records consignment sales in MySQL through one shared EF Core context, and looks up the last
 * price a member paid for an item. InsertPenjualan and UpdatePenjualan each open a transaction and
 * write the header and detail rows with raw parameterized SQL, which runs at once. They also queue
 * stock-card rows and item stock changes on the context, which SaveChanges writes just before the
 * commit. Insert takes the consigned quantity out of stock and Update adds it back. Update matches
 * rows by id, so it must follow an Insert for the same sale.
 */
using PelreRix.Models;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using System;
using System.Linq;

namespace PelreRix.Class
{
    public class PenjualanTitipClass
    {
        private jaya_makmurContext _ctx;

        public PenjualanTitipClass(jaya_makmurContext ctx)
        {
            _ctx = ctx;
        }

        /// <summary>
        /// Returns the tipe_harga and harga_jual of the newest tb_jual_detail row, by tgl_tambah,
        /// for this item and member. Only barang.kode_barang is read. It returns null when the
        /// member has never bought the item.
        /// </summary>
        public history_harga HistoryHarga(string id_member, tb_barang barang)
        {

            var data = _ctx.tb_jual_detail.Where(x => x.kode_barang == barang.kode_barang
             && x.id_member == id_member
            ).OrderByDescending(x => x.tgl_tambah)
            .Select(x => new history_harga
            {
                tipe_harga = x.tipe_harga,
                harga = x.harga_jual
            })
            .FirstOrDefault();

            return data;
        }

        /// <summary>
        /// Builds the next consignment id for tanggal's year and month from the highest existing id
        /// of that month, compared as strings. The last four characters are read as a counter and
        /// incremented: an id ending 0041 gives one ending 0042. ToString("0000") pads the counter
        /// to at least four digits.
        /// </summary>
        private string autoNoTitip(DateTime tanggal)
        {

            var result = _ctx.tb_jual_titip
                .Where(x=>x.tgl_jual.Year == tanggal.Year && x.tgl_jual.Month == tanggal.Month )
                .OrderByDescending(x => x.id_jual_titip).Select(x => x.id_jual_titip)
                .AsNoTracking()
            .FirstOrDefault();
            // No sale yet in that month, so the counter starts at 0001.
            if (string.IsNullOrEmpty(result))
                return "T" + tanggal.ToString("yyMM") + "0001";

            else
            {
                // Ids shorter than ten characters are rebuilt from "T" and tanggal's yyMM. Longer
                // ids keep their own first six characters and only get a new last four.
                if (result.Length < 10)
                {
                    int _nomor = Convert.ToInt32(result.Substring(result.Length - 4)) + 1;
                    return "T" + tanggal.ToString("yyMM") +
                                 _nomor.ToString("0000");
                }
                else
                {
                    var tgl = result.Substring(0, 6);
                    var urut = result.Substring(result.Length - 4);
                    var urutan = Convert.ToInt32(urut) + 1;
                    return tgl + urutan.ToString("0000");
                }

            }
        }

        /// <summary>
        /// Saves a consignment sale and returns its id, or an empty string when SaveChanges or
        /// Commit fails. A sale without an id is treated as new: it gets status "N", an id from
        /// autoNoTitip and a GUID for each detail. A sale that already has an id keeps its id,
        /// status and detail ids as given.
        /// </summary>
        public string InsertPenjualan(tb_jual_titip penjualan)
        {

            // The using declaration disposes the transaction on exit. An exception from any
            // ExecuteSqlRaw call escapes the try below, and disposing without Commit rolls back
            // the rows already inserted.
            using var _trans = _ctx.Database.BeginTransaction();
            if (penjualan.id_jual_titip == null || penjualan.id_jual_titip == "")
            {
                penjualan.status_bayar = "N";
                penjualan.id_jual_titip = autoNoTitip(penjualan.tgl_jual);

                foreach (var item in penjualan.details)
                {
                    item.id = Guid.NewGuid().ToString();
                    item.id_jual_titip = penjualan.id_jual_titip;
                }
            }

            var query = @"INSERT INTO tb_jual_titip
                        (
                          id_jual_titip
                         ,tgl_jual
                         ,kode_konsumen
                         ,status_bayar
                         ,total_transaksi
                         ,total_hpp
                         ,total_bayar
                        )
                        VALUES
                        (
                          @id_jual_titip
                         ,@tgl_jual
                         ,@kode_konsumen
                         ,@status_bayar
                         ,@total_transaksi
                         ,@total_hpp
                         ,@total_bayar
                        );";

            // ExecuteSqlRaw runs at once inside the open transaction. The context does not track
            // these rows, so SaveChanges does not insert them again.
            _ctx.Database.ExecuteSqlRaw(query,
                new MySqlParameter("id_jual_titip", penjualan.id_jual_titip),
                new MySqlParameter("tgl_jual", penjualan.tgl_jual),
                new MySqlParameter("kode_konsumen", penjualan.kode_konsumen),
                new MySqlParameter("status_bayar", penjualan.status_bayar),
                new MySqlParameter("total_transaksi", penjualan.total_transaksi),
                new MySqlParameter("total_hpp", penjualan.total_hpp),
                new MySqlParameter("total_bayar", penjualan.total_bayar));

            foreach (var item in penjualan.details)
            {
                var queryDetail = @"INSERT INTO tb_jualtitip_detail
(id_jual_titip, id, kode_barang,
qty_titip,
qty_kembali, harga_jual,
tipe_harga, subtotal,
harga_hpp, 
subtotal_hpp, 
nama_barang)
VALUES(@id_jual_titip, 
@id,@kode_barang,
@qty_titip,
@qty_kembali,
@harga_jual,
@tipe_harga, 
@subtotal, 
@harga_hpp,
@subtotal_hpp,
@nama_barang);";

                _ctx.Database.ExecuteSqlRaw(queryDetail,
                    new MySqlParameter("@id_jual_titip", penjualan.id_jual_titip),
                    new MySqlParameter("@id", item.id),
                    new MySqlParameter("@kode_barang", item.kode_barang),
                    new MySqlParameter("@qty_titip", item.qty_titip),
                    new MySqlParameter("@qty_kembali", item.qty_kembali),
                    new MySqlParameter("@harga_jual", item.harga_jual),
                    new MySqlParameter("@tipe_harga", item.tipe_harga),
                    new MySqlParameter("@subtotal", item.subtotal),
                    new MySqlParameter("@harga_hpp", item.harga_hpp),
                    new MySqlParameter("@subtotal_hpp", item.subtotal_hpp),
                    new MySqlParameter("@nama_barang", item.nama_barang));


                //Buat kartu stok
                var kartu = new tb_kartu_stok
                {
                    id = Guid.NewGuid().ToString(),
                    tanggal = penjualan.tgl_jual,
                    kode_barang = item.kode_barang,
                    id_nota = penjualan.id_jual_titip,
                    keluar = item.qty_titip,
                    masuk = 0,
                };

                _ctx.tb_kartu_stok.Add(kartu);
                // When an earlier detail had the same code, Find returns the already tracked
                // instance, so both quantities come off one stok. For example, stok 10 with
                // details of 3 and 2 ends at 5.
                var barang = _ctx.tb_barang.Find(item.kode_barang);

                if (barang != null)
                {
                    barang.stok = barang.stok - item.qty_titip;
                    _ctx.tb_barang.Update(barang);
                }


            }
            try
            {
                // SaveChanges writes the queued stock cards and stock changes before Commit, so
                // they land together with the raw inserts.
                _ctx.SaveChanges();
                _trans.Commit();
                return penjualan.id_jual_titip;
            }
            catch (Exception ex)
            {
                _trans.Rollback();
                System.Windows.Forms.MessageBox.Show("Data Tidak Tersimpan" + ex.Message + "\n" + ex.InnerException?.Message,
                    "Tidak Tersimpan",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error
                    );
                return "";
            }
        }

        /// <summary>
        /// Rewrites an existing sale and its details by id and returns true on commit, or false
        /// when SaveChanges or Commit fails. status_bayar is always bound to "Y", so the status in
        /// penjualan is ignored. Exceptions from the raw updates escape, and the disposed
        /// transaction rolls them back.
        /// </summary>
        internal bool UpdatePenjualan(tb_jual_titip penjualan)
        {

            using var _trans = _ctx.Database.BeginTransaction();



            var query = @"UPDATE tb_jual_titip
                SET tgl_jual = @tgl_jual,
                    kode_konsumen = @kode_konsumen,
                    status_bayar = @status_bayar,
                    total_transaksi = @total_transaksi,
                    total_hpp = @total_hpp,
                    total_bayar = @total_bayar
                        WHERE id_jual_titip = @id_jual_titip; ";

            _ctx.Database.ExecuteSqlRaw(query,
                new MySqlParameter("id_jual_titip", penjualan.id_jual_titip),
                new MySqlParameter("tgl_jual", penjualan.tgl_jual),
                new MySqlParameter("kode_konsumen", penjualan.kode_konsumen),
                new MySqlParameter("status_bayar", "Y"),
                new MySqlParameter("total_transaksi", penjualan.total_transaksi),
                new MySqlParameter("total_hpp", penjualan.total_hpp),
                new MySqlParameter("total_bayar", penjualan.total_bayar));



            foreach (var item in penjualan.details)
            {
                // Each detail is matched by its own id. A detail with no matching row updates
                // nothing, yet it still gets a stock card and a stock change below.
                var queryDetail = @"UPDATE tb_jualtitip_detail
                        SET kode_barang = @kode_barang,
                            qty_titip = @qty_titip,
                            qty_kembali = @qty_kembali,
                            harga_jual = @harga_jual,
                            tipe_harga = @tipe_harga,
                            subtotal = @subtotal,
                            harga_hpp = @harga_hpp,
                            subtotal_hpp = @subtotal_hpp,
                            nama_barang = @nama_barang
                             WHERE id = @id;";

                _ctx.Database.ExecuteSqlRaw(queryDetail,
                    new MySqlParameter("@id_jual_titip", item.id),
                    new MySqlParameter("@id", item.id),
                    new MySqlParameter("@kode_barang", item.kode_barang),
                    new MySqlParameter("@qty_titip", item.qty_titip),
                    new MySqlParameter("@qty_kembali", item.qty_kembali),
                    new MySqlParameter("@harga_jual", item.harga_jual),
                    new MySqlParameter("@tipe_harga", item.tipe_harga),
                    new MySqlParameter("@subtotal", item.subtotal),
                    new MySqlParameter("@harga_hpp", item.harga_hpp),
                    new MySqlParameter("@subtotal_hpp", item.subtotal_hpp),
                    new MySqlParameter("@nama_barang", item.nama_barang));


                //Buat kartu stok
                // The whole consigned qty comes back in: the sale saved through the payment
                // dialog takes the sold qty out again, so stock ends lower by the sold qty only.
                var kartu = new tb_kartu_stok
                {
                    id = Guid.NewGuid().ToString(),
                    tanggal = penjualan.tgl_jual,
                    kode_barang = item.kode_barang,
                    id_nota = penjualan.id_jual_titip,
                    keluar = 0,
                    masuk = item.qty_titip,
                };

                _ctx.tb_kartu_stok.Add(kartu);
                // As in InsertPenjualan, repeated codes share one tracked tb_barang, here adding
                // each qty_titip: stok 5 with details of 3 and 2 ends at 10.
                var barang = _ctx.tb_barang.Find(item.kode_barang);

                if (barang != null)
                {
                    barang.stok = barang.stok + item.qty_titip;
                    _ctx.tb_barang.Update(barang);
                }
            }
            try
            {
                _ctx.SaveChanges();
                _trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                _trans.Rollback();
                System.Windows.Forms.MessageBox.Show("Data Tidak Tersimpan" + ex.Message + "\n" + ex.InnerException?.Message,
                    "Tidak Tersimpan",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error
                    );
                return false;
            }
        }
    }
}
