namespace ObraNix
{
    partial class Backup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            textBoxExt1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            button1 = new System.Windows.Forms.Button();
            folderBrowser1 = new Syncfusion.Windows.Forms.FolderBrowser(components);
            ((System.ComponentModel.ISupportInitialize)textBoxExt1).BeginInit();
            SuspendLayout();
            // 
            // textBoxExt1
            // 
            textBoxExt1.BeforeTouchSize = new System.Drawing.Size(543, 23);
            textBoxExt1.Location = new System.Drawing.Point(5, 46);
            textBoxExt1.Name = "textBoxExt1";
            textBoxExt1.Size = new System.Drawing.Size(543, 23);
            textBoxExt1.TabIndex = 0;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(451, 75);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(97, 38);
            button1.TabIndex = 1;
            button1.Text = "Folder Backup";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // Backup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(553, 150);
            Controls.Add(button1);
            Controls.Add(textBoxExt1);
            Name = "Backup";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Backup";
            Load += Backup_Load;
            ((System.ComponentModel.ISupportInitialize)textBoxExt1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExt1;
        private System.Windows.Forms.Button button1;
        private Syncfusion.Windows.Forms.FolderBrowser folderBrowser1;
    }
}
