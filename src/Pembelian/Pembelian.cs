/*
 * Runs a purchase-entry form. An item code typed in the code box, or picked in the CariBarang
 * dialog, is looked up through Barang and fills the entry fields. Enter in the quantity box turns
 * those fields into a tb_beli_detail in details, the collection bound to the grid. HitungTotal
 * recomputes the total and line count after each add, grid edit or save. Saving copies the header
 * fields and all lines into beli and hands it to PembelianClass.InsertPembelian. Pembelian_Load
 * must run first, since it creates beli and Barang.
 */
using PelreRix.Class;
using PelreRix.MasterData;
using PelreRix.Models;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Interactivity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PelreRix.Pembelian
{
    public partial class Pembelian : SfForm
    {
        /// <summary>
        /// Only SimpanBtn_Click uses this context, adding beli to its tb_beli set; the insert
        /// itself goes through a PembelianClass built on a new context.
        /// </summary>
        jaya_makmurContext ctx = new jaya_makmurContext();
        /// <summary>
        /// The grid's data source: adds and Clear show in the grid without rebinding, HitungTotal
        /// sums it, and saving copies it into beli.details.
        /// </summary>
        ObservableCollection<tb_beli_detail> details = new ObservableCollection<tb_beli_detail>();
        /// <summary>
        /// Working line: replaced on each lookup and add, and pointed at the edited row by the grid
        /// handler.
        /// </summary>
        tb_beli_detail detail = new tb_beli_detail();
        tb_barang barang = new tb_barang();
        public Pembelian()
        {
            InitializeComponent();
        }

        List<barang_view> listbarang;
        tb_beli beli;
        TbSuplier supplier;
        /// <summary>
        /// Item lookups by code; null until Pembelian_Load runs, so code-box lookups depend on the
        /// form having loaded.
        /// </summary>
        TbBarang Barang;
        private void Pembelian_Load(object sender, EventArgs e)
        {
            beli = new tb_beli();
            jaya_makmurContext context = new jaya_makmurContext();
            this.Barang = new TbBarang(context);
            listbarang = this.Barang.GetBarangView().Select(b => new barang_view
            {
                kode_barang = b.kode_barang,
                nama_barang = b.nama_barang
            }).ToList();

            // Columns are generated from tb_beli_detail only once the source is set, so the
            // lookups by column name below must come after this line.
            sfDataGrid1.DataSource = details;

            sfDataGrid1.Columns["id_nota"].Visible = false;
            sfDataGrid1.Columns["id"].Visible = false;
            sfDataGrid1.Columns["qty"].Format = "N0";
            // C0 shows currency with no decimals, matching CurrencyDecimalDigits = 0 on the form's
            // currency boxes.
            sfDataGrid1.Columns["harga_beli"].Format = "C0";
            sfDataGrid1.Columns["subtotal"].Format = "C0";


            supplier = new TbSuplier(new jaya_makmurContext());
            ComboSupplier.DataSource = supplier.GetDataAsDataView();
            ComboSupplier.DisplayMember = "nama";
            // The kode value is what SimpanBtn_Click stores as kode_supplier; nama is only
            // displayed.
            ComboSupplier.ValueMember = "kode";
        }

        /// <summary>
        /// With a code, it is looked up directly; with an empty box, the search dialog runs first
        /// and its picked code is looked up. On a match, qty defaults to 1 and focus moves to
        /// qtyDbl, so the next Enter adds the line.
        /// </summary>
        private void cariKodeTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cariKodeTxt.Text !="")
                {//jika cari kode tidak kosong

                    barang = this.Barang.GetBarang(cariKodeTxt.Text);

                    // A fresh detail is made on every lookup, and again by qtyDbl_KeyDown before it
                    // fills one in and adds it to details; reusing one object would make several
                    // grid rows share it.
                    detail = new tb_beli_detail();

                    if (barang != null)
                    {
                        cariKodeTxt.Text = barang.kode_barang;
                        nama_barangTxt.Text = barang.nama_barang;
                        // The item's hargapokok is shown as the price and becomes harga_beli when
                        // the line is added.
                        harga_akhirDec.DecimalValue = (decimal)barang.hargapokok;
                        qtyDbl.DoubleValue = 1;
                        satuanTxt.Text = barang.satuan;
                        qtyDbl.Focus();

                    }
                    else
                    {
                        // An unknown code opens the search; the picked code is looked up with the
                        // next Enter.
                        CariBarang cari = new CariBarang();
                        cari.ShowDialog();
                        cariKodeTxt.Text = cari.kodeTerpilih;
                        cari.Dispose();
                        return;
                    }
                }
                else
                {//jika cari kode kosong
                    CariBarang cari = new CariBarang();
                    cari.ShowDialog();
                    cariKodeTxt.Text = cari.kodeTerpilih;
                    cari.Dispose();

                    barang = this.Barang.GetBarang(cariKodeTxt.Text);
                    detail = new tb_beli_detail();
                    // If the dialog yields no matching code, the entry fields keep their previous
                    // contents.
                    if (barang != null )
                    {
                        cariKodeTxt.Text = barang.kode_barang;
                        nama_barangTxt.Text = barang.nama_barang;
                        harga_akhirDec.DecimalValue = (decimal)barang.hargapokok;
                        qtyDbl.DoubleValue=1;
                        satuanTxt.Text = barang.satuan;
                        qtyDbl.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Counts lines, not units: lines of 10,000 × 2 and 5,000 × 3 give a total of 35,000 and
        /// "Items : 2".
        /// </summary>
        private void HitungTotal()
        {
            totalBeli.DecimalValue = (decimal)details.Sum(e => e.subtotal);
            int item = details.Count();
            Item.Text = "Items : " + item.ToString();
        }

        private void TutupBtn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void SimpanBtn_Click(object sender, EventArgs e)
        {
            // Checked first, since SelectedValue is converted with ToString below.
            if (ComboSupplier.SelectedValue == null)
            {
                MessageBox.Show("Supplier belum dipilih");
                return;
            }
            beli.id_beli = id_beli.Text;
            beli.tgl_beli = tgl_beli.Value;
            beli.tgl_tempo = tgl_jatuh_tempo.Value;
            beli.kode_supplier = ComboSupplier.SelectedValue.ToString();
            // Summed from the line subtotals, so grid edits already made are included.
            beli.total_hpp = details.Sum(by => by.subtotal);
            beli.details = details.ToList();

            PembelianClass pembelian = new PembelianClass(new jaya_makmurContext());
            ctx.tb_beli.Add(beli);
            bool result = pembelian.InsertPembelian(beli);
            if (result)
            {
                MessageBox.Show("Data Pembelian Berhasil Disimpan");
            }
            else
            {
                // InsertPembelian has shown the error; the entries stay for another try.
                return;
            }

            // The supplier selection is left as it is for the next purchase.
            id_beli.Text = "";
            tgl_beli.Value = DateTime.Now;
            tgl_jatuh_tempo.Value = DateTime.Now;
            totalBeli.DecimalValue = decimal.Zero;

            details.Clear();
            HitungTotal();
        }

        /// <summary>
        /// Recomputes the current row's subtotal as harga_beli × qty, e.g. a qty edited from 2 to 5
        /// at 10,000 gives 50,000, then refreshes the totals.
        /// </summary>
        private void sfDataGrid1_CurrentCellEndEdit(object sender, CurrentCellEndEditEventArgs e)
        {
          
            int rowindex = sfDataGrid1.CurrentCell.RowIndex;
            var record = sfDataGrid1.GetRecordAtRowIndex(rowindex);
            sfDataGrid1.CurrentItem= record;
            // The edited row itself is recomputed, also when its item code appears on other
            // lines.
            detail = record as tb_beli_detail;
            if (detail != null)
            {
                detail.subtotal = detail.harga_beli * detail.qty;
                HitungTotal();
            }

        }

        private void cariKodeTxt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Zero or negative quantities are rejected. Each line gets a new Guid as id, so the same
        /// item entered twice gives two distinct rows.
        /// </summary>
        private void qtyDbl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (qtyDbl.DoubleValue > 0)
                {
                    // A grid edit or an earlier add leaves detail on a row already in the list.
                    detail = new tb_beli_detail();
                    // Captured when the line is added, so changing id_beli later leaves earlier
                    // lines with the old value.
                    detail.id_nota = id_beli.Text;
                    detail.kode_barang = cariKodeTxt.Text;
                    detail.id = Guid.NewGuid().ToString();
                    detail.nama_barang = nama_barangTxt.Text;
                    detail.harga_beli = (double)harga_akhirDec.DecimalValue;
                    detail.qty = qtyDbl.DoubleValue;
                    // For example, 12,500 × 4 gives a subtotal of 50,000.
                    detail.subtotal = (double)harga_akhirDec.DecimalValue * qtyDbl.DoubleValue;
                    details.Add(detail);

                    //clear form 
                    cariKodeTxt.Text = "";
                    nama_barangTxt.Text = "";
                    harga_akhirDec.DecimalValue = 0;
                    qtyDbl.DoubleValue = 0;
                    satuanTxt.Text = "";
                    cariKodeTxt.Focus();

                    //agar terlihat yang terbaru di datagrid

                    int lastRowIndex = sfDataGrid1.View.Records.Count - 1;
                    // The record index is converted to a grid row index, because header rows shift
                    // the two apart, and that row is then scrolled into view.
                    sfDataGrid1.TableControl.ScrollRows.ScrollInView(Syncfusion.WinForms.DataGrid.DataGridIndexResolver.ResolveToRowIndex(sfDataGrid1.TableControl, lastRowIndex));
                    sfDataGrid1.TableControl.UpdateScrollBars();

                    HitungTotal();
                }
                else
                {
                    MessageBox.Show("Qty tidak boleh 0");
                    return;
                }

            }
        }
    }
}
