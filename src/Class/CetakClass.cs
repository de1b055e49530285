/*
 * Prints a sales receipt on an ESC/POS printer. LoadCetak reads every view row with the given
 * receipt number and passes them to Cetak. Cetak takes the header, totals and payment from the
 * first row and prints one item line per row. The business name and address come from the first
 * profile row, and the printer name comes from printer.txt beside the executable. Values are
 * right-aligned with left padding so that each line fills 40 characters.
 */
using ESC_POS_USB_NET.Printer;
using PelreRix.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelreRix.Class
{
    public class CetakClass
    {
        private tb_konsumen konsumen;
        private jaya_makmurContext _ctx = new jaya_makmurContext();
        public void Cetak(List<tb_nota_view> jual)
        {

            // Header and totals come from the first row only; an empty list gives null here, and
            // the next line then throws.
            tb_nota_view _jual = jual.FirstOrDefault();
            string nama = _jual.nama;
         
            string appFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            // The file content, less surrounding whitespace such as a trailing newline, is the
            // printer name.
            string printerName = System.IO.File.ReadAllText(appFolder + "/printer.txt").Trim();
            // IBM860 is the code page name passed to the printer library along with the printer
            // name.
            Printer mngPrinter = new Printer(printerName, "IBM860");
            var profil = GetProfil();

            mngPrinter.Append(profil.nama);
            mngPrinter.Append(profil.alamat);
            mngPrinter.OpenDrawer();
            mngPrinter.InitializePrint();
            mngPrinter.Append("----------------------------------------");
            mngPrinter.InitializePrint();
            mngPrinter.AlignLeft();
            mngPrinter.Append("Tanggal   :" + _jual.tgl_jual.ToString("dd-MM-yy HH:mm"));
            mngPrinter.Append("No Nota   :" + _jual.id_nota);
            mngPrinter.Append("Member    :" + _jual.nama);
            mngPrinter.Append("Keterangan:" + _jual.keterangan);
            mngPrinter.Append("----------------------------------------");
            foreach (var e in jual)
            {
                string qty = e.qty.ToString("N0");
                int lenqty = qty.Trim().Length;
                // Qty is padded to 9 characters, followed by " X", the price at 13 and the
                // subtotal at 16, making 40 to match the dashed rule; for example, qty 2 gives
                // eight spaces and then 2. A formatted value wider than its column makes the count
                // negative, and new string throws.
                string sp_qty = new string(' ', 9 - lenqty);
                string isiqty = sp_qty + qty;
                string hrg = e.harga_jual.ToString("N0");
                int lenhrg = hrg.Trim().Length;
                string sp_hrg = new string(' ', 13 - lenhrg);
                string isihrg = sp_hrg + hrg;
                string jml = e.subtotal.ToString("N0");
                int lenjml = jml.Trim().Length;
                string sp_jml = new string(' ', 16 - lenjml);
                string isijml = sp_jml + jml;
                mngPrinter.Append(e.nama_barang);
                mngPrinter.Append(isiqty + " X" + isihrg + isijml);
            }
            mngPrinter.Append("----------------------------------------");
            // CetakFoot pads the value to 26 characters after the 14-character label, so this line
            // also fills 40.
            mngPrinter.Append("Sub Total    :" + CetakFoot(_jual.total_transaksi.ToString("N0")));
            mngPrinter.NewLine();
            mngPrinter.Append("Dibayar      :" + CetakFoot(_jual.bayar.ToString("N0")));
            // Change is payment minus total; for example, 50,000 paid on 42,500 gives 7,500, and
            // underpayment prints a negative amount.
            mngPrinter.Append("Kembalian    :" + CetakFoot((_jual.bayar - _jual.total_transaksi).ToString("N0")));
            mngPrinter.AlignCenter();
            mngPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            mngPrinter.DoubleWidth2();
            mngPrinter.BoldMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            mngPrinter.Append("TERIMA KASIH");
            mngPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            mngPrinter.FullPaperCut();
            mngPrinter.PrintDocument();
            mngPrinter.OpenDrawer();
        }

        private string CetakFoot(string value)
        {
            int length = value.Trim().Length;
            string ft = new string(' ', 26 - length);
            return ft + value;
        }
        private tb_usaha GetProfil()
        {
            var usaha = _ctx.tb_usaha.FirstOrDefault();
            return usaha;
        }
        public void LoadCetak(string no_nota)
        {
            List<tb_nota_view> jual = _ctx.tb_nota_view.Where(x => x.id_nota == no_nota).ToList();
            Cetak(jual);
        }
    }
}
