/*
 * Reads, updates and adds customers (tb_konsumen) through the shared context, and each write saves
 * at once.
 */
using PelreRix.Models;
using ObraNix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelreRix.Class
{
    public class TbKonsumen
    {
        private readonly jaya_makmurContext _ctx;
        public TbKonsumen(jaya_makmurContext ctx)
        {
            _ctx = ctx;
          
        }
        public List<tb_konsumen> GetKonsumens()
        {

            return _ctx.tb_konsumen.ToList();
        }

        /// <summary>
        /// Projects only kode, nama, alamat, kota and grupharga into new objects. All other
        /// properties keep their defaults.
        /// </summary>
        public List<tb_konsumen> GetKonsumenDataView()
        {

            return _ctx.tb_konsumen.Select(e => new tb_konsumen
            {
                kode = e.kode,
                nama = e.nama,
                alamat = e.alamat,
                kota = e.kota,
                grupharga = e.grupharga
            }).ToList();
        }

        public List<tb_konsumen> GetKonsumens(string nama)
        {
            // Returns customers whose nama contains the given text.
            return _ctx.tb_konsumen.Where(e => e.nama.Contains(nama)).ToList();
        }

        public tb_konsumen? GetKonsumen(string kode)
        {            
            var konsumen = _ctx.tb_konsumen.Find(kode);
            return konsumen;
        }

        public void UpdateKonsumen(tb_konsumen data)
        {
            // Nothing is saved when no customer has this kode.
            var current = _ctx.tb_konsumen.Find(data.kode);
            if (current is not null)
            {
                _ctx.tb_konsumen.Update(data);
                _ctx.SaveChanges();

            }
        }


        
        /// <summary>
        /// No key is generated here, so data must already carry its kode.
        /// </summary>
        public void InsertKonsumen(tb_konsumen data)
        {
            _ctx.tb_konsumen.Add(data);
            _ctx.SaveChanges();
        }

    }
}
