/*
 * Prints a consignment receipt titled NOTA BUKTI TITIP on an ESC/POS printer. LoadCetak reads
 * every consignment view row with the given number, and Cetak prints them. The layout follows the
 * sales receipt: the header and subtotal come from the first row, and each row gives one
 * 40-character item line. It prints no remark, payment or change lines.
 */
using ESC_POS_USB_NET.Printer;
using PelreRix.Models;
using ObraNix.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelreRix.Class
{
    public class CetakTitipClass
    {
        private tb_konsumen konsumen;
        private jaya_makmurContext _ctx = new jaya_makmurContext();
        public void Cetak(List<tb_nota_titip_view> jual)
        {

            // Only the first row supplies the date, number, member and subtotal; an empty list
            // leaves this null, and the next line throws.
            tb_nota_titip_view _jual = jual.FirstOrDefault();
            string nama = _jual.nama;

            string appFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            // The file text, less surrounding whitespace or a newline, is the printer name.
            string printerName = System.IO.File.ReadAllText(appFolder + "/printer.txt").Trim();
            Printer mngPrinter = new Printer(printerName, "IBM860");
            var profil = GetProfil();

            mngPrinter.Append(profil.nama);
            mngPrinter.Append(profil.alamat);
            mngPrinter.OpenDrawer();
            mngPrinter.InitializePrint();
            mngPrinter.Append("----------------------------------------");
            // Eleven leading spaces place the 16-character title near the middle of the
            // 40-character line.
            mngPrinter.Append("           NOTA BUKTI TITIP");
            mngPrinter.Append("----------------------------------------");
            mngPrinter.InitializePrint();
            mngPrinter.AlignLeft();
            mngPrinter.Append("Tanggal   :" + _jual.tgl_jual.ToString("dd-MM-yy HH:mm"));
            mngPrinter.Append("No Nota   :" + _jual.id_jual_titip);
            mngPrinter.Append("Member    :" + _jual.nama);
            mngPrinter.Append("----------------------------------------");
            foreach (var e in jual)
            {
                string qty = e.qty.ToString("N0");
                int lenqty = qty.Trim().Length;
                // Columns are 9, 2, 13 and 16 characters, 40 in all; for example, a price of
                // 15,000 is six characters and gets seven spaces. A value wider than its column
                // gives a negative count, and new string throws.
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
            // The 14-character label plus CetakFoot's 26-character padded value fills 40
            // characters.
            mngPrinter.Append("Sub Total    :" + CetakFoot(_jual.total_transaksi.ToString("N0")));
            mngPrinter.NewLine();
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
            // The filter matches id_jual_titip, so an unknown number yields an empty list, which
            // Cetak cannot print.
            List<tb_nota_titip_view> jual = _ctx.tb_nota_titip_view.Where(x => x.id_jual_titip == no_nota).ToList();
            Cetak(jual);
        }
    }
}
