using PelreRix.Models;
using ObraNix.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PelreRix.Class
{
    public class PenjualanClass
    {
        private jaya_makmurContext _ctx;
        /// <summary>
        /// All methods share this one context, so the transaction opened in InsertPenjualan covers
        /// both its raw SQL and the changes it tracks through this context.
        /// </summary>
        public PenjualanClass(jaya_makmurContext ctx)
        {
            _ctx = ctx;
        }

        /// <summary>
        /// Both bounds are inclusive and results are newest first; if akhir carries a midnight
        /// time, sales later on that day fall outside the range.
        /// </summary>
        public List<nota_jual_kasir_query> GetNotaData(DateTime awal, DateTime akhir)
        {
            List<nota_jual_kasir_query> dw = _ctx.nota_jual_kasir_query.Where(e => e.tgl_jual >= awal && e.tgl_jual <= akhir)
                .OrderByDescending(e => e.tgl_jual).ToList();
            return dw;
        }
        /// <summary>
        /// Returns every line of one sale, or an empty list when id_jual matches nothing.
        /// </summary>
        public List<barang_nota_jual_query> GetNotaDetail(string id_jual)
        {
            List<barang_nota_jual_query> dw = _ctx.barang_nota_jual_query.Where(e => e.id_jual == id_jual).ToList();
            return dw;
        }

        /// <summary>
        /// Uses the same inclusive date filter and newest-first order as GetNotaData, but reads
        /// tb_nota_view.
        /// </summary>
        public List<tb_nota_view> GetNota(DateTime awal, DateTime akhir)
        {
            List<tb_nota_view> dw = _ctx.tb_nota_view.Where(e => e.tgl_jual >= awal && e.tgl_jual <= akhir)
                .OrderByDescending(e => e.tgl_jual).ToList();
            return dw;
        }



        public List<tb_nota_titip_view> GetNotaTitipView(string id_jual_titip)
        {
            List<tb_nota_titip_view> dw = _ctx.tb_nota_titip_view.Where(e => e.id_jual_titip == id_jual_titip).ToList();
            return dw;
        }
        /// <summary>
        /// Filters tb_nota_view on its id_nota column using the sale number passed in.
        /// </summary>
        public List<tb_nota_view> GetNotaView(string id_jual)
        {
            List<tb_nota_view> dw = _ctx.tb_nota_view.Where(e => e.id_nota == id_jual).ToList();
            return dw;
        }
        /// <summary>
        /// Finds the most recent price type and price this member paid for this product, ordered by
        /// tgl_tambah, which InsertPenjualan sets to the insert time; returns null when the member
        /// never bought it.
        /// </summary>
        public history_harga HistoryHarga(string id_member, tb_barang barang)
        {
            history_harga detail = _ctx.tb_jual_detail
                     .Where(x => x.kode_barang == barang.kode_barang && x.id_member == id_member)
                     .OrderByDescending(x => x.tgl_tambah)
                     .Select(x => new history_harga
                     {
                         tipe_harga = x.tipe_harga,
                         harga = x.harga_jual
                     })
                     .FirstOrDefault();
            return detail;
        }

        /// <summary>
        /// Builds the next "J" sale number for the month of tanggal as "J" + yyMM + a four-digit
        /// counter; with no "J" sale in that month the counter starts at 0001.
        /// </summary>
        private String autoNoJual(DateTime tanggal)
        {
            // Descending string order yields the highest counter as long as the month's ids share
            // one width.
            var nojual = _ctx.tb_jual
                  .Where(x => x.tgl_jual.Year == tanggal.Year
                  && x.tgl_jual.Month == tanggal.Month && x.id_jual.StartsWith("J"))
                  .OrderByDescending(x => x.id_jual)
                  .Select(x => x.id_jual)
                  .AsNoTracking()
                  .FirstOrDefault();
            if(nojual== null || nojual == "")
            {
                return "J" + tanggal.ToString("yyMM") + "0001";
            }
            // A nine-character id such as J + yyMM + 0042 takes this branch: its last four digits
            // become 43, and the prefix is rebuilt from tanggal, giving J + yyMM + 0043.
            if (nojual.Length < 10)
            {
                int icounter = Convert.ToInt32(nojual.Substring(nojual.Length - 4)) + 1;
                return "J" + tanggal.ToString("yyMM") + icounter.ToString("0000");
            }
            // For ids of ten or more characters, the first six characters are kept as they are,
            // and the incremented last four digits are appended after them.
            string prefix = nojual.Substring(0, 6);
            string counter = nojual.Substring(nojual.Length - 4);
            int id = Convert.ToInt32(counter) + 1;

            return prefix + id.ToString("0000");
        }

        /// <summary>
        /// Same numbering as autoNoJual, but with its own "K" sequence, so J and K sales count
        /// separately within each month.
        /// </summary>
        private String autoNoJualKr(DateTime tanggal)
        {
            var nojual = _ctx.tb_jual
                  .Where(x => x.tgl_jual.Year == tanggal.Year 
                  && x.tgl_jual.Month == tanggal.Month && x.id_jual.StartsWith("K"))
                  .OrderByDescending(x => x.id_jual)
                  .Select(x => x.id_jual)
                  .AsNoTracking()
                  .FirstOrDefault();
            if (nojual == null || nojual == "")
            {
                return "K" + tanggal.ToString("yyMM") + "0001";
            }
            if (nojual.Length < 10)
            {
                int icounter = Convert.ToInt32(nojual.Substring(nojual.Length - 4)) + 1;
                return "K" + tanggal.ToString("yyMM") + icounter.ToString("0000");
            }
            string prefix = nojual.Substring(0, 6);
            string counter = nojual.Substring(nojual.Length - 4);
            int id = Convert.ToInt32(counter) + 1;

            return prefix + id.ToString("0000");
        }
        /// <summary>
        /// Saves a sale header, its lines, stock-card entries and stock decreases in one
        /// transaction, and returns the sale number, or "" on failure; mode_jual 0 numbers the sale
        /// with J, any other value with K.
        /// </summary>
        public string InsertPenjualan(tb_jual penjualan,int mode_jual=0)
        {
            // Opened before any write so the raw inserts below and SaveChanges commit or roll back
            // together; the using declaration disposes it when the method returns.
            using var tx = _ctx.Database.BeginTransaction();
 
            // A number is generated only when none is supplied; a caller-supplied id_jual is
            // inserted unchanged.
            if (penjualan.id_jual == null || penjualan.id_jual == "")
            {
                if(mode_jual==0)
                {
                    penjualan.id_jual = autoNoJual(penjualan.tgl_jual);
                }
                else
                {
                    penjualan.id_jual = autoNoJualKr(penjualan.tgl_jual);
                }

                foreach (tb_jual_detail item in penjualan.details)
                {
                    item.id = Guid.NewGuid().ToString();
                    item.id_jual = penjualan.id_jual;
                }
            }
  

            string query = @"INSERT INTO tb_jual
                            (
                              id_jual
                             ,tgl_jual
                             ,kode_konsumen
                             ,status_bayar
                             ,total_transaksi
                             ,total_hpp
                            ,total_bayar
                            ,keterangan
                            )
                            VALUES
                            (
                              @id_jual 
                             ,@tgl_jual 
                             ,@kode_konsumen
                             ,@status_bayar
                             ,@total_transaksi
                             ,@total_hpp
                             ,@total_bayar       
                             ,@keterangan
                            );";

         
            // ExecuteSqlRaw runs at once inside the open transaction, unlike the tracked changes
            // below, which wait for SaveChanges.
            _ctx.Database.ExecuteSqlRaw(query,
                new MySqlConnector.MySqlParameter("id_jual",penjualan.id_jual ),
                new MySqlConnector.MySqlParameter("tgl_jual", penjualan.tgl_jual),
                new MySqlConnector.MySqlParameter("kode_konsumen", penjualan.kode_konsumen),
                new MySqlConnector.MySqlParameter("status_bayar", penjualan.status_bayar),
                new MySqlConnector.MySqlParameter("total_transaksi", penjualan.total_transaksi),
                new MySqlConnector.MySqlParameter("total_hpp", penjualan.total_hpp),
                new MySqlConnector.MySqlParameter("total_bayar", penjualan.total_bayar),
                new MySqlConnector.MySqlParameter("keterangan", penjualan.keterangan));
            foreach (var item in penjualan.details)
            {
                // This GUID becomes both the detail row id and the matching stock-card id, linking
                // the two records.
                string id = Guid.NewGuid().ToString();
                string query1 = @"INSERT INTO tb_jual_detail
                    (id_jual, id, kode_barang, id_member, qty, harga_jual, tipe_harga, subtotal,
                    harga_hpp, subtotal_hpp, tgl_tambah, nama_barang)
                    VALUES(@id_jual, @id,@kode_barang, @id_member, @qty,
                    @harga_jual,@tipe_harga, 
                    @subtotal, 
                    @harga_hpp,
                    @subtotal_hpp,
                    @tgl_tambah,
                    @nama_barang);";
                // Every detail row takes id_member from the first detail, so one sale records a
                // single member.
                _ctx.Database.ExecuteSqlRaw(query1,
                    new MySqlConnector.MySqlParameter("@id_jual", penjualan.id_jual),
                    new MySqlConnector.MySqlParameter("@id", id),
                    new MySqlConnector.MySqlParameter("@kode_barang", item.kode_barang),
                    new MySqlConnector.MySqlParameter("@id_member", penjualan.details[0].id_member),
                    new MySqlConnector.MySqlParameter("@qty", item.qty),
                    new MySqlConnector.MySqlParameter("@harga_jual", item.harga_jual),
                    new MySqlConnector.MySqlParameter("@tipe_harga", item.tipe_harga),
                    new MySqlConnector.MySqlParameter("@subtotal", item.subtotal),
                    new MySqlConnector.MySqlParameter("@harga_hpp", item.harga_hpp),
                    new MySqlConnector.MySqlParameter("@subtotal_hpp", item.subtotal_hpp),
                    new MySqlConnector.MySqlParameter("@tgl_tambah", DateTime.Now),
                    new MySqlConnector.MySqlParameter("@nama_barang", item.nama_barang));
                //simpan ke kartu stok
                tb_kartu_stok kartu_stok = new tb_kartu_stok()
                {
                    id = id,
                    tanggal = penjualan.tgl_jual,
                    kode_barang = item.kode_barang,
                    id_nota = penjualan.id_jual,
                    masuk = 0,
                    keluar = item.qty
                };
                // Only tracked here; the stock-card row is written by SaveChanges, still inside
                // the transaction.
                _ctx.tb_kartu_stok.Add(kartu_stok);
                //update stok
                var barang = _ctx.tb_barang.Find(item.kode_barang);
                if (barang != null)
                {
                    // Stock goes down by the sold quantity, for example 10 in stock minus a qty of
                    // 3 leaves 7.
                    barang.stok = barang.stok - item.qty;
                    _ctx.tb_barang.Update(barang);
                }
         
            }
            try
            {
                // SaveChanges writes the tracked stock cards and product updates, and Commit then
                // makes these together with the earlier raw inserts permanent.
                _ctx.SaveChanges();
                tx.Commit();

                return penjualan.id_jual;
            }
            catch (Exception err)
            {
                // Rollback also undoes the raw header and detail inserts, and the empty return
                // value tells the caller nothing was saved.
                tx.Rollback();
                MessageBox.Show($"Data Tidak Tersimpan{err.Message}\n{err.InnerException?.Message}", "Tidak Tersimpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        //titip
        public List<tb_jualtitip_detail> detail_titips { get; set; }

        /// <summary>
        /// Lists unpaid consignment sales (status_bayar 'N') with the customer name joined from
        /// tb_konsumen, wrapped in a new ObservableCollection.
        /// </summary>
        public ObservableCollection<tb_jual_titip_query> titips()
        {
            string query = @"SELECT
                  id_jual_titip,
                  tgl_jual,
                  kode_konsumen,
                  nama,
                  status_bayar,
                  total_transaksi,
                  total_hpp,
                  total_bayar
                FROM tb_konsumen
                  INNER JOIN tb_jual_titip
                    ON tb_konsumen.kode = tb_jual_titip.kode_konsumen 
                WHERE status_bayar='N'";
            var data = _ctx.Set<tb_jual_titip_query>().FromSqlRaw(query).ToList();

            return new ObservableCollection<tb_jual_titip_query>(data);

        }

        /// <summary>
        /// Loads one consignment header by number, or null when none matches, and as a side effect
        /// stores its lines in detail_titips, so callers read that property after this call.
        /// </summary>
        public tb_jual_titip_query TitipData(string no_titip)
        {
            string query = @"SELECT
                      id_jual_titip,
                      tgl_jual,
                      kode_konsumen,
                      nama,
                      status_bayar,
                      total_transaksi,
                      total_hpp,
                      total_bayar
                    FROM tb_konsumen
                      INNER JOIN tb_jual_titip
                        ON tb_konsumen.kode = tb_jual_titip.kode_konsumen 
                     where id_jual_titip=@no_titip";
            // The number is passed as a parameter, and AsNoTracking keeps the result out of the
            // context's change tracking.
            var data = _ctx.Set<tb_jual_titip_query>().FromSqlRaw(query,
                new MySqlConnector.MySqlParameter("@no_titip", no_titip)).AsNoTracking().Where(e => e.id_jual_titip == no_titip).FirstOrDefault();
            string query1 = @"SELECT
              id_jual_titip,
              id,
              kode_barang,
              qty_titip,
              qty_kembali,
              harga_jual,
              tipe_harga,
              subtotal,
              harga_hpp,
              subtotal_hpp,
              keterangan,
              nama_barang
            FROM tb_jualtitip_detail 
            where id_jual_titip=@no_titip";
            // Runs after the header query and overwrites any lines left from a previous call, even
            // when no header was found.
            detail_titips = _ctx.tb_jualtitip_detail.FromSqlRaw(query1,
                new MySqlConnector.MySqlParameter("@no_titip", no_titip)).ToList();

            return data;

        }
    }
}
