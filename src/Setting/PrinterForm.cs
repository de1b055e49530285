/*
 * Lets the user pick an installed printer and save its name. Load fills the combo from the
 * system's installed printers, Simpan writes the combo's text to printer.txt in the startup
 * folder, and Tutup disposes the form.
 */
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.WinForms.Controls;
using System.ComponentModel;
using System.Drawing.Printing;
using VerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment;

namespace PelreRix.Setting;

public class PrinterForm : SfForm
{
    #region Field and property

    private ComboBox comboBox1;
    private SfButton simpanBtn;
    private SfButton tutupBtn;
    private IContainer components = null;

    #endregion

    #region Init and Dispose

    public PrinterForm()
    {
        InitializeComponent(); 
    }

    private void PrinterForm_Load(object sender, EventArgs e)
    {
        foreach (string item in PrinterSettings.InstalledPrinters)
        {
            comboBox1.Items.Add(item);
        }

     
    }

    private void simpanBtn_Click(object sender, EventArgs e)
    {
        // Overwrites any earlier file. The combo keeps its default editable style, so typed text
        // or an empty box is saved as is.
        File.WriteAllText(Application.StartupPath + "/printer.txt",comboBox1.Text);
        MessageBox.Show("Printer Berhasil Disimpan", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void tutupBtn_Click(object sender, EventArgs e)
    {
        Dispose();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

    #region Methods

    private void InitializeComponent()
    {
        comboBox1 = new ComboBox();
        simpanBtn = new SfButton();
        tutupBtn = new SfButton();
        SuspendLayout();
        // 
        // comboBox1
        // 
        comboBox1.FormattingEnabled = true;
        comboBox1.Location = new Point(29, 33);
        comboBox1.Name = "comboBox1";
        comboBox1.Size = new Size(293, 23);
        comboBox1.TabIndex = 0;
        // 
        // simpanBtn
        // 
        simpanBtn.Font = new Font("Segoe UI Semibold", 9F);
        simpanBtn.Location = new Point(126, 87);
        simpanBtn.Name = "simpanBtn";
        simpanBtn.Size = new Size(96, 28);
        simpanBtn.TabIndex = 1;
        simpanBtn.Text = "Simpan";
        simpanBtn.Click += simpanBtn_Click;
        // 
        // tutupBtn
        // 
        tutupBtn.Font = new Font("Segoe UI Semibold", 9F);
        tutupBtn.Location = new Point(226, 87);
        tutupBtn.Name = "tutupBtn";
        tutupBtn.Size = new Size(96, 28);
        tutupBtn.TabIndex = 2;
        tutupBtn.Text = "Tutup";
        tutupBtn.Click += tutupBtn_Click;
        // 
        // PrinterForm
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(355, 154);
        Controls.Add(tutupBtn);
        Controls.Add(simpanBtn);
        Controls.Add(comboBox1);
        Name = "PrinterForm";
        Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
        Style.MdiChild.IconVerticalAlignment = VerticalAlignment.Center;
        Text = "PrinterForm";
        Load += PrinterForm_Load;
        ResumeLayout(false);
    }

    #endregion
}
