/*
 * Lets the user pick a backup folder and keeps its path in backup.txt beside the executable, so
 * the choice survives a restart. The button writes the path and the form's Load reads it back into
 * the text box.
 */
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using System;
using System.IO;
using System.Windows.Forms;

namespace ObraNix
{
    public partial class Backup : SfForm
    {
        public Backup()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves both the text box and the file unchanged.
            if (folderBrowser1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string backupDirectoryPath = folderBrowser1.DirectoryPath;




            textBoxExt1.Text = backupDirectoryPath;
            // WriteAllText replaces any earlier path in the file.
            File.WriteAllText(Application.StartupPath + "\\backup.txt", textBoxExt1.Text);


        }

        private void Backup_Load(object sender, EventArgs e)
        {
            string file = Application.StartupPath + "\\backup.txt";
            if (File.Exists(file))
            {
                textBoxExt1.Text = File.ReadAllText(file);
            }
            else
            {
                // Without the file, a fixed message is shown in place of a path.
                textBoxExt1.Text = "Tidak ada file backup";
            }
        }
    }
}
