/*
 * Reads, updates and adds suppliers (tb_supplier) through the shared context. It returns them as a
 * list of codes, as entity lists or as a DataView for grid binding.
 */
using PelreRix.Models;
using ObraNix;
using System.Collections.Generic;
using System.Linq;

namespace PelreRix.Class
{
    public class TbSuplier
    {
        private jaya_makmurContext _ctx;

        public TbSuplier(jaya_makmurContext ctx)
        {
            _ctx = ctx;
        }
        public List<string> GetKode()
        {
            var kode = _ctx.tb_supplier.Select(e => e.kode).ToList();
            return kode;
        }

        /// <summary>
        /// Copies kode, nama, alamat and kota of every supplier into a new four-column DataTable
        /// and returns its default view. Rows keep the order the query returned them in.
        /// </summary>
        public System.Data.DataView GetDataAsDataView()
        {
            var data = _ctx.tb_supplier.ToList();
            var dtTable = new System.Data.DataTable();
            dtTable.Columns.Add("kode", typeof(string));
            dtTable.Columns.Add("nama", typeof(string));
            dtTable.Columns.Add("alamat", typeof(string));
            dtTable.Columns.Add("kota", typeof(string));
            foreach (var item in data)
            {
                dtTable.Rows.Add(
                    item.kode,
                    item.nama,
                    item.alamat,
                    item.kota);
            }

            return dtTable.DefaultView;
        }

        public List<tb_supplier> GetSupliers()
        {

            // Ordered by kode.
            return _ctx.tb_supplier.OrderBy(e => e.kode).ToList();
        }

        public tb_supplier? GetSuplier(string kode)
        {            
            var suplier = _ctx.tb_supplier.Find(kode);
            return suplier;
        }
        public void UpdateSuplier(tb_supplier data)
        {
            // Nothing is saved when no supplier has this kode.
            var current = _ctx.tb_supplier.Find(data.kode);
            if (current is not null)
            {
                _ctx.tb_supplier.Update(data);
                _ctx.SaveChanges();
            }
        }

        /// <summary>
        /// The caller supplies kode, because nothing here generates it.
        /// </summary>
        public void AddSuplier(tb_supplier data)
        {
            _ctx.tb_supplier.Add(data);
            _ctx.SaveChanges();
        }
    }
}
