/*
 * Shows a login dialog. The Login button copies the user and password boxes into a tb_user and
 * asks TbUser.Login, built on the form's database context, whether they match. On success the
 * login form hides and MainForm runs modally; otherwise a message box appears. The context is
 * created in the Load handler, which also starts the auto-updater, so the button relies on Load
 * having run first. With KeyPreview on, the form-level key handlers turn Enter into a Tab move and
 * drop other control characters.
 */
using PelreRix.Class;
using PelreRix.Models;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Styles;
using System.ComponentModel;
using System.Windows.Forms;
using VerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment;

namespace PelreRix;

public class Login : SfForm
{
    #region Field and property

    /// <summary>
    /// Null until Login_Load assigns it; button1_Click hands it to TbUser.
    /// </summary>
    jaya_makmurContext ctx;
    private TextBoxExt PassTxt;
    private AutoLabel autoLabel1;
    private AutoLabel autoLabel2;
    private TextBoxExt userTxt;
    private Button button1;
    private IContainer components = null;

    #endregion

    #region Init and Dispose

    public Login()
    {
        InitializeComponent();

        Style.TitleBar.Height = 26;
        Style.TitleBar.BackColor = Color.White;
        Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
        this.BackColor = Color.White;
        Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
        Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
        Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
        Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
        Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
        Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
        Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
        Style.TitleBar.TextVerticalAlignment = VerticalAlignment.Center;
       
    }

    /// <summary>
    /// Because KeyPreview is set, this sees Enter before the focused box and sends Tab, so focus
    /// moves from user to password to the button by TabIndex.
    /// </summary>
    private void Login_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode is Keys.Enter)
            SendKeys.Send("{TAB}");
    }

    /// <summary>
    /// Swallows every control character except backspace, so Enter reaches neither text box as
    /// input.
    /// </summary>
    private void Login_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (char.IsControl(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
        {
            e.Handled = true;
        }
    }

    private void button1_Click(object sender, EventArgs e)
    {
        var user = new tb_user
        {
            user = userTxt.Text,
            password = PassTxt.Text
        };

        var tb = new TbUser(ctx);
        var loggedIn = tb.Login(user);

        if (loggedIn)
        {
            // ShowDialog blocks here until MainForm closes, and this form stays hidden rather than
            // closed meanwhile.
            this.Hide();
            var f = new Designer.MainForm();
            f.ShowDialog();
        }
        else
        {
            MessageBox.Show("Tidak Ada");
        }
    }

    private void Login_Load(object sender, EventArgs e)
    {
        ctx = new jaya_makmurContext();
        // The updater is set to run updates as administrator before Start begins the check, so the
        // setting is already in place when the check runs.
        AutoUpdaterDotNET.AutoUpdater.RunUpdateAsAdmin = true;
        AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/updater/obranix.xml");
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
        PassTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
        autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
        userTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
        autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
        button1 = new Button();
        ((System.ComponentModel.ISupportInitialize)PassTxt).BeginInit();
        ((System.ComponentModel.ISupportInitialize)userTxt).BeginInit();
        SuspendLayout();
        // 
        // PassTxt
        // 
        PassTxt.BeforeTouchSize = new Size(196, 23);
        PassTxt.Location = new Point(96, 61);
        PassTxt.Name = "PassTxt";
        PassTxt.PasswordChar = '*';
        PassTxt.Size = new Size(196, 23);
        PassTxt.TabIndex = 1;
        // 
        // autoLabel1
        // 
        autoLabel1.AutoSize = false;
        autoLabel1.DX = -61;
        autoLabel1.LabeledControl = userTxt;
        autoLabel1.Location = new Point(35, 32);
        autoLabel1.Name = "autoLabel1";
        autoLabel1.Size = new Size(57, 23);
        autoLabel1.TabIndex = 2;
        autoLabel1.Text = "User";
        // 
        // userTxt
        // 
        userTxt.AcceptsReturn = true;
        userTxt.BeforeTouchSize = new Size(196, 23);
        userTxt.Location = new Point(96, 32);
        userTxt.Name = "userTxt";
        userTxt.Size = new Size(196, 23);
        userTxt.TabIndex = 0;
        // 
        // autoLabel2
        // 
        autoLabel2.AutoSize = false;
        autoLabel2.DX = -61;
        autoLabel2.DY = 4;
        autoLabel2.LabeledControl = PassTxt;
        autoLabel2.Location = new Point(35, 65);
        autoLabel2.Name = "autoLabel2";
        autoLabel2.Size = new Size(57, 15);
        autoLabel2.TabIndex = 3;
        autoLabel2.Text = "Password";
        // 
        // button1
        // 
        button1.Location = new Point(196, 101);
        button1.Name = "button1";
        button1.Size = new Size(96, 36);
        button1.TabIndex = 4;
        button1.Text = "Login";
        button1.UseVisualStyleBackColor = true;
        button1.Click += button1_Click;
        // 
        // Login
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(340, 173);
        Controls.Add(button1);
        Controls.Add(autoLabel2);
        Controls.Add(autoLabel1);
        Controls.Add(PassTxt);
        Controls.Add(userTxt);
        KeyPreview = true;
        Name = "Login";
        StartPosition = FormStartPosition.CenterScreen;
        Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
        Style.MdiChild.IconVerticalAlignment = VerticalAlignment.Center;
        Text = "Login ObraNix";
        Load += Login_Load;
        KeyDown += Login_KeyDown;
        KeyPress += Login_KeyPress;
        ((System.ComponentModel.ISupportInitialize)PassTxt).EndInit();
        ((System.ComponentModel.ISupportInitialize)userTxt).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
