/*
 * Sets up an empty 800 by 450 form with font-based scaling. Its component container is created in
 * InitializeComponent and released by Dispose only when disposing is true.
 */
using System.ComponentModel;

namespace PelreRix;

public class Form1 : Form
{
    #region Field and property

    private IContainer components = null;

    #endregion

    #region Init and Dispose

    public Form1()
    {
        InitializeComponent();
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
        components = new Container();
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(800, 450);
        Text = "Form1";
    }

    #endregion
}
