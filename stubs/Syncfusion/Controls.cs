// Stand-in for Syncfusion's SfButton and SfForm controls (Syncfusion.WinForms.Controls),
// written for this project and built on the Windows Forms Button and Form. The Style settings
// are kept as plain values (only the button's Style.BackColor has an effect).
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Syncfusion.WinForms.Controls
{
    public class SfButton : Button
    {
        public SfButton() => Style = new ButtonVisualStyle(this);

        public ButtonVisualStyle Style { get; }
    }

    public class ButtonVisualStyle
    {
        readonly Button owner;
        internal ButtonVisualStyle(Button owner) => this.owner = owner;

        public Color BackColor
        {
            get => owner.BackColor;
            set => owner.BackColor = value;
        }
    }

    /// <summary>
    /// Shows the standard Windows title bar; Syncfusion's SfForm draws its own title bar from the
    /// TitleBar settings.
    /// </summary>
    public class SfForm : Form
    {
        public FormVisualStyle Style { get; } = new FormVisualStyle();
    }

    public class FormVisualStyle
    {
        public TitleBarVisualStyle TitleBar { get; } = new TitleBarVisualStyle();
        public MdiChildVisualStyle MdiChild { get; } = new MdiChildVisualStyle();
    }

    public class TitleBarVisualStyle
    {
        public int Height { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color IconBackColor { get; set; }
        public Color CloseButtonForeColor { get; set; }
        public Color MaximizeButtonForeColor { get; set; }
        public Color MinimizeButtonForeColor { get; set; }
        public Color HelpButtonForeColor { get; set; }
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public Font? Font { get; set; }
        public HorizontalAlignment TextHorizontalAlignment { get; set; }
        public VerticalAlignment TextVerticalAlignment { get; set; }
    }

    public class MdiChildVisualStyle
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public VerticalAlignment IconVerticalAlignment { get; set; }
    }
}
