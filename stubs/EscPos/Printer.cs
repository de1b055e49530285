// Stand-in for the ESC_POS_USB_NET receipt printer package, written for this project: the printer
// is a device that is not here. It builds the ESC/POS command bytes in call order, text in the
// named code page, and PrintDocument writes them to a file named after the printer in the
// system's temp folder instead of sending them to a spooler.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ESC_POS_USB_NET.Enums
{
    public enum PrinterModeState
    {
        On,
        Off
    }
}

namespace ESC_POS_USB_NET.Printer
{
    using ESC_POS_USB_NET.Enums;

    public class Printer
    {
        private const byte ESC = 0x1B, GS = 0x1D, LF = 0x0A;
        private readonly string _printerName;
        private readonly Encoding _encoding;
        private readonly List<byte> _buffer = new List<byte>();

        public Printer(string printerName, string codepage)
        {
            _printerName = printerName;
            _encoding = Encoding.GetEncoding(codepage);
        }

        /// <summary>The file a printed document lands in: the printer's name in the temp folder.</summary>
        private string OutputPath
        {
            get
            {
                var name = new string(_printerName.Trim().Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
                return Path.Combine(Path.GetTempPath(), name + ".prn");
            }
        }

        public void Append(string value)
        {
            _buffer.AddRange(_encoding.GetBytes(value));
            NewLine();
        }

        public void NewLine() => _buffer.Add(LF);

        public void AlignLeft() => Command(ESC, (byte)'a', 0);

        public void AlignCenter() => Command(ESC, (byte)'a', 1);

        public void InitializePrint() => Command(ESC, (byte)'@');

        public void OpenDrawer() => Command(ESC, (byte)'p', 0, 60, 120);

        public void ExpandedMode(PrinterModeState state) => Command(GS, (byte)'!', (byte)(state == PrinterModeState.On ? 0x11 : 0));

        public void DoubleWidth2() => Command(GS, (byte)'!', 0x10);

        public void BoldMode(PrinterModeState state) => Command(ESC, (byte)'E', (byte)(state == PrinterModeState.On ? 1 : 0));

        public void CondensedMode(PrinterModeState state) => Command(ESC, (byte)'M', (byte)(state == PrinterModeState.On ? 1 : 0));

        public void FullPaperCut() => Command(GS, (byte)'V', 0);

        public void PrintDocument()
        {
            File.WriteAllBytes(OutputPath, _buffer.ToArray());
            _buffer.Clear();
        }

        private void Command(params byte[] bytes) => _buffer.AddRange(bytes);
    }
}
