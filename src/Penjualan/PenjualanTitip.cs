/*
 * Records consignment sales: items are handed to a customer on a note and later settled as a
 * regular sale for whatever was not returned. The entry boxes add rows to details, the collection
 * bound to the grid, and every total, item count and saved record is computed from it. A price
 * comes from the customer's price history or, if there is none, from the tier named by the
 * customer's grupharga. Saving with an empty id inserts a new note and prints it; after a note is
 * loaded through the search button, saving builds a sale of quantity given minus quantity
 * returned, takes payment in a dialog and then updates the note. The Load handler creates the
 * lookup objects and the note instance, so every handler relies on it having run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Interactivity;
using PelreRix.Models;
using System.Collections.ObjectModel;
using System.Linq;
using PelreRix.Class;

namespace PelreRix.Penjualan
{
    public class PenjualanTitip : SfForm
    {
        /// <summary>
        /// Note header created once in Load and refilled on every save, so one instance serves all
        /// saves made while the form is open.
        /// </summary>
        tb_jual_titip jual;
        /// <summary>
        /// Context used only by HargaTerpilih to read the customer's grupharga.
        /// </summary>
        jaya_makmurContext ctx = new jaya_makmurContext();
        /// <summary>
        /// Rows of the current note, bound to the grid in Load; totals, the item count and both
        /// save paths all read from this collection.
        /// </summary>
        ObservableCollection<tb_jualtitip_detail> details = new ObservableCollection<tb_jualtitip_detail>();
        /// <summary>
        /// Row last worked on: a new row built on Enter in the qty box, or the grid row just
        /// edited.
        /// </summary>
        tb_jualtitip_detail detail = new tb_jualtitip_detail();
        List<barang_view> listbarang;
        TbKonsumen konsumen;
        /// <summary>
        /// Item lookups and tier prices, created in Load; it is null until then.
        /// </summary>
        TbBarang Barang;
        /// <summary>
        /// Item found by the last code lookup in cariKodeTxt_KeyDown.
        /// </summary>
        tb_barang barang = new tb_barang();
        /// <summary>
        /// Sale queries (price history, note print view, note loading), sharing Load's context with
        /// Barang.
        /// </summary>
        PenjualanClass penjualan;
        private AutoLabel autoLabel3;
        private TextBoxExt tipeHarga;
        private AutoLabel autoLabel9;
        private TextBoxExt satuanTxt;
        private AutoLabel autoLabel8;
        private AutoLabel autoLabel7;
        private AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox qtyDbl;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox harga_akhirDec;
        private TextBoxExt nama_barangTxt;
        private Label label1;
        private MultiColumnComboBox ComboKonsumen;
        private SfButton TutupBtn;
        private SfButton SimpanBtn;
        private Label Item;
        private AutoLabel autoLabel5;
        private TextBoxExt cariKodeTxt;
        private SfDataGrid sfDataGrid1;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalJual;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel2;
        private DateTimePicker tgl_jual;
        private AutoLabel autoLabel1;
        private TextBoxExt id_jual;
        private SfButton dataTitipBtn;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the data objects wait for the Load event.
        /// </summary>
        public PenjualanTitip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the customer's price history for the item if there is one; otherwise it maps the
        /// customer's grupharga H1 to H5 to harga_jual1 to harga_jual5. Example: grupharga "H3"
        /// with harga_jual3 of 12000 gives tipe_harga "H3" and harga 12000. Any other group, or an
        /// unset tier price, gives a price of 0.
        /// </summary>
        private history_harga HargaTerpilih(string kode, tb_barang barang)
        {
            var hasil = penjualan.HistoryHarga(kode, barang);
            if (hasil != null)
            {
                return hasil;
            }
            else
            {
                // The kode argument is replaced here by the group of the customer selected in the
                // combo, so the tier follows the combo rather than the argument.
                kode = ctx.tb_konsumen.Where(x => x.kode == ComboKonsumen.SelectedValue.ToString()).Select(x => x.grupharga).FirstOrDefault();

                double harga_jual = 0;

                if (kode == "H1")
                {
                    harga_jual = barang.harga_jual1.GetValueOrDefault();
                } else if (kode == "H2")
                {
                    harga_jual = barang.harga_jual2.GetValueOrDefault();
                }
                else if (kode == "H3")
                {
                    harga_jual = barang.harga_jual3.GetValueOrDefault();
                }
                else if (kode == "H4")
                {
                    harga_jual = barang.harga_jual4.GetValueOrDefault();
                }
                else if (kode == "H5")
                {
                    harga_jual = barang.harga_jual5.GetValueOrDefault();
                }

                history_harga history = new history_harga
                {
                    tipe_harga = kode,
                    harga = harga_jual
                };

                return history;
            }            
        }

        private void SimpanBtn_Click(object sender, EventArgs e)
        {
            if (ComboKonsumen.SelectedValue == null)
            {
                MessageBox.Show("Customer belum dipilih");
                return;
            }
            // A note with no line would be saved empty, and its receipt has no row to print.
            if (details.Count == 0)
            {
                MessageBox.Show("Belum ada barang");
                return;
            }
            // The date saved is the current time, not the tgl_jual picker.
            jual.id_jual_titip = id_jual.Text;
            jual.tgl_jual = DateTime.Now;
            jual.kode_konsumen = ComboKonsumen.SelectedValue.ToString();
            // HPP and sale totals are summed from the rows, not taken from the totalJual box.
            jual.total_hpp = details.Sum(x => x.subtotal_hpp);
            jual.total_transaksi = details.Sum(x => x.subtotal);
            jual.details = details.ToList();

            PenjualanTitipClass penjualanTitip = new PenjualanTitipClass(new jaya_makmurContext());
            // An empty id means a new note; LoadData fills id_jual, so a loaded note takes the
            // else branch.
            if (string.IsNullOrEmpty(id_jual.Text))
            {
                // An empty or null id back means the insert did not succeed, so nothing is printed
                // or cleared.
                var id_titip = penjualanTitip.InsertPenjualan(jual);
                if (!string.IsNullOrEmpty(id_titip))
                {
                    CetakTitipClass cetak = new CetakTitipClass();
                    // The print rows are read back by the new id after the insert.
                    List<ObraNix.Models.tb_nota_titip_view> hasil = penjualan.GetNotaTitipView(id_titip);

                    cetak.Cetak(hasil);

                    MessageBox.Show("Data Penjualan Berhasil Disimpan");
                    details.Clear();
                    totalJual.DecimalValue = 0;
                    // With details empty this recomputes 0 and "Items : 0".
                    HitungTotal();
                }                
            }
            else
            {
                // The settlement is a regular sale with an empty id and empty detail ids; the
                // payment dialog gets it before anything is written.
                tb_jual jual2 = new tb_jual
                {
                    id_jual = ""
                };
                jual2.tgl_jual = DateTime.Now;
                jual2.kode_konsumen = ComboKonsumen.SelectedValue.ToString();
                jual2.total_hpp = details.Sum(x => x.subtotal_hpp);
                jual2.total_transaksi = details.Sum(x => x.subtotal);

                List<tb_jual_detail> jual_Details = new List<tb_jual_detail>();
                foreach (var item in details)
                {
                    tb_jual_detail detailjual= new tb_jual_detail
                    {
                        id = Guid.NewGuid().ToString()
                    };
                    detailjual.id_jual = "";
                    detailjual.id_member = ComboKonsumen.SelectedValue.ToString();
                    detailjual.kode_barang = item.kode_barang;
                    detailjual.nama_barang = item.nama_barang;
                    detailjual.harga_jual = item.harga_jual;
                    detailjual.tipe_harga = item.tipe_harga;
                    detailjual.harga_hpp = item.harga_hpp;
                    // Only the items kept are sold: 10 given and 3 returned gives qty 7.
                    detailjual.qty = item.qty_titip - item.qty_kembali;
                    // Subtotal is copied from the row, which the grid edit handler keeps equal to
                    // price times (given minus returned).
                    detailjual.subtotal = item.subtotal;
                    detailjual.subtotal_hpp = item.subtotal_hpp;
                    jual_Details.Add(detailjual);
                }

                jual2.details = jual_Details;

                BayarPenjualan pembayaran = new BayarPenjualan();
                pembayaran.Jual_data = jual2;
                // ShowDialog blocks until payment is done or cancelled; newTrans is read after
                // Dispose.
                pembayaran.ShowDialog();
                pembayaran.Dispose();
                // A cancelled payment saved no sale, so the note stays as it was.
                if (!pembayaran.newTrans)
                {
                    return;
                }

                // The note is updated only after the payment dialog reports a new transaction.
                var hasil = penjualanTitip.UpdatePenjualan(jual);
                if (hasil)
                {
                    MessageBox.Show("Data Penjualan Berhasil Diupdate");
                    details.Clear();
                    // Clearing the id sends the next save back to the new-note branch.
                    id_jual.Text = "";
                    totalJual.DecimalValue = 0;
                    HitungTotal();
                }
            }
        }

        private void PenjualanTitip_Load(object sender, EventArgs e)
        {
            // Must exist before any save, since SimpanBtn_Click writes into this instance.
            jual = new tb_jual_titip();
            jaya_makmurContext db = new jaya_makmurContext();
            Barang = new TbBarang(db);
            penjualan = new PenjualanClass(db);
            // Keeps only code and name from each item view row.
            listbarang = Barang.GetBarangView().Select(b => new barang_view
            {
                kode_barang = b.kode_barang,
                nama_barang = b.nama_barang
            }).ToList();

            // Columns are generated from the row type's properties, so the names indexed below
            // must match them or the lookup fails.
            sfDataGrid1.DataSource = details;
            sfDataGrid1.Columns["id_jual_titip"].Visible = false;
            sfDataGrid1.Columns["id"].Visible = false;
            sfDataGrid1.Columns["qty_titip"].Format = "N1";
            sfDataGrid1.Columns["qty_kembali"].Format = "N1";
            // On a new note nothing has come back yet, so the returned quantity stays read-only;
            // dataTitipBtn_Click opens it for editing.
            sfDataGrid1.Columns["qty_kembali"].AllowEditing = false;
            sfDataGrid1.Columns["harga_jual"].Format = "C0";
            sfDataGrid1.Columns["subtotal"].Format = "C0";
            sfDataGrid1.Columns["harga_hpp"].Visible = false;
            sfDataGrid1.Columns["subtotal_hpp"].Visible = false;
            konsumen = new TbKonsumen(new jaya_makmurContext());

            // The combo's value is the customer kode, which every price lookup and save reads via
            // SelectedValue.
            ComboKonsumen.DataSource = konsumen.GetKonsumenDataView();
            ComboKonsumen.DisplayMember = "nama";
            ComboKonsumen.ValueMember = "kode";
        }

        /// <summary>
        /// Enter with a code looks the item up directly; Enter on an empty box opens the search
        /// dialog first. ComboKonsumen must have a selection, else nothing is looked up.
        /// </summary>
        private void cariKodeTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (ComboKonsumen.SelectedValue == null)
                {
                    MessageBox.Show("Customer belum dipilih");
                    return;
                }
                if (!(cariKodeTxt.Text == ""))
                {
                    konsumen = new TbKonsumen(new jaya_makmurContext());

                    // The typed text is looked up as an item code; on a hit it is rewritten with
                    // the stored code.
                    barang = Barang.GetBarang(cariKodeTxt.Text);
                    detail = new tb_jualtitip_detail();
                    if (barang != null)
                    {
                        cariKodeTxt.Text = barang.kode_barang;
                        nama_barangTxt.Text = barang.nama_barang;
                        // HargaTerpilih runs twice, once for the price and once for the tier, and
                        // both calls use the same selected customer.
                        harga_akhirDec.DecimalValue = (decimal)HargaTerpilih(ComboKonsumen.SelectedValue.ToString(), barang).harga;
                        qtyDbl.DoubleValue = 1;
                        tipeHarga.Text = HargaTerpilih(ComboKonsumen.SelectedValue.ToString(), barang).tipe_harga;
                        satuanTxt.Text = barang.satuan;
                        // Entry order is code, then tier, then qty, each finished with Enter.
                        tipeHarga.Focus();
                    }
                    else
                    {
                        // An unknown code opens the search; the picked code is looked up with the
                        // next Enter.
                        MasterData.CariBarang FrmCari = new MasterData.CariBarang();
                        FrmCari.ShowDialog();
                        cariKodeTxt.Text = FrmCari.kodeTerpilih;
                        FrmCari.Dispose();
                    }

                }
                else
                {
                    MasterData.CariBarang FrmCari = new MasterData.CariBarang();
                    FrmCari.ShowDialog();

                    cariKodeTxt.Text = FrmCari.kodeTerpilih;
                    FrmCari.Dispose();
                    // Here the chosen code is looked up at once, unlike the unknown-code branch
                    // above, which waits for the next Enter.
                    barang = Barang.GetBarang(cariKodeTxt.Text);
                    detail = new tb_jualtitip_detail();
                    if (barang != null)
                    {
                        cariKodeTxt.Text = barang.kode_barang;
                        nama_barangTxt.Text = barang.nama_barang;
                        // As for a typed code, the price is the customer's history or tier price.
                        harga_akhirDec.DecimalValue = (decimal)HargaTerpilih(ComboKonsumen.SelectedValue.ToString(), barang).harga;
                        tipeHarga.Text = HargaTerpilih(ComboKonsumen.SelectedValue.ToString(), barang).tipe_harga;
                        qtyDbl.DoubleValue = 1;
                        satuanTxt.Text = barang.satuan;
                        tipeHarga.Focus();
                    }
                }
            }
        }

        private void TutupBtn_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Example: rows with subtotals 24000 and 6000 show 30000 and "Items : 2".
        /// </summary>
        private void HitungTotal()
        {
            totalJual.DecimalValue = (decimal)details.Sum(x => x.subtotal);
            int itemcount = details.Count();
            Item.Text = "Items : " + itemcount.ToString();
        }

        private void qtyDbl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Zero or negative quantities are rejected with a message.
                if (qtyDbl.DoubleValue > 0)
                {
                    var hasil = Barang.GetBarang(cariKodeTxt.Text);
                    // An empty or unknown code has no item to add.
                    if (hasil == null)
                    {
                        return;
                    }
                    // The item needs a hargapokok: casting a null double? to double throws.
                    double hpp = (double)hasil.hargapokok!;
                    // A grid edit or an earlier add leaves detail on a row already in the list.
                    detail = new tb_jualtitip_detail();

                    detail.tipe_harga = tipeHarga.Text;
                    // Empty for a new note, so the row takes its note id when the note is saved.
                    detail.id_jual_titip = id_jual.Text;
                    detail.kode_barang = cariKodeTxt.Text;
                    detail.id = Guid.NewGuid().ToString();
                    detail.nama_barang = nama_barangTxt.Text;
                    detail.harga_jual = (double)harga_akhirDec.DecimalValue;
                    detail.harga_hpp = hpp;                        
                    detail.qty_titip = qtyDbl.DoubleValue;
                    // Example: price 12000 and qty 2.5 give subtotal 30000; hpp 10000 gives
                    // subtotal_hpp 25000.
                    detail.subtotal = (double)harga_akhirDec.DecimalValue * qtyDbl.DoubleValue;
                    detail.subtotal_hpp = hpp * qtyDbl.DoubleValue;

                    details.Add(detail);

                    // Entry boxes are reset and focus returns to the code box for the next item.
                    cariKodeTxt.Text = "";
                    nama_barangTxt.Text = "";
                    harga_akhirDec.DecimalValue = 0;
                    qtyDbl.DoubleValue = 0;
                    satuanTxt.Text = "";
                    cariKodeTxt.Focus();

                    // Scrolls so the row just added is visible.
                    var lastrow = sfDataGrid1.View.Records.Count - 1;
                    sfDataGrid1.TableControl.ScrollRows.ScrollInView(DataGridIndexResolver.ResolveToRowIndex(sfDataGrid1.TableControl, lastrow));
                    sfDataGrid1.TableControl.UpdateScrollBars();

                    HitungTotal();
                }
                else
                {
                    MessageBox.Show("Qty tidak boleh 0");
                }
            }
        }

        private void tipeHarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter replaces the entry price with the item's price for the typed tier, then
                // moves to qty.
                harga_akhirDec.DecimalValue = (decimal)Barang.LevelHarga(cariKodeTxt.Text, tipeHarga.Text);
                qtyDbl.Focus();
            }
        }

        private void sfDataGrid1_CurrentCellEndEdit(object sender, Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventArgs e)
        {
            int pos = sfDataGrid1.CurrentCell.RowIndex;
            var record = SelectionHelper.GetRecordAtRowIndex(sfDataGrid1, pos);
            // Columns are taken by position, so the item code and tier must stay the third and
            // ninth generated columns.
            var cell_kode = sfDataGrid1.Columns[2];
            var cell_tipe = sfDataGrid1.Columns[8];

            sfDataGrid1.CurrentItem = record;
            var value = record.GetType().GetProperty(cell_kode.MappingName).GetValue(record, null);
            var value_tipe = record.GetType().GetProperty(cell_tipe.MappingName).GetValue(record, null);

            string kodeTerpilih = value.ToString();
            string tipe_harga = value_tipe.ToString();

            // The edited row itself is updated, also when its item code appears on other rows.
            detail = record as tb_jualtitip_detail;
            if (detail != null)
            {
                // Any cell edit resets the row's price to the tier price, replacing a price typed
                // in the entry box.
                detail.harga_jual = harga_jual(kodeTerpilih, tipe_harga);
                detail.subtotal = detail.harga_jual * detail.qty_titip;
                // Example: price 5000, 10 given and 4 returned gives 50000 minus 20000, a subtotal
                // of 30000.
                detail.subtotal -= detail.harga_jual * detail.qty_kembali;
                HitungTotal();
            }
        }

        private double harga_jual(string kode, string tipe_harga)
        {
            // Each call opens its own context for one tier price lookup.
            return new TbBarang(new jaya_makmurContext()).LevelHarga(kode, tipe_harga);
        }

        private void dataTitipBtn_Click(object sender, EventArgs e)
        {
            var frmSearch = new ObraNix.Penjualan.DataTitip();
            frmSearch.ShowDialog();
            var no_titip = frmSearch.id_jual_titip;
            // LoadData is also called when nothing was picked; its empty-id check leaves the form
            // as it was.
            LoadData(no_titip);
            frmSearch.Dispose();
            // For a loaded note only the returned quantity can be edited; the quantity given is
            // fixed.
            sfDataGrid1.Columns["qty_kembali"].AllowEditing = true;
            sfDataGrid1.Columns["qty_titip"].AllowEditing = false;
        }

        private void LoadData(string no_titip)
        {
            // The query runs before the empty-id check.
            tb_jual_titip_query hasil = penjualan.TitipData(no_titip);
            
            if (!string.IsNullOrEmpty(no_titip))
            {
                id_jual.Text = hasil.id_jual_titip;
                tgl_jual.Value = hasil.tgl_jual;
                ComboKonsumen.SelectedValue = hasil.kode_konsumen;
                // The total shows the stored note total, not a sum of the loaded rows.
                totalJual.DecimalValue = (decimal)hasil.total_transaksi;

                // The bound collection is refilled rather than replaced, so the grid stays bound
                // to it.
                details.Clear();
                if (penjualan.detail_titips != null)
                {
                    foreach (var item in penjualan.detail_titips)
                    {
                        details.Add(item);
                    }
                }
            }
        }

        private void sfDataGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (sfDataGrid1.SelectedItems.Count > 0)
                {
                    // Selected rows are copied to a list first, so removing them from details,
                    // which changes the grid's selection, does not disturb the loop.
                    List<tb_jualtitip_detail>? selecteddetails = sfDataGrid1.SelectedItems.Cast<tb_jualtitip_detail>().ToList();
                    foreach (tb_jualtitip_detail? record in selecteddetails)
                        details.Remove(record!);
                    HitungTotal();
                }
                else
                {
                    MessageBox.Show("Please select a row to delete.");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers: Enter in the code, tier and qty
        /// boxes, grid end-edit, Delete on the grid, and the form's Load. The tier box upper-cases
        /// typed text, so it matches codes such as "H1"; the name, unit and id boxes are disabled
        /// and filled only by code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.MetroColorTable metroColorTable1 = new Syncfusion.Windows.Forms.MetroColorTable();
            this.autoLabel3 = new AutoLabel();
            this.tipeHarga = new TextBoxExt();
            this.autoLabel9 = new AutoLabel();
            this.satuanTxt = new TextBoxExt();
            this.autoLabel8 = new AutoLabel();
            this.autoLabel7 = new AutoLabel();
            this.autoLabel6 = new AutoLabel();
            this.qtyDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.harga_akhirDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.nama_barangTxt = new TextBoxExt();
            this.label1 = new Label();
            this.ComboKonsumen = new MultiColumnComboBox();
            this.TutupBtn = new SfButton();
            this.SimpanBtn = new SfButton();
            this.Item = new Label();
            this.autoLabel5 = new AutoLabel();
            this.cariKodeTxt = new TextBoxExt();
            this.sfDataGrid1 = new SfDataGrid();
            this.totalJual = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel4 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.tgl_jual = new DateTimePicker();
            this.autoLabel1 = new AutoLabel();
            this.id_jual = new TextBoxExt();
            this.dataTitipBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.tipeHarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satuanTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga_akhirDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nama_barangTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboKonsumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariKodeTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalJual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_jual)).BeginInit();
            this.SuspendLayout();
            // 
            // autoLabel3
            // 
            this.autoLabel3.DY = -19;
            this.autoLabel3.LabeledControl = this.tipeHarga;
            this.autoLabel3.Location = new Point(457, 190);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Position = AutoLabelPosition.Top;
            this.autoLabel3.Size = new Size(64, 15);
            this.autoLabel3.TabIndex = 75;
            this.autoLabel3.Text = "Tipe Harga";
            // 
            // tipeHarga
            // 
            this.tipeHarga.BeforeTouchSize = new Size(200, 23);
            this.tipeHarga.CharacterCasing = CharacterCasing.Upper;
            this.tipeHarga.Location = new Point(457, 209);
            this.tipeHarga.Name = "tipeHarga";
            this.tipeHarga.Size = new Size(99, 23);
            this.tipeHarga.TabIndex = 57;
            this.tipeHarga.KeyDown += new KeyEventHandler(this.tipeHarga_KeyDown);
            // 
            // autoLabel9
            // 
            this.autoLabel9.DY = -19;
            this.autoLabel9.LabeledControl = this.satuanTxt;
            this.autoLabel9.Location = new Point(781, 190);
            this.autoLabel9.Name = "autoLabel9";
            this.autoLabel9.Position = AutoLabelPosition.Top;
            this.autoLabel9.Size = new Size(43, 15);
            this.autoLabel9.TabIndex = 74;
            this.autoLabel9.Text = "Satuan";
            // 
            // satuanTxt
            // 
            this.satuanTxt.BeforeTouchSize = new Size(200, 23);
            this.satuanTxt.Enabled = false;
            this.satuanTxt.Location = new Point(781, 209);
            this.satuanTxt.Name = "satuanTxt";
            this.satuanTxt.Size = new Size(99, 23);
            this.satuanTxt.TabIndex = 60;
            // 
            // autoLabel8
            // 
            this.autoLabel8.Location = new Point(675, 191);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Position = AutoLabelPosition.Top;
            this.autoLabel8.Size = new Size(26, 15);
            this.autoLabel8.TabIndex = 73;
            this.autoLabel8.Text = "Qty";
            // 
            // autoLabel7
            // 
            this.autoLabel7.Location = new Point(562, 191);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Position = AutoLabelPosition.Top;
            this.autoLabel7.Size = new Size(109, 15);
            this.autoLabel7.TabIndex = 72;
            this.autoLabel7.Text = "Harga  Jual Terakhir";
            // 
            // autoLabel6
            // 
            this.autoLabel6.Location = new Point(136, 190);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Position = AutoLabelPosition.Top;
            this.autoLabel6.Size = new Size(79, 15);
            this.autoLabel6.TabIndex = 71;
            this.autoLabel6.Text = "Nama Barang";
            // 
            // qtyDbl
            // 
            this.qtyDbl.AccessibilityEnabled = true;
            this.qtyDbl.BeforeTouchSize = new Size(200, 23);
            this.qtyDbl.DoubleValue = 0D;
            this.qtyDbl.Location = new Point(675, 209);
            this.qtyDbl.Name = "qtyDbl";
            this.qtyDbl.NumberDecimalDigits = 1;
            this.qtyDbl.Size = new Size(100, 23);
            this.qtyDbl.TabIndex = 59;
            this.qtyDbl.Text = "0,0";
            this.qtyDbl.KeyDown += new KeyEventHandler(this.qtyDbl_KeyDown);
            // 
            // harga_akhirDec
            // 
            this.harga_akhirDec.AccessibilityEnabled = true;
            this.harga_akhirDec.BeforeTouchSize = new Size(200, 23);
            this.harga_akhirDec.CurrencyDecimalDigits = 0;
            this.harga_akhirDec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.harga_akhirDec.Location = new Point(562, 209);
            this.harga_akhirDec.Name = "harga_akhirDec";
            this.harga_akhirDec.Size = new Size(107, 23);
            this.harga_akhirDec.TabIndex = 58;
            this.harga_akhirDec.Text = "Rp0";
            // 
            // nama_barangTxt
            // 
            this.nama_barangTxt.BeforeTouchSize = new Size(200, 23);
            this.nama_barangTxt.Enabled = false;
            this.nama_barangTxt.Location = new Point(136, 209);
            this.nama_barangTxt.Name = "nama_barangTxt";
            this.nama_barangTxt.Size = new Size(315, 23);
            this.nama_barangTxt.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 30F);
            this.label1.Location = new Point(881, 2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(237, 54);
            this.label1.TabIndex = 70;
            this.label1.Text = "Titip Barang";
            // 
            // ComboKonsumen
            // 
            this.ComboKonsumen.AllowFiltering = false;
            this.ComboKonsumen.Border3DStyle = Border3DStyle.Flat;
            this.ComboKonsumen.Filter = null;
            this.ComboKonsumen.Location = new Point(111, 136);
            this.ComboKonsumen.MetroColor = Color.FromArgb(22, 165, 220);
            this.ComboKonsumen.Name = "ComboKonsumen";
            this.ComboKonsumen.ScrollMetroColorTable = metroColorTable1;
            this.ComboKonsumen.SelectedIndex = -1;
            this.ComboKonsumen.Size = new Size(200, 23);
            this.ComboKonsumen.TabIndex = 54;
            // 
            // TutupBtn
            // 
            this.TutupBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.TutupBtn.Font = new Font("Segoe UI Semibold", 9F);
            this.TutupBtn.Location = new Point(1019, 194);
            this.TutupBtn.Name = "TutupBtn";
            this.TutupBtn.Size = new Size(99, 34);
            this.TutupBtn.TabIndex = 67;
            this.TutupBtn.Text = "Tutup Form";
            this.TutupBtn.Click += new EventHandler(this.TutupBtn_Click);
            // 
            // SimpanBtn
            // 
            this.SimpanBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.SimpanBtn.Font = new Font("Segoe UI Semibold", 9F);
            this.SimpanBtn.Location = new Point(914, 194);
            this.SimpanBtn.Name = "SimpanBtn";
            this.SimpanBtn.Size = new Size(99, 34);
            this.SimpanBtn.TabIndex = 66;
            this.SimpanBtn.Text = "Simpan";
            this.SimpanBtn.Click += new EventHandler(this.SimpanBtn_Click);
            // 
            // Item
            // 
            this.Item.AutoSize = true;
            this.Item.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.Item.Location = new Point(339, 146);
            this.Item.Name = "Item";
            this.Item.Size = new Size(45, 15);
            this.Item.TabIndex = 69;
            this.Item.Text = "Items :";
            // 
            // autoLabel5
            // 
            this.autoLabel5.DY = -19;
            this.autoLabel5.LabeledControl = this.cariKodeTxt;
            this.autoLabel5.Location = new Point(31, 190);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Position = AutoLabelPosition.Top;
            this.autoLabel5.Size = new Size(68, 15);
            this.autoLabel5.TabIndex = 68;
            this.autoLabel5.Text = "Cari Barang";
            // 
            // cariKodeTxt
            // 
            this.cariKodeTxt.BeforeTouchSize = new Size(200, 23);
            this.cariKodeTxt.Location = new Point(31, 209);
            this.cariKodeTxt.Name = "cariKodeTxt";
            this.cariKodeTxt.Size = new Size(99, 23);
            this.cariKodeTxt.TabIndex = 55;
            this.cariKodeTxt.KeyDown += new KeyEventHandler(this.cariKodeTxt_KeyDown);
            // 
            // sfDataGrid1
            // 
            this.sfDataGrid1.AccessibleName = "Table";
            this.sfDataGrid1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.sfDataGrid1.AutoGenerateColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoGenerateColumnsMode.SmartReset;
            this.sfDataGrid1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCellsWithLastColumnFill;
            this.sfDataGrid1.Location = new Point(21, 234);
            this.sfDataGrid1.Name = "sfDataGrid1";
            this.sfDataGrid1.Size = new Size(1097, 327);
            this.sfDataGrid1.Style.BorderColor = Color.FromArgb(100, 100, 100);
            this.sfDataGrid1.Style.CheckBoxStyle.CheckedBackColor = Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.Style.CheckBoxStyle.CheckedBorderColor = Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.Style.CheckBoxStyle.IndeterminateBorderColor = Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.Style.HyperlinkStyle.DefaultLinkColor = Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.TabIndex = 65;
            this.sfDataGrid1.Text = "sfDataGrid1";
            this.sfDataGrid1.CurrentCellEndEdit += new Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventHandler(this.sfDataGrid1_CurrentCellEndEdit);
            this.sfDataGrid1.TableControl.KeyDown += new KeyEventHandler(this.sfDataGrid1_KeyDown);
            // 
            // totalJual
            // 
            this.totalJual.AccessibilityEnabled = true;
            this.totalJual.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.totalJual.BeforeTouchSize = new Size(200, 23);
            this.totalJual.CurrencyDecimalDigits = 0;
            this.totalJual.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.totalJual.Font = new Font("Segoe UI", 30F);
            this.totalJual.Location = new Point(339, 82);
            this.totalJual.Name = "totalJual";
            this.totalJual.Size = new Size(779, 61);
            this.totalJual.TabIndex = 64;
            this.totalJual.Text = "Rp0";
            // 
            // autoLabel4
            // 
            this.autoLabel4.Location = new Point(46, 136);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new Size(59, 15);
            this.autoLabel4.TabIndex = 63;
            this.autoLabel4.Text = "Customer";
            // 
            // autoLabel2
            // 
            this.autoLabel2.DX = -49;
            this.autoLabel2.DY = 4;
            this.autoLabel2.LabeledControl = this.tgl_jual;
            this.autoLabel2.Location = new Point(62, 111);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new Size(45, 15);
            this.autoLabel2.TabIndex = 62;
            this.autoLabel2.Text = "Tgl Jual";
            // 
            // tgl_jual
            // 
            this.tgl_jual.CustomFormat = "dd-MM-yyyy";
            this.tgl_jual.Format = DateTimePickerFormat.Custom;
            this.tgl_jual.Location = new Point(111, 107);
            this.tgl_jual.Name = "tgl_jual";
            this.tgl_jual.Size = new Size(200, 23);
            this.tgl_jual.TabIndex = 53;
            // 
            // autoLabel1
            // 
            this.autoLabel1.DX = -76;
            this.autoLabel1.DY = 4;
            this.autoLabel1.LabeledControl = this.id_jual;
            this.autoLabel1.Location = new Point(35, 82);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new Size(72, 15);
            this.autoLabel1.TabIndex = 61;
            this.autoLabel1.Text = "Id Penjualan";
            // 
            // id_jual
            // 
            this.id_jual.BeforeTouchSize = new Size(200, 23);
            this.id_jual.Enabled = false;
            this.id_jual.Location = new Point(111, 78);
            this.id_jual.Name = "id_jual";
            this.id_jual.Size = new Size(200, 23);
            this.id_jual.TabIndex = 52;
            // 
            // dataTitipBtn
            // 
            this.dataTitipBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dataTitipBtn.BackColor = Color.FromArgb(255, 192, 192);
            this.dataTitipBtn.Font = new Font("Segoe UI Semibold", 9F);
            this.dataTitipBtn.Location = new Point(1019, 150);
            this.dataTitipBtn.Name = "dataTitipBtn";
            this.dataTitipBtn.Size = new Size(99, 34);
            this.dataTitipBtn.Style.BackColor = Color.FromArgb(255, 192, 192);
            this.dataTitipBtn.TabIndex = 76;
            this.dataTitipBtn.Text = "Cari Data Titip";
            this.dataTitipBtn.UseVisualStyleBackColor = false;
            this.dataTitipBtn.Click += new EventHandler(this.dataTitipBtn_Click);
            // 
            // PenjualanTitip
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1155, 617);
            this.Controls.Add(this.dataTitipBtn);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.tipeHarga);
            this.Controls.Add(this.autoLabel9);
            this.Controls.Add(this.satuanTxt);
            this.Controls.Add(this.autoLabel8);
            this.Controls.Add(this.autoLabel7);
            this.Controls.Add(this.autoLabel6);
            this.Controls.Add(this.qtyDbl);
            this.Controls.Add(this.harga_akhirDec);
            this.Controls.Add(this.nama_barangTxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ComboKonsumen);
            this.Controls.Add(this.TutupBtn);
            this.Controls.Add(this.SimpanBtn);
            this.Controls.Add(this.Item);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.cariKodeTxt);
            this.Controls.Add(this.sfDataGrid1);
            this.Controls.Add(this.totalJual);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.tgl_jual);
            this.Controls.Add(this.id_jual);
            this.Name = "PenjualanTitip";
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "PenjualanTitip";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.PenjualanTitip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tipeHarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satuanTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga_akhirDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nama_barangTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboKonsumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariKodeTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalJual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_jual)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
