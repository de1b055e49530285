using PelreRix.Models;
using ObraNix.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PelreRix.Class
{
    public class PembelianClass
    {
        private jaya_makmurContext _ctx;

        public PembelianClass(jaya_makmurContext ctx)
        {
            _ctx = ctx;
        }
        /// <summary>
        /// Throws on an id that does not exist, because Find then returns null.
        /// </summary>
        public void UpdateLunas(string id_beli)
        {
            var d = _ctx.tb_beli.Find(id_beli);
            d.status_bayar = "Y";
            _ctx.tb_beli.Update(d);
            _ctx.SaveChanges();
        }
        /// <summary>
        /// Both bounds are inclusive and compared as full date-times, so an end date at midnight
        /// leaves out purchases later that day.
        /// </summary>
        public List<tb_beli_view> HistoryBeli(DateTime tglAwal, DateTime tglAkhir)
        {
            var his = _ctx.tb_beli_view
                .Where(x => x.tgl_beli >= tglAwal && x.tgl_beli <= tglAkhir)
                .OrderByDescending(x => x.tgl_beli)
                .AsNoTracking()
                .ToList();
            return his;
        }
        /// <summary>
        /// Numbers run per month as "B" + yyMM + four digits, for example B25030007. The highest id
        /// of the month with that prefix is found by string order, which matches numeric order only
        /// while every id has this same width; a number typed on the screen, such as a supplier's
        /// invoice number, is passed over.
        /// </summary>
        private string autoNoBeli(DateTime tanggal)
        {
            var notaMax = _ctx.tb_beli
                .Where(x => x.tgl_beli.Year == tanggal.Year && x.tgl_beli.Month == tanggal.Month && x.id_beli.StartsWith("B" + tanggal.ToString("yyMM")))
                .OrderByDescending(x => x.id_beli)
                .Select(x => x.id_beli)
                .AsNoTracking()
                .FirstOrDefault();
            if (string.IsNullOrEmpty(notaMax))
            {
                return "B" + tanggal.ToString("yyMM") + "0001";
            }
            else
            {
                // Shorter ids rebuild the prefix from the date and keep the last four digits.
                // Example: last sequence 0041 gives B{yyMM}0042.
                if (notaMax.Length < 10)
                {
                    var counter = notaMax.Substring(notaMax.Length - 4);
                    int nu = Convert.ToInt32(counter) + 1;
                    return "B" + tanggal.ToString("yyMM") + nu.ToString("0000");
                }

                else
                {
                    // Ten-character ids keep their own first six characters as the prefix. After
                    // 9999 the sequence grows to five digits and the id to eleven characters.
                    string prefix = notaMax.Substring(0, 6);
                    string counter = notaMax.Substring(notaMax.Length - 4);
                    int nu = Convert.ToInt32(counter) + 1;
                    string nomor = prefix + nu.ToString("0000");
                    return nomor;
                }
            }
        }
        /// <summary>
        /// Header, details, stock-card rows and stock totals are all written in one transaction, so
        /// a failure rolls back the lot.
        /// </summary>
        public bool InsertPembelian(tb_beli pembelian)
        {
            using (var transaction = _ctx.Database.BeginTransaction())
            {
                if (pembelian.id_beli == null || pembelian.id_beli == "")
                {
                    string no_nota = autoNoBeli(pembelian.tgl_beli);
                    pembelian.id_beli = no_nota;
                    // Details get their id and receipt number only when the number is generated;
                    // otherwise they keep their own values, although the inserts below still use
                    // a new id per line and pembelian.id_beli.
                    foreach (var d in pembelian.details)
                    {
                        d.id = Guid.NewGuid().ToString();
                        d.id_nota = pembelian.id_beli;

                    }
                }

                // The raw inserts are inside the try too, so a number that already exists is
                // reported like any other failure.
                try
                {
                    // Raw SQL runs immediately inside the transaction, while the tracked entities
                    // below wait for SaveChanges; both commit or roll back together.
                    var insertBeli = @"INSERT INTO pelrerix.tb_beli
                (id_beli, tgl_beli, tgl_tempo, kode_supplier, status_bayar, total_hpp)
                VALUES(@id_beli, @tgl_beli, @tgl_tempo,@kode_supplier, 'N',@total_hpp);";
                    _ctx.Database.ExecuteSqlRaw(insertBeli,
                                           new MySqlConnector.MySqlParameter("@id_beli", pembelian.id_beli),
                                           new MySqlConnector.MySqlParameter("@tgl_beli", pembelian.tgl_beli),
                                           new MySqlConnector.MySqlParameter("@tgl_tempo", pembelian.tgl_tempo),
                                           new MySqlConnector.MySqlParameter("@kode_supplier", pembelian.kode_supplier),
                                           new MySqlConnector.MySqlParameter("@total_hpp", pembelian.total_hpp));
                    foreach (var d in pembelian.details)
                    {
                        // Each line gets its own id, shared by its detail row and its stock-card row.
                        string id_stok = Guid.NewGuid().ToString();
                        var insertDetail = @"INSERT INTO pelrerix.tb_beli_detail
                (id_nota, id, kode_barang, nama_barang, qty, harga_beli, subtotal)
                VALUES(@id_nota, @id, @kode_barang, @nama_barang, @qty, @harga_beli, @subtotal);";
                        _ctx.Database.ExecuteSqlRaw(insertDetail,
                           new MySqlConnector.MySqlParameter("@id_nota", pembelian.id_beli),
                           new MySqlConnector.MySqlParameter("@id", id_stok),
                           new MySqlConnector.MySqlParameter("@kode_barang", d.kode_barang),
                           new MySqlConnector.MySqlParameter("@nama_barang", d.nama_barang),
                           new MySqlConnector.MySqlParameter("@qty", d.qty),
                           new MySqlConnector.MySqlParameter("@harga_beli", d.harga_beli),
                           new MySqlConnector.MySqlParameter("@subtotal", d.subtotal)
                           );
                        var Kartu = new tb_kartu_stok()
                        {
                            id = id_stok,
                            tanggal = pembelian.tgl_beli,
                            kode_barang = d.kode_barang,
                            id_nota = pembelian.id_beli,
                            masuk = d.qty,
                            keluar = 0,
                        };
                        _ctx.tb_kartu_stok.Add(Kartu);

                        // Items missing from tb_barang still get a detail and a stock-card row, but no
                        // stock change.
                        var stok = _ctx.tb_barang.Find(d.kode_barang);
                        if (stok != null)
                        {
                            stok.stok += d.qty;
                            _ctx.tb_barang.Update(stok);
                        }
                    }
                    _ctx.SaveChanges();
                    transaction.Commit();
                    return true;
                }
                catch (Exception e)
                {
                    transaction.Rollback();
                    // A failure is reported to the user and returns false rather than rethrowing.
                    MessageBox.Show("Data Tidak Tersimpan" + e.Message, "Tidak Tersimpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }

    }
}
