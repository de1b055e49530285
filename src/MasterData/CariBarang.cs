/*
 * Lets the user search products by name and pick one, leaving that product's code in kodeTerpilih
 * for the caller. Load fetches the full list once into listbarang and binds it to the grid. Typing
 * filters that cached list, and clearing the box fetches it again. Enter or Down in the box
 * selects the first record and tabs into the grid, where Enter reads the current row's first
 * column and closes the form.
 */
using PelreRix.Class;
using PelreRix.Models;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.Data.Extensions;
using System.Collections.ObjectModel;
using Syncfusion.WinForms.DataGrid.Interactivity;

namespace PelreRix.MasterData
{
    public partial class CariBarang : SfForm
    {
        ObservableCollection<tb_barang> listbarang = new ObservableCollection<tb_barang>();
        TbBarang? barang;
        /// <summary>
        /// Stays null if the form closes without Enter on a row; otherwise it holds the first grid
        /// column's value as text.
        /// </summary>
        public string kodeTerpilih;
        public CariBarang()
        {
            InitializeComponent();
        }

        private void CariBarang_Load(object sender, EventArgs e)
        {
            barang = new TbBarang(new jaya_makmurContext());
            List<tb_barang> daftarbarang = barang.GetBarangs();
            listbarang.Clear();
            foreach (tb_barang b in daftarbarang) {
                listbarang.Add(b);
            }
            sfDataGrid1.DataSource = listbarang;
        }

        private void cariNama_TextChanged(object sender, EventArgs e)
        {
            if (cariNama.Text != "")
            {
                // Filters the cached list rather than the database, so other changes appear only
                // after the box is cleared. For "SEMEN", both sides lowercase to "semen", so
                // "Semen Putih" matches.
                var results = listbarang.Where(b => b.nama_barang.ToLower().Contains(cariNama.Text.ToLower()));
                sfDataGrid1.DataSource = results.ToList();
            }
            else {
                List<tb_barang> daftarbarang = barang.GetBarangs();
                listbarang.Clear();
                foreach (tb_barang b in daftarbarang)
                {
                    listbarang.Add(b);
                }
                sfDataGrid1.DataSource = listbarang;
            }

        }

        private void sfDataGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // -1 stands for no current cell.
                var selindex = sfDataGrid1.CurrentCell?.RowIndex ?? -1;
                var selrecord = sfDataGrid1.GetRecordAtRowIndex(selindex);
                // With no row to pick, such as an empty search result, the form stays open.
                if (selrecord == null)
                {
                    return;
                }
                var kolom = sfDataGrid1.Columns[0];
                sfDataGrid1.CurrentItem = selrecord;
                var namekolom = kolom.MappingName;
                // Reflection reads the property named by the first column's MappingName, so
                // reordering the grid's columns changes which value is returned.
                var nilaikolom = selrecord.GetType().GetProperty(namekolom).GetValue(selrecord, null);
                kodeTerpilih = nilaikolom.ToString();
                this.Close();
            }
        }

        private void cariNama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                // Row index 1 is the first record because row 0 is the header.
                var record = sfDataGrid1.GetRecordAtRowIndex(1);
                sfDataGrid1.SelectedItem = record;
                SendKeys.Send("{TAB}");
            }

        }
    }
}
