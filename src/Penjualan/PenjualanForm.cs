/*
 * A sales-entry screen. The user picks a customer, enters or searches for an item code, adjusts
 * the price tier and quantity, and each Enter on the quantity adds a line to an observable list
 * bound to the grid. Enter moves focus from the code box to the tier box to the quantity box.
 * Prices start from the customer's price history or price group and then follow the typed tier.
 * Editing a grid row reprices it, Delete removes it, and both recompute the total. Saving fills
 * one sale header from the lines: retail mode (mode_jual 0) hands payment to a payment dialog, and
 * any other mode inserts the sale on credit and prints a receipt at once.
 */
using System.Dynamic;
using PelreRix.Class;
using PelreRix.MasterData;
using PelreRix.Models;
using Microsoft.EntityFrameworkCore;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Interactivity;

namespace PelreRix.Penjualan
{
    public class PenjualanForm : SfForm
    {
        /// <summary>
        /// Sale header created once at load and refilled on every save, so all saves from one
        /// opening of the form go through this same instance.
        /// </summary>
        tb_jual? jual;
        List<barang_view> listbarang;
        TbKonsumen? konsumen;
        /// <summary>
        /// The form's own context, read by HargaTerpilih for the customer's price group and by
        /// harga_jual for grid repricing; item lookups and saving use the separate context made at
        /// load.
        /// </summary>
        private jaya_makmurContext ctx = new jaya_makmurContext();
        /// <summary>
        /// 0 selects retail, paid through BayarPenjualan; any other value selects credit, is passed
        /// to InsertPenjualan and changes the captions at load, so it must be set before the form
        /// loads.
        /// </summary>
        public int mode_jual = 0;
        /// <summary>
        /// Item repository built at load and used by every key handler to look up codes, cost
        /// prices and tier prices.
        /// </summary>
        TbBarang? Barang;
        PenjualanClass penjualan;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel9;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt satuanTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox qtyDbl;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox harga_akhirDec;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt nama_barangTxt;
        private System.Windows.Forms.Label label1;
        private Syncfusion.Windows.Forms.Tools.MultiColumnComboBox ComboKonsumen;
        private SfButton TutupBtn;
        private SfButton SimpanBtn;
        private System.Windows.Forms.Label Item;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariKodeTxt;
        private Syncfusion.WinForms.DataGrid.SfDataGrid sfDataGrid1;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalJual;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private DateTimePicker tgl_jual;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt id_jual;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt tipeHarga;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel10;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt keteranganTxt;
        /// <summary>
        /// Lines of the sale in progress; it is the grid's data source, so adds and removals show
        /// at once, and every total is summed from it.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<tb_jual_detail> details =
            new System.Collections.ObjectModel.ObservableCollection<tb_jual_detail>();
        /// <summary>
        /// The line last built or touched; replaced by a new object before each add so an added row
        /// is never changed through it.
        /// </summary>
        tb_jual_detail detail = new tb_jual_detail();
        tb_barang barang = new tb_barang(); //barang di detail terpilih
        tb_barang _cbarang = new tb_barang(); //barang dari frmpencarian
        private System.ComponentModel.IContainer components = null;

        public PenjualanForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks the starting price and tier for an item. A price-history entry for this customer
        /// and item wins; otherwise the customer's price group (H1 to H5) selects one of the item's
        /// five prices. kode arrives as the customer code and is overwritten with the group code. A
        /// group outside H1–H5 returns that group as the tier with price 0, and a missing price
        /// counts as 0: group H3 with harga_jual3 null gives tipe_harga "H3", harga 0.
        /// </summary>
        history_harga HargaTerpilih(string kode, tb_barang barang)
        {
            history_harga? history = penjualan.HistoryHarga(kode, barang);
            if (history != null)
            {
                return history;
            }

            //ambil grupharga/pelanggan
            kode = ctx
                .tb_konsumen.Where(x => x.kode == ComboKonsumen.SelectedValue.ToString())
                .Select(x => x.grupharga)
                .FirstOrDefault()!;

            double harga = 0;
            if (kode == "H1")
            {
                harga = barang.harga_jual1.GetValueOrDefault();
            }
            else if (kode == "H2")
            {
                harga = barang.harga_jual2.GetValueOrDefault();
            }
            else if (kode == "H3")
            {
                harga = barang.harga_jual3.GetValueOrDefault();
            }
            else if (kode == "H4")
            {
                harga = barang.harga_jual4.GetValueOrDefault();
            }
            else if (kode == "H5")
            {
                harga = barang.harga_jual5.GetValueOrDefault();
            }

            return new history_harga { tipe_harga = kode, harga = harga };
        }

