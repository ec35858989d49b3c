namespace MaildirDuplicatesRemover
{
    partial class MainWindow
    {
        void InitializeComponent()
        {
            this.maildirTextBox = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.removedListBox = new System.Windows.Forms.ListBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // maildirTextBox
            //
            this.maildirTextBox.Location = new System.Drawing.Point(12, 14);
            this.maildirTextBox.Name = "maildirTextBox";
            this.maildirTextBox.Size = new System.Drawing.Size(379, 20);
            //
            // browseButton
            //
            this.browseButton.Location = new System.Drawing.Point(397, 12);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.Text = "Browse...";
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            //
            // removeButton
            //
            this.removeButton.Location = new System.Drawing.Point(12, 41);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(120, 23);
            this.removeButton.Text = "Remove duplicates";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            //
            // removedListBox
            //
            this.removedListBox.Location = new System.Drawing.Point(12, 70);
            this.removedListBox.Name = "removedListBox";
            this.removedListBox.Size = new System.Drawing.Size(460, 251);
            //
            // statusLabel
            //
            this.statusLabel.Location = new System.Drawing.Point(12, 330);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(460, 20);
            //
            // MainWindow
            //
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.maildirTextBox);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.removedListBox);
            this.Controls.Add(this.statusLabel);
            this.Name = "MainWindow";
            this.Text = "Maildir Duplicates Remover";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        System.Windows.Forms.TextBox maildirTextBox;
        System.Windows.Forms.Button browseButton;
        System.Windows.Forms.Button removeButton;
        System.Windows.Forms.ListBox removedListBox;
        System.Windows.Forms.Label statusLabel;
    }
}
