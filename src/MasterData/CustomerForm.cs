/*
 * Maintains the customer list. A grid shows all customers, and editing a cell saves that row
 * through TbKonsumen. The fields on the left build a new customer, which is inserted and then
 * appended to the grid. The context and TbKonsumen are created in Load, so handlers check
 * tbKonsumen for null before using it. Enter is turned into Tab to move between fields.
 */
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using PelreRix.Models;
using PelreRix.Class;
using Syncfusion.Data.Extensions;
using System.Collections.ObjectModel;

namespace PelreRix.MasterData
{
    public partial class CustomerForm : SfForm
    {
        jaya_makmurContext? ctx;
        TbKonsumen? tbKonsumen;

        /// <summary>
        /// Bound to the grid, so items added here appear in it without rebinding; Tampil replaces
        /// the whole collection.
        /// </summary>
        ObservableCollection<tb_konsumen> konsumens = new ObservableCollection<tb_konsumen>();

        public CustomerForm()
        {
            InitializeComponent();
        }

        private void CustomerForm_Load(object sender, EventArgs e)
        {
            ctx = new jaya_makmurContext();
            tbKonsumen = new TbKonsumen(ctx);
            Tampil();
        }
        void Tampil()
        {
            if (tbKonsumen != null) {
                konsumens = tbKonsumen.GetKonsumens().ToObservableCollection();
                sfDataGrid1.DataSource = konsumens;
            }
        }

        private void TutupForm_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Runs after each committed cell edit and saves the whole row object, showing one
        /// confirmation per edited cell.
        /// </summary>
        private void sfDataGrid1_CurrentCellEndEdit(object sender, CurrentCellEndEditEventArgs e)
        {
            var row = e.DataRow.RowData as tb_konsumen;
            if (row != null)
            {
                if (tbKonsumen != null) {
                    tbKonsumen.UpdateKonsumen(row);
                    MessageBox.Show("Data Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        private void SimpanCustomerBtn_Click(object sender, EventArgs e)
        {
            
        }

        private void CustomerForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void CustomerForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops control characters other than backspace, which stops Enter from being typed
            // into AcceptsReturn text boxes.
            if (char.IsControl(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void SimpanCustomerBtn_Click_1(object sender, EventArgs e)
        {
            // grupharga takes comboBox1.Text, which is one of H1 to H5 when picked from the list
            // but may also be typed text.
            tb_konsumen konsumen = new tb_konsumen
            {
                kode = KodeTxt.Text,
                nama = namaTxt.Text,
                alamat = alamatTxt.Text,
                kota = kotaTxt.Text,
                provinsi = provinsiTxt.Text,
                grupharga = comboBox1.Text,
            };
            if (tbKonsumen != null) tbKonsumen.InsertKonsumen(konsumen);
            MessageBox.Show("Data Sudah Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            konsumens.Add(konsumen);
            // With 10 records shown, rowIndex is 9. ResolveToRowIndex turns that record index into
            // the grid's row index, which counts the header, so the new last row is scrolled into
            // view.
            var rowIndex = sfDataGrid1.View.Records.Count - 1;
            this.sfDataGrid1.TableControl.ScrollRows.ScrollInView(DataGridIndexResolver.ResolveToRowIndex(sfDataGrid1.TableControl, rowIndex));
            sfDataGrid1.TableControl.UpdateScrollBars();
        }
    }
}