        private void PenjualanForm_Load(object sender, EventArgs e)
        {
            jual = new tb_jual();
            var ctxb = new jaya_makmurContext();
            Barang = new TbBarang(ctxb);
            penjualan = new PenjualanClass(ctxb);

            if (mode_jual == 0)
            {
                SimpanBtn.Text = "Simpan Retail";
            }
            else
            {
                SimpanBtn.Text = "Simpan Kredit";
                label1.Text = "Penjualan Kredit";
            }

            listbarang = Barang
                .GetBarangView()
                .Select(b => new barang_view
                {
                    kode_barang = b.kode_barang,
                    nama_barang = b.nama_barang,
                })
                .ToList();

            sfDataGrid1.DataSource = details;
            sfDataGrid1.Columns["id_jual"].Visible = false;
            sfDataGrid1.Columns["id"].Visible = false;
            sfDataGrid1.Columns["qty"].Format = "N1";
            sfDataGrid1.Columns["harga_jual"].Format = "C0";
            sfDataGrid1.Columns["subtotal"].Format = "C0";
            sfDataGrid1.Columns["harga_hpp"].Visible = false;
            sfDataGrid1.Columns["subtotal_hpp"].Visible = false;
            sfDataGrid1.Columns["id_member"].Visible = false;

            // Customers load through yet another context; the combo's value is the customer code,
            // which every price lookup and the saved sale use.
            konsumen = new TbKonsumen(new jaya_makmurContext());
            ComboKonsumen.DataSource = konsumen.GetKonsumenDataView();
            ComboKonsumen.DisplayMember = "nama";
            ComboKonsumen.ValueMember = "kode";
        }

        private void cariKodeTxt_TextChanged(object sender, EventArgs e) { }

