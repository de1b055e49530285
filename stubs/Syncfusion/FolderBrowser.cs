// Stand-in for Syncfusion's FolderBrowser component and MetroColorTable
// (Syncfusion.Windows.Forms), written for this project and built on the Windows Forms
// FolderBrowserDialog.
using System.ComponentModel;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    /// <summary>Lets the user pick a folder; DirectoryPath holds the picked folder.</summary>
    public class FolderBrowser : Component
    {
        public FolderBrowser(IContainer container) => container.Add(this);

        public string DirectoryPath { get; set; } = "";

        public DialogResult ShowDialog()
        {
            using var dialog = new FolderBrowserDialog { SelectedPath = DirectoryPath };
            var result = dialog.ShowDialog();
            if (result == DialogResult.OK) DirectoryPath = dialog.SelectedPath;
            return result;
        }
    }

    /// <summary>Scroll bar colours set by the designer; kept with no effect.</summary>
    public class MetroColorTable
    {
    }
}
