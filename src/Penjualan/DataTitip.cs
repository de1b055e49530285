/*
 * When the form loads, the grid is bound to the rows from PenjualanClass.titips(), read through a
 * new jaya_makmurContext. Enter on the grid's inner TableControl maps the current cell's row to
 * its record. For a tb_jual_titip_query record, the handler copies the record's id into the public
 * field and closes the form, and the caller reads that field afterwards.
 */
using PelreRix.Class;
using PelreRix.Models;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Interactivity;
using System.ComponentModel;

namespace ObraNix.Penjualan
{
    /// <summary>
    /// Lists the unpaid consignment notes. Enter on a row takes its id_jual_titip and closes, as
    /// CariBarang does for items; closed without a choice, id_jual_titip stays empty.
    /// </summary>
    public class DataTitip : SfForm
    {
        public string id_jual_titip = "";
        private SfDataGrid sfDataGrid1;
        private IContainer components = null;

        public DataTitip()
        {
            InitializeComponent();
        }

        private void DataTitip_Load(object sender, EventArgs e)
        {
            sfDataGrid1.DataSource = new PenjualanClass(new jaya_makmurContext()).titips();
        }

        private void sfDataGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // CurrentCell.RowIndex counts the header as row 0, which is the numbering
                // GetRecordAtRowIndex expects.
                var selrecord = sfDataGrid1.GetRecordAtRowIndex(sfDataGrid1.CurrentCell.RowIndex);
                // With no current row, or a record of another type, Enter does nothing and the
                // form stays open.
                if (selrecord is tb_jual_titip_query titip)
                {
                    id_jual_titip = titip.id_jual_titip;
                    this.Close();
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

        private void InitializeComponent()
        {
            sfDataGrid1 = new SfDataGrid();
            ((ISupportInitialize)sfDataGrid1).BeginInit();
            SuspendLayout();
            // 
            // sfDataGrid1
            // 
            sfDataGrid1.AccessibleName = "Table";
            sfDataGrid1.AllowEditing = false;
            sfDataGrid1.Location = new Point(5, 5);
            sfDataGrid1.Name = "sfDataGrid1";
            sfDataGrid1.Size = new Size(900, 440);
            sfDataGrid1.TabIndex = 0;
            sfDataGrid1.TableControl.KeyDown += sfDataGrid1_KeyDown;
            // 
            // DataTitip
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(910, 450);
            Controls.Add(sfDataGrid1);
            Name = "DataTitip";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Data Titip";
            Load += DataTitip_Load;
            ((ISupportInitialize)sfDataGrid1).EndInit();
            ResumeLayout(false);
        }
    }
}