        private void cariKodeTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Prices come from the customer, so an item is looked up only once one is chosen.
                if (ComboKonsumen.SelectedValue == null)
                {
                    MessageBox.Show("Customer belum dipilih");
                    return;
                }
                if (cariKodeTxt.Text != "")
                {
                    konsumen = new TbKonsumen(new jaya_makmurContext());

                    // GetBarang may return null despite the !; the null case below opens the
                    // search.
                    barang = Barang.GetBarang(cariKodeTxt.Text)!;

                    detail = new tb_jual_detail();
                    if (barang != null)
                    {
                        cariKodeTxt.Text = barang.kode_barang;
                        nama_barangTxt.Text = barang.nama_barang;
                        // HargaTerpilih is queried twice, once for the price and once for the
                        // tier.
                        harga_akhirDec.DecimalValue = (decimal)HargaTerpilih(
                            ComboKonsumen.SelectedValue.ToString(),
                            barang
                        ).harga;
                        qtyDbl.DoubleValue = 1;
                        tipeHarga.Text = HargaTerpilih(
                            ComboKonsumen.SelectedValue.ToString(),
                            barang
                        ).tipe_harga;
                        satuanTxt.Text = barang.satuan;
                        // Focus goes to the tier; Enter there moves to the quantity, and Enter on
                        // the quantity adds the line.
                        tipeHarga.Focus();
                    }
                    else
                    {
                        // An unknown code opens the search; the picked code is looked up with the
                        // next Enter.
                        CariBarang form = new CariBarang();
                        form.ShowDialog();
                        cariKodeTxt.Text = form.kodeTerpilih;
                        form.Dispose();
                    }
                }
                else
                {
                    // With an empty box the search opens at once and the picked code is looked up
                    // right away, without a second Enter.
                    CariBarang form = new CariBarang();
                    form.ShowDialog();

                    cariKodeTxt.Text = form.kodeTerpilih;
                    form.Dispose();
                    detail = new tb_jual_detail();

                    _cbarang = Barang.GetBarang(cariKodeTxt.Text)!;

                    if (_cbarang != null)
                    {
                        cariKodeTxt.Text = _cbarang.kode_barang;
                        nama_barangTxt.Text = _cbarang.nama_barang;
                        // As for a typed code, the price starts at HargaTerpilih's. The tipeHarga
                        // assignment below may then replace it through tipeHarga_TextChanged.
                        harga_akhirDec.DecimalValue = (decimal)HargaTerpilih(
                            ComboKonsumen.SelectedValue.ToString(),
                            _cbarang
                        ).harga;
                        qtyDbl.DoubleValue = 1;
                        tipeHarga.Text = HargaTerpilih(
                            ComboKonsumen.SelectedValue.ToString(),
                            _cbarang
                        ).tipe_harga;
                        satuanTxt.Text = _cbarang.satuan;
                        tipeHarga.Focus();
                    }
                }
            }
        }

        private void TutupBtn_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it; lines not yet saved are dropped.
            Dispose();
        }

        /// <summary>
        /// Recomputes the large total and the item count from details, and runs after every add,
        /// edit, delete and clear. An empty list shows 0 and "Items : 0"; lines of 30000 and 12500
        /// show 42500 and "Items : 2".
        /// </summary>
        void HitungTotal()
        {
            totalJual.DecimalValue = (decimal)details.Sum(e => e.subtotal);
            var count = details.Count();
            Item.Text = "Items : " + count.ToString();
        }

        private void qtyDbl_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Adds one line on Enter. Any quantity not above 0, negatives included, is refused with
        /// the message.
        /// </summary>
        private void qtyDbl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (qtyDbl.DoubleValue > 0)
                {
                    // An empty or unknown code, or no customer chosen, adds nothing.
                    if (Barang.GetBarang(cariKodeTxt.Text) == null || ComboKonsumen.SelectedValue == null)
                    {
                        return;
                    }
                    // The cost price, kept on each line so the sale's cost total can be summed at
                    // save.
                    var hargapokok = (double)Barang.GetBarang(cariKodeTxt.Text)!.hargapokok!;
                    // A grid edit or an earlier add leaves detail on a row already in the list.
                    detail = new tb_jual_detail();
                    // The customer chosen in ComboKonsumen, checked above.
                    detail.id_member = ComboKonsumen.SelectedValue.ToString()!;
                    detail.tipe_harga = tipeHarga.Text;
                    detail.id_jual = id_jual.Text;
                    detail.kode_barang = cariKodeTxt.Text;
                    // A fresh GUID string identifies each line, so adding the same item twice
                    // makes two separate rows.
                    detail.id = Guid.NewGuid().ToString();
                    detail.nama_barang = nama_barangTxt.Text;
                    detail.harga_jual = (double)harga_akhirDec.DecimalValue;
                    detail.harga_hpp = hargapokok;
                    detail.qty = qtyDbl.DoubleValue;
                    // Example: price 12000 and qty 2.5 give a subtotal of 30000; with cost 9000
                    // the cost subtotal is 22500.
                    detail.subtotal = (double)harga_akhirDec.DecimalValue * qtyDbl.DoubleValue;
                    detail.subtotal_hpp = hargapokok * qtyDbl.DoubleValue;
                    detail.tgl_tambah = DateTime.Now;

                    details.Add(detail);
                    // Clearing the inputs readies the next code; the tier box keeps its text.
                    cariKodeTxt.Text = "";
                    nama_barangTxt.Text = "";
                    harga_akhirDec.DecimalValue = 0;
                    qtyDbl.DoubleValue = 0;
                    satuanTxt.Text = "";
                    cariKodeTxt.Focus();
                    // Scrolls the new row, which is the last record, into view after the grid has
                    // taken the added item.
                    int rowIndex = sfDataGrid1.View.Records.Count - 1;
                    sfDataGrid1.TableControl.ScrollRows.ScrollInView(
                        DataGridIndexResolver.ResolveToRowIndex(sfDataGrid1.TableControl, rowIndex)
                    );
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
                qtyDbl.Focus();
        }

        /// <summary>
        /// Runs on every change to the tier text, including changes made from code, so the price
        /// follows the typed tier. The box upper-cases input, so a typed h2 arrives as H2.
        /// </summary>
        private void tipeHarga_TextChanged(object sender, EventArgs e)
        {
            harga_akhirDec.DecimalValue = (decimal)Barang.LevelHarga(
                cariKodeTxt.Text,
                tipeHarga.Text
            );
        }

        /// <summary>
        /// Saves the sale in progress once both checks pass. The sale date comes from the clock at
        /// save, and the header totals are the sums of the line subtotals and cost subtotals.
        /// </summary>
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
            jual.id_jual = id_jual.Text;
            jual.keterangan = keteranganTxt.Text;
            jual.tgl_jual = DateTime.Now;
            jual.kode_konsumen = ComboKonsumen.SelectedValue.ToString();
            jual.total_hpp = details.Sum(b => b.subtotal_hpp);
            jual.total_transaksi = details.Sum(b => b.subtotal);
            // The header gets a new list holding the lines, so clearing details afterwards does
            // not empty the header's list.
            jual.details = details.ToList();

            // Retail: marked paid and passed to BayarPenjualan. The screen is cleared only if that
            // dialog reports newTrans; otherwise the lines stay.
            if (mode_jual == 0)
            {
                jual.status_bayar = "Y";

                BayarPenjualan bayar = new BayarPenjualan();
                bayar.Jual_data = jual;
                bayar.ShowDialog();
                if (bayar.newTrans)
                {
                    details.Clear();
                    id_jual.Text = "";
                    totalJual.DecimalValue = 0;
                    HitungTotal();
                }

                bayar.Dispose();
            }
            else
            {
                // Credit: marked unpaid with total_bayar equal to the whole transaction and
                // inserted at once. InsertPenjualan's result fetches the receipt rows, which are
                // printed before the screen is cleared.
                jual.status_bayar = "N";
                jual.total_bayar = jual.total_transaksi;
                var result = penjualan.InsertPenjualan(jual, mode_jual);
                CetakClass cetak = new CetakClass();
                List<tb_nota_view> lstnota = penjualan.GetNotaView(result);
                cetak.Cetak(lstnota);
                details.Clear();
                id_jual.Text = "";
                totalJual.DecimalValue = 0;
                HitungTotal();
            }
        }

        /// <summary>
        /// Reads the item's current price for a tier straight from the database without tracking,
        /// for repricing grid rows; a tier outside H1–H5 yields 0.
        /// </summary>
        double? harga_jual(string carikode, string tharga)
        {
            var brg = ctx
                .tb_barang.AsNoTracking()
                .Where(e => e.kode_barang == carikode)
                .FirstOrDefault()!;
            double? h = 0;
            switch (tharga)
            {
                case ("H1"):
                    h = (double)brg.harga_jual1!.Value;
                    break;
                case ("H2"):
                    h = (double)brg.harga_jual2!.Value;
                    break;
                case ("H3"):
                    h = (double)brg.harga_jual3!.Value;
                    break;
                case ("H4"):
                    h = (double)brg.harga_jual4!.Value;
                    break;
                case ("H5"):
                    h = (double)brg.harga_jual5!.Value;
                    break;
            }
            return h;
        }

        /// <summary>
        /// After any cell edit, reprices the edited row from its item code and tier, then
        /// recomputes its subtotal and the total. An edited qty or tier therefore takes effect,
        /// while a price typed into harga_jual is replaced by the tier price.
        /// </summary>
        private void sfDataGrid1_CurrentCellEndEdit(
            object sender,
            CurrentCellEndEditEventArgs e
        )
        {
            int rowIndex = this.sfDataGrid1.CurrentCell.RowIndex;
            var record = SelectionHelper.GetRecordAtRowIndex(this.sfDataGrid1, rowIndex);
            // Columns are taken by position, so the property order of tb_jual_detail decides that
            // 2 is the item-code column and 7 the tier column.
            var columnKode = this.sfDataGrid1.Columns[2];
            var columnTipe = this.sfDataGrid1.Columns[7];

            sfDataGrid1.CurrentItem = record;
            // Values are read by reflection through each column's MappingName, the property bound
            // to that column.
            var valueKode = record.GetType().GetProperty(columnKode.MappingName).GetValue(record);
            var valueTipe = record.GetType().GetProperty(columnTipe.MappingName).GetValue(record);
            string kodeTerpilih = valueKode.ToString();
            string tipe_harga = valueTipe.ToString();

            // The edited row itself is repriced, also when its item code appears on other rows.
            detail = record as tb_jual_detail;

            if (detail != null)
            {
                detail.harga_jual = (double)harga_jual(kodeTerpilih, tipe_harga);
                detail.subtotal = detail.harga_jual * detail.qty;
                HitungTotal();
            }
        }

        /// <summary>
        /// Delete removes the record at the current cell and updates the totals; with no record
        /// there, nothing changes.
        /// </summary>
        private void sfDataGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                int rowIndex = this.sfDataGrid1.CurrentCell.RowIndex;
                var record = SelectionHelper.GetRecordAtRowIndex(this.sfDataGrid1, rowIndex);
                // Removes the highlighted row, also when its code appears on other rows.
                detail = record as tb_jual_detail;
                if (detail != null)
                {
                    details.Remove(detail);
                    HitungTotal();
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
        /// Designer layout. Wires the Enter-driven handlers, the grid's end-edit event and the grid
        /// table's KeyDown. tipeHarga upper-cases its input, and the grid auto-generates its
        /// columns from the bound type, which Load and the end-edit handler rely on by name and by
        /// position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.MetroColorTable metroColorTable1 = new Syncfusion.Windows.Forms.MetroColorTable();
            this.autoLabel9 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.satuanTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.qtyDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.harga_akhirDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.nama_barangTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.label1 = new System.Windows.Forms.Label();
            this.ComboKonsumen = new Syncfusion.Windows.Forms.Tools.MultiColumnComboBox();
            this.TutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.SimpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.Item = new System.Windows.Forms.Label();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cariKodeTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.sfDataGrid1 = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.totalJual = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tgl_jual = new System.Windows.Forms.DateTimePicker();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.id_jual = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tipeHarga = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel10 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.keteranganTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            ((System.ComponentModel.ISupportInitialize)(this.satuanTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga_akhirDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nama_barangTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboKonsumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariKodeTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalJual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_jual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipeHarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keteranganTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // autoLabel9
            // 
            this.autoLabel9.DY = -19;
            this.autoLabel9.LabeledControl = this.satuanTxt;
            this.autoLabel9.Location = new System.Drawing.Point(769, 174);
            this.autoLabel9.Name = "autoLabel9";
            this.autoLabel9.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel9.Size = new System.Drawing.Size(43, 15);
            this.autoLabel9.TabIndex = 49;
            this.autoLabel9.Text = "Satuan";
            // 
            // satuanTxt
            // 
            this.satuanTxt.BeforeTouchSize = new System.Drawing.Size(315, 23);
            this.satuanTxt.Enabled = false;
            this.satuanTxt.Location = new System.Drawing.Point(769, 193);
            this.satuanTxt.Name = "satuanTxt";
            this.satuanTxt.Size = new System.Drawing.Size(99, 23);
            this.satuanTxt.TabIndex = 8;
            // 
            // autoLabel8
            // 
            this.autoLabel8.Location = new System.Drawing.Point(663, 175);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel8.Size = new System.Drawing.Size(26, 15);
            this.autoLabel8.TabIndex = 48;
            this.autoLabel8.Text = "Qty";
            // 
            // autoLabel7
            // 
            this.autoLabel7.Location = new System.Drawing.Point(550, 175);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel7.Size = new System.Drawing.Size(110, 15);
            this.autoLabel7.TabIndex = 47;
            this.autoLabel7.Text = "Harga  Jual Terakhir";
            // 
            // autoLabel6
            // 
            this.autoLabel6.Location = new System.Drawing.Point(124, 174);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel6.Size = new System.Drawing.Size(79, 15);
            this.autoLabel6.TabIndex = 46;
            this.autoLabel6.Text = "Nama Barang";
            // 
            // qtyDbl
            // 
            this.qtyDbl.AccessibilityEnabled = true;
            this.qtyDbl.BeforeTouchSize = new System.Drawing.Size(315, 23);
            this.qtyDbl.DoubleValue = 0D;
            this.qtyDbl.Location = new System.Drawing.Point(663, 193);
            this.qtyDbl.Name = "qtyDbl";
            this.qtyDbl.NumberDecimalDigits = 1;
            this.qtyDbl.Size = new System.Drawing.Size(100, 23);
            this.qtyDbl.TabIndex = 7;
            this.qtyDbl.Text = "0,0";
            this.qtyDbl.TextChanged += new System.EventHandler(this.qtyDbl_TextChanged);
            this.qtyDbl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.qtyDbl_KeyDown);
            // 
            // harga_akhirDec
            // 
            this.harga_akhirDec.AccessibilityEnabled = true;
            this.harga_akhirDec.BeforeTouchSize = new System.Drawing.Size(315, 23);
            this.harga_akhirDec.CurrencyDecimalDigits = 0;
            this.harga_akhirDec.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.harga_akhirDec.Location = new System.Drawing.Point(550, 193);
            this.harga_akhirDec.Name = "harga_akhirDec";
            this.harga_akhirDec.Size = new System.Drawing.Size(107, 23);
            this.harga_akhirDec.TabIndex = 6;
            this.harga_akhirDec.Text = "$0";
            // 
            // nama_barangTxt
            // 
            this.nama_barangTxt.BeforeTouchSize = new System.Drawing.Size(315, 23);
            this.nama_barangTxt.Enabled = false;
            this.nama_barangTxt.Location = new System.Drawing.Point(124, 193);
            this.nama_barangTxt.Name = "nama_barangTxt";
            this.nama_barangTxt.Size = new System.Drawing.Size(315, 23);
            this.nama_barangTxt.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label1.Location = new System.Drawing.Point(803, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(303, 54);
            this.label1.TabIndex = 45;
            this.label1.Text = "Penjualan Retail";
            // 
            // ComboKonsumen
            // 
            this.ComboKonsumen.AllowFiltering = false;
            this.ComboKonsumen.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.ComboKonsumen.Filter = null;
            this.ComboKonsumen.Location = new System.Drawing.Point(99, 120);
            this.ComboKonsumen.MetroColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.ComboKonsumen.Name = "ComboKonsumen";
            this.ComboKonsumen.ScrollMetroColorTable = metroColorTable1;
            this.ComboKonsumen.SelectedIndex = -1;
            this.ComboKonsumen.Size = new System.Drawing.Size(200, 23);
            this.ComboKonsumen.TabIndex = 2;
            // 
            // TutupBtn
            // 
            this.TutupBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TutupBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.TutupBtn.Location = new System.Drawing.Point(1007, 178);
            this.TutupBtn.Name = "TutupBtn";
            this.TutupBtn.Size = new System.Drawing.Size(99, 34);
            this.TutupBtn.TabIndex = 42;
            this.TutupBtn.Text = "Tutup Form";
            this.TutupBtn.Click += new System.EventHandler(this.TutupBtn_Click);
            // 
            // SimpanBtn
            // 
            this.SimpanBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SimpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.SimpanBtn.Location = new System.Drawing.Point(898, 178);
            this.SimpanBtn.Name = "SimpanBtn";
            this.SimpanBtn.Size = new System.Drawing.Size(103, 34);
            this.SimpanBtn.TabIndex = 41;
            this.SimpanBtn.Text = "Simpan";
            this.SimpanBtn.Click += new System.EventHandler(this.SimpanBtn_Click);
            // 
            // Item
            // 
            this.Item.AutoSize = true;
            this.Item.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Item.Location = new System.Drawing.Point(327, 130);
            this.Item.Name = "Item";
            this.Item.Size = new System.Drawing.Size(45, 15);
            this.Item.TabIndex = 44;
            this.Item.Text = "Items :";
            // 
            // autoLabel5
            // 
            this.autoLabel5.DY = -19;
            this.autoLabel5.LabeledControl = this.cariKodeTxt;
            this.autoLabel5.Location = new System.Drawing.Point(19, 174);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel5.Size = new System.Drawing.Size(68, 15);
            this.autoLabel5.TabIndex = 43;
            this.autoLabel5.Text = "Cari Barang";
            // 
            // cariKodeTxt
            // 
            this.cariKodeTxt.BeforeTouchSize = new System.Drawing.Size(315, 23);
            this.cariKodeTxt.Location = new System.Drawing.Point(19, 193);
            this.cariKodeTxt.Name = "cariKodeTxt";
            this.cariKodeTxt.Size = new System.Drawing.Size(99, 23);
            this.cariKodeTxt.TabIndex = 3;
            this.cariKodeTxt.TextChanged += new System.EventHandler(this.cariKodeTxt_TextChanged);
            this.cariKodeTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cariKodeTxt_KeyDown);
            // 
            // sfDataGrid1
            // 
            this.sfDataGrid1.AccessibleName = "Table";
            this.sfDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfDataGrid1.AutoGenerateColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoGenerateColumnsMode.SmartReset;
            this.sfDataGrid1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCellsWithLastColumnFill;
            this.sfDataGrid1.Location = new System.Drawing.Point(9, 218);
            this.sfDataGrid1.Name = "sfDataGrid1";
            this.sfDataGrid1.Size = new System.Drawing.Size(1097, 302);
            this.sfDataGrid1.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.sfDataGrid1.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.sfDataGrid1.TabIndex = 40;
            this.sfDataGrid1.Text = "sfDataGrid1";
            this.sfDataGrid1.CurrentCellEndEdit += new Syncfusion.WinForms.DataGrid.Events.CurrentCellEndEditEventHandler(this.sfDataGrid1_CurrentCellEndEdit);
            this.sfDataGrid1.TableControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sfDataGrid1_KeyDown);
            // 
            // totalJual
            // 
            this.totalJual.AccessibilityEnabled = true;
            this.totalJual.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.totalJual.BeforeTouchSize = new System.Drawing.Size(315, 23);
            this.totalJual.CurrencyDecimalDigits = 0;
            this.totalJual.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.totalJual.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.totalJual.Location = new System.Drawing.Point(327, 66);
            this.totalJual.Name = "totalJual";
            this.totalJual.Size = new System.Drawing.Size(779, 61);
            this.totalJual.TabIndex = 39;
            this.totalJual.Text = "$0";
            // 
            // autoLabel4
            // 
            this.autoLabel4.Location = new System.Drawing.Point(34, 120);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(59, 15);
            this.autoLabel4.TabIndex = 37;
            this.autoLabel4.Text = "Customer";
            // 
            // autoLabel2
            // 
            this.autoLabel2.DX = -50;
            this.autoLabel2.DY = 4;
            this.autoLabel2.LabeledControl = this.tgl_jual;
            this.autoLabel2.Location = new System.Drawing.Point(49, 95);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(46, 15);
            this.autoLabel2.TabIndex = 32;
            this.autoLabel2.Text = "Tgl Jual";
            // 
            // tgl_jual
            // 
            this.tgl_jual.Location = new System.Drawing.Point(99, 91);
            this.tgl_jual.Name = "tgl_jual";
            this.tgl_jual.Size = new System.Drawing.Size(200, 23);
            this.tgl_jual.TabIndex = 1;
            // 
            // autoLabel1
            // 
            this.autoLabel1.DX = -76;
            this.autoLabel1.DY = 4;
            this.autoLabel1.LabeledControl = this.id_jual;
            this.autoLabel1.Location = new System.Drawing.Point(23, 66);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(72, 15);
            this.autoLabel1.TabIndex = 30;
            this.autoLabel1.Text = "Id Penjualan";
            // 
            // id_jual
            // 
            this.id_jual.BeforeTouchSize = new System.Drawing.Size(315, 23);
            this.id_jual.Enabled = false;
            this.id_jual.Location = new System.Drawing.Point(99, 62);
            this.id_jual.Name = "id_jual";
            this.id_jual.Size = new System.Drawing.Size(200, 23);
            this.id_jual.TabIndex = 0;
            // 
            // autoLabel3
            // 
            this.autoLabel3.DY = -19;
            this.autoLabel3.LabeledControl = this.tipeHarga;
            this.autoLabel3.Location = new System.Drawing.Point(445, 174);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel3.Size = new System.Drawing.Size(65, 15);
            this.autoLabel3.TabIndex = 51;
            this.autoLabel3.Text = "Tipe Harga";
            // 
            // tipeHarga
            // 
            this.tipeHarga.BeforeTouchSize = new System.Drawing.Size(315, 23);
            this.tipeHarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tipeHarga.Location = new System.Drawing.Point(445, 193);
            this.tipeHarga.Name = "tipeHarga";
            this.tipeHarga.Size = new System.Drawing.Size(99, 23);
            this.tipeHarga.TabIndex = 5;
            this.tipeHarga.TextChanged += new System.EventHandler(this.tipeHarga_TextChanged);
            this.tipeHarga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tipeHarga_KeyDown);
            // 
            // autoLabel10
            // 
            this.autoLabel10.DX = -71;
            this.autoLabel10.DY = 4;
            this.autoLabel10.LabeledControl = this.keteranganTxt;
            this.autoLabel10.Location = new System.Drawing.Point(28, 533);
            this.autoLabel10.Name = "autoLabel10";
            this.autoLabel10.Size = new System.Drawing.Size(67, 15);
            this.autoLabel10.TabIndex = 53;
            this.autoLabel10.Text = "Keterangan";
            // 
            // keteranganTxt
            // 
            this.keteranganTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.keteranganTxt.BeforeTouchSize = new System.Drawing.Size(315, 23);
            this.keteranganTxt.Location = new System.Drawing.Point(99, 529);
            this.keteranganTxt.Name = "keteranganTxt";
            this.keteranganTxt.Size = new System.Drawing.Size(315, 23);
            this.keteranganTxt.TabIndex = 52;
            // 
            // PenjualanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 565);
            this.Controls.Add(this.autoLabel10);
            this.Controls.Add(this.keteranganTxt);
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
            this.KeyPreview = true;
            this.Name = "PenjualanForm";
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "PenjualanForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PenjualanForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.satuanTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harga_akhirDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nama_barangTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboKonsumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariKodeTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalJual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_jual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipeHarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keteranganTxt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
