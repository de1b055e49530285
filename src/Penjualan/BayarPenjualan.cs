/*
 * Payment dialog for a retail sale. The caller fills Jual_data before the form loads. Load shows
 * the sale total and a printer name read from printer.txt. Each edit of the paid amount recomputes
 * the change. Enter saves the sale through PenjualanClass, optionally prints the receipt, closes
 * the form and sets newTrans.
 */
using PelreRix.Class;
using PelreRix.Models;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PelreRix.Penjualan
{
    public class BayarPenjualan : SfForm
    {
        /// <summary>
        /// Set true after a sale is saved, whether or not a receipt is printed, and false when the
        /// cancel button closes the form.
        /// </summary>
        public bool newTrans;
        /// <summary>
        /// Must be assigned before the form loads, because Load reads total_transaksi from it and
        /// Enter writes the payment fields into it before saving.
        /// </summary>
        public tb_jual Jual_data;        
        PenjualanClass penjualan = new PenjualanClass(new jaya_makmurContext());
        private System.ComponentModel.IContainer components = null;
        public bool res;
        private CurrencyTextBox TotalTransaksi;
        private CurrencyTextBox BayarTransaksi;
        private CurrencyTextBox UangKembali;
        private SfButton batalBtn;
        private Label label_printer;

        public BayarPenjualan()
        {
            InitializeComponent();
        }
        private void BayarPenjualan_Load(object sender, EventArgs e)
        {
            // The stored total is a double and is converted so the currency box can show it.
            TotalTransaksi.DecimalValue = Convert.ToDecimal(Jual_data.total_transaksi);
            // Nothing has been paid yet, so change starts at minus the total. With a total of
            // 50000 it starts at -50000, so pressing Enter at once gives the shortfall warning.
            UangKembali.DecimalValue = BayarTransaksi.DecimalValue - TotalTransaksi.DecimalValue;
            try
            {
                // A missing or unreadable file lands in the catch, which shows a prompt to set up
                // the printer instead of a name.
                string text = File.ReadAllText(Application.StartupPath + "/printer.txt");
                label_printer.Text = text;
            }
            catch (Exception)
            {
                label_printer.Text = "Setting Printer Dulu";
            }
        }
        /// <summary>
        /// Loads the receipt rows for the id that InsertPenjualan returned and sends them to
        /// CetakClass to print.
        /// </summary>
        private void GoCetak(string id)
        {
            CetakClass cetak = new();
            List<tb_nota_view> list = penjualan.GetNotaView(id);
            cetak.Cetak(list);
        }
        private void BayarTransaksi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the sale without saving and keeps the form open so the amount can be
                // corrected.
                if(UangKembali.DecimalValue < 0)
                {
                    MessageBox.Show("Uang Bayar Kurang", "Peringatan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The paid amount and the total are copied back from the boxes, converting decimal
                // to double.
                Jual_data.total_bayar = Convert.ToDouble(BayarTransaksi.DecimalValue);
                Jual_data.status_bayar = "Y";
                Jual_data.total_transaksi = Convert.ToDouble(TotalTransaksi.DecimalValue);
                
                var result = penjualan.InsertPenjualan(Jual_data, 0);
                // A null or empty result counts as a failed save. Any other value is used as the
                // receipt id.
                if (string.IsNullOrEmpty(result))
                {
                    MessageBox.Show("Tidak Tersimpan", "Konfirmasi", MessageBoxButtons.OK);
                    return;
                }
                DialogResult res = MessageBox.Show("Apakah Anda Cetak Nota?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == System.Windows.Forms.DialogResult.No)
                {
                    Close();
                    newTrans = true;
                    return;
                }
                GoCetak(result);
                Close();
                newTrans = true;
            }
        }

        private void BayarTransaksi_TextChanged(object sender, EventArgs e)
        {
            // Change is the amount paid minus the total, so it goes negative when the customer
            // underpays. For example, a total of 50000 with 45000 paid gives -5000. The Enter
            // handler relies on this sign; Load works it out the same way before any keystroke.
            UangKembali.DecimalValue = BayarTransaksi.DecimalValue - TotalTransaksi.DecimalValue;            
        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void batalBtn_Click(object sender, EventArgs e)
        {
            Close();
            newTrans = false;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not on finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TotalTransaksi = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            BayarTransaksi = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            UangKembali = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            batalBtn = new Syncfusion.WinForms.Controls.SfButton();
            label_printer = new Label();
            ((System.ComponentModel.ISupportInitialize)TotalTransaksi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BayarTransaksi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UangKembali).BeginInit();
            SuspendLayout();
            // 
            // TotalTransaksi
            // 
            TotalTransaksi.AccessibilityEnabled = true;
            TotalTransaksi.BeforeTouchSize = new Size(520, 78);
            TotalTransaksi.CurrencyDecimalDigits = 0;
            TotalTransaksi.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            TotalTransaksi.Enabled = false;
            TotalTransaksi.Font = new Font("Segoe UI", 40F);
            TotalTransaksi.Location = new Point(42, 48);
            TotalTransaksi.Name = "TotalTransaksi";
            TotalTransaksi.Size = new Size(520, 78);
            TotalTransaksi.TabIndex = 0;
            TotalTransaksi.Text = "Rp0";
            // 
            // BayarTransaksi
            // 
            BayarTransaksi.AccessibilityEnabled = true;
            BayarTransaksi.BackGroundColor = Color.FromArgb(255, 255, 192);
            BayarTransaksi.BeforeTouchSize = new Size(520, 78);
            BayarTransaksi.CurrencyDecimalDigits = 0;
            BayarTransaksi.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            BayarTransaksi.Font = new Font("Segoe UI", 40F);
            BayarTransaksi.Location = new Point(42, 132);
            BayarTransaksi.Name = "BayarTransaksi";
            BayarTransaksi.Size = new Size(520, 78);
            BayarTransaksi.TabIndex = 0;
            BayarTransaksi.Text = "Rp0";
            BayarTransaksi.TextChanged += BayarTransaksi_TextChanged;
            BayarTransaksi.KeyDown += BayarTransaksi_KeyDown;
            // 
            // UangKembali
            // 
            UangKembali.AccessibilityEnabled = true;
            UangKembali.BeforeTouchSize = new Size(520, 78);
            UangKembali.CurrencyDecimalDigits = 0;
            UangKembali.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            UangKembali.Enabled = false;
            UangKembali.Font = new Font("Segoe UI", 40F);
            UangKembali.Location = new Point(42, 216);
            UangKembali.Name = "UangKembali";
            UangKembali.Size = new Size(520, 78);
            UangKembali.TabIndex = 2;
            UangKembali.Text = "Rp0";
            // 
            // batalBtn
            // 
            batalBtn.Font = new Font("Segoe UI Semibold", 9F);
            batalBtn.Location = new Point(466, 314);
            batalBtn.Name = "batalBtn";
            batalBtn.Size = new Size(96, 43);
            batalBtn.TabIndex = 3;
            batalBtn.Text = "Batal";
            batalBtn.Click += batalBtn_Click;
            // 
            // label_printer
            // 
            label_printer.AutoSize = true;
            label_printer.Location = new Point(51, 342);
            label_printer.Name = "label_printer";
            label_printer.Size = new Size(38, 15);
            label_printer.TabIndex = 4;
            label_printer.Text = "label1";
            // 
            // BayarPenjualan
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(618, 375);
            Controls.Add(label_printer);
            Controls.Add(batalBtn);
            Controls.Add(UangKembali);
            Controls.Add(BayarTransaksi);
            Controls.Add(TotalTransaksi);
            Name = "BayarPenjualan";
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Pembayaran Penjuaan Retail";
            Load += BayarPenjualan_Load;
            ((System.ComponentModel.ISupportInitialize)TotalTransaksi).EndInit();
            ((System.ComponentModel.ISupportInitialize)BayarTransaksi).EndInit();
            ((System.ComponentModel.ISupportInitialize)UangKembali).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

    }
}
