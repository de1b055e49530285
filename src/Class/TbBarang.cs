/*
 * Reads and maintains items (tb_barang) and their stock and list views through the shared context.
 * Read methods return lists or single rows. Each write that finds or adds its row calls
 * SaveChanges at once. InsertBarang assigns the item code itself through autoNumber.
 */
using PelreRix.Models;
using ObraNix;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PelreRix.Class
{
    public class TbBarang
    {
        private readonly jaya_makmurContext _ctx;
        
        
        public TbBarang(jaya_makmurContext ctx)
        {
            _ctx = ctx;
            
        }
        /// <summary>
        /// Matches items whose code equals kriteria exactly or whose name contains it. The results
        /// are copied into a new ObservableCollection for binding.
        /// </summary>
        public ObservableCollection<barang_stok_view> GetStokView(string kriteria)
        {
            ObservableCollection<barang_stok_view> barangs = new ObservableCollection<barang_stok_view>();

            var data = _ctx.barang_stok_view.Where(e => e.kode_barang == kriteria || e.nama_barang.Contains(kriteria)).ToList();
            foreach (var barang in data)
            {
                barangs.Add(barang);
            }
            return barangs;
        }

        /// <summary>
        /// Maps tier "H1" to "H5" onto harga_jual1 to harga_jual5 and returns the value as a
        /// double. Any other tier, or a code with no item, gives 0.
        /// </summary>
        public Double LevelHarga(string kode, string tipeharga)
        {
            tb_barang barang = _ctx.tb_barang.Find(kode);
            double harga;
            if (barang is null)
            {
                return 0;
            }
            if (tipeharga == "H1")
            {
                harga = (double)barang.harga_jual1;
            }
            else if (tipeharga == "H2")
            {
                harga = (double)barang.harga_jual2;
            }
            else if (tipeharga == "H3")
            {
                harga = (double)barang.harga_jual3;
            }
            else if (tipeharga == "H4")
            {
                harga = (double)barang.harga_jual4;
            }
            else if (tipeharga == "H5")
            {
                harga = (double)barang.harga_jual5;
            }
            else
            {
                harga = 0;
            }
            return harga;
        }

        /// <summary>
        /// Returns the highest code plus one, padded to three digits, or "001" when the table is
        /// empty. For example, "041" gives "042" and "999" gives "1000".
        /// </summary>
        private string autoNumber()
        {
            // Longer codes are larger numbers, so "1000" comes after "999".
            var barang = _ctx.tb_barang.OrderByDescending(e => e.kode_barang.Length).ThenByDescending(e => e.kode_barang).FirstOrDefault();
            if (barang is null)
            {
                return "001";
            }
            else
            {
                // int.Parse throws when the highest code holds anything but digits.
                int number = int.Parse(barang.kode_barang);
                return (number + 1).ToString("000");

            }
        }

        public List<tb_barang> GetBarangs()
        {
            // Only items with isJual "Y", in code order.
            var barangs = _ctx.tb_barang.Where(e => e.isJual == "Y").OrderBy(e => e.kode_barang).ToList();
            return barangs;
        }

        public List<barang_view> GetBarangView()
        {
            var barangs = _ctx.barang_view.OrderBy(e => e.kode_barang).ToList();
            return barangs;
        }

        public List<tb_barang> GetBarangsDiJual()
        {
            var barangs = _ctx.tb_barang.Where(e => e.isJual == "Y").OrderBy(e => e.kode_barang).ToList();
            return barangs;
        }

        public tb_barang? GetBarang(string kode)
        {            
            var barang = _ctx.tb_barang.Find(kode);
            return barang;
        }
        public void UpdateBarang(tb_barang data)
        {
            // Nothing is written when no item has this code.
            var current = _ctx.tb_barang.Find(data.kode_barang);
            if (current is not null)
            {
                _ctx.tb_barang.Update(data);
                _ctx.SaveChanges();

            }
        }

        public void InsertBarang(tb_barang data)
        {
            // Any code the caller set is replaced by the generated one.
            data.kode_barang = autoNumber();
            _ctx.tb_barang.Add(data);
            _ctx.SaveChanges();
        }

        public void DeleteBarang(string kode)
        {
            // An unknown code deletes nothing.
            var barang = _ctx.tb_barang.Find(kode);
            if (barang is not null)
            {
                _ctx.tb_barang.Remove(barang);
                _ctx.SaveChanges();
            }
        }
    }
}
