using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;

public sealed class DriveSelectionForm : System.Windows.Forms.Form {
    private System.Collections.ArrayList drives;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.ListBox driveListBox;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.PictureBox driveIconPictureBox;
    private System.Windows.Forms.LinkLabel browseLinkLabel;
    public DriveSelectionForm(bool allowBrowse) {
        InitializeComponent();
        browseLinkLabel.Visible = allowBrowse;
        if (browseLinkLabel.Visible) {
            browseLinkLabel.Enabled = false;
        }
    }
    private void DriveSelectionForm_Load(object sender, System.EventArgs e) {
        drives = RemovableDriveHelper.GetRemovableDrives();
        foreach (System.IO.DriveInfo drive in drives) {
            driveListBox.Items.Add(drive.Name);
        }
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriveSelectionForm));
        titleLabel = new System.Windows.Forms.Label();
        driveListBox = new System.Windows.Forms.ListBox();
        okButton = new System.Windows.Forms.Button();
        cancelButton = new System.Windows.Forms.Button();
        driveIconPictureBox = new System.Windows.Forms.PictureBox();
        browseLinkLabel = new System.Windows.Forms.LinkLabel();
        ((System.ComponentModel.ISupportInitialize)driveIconPictureBox).BeginInit();
        this.SuspendLayout();
        titleLabel.AutoSize = true;
        titleLabel.Font = new System.Drawing.Font(StringLookup.gr(-613137238), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        titleLabel.Location = new System.Drawing.Point(12, 11);
        titleLabel.Name = StringLookup.gr(-613137343);
        titleLabel.Size = new System.Drawing.Size(204, 13);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringLookup.gr(-613101859);
        driveListBox.Location = new System.Drawing.Point(42, 32);
        driveListBox.Name = StringLookup.gr(-613101854);
        driveListBox.Size = new System.Drawing.Size(292, 95);
        driveListBox.TabIndex = 1;
        driveListBox.SelectedIndexChanged += new EventHandler((object sender, EventArgs e) => {
            okButton.Enabled = driveListBox.SelectedItem != null;
            if (browseLinkLabel.Visible) {
                browseLinkLabel.Enabled = okButton.Enabled;
            }
            return;
        } );
        driveListBox.DoubleClick += new EventHandler((object sender, EventArgs e) => {
            if (driveListBox.SelectedItem != null) {
                okButton.PerformClick();
            }
            return;
        } );
        okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        okButton.Enabled = false;
        okButton.Location = new System.Drawing.Point(178, 138);
        okButton.Name = StringLookup.gr(-613101921);
        okButton.Size = new System.Drawing.Size(75, 23);
        okButton.TabIndex = 2;
        okButton.Text = StringLookup.gr(-613128734);
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new EventHandler((object sender, EventArgs e) => {
            foreach (System.IO.DriveInfo drive in drives) {
                if (driveListBox.SelectedItem != null && driveListBox.SelectedItem.ToString().Equals(drive.Name)) {
                    this.Tag = drive;
                }
            }
            return;
        } );
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(259, 139);
        cancelButton.Name = StringLookup.gr(-613101952);
        cancelButton.Size = new System.Drawing.Size(75, 23);
        cancelButton.TabIndex = 3;
        cancelButton.Text = StringLookup.gr(-613132041);
        cancelButton.UseVisualStyleBackColor = true;
        driveIconPictureBox.Image = (System.Drawing.Image)ImageResources.GetBitmap04();
        driveIconPictureBox.Location = new System.Drawing.Point(12, 32);
        driveIconPictureBox.Name = StringLookup.gr(-613137056);
        driveIconPictureBox.Size = new System.Drawing.Size(24, 24);
        driveIconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        driveIconPictureBox.TabIndex = 4;
        driveIconPictureBox.TabStop = false;
        browseLinkLabel.Enabled = false;
        browseLinkLabel.Location = new System.Drawing.Point(39, 135);
        browseLinkLabel.Name = StringLookup.gr(-613101903);
        browseLinkLabel.Size = new System.Drawing.Size(127, 28);
        browseLinkLabel.TabIndex = 5;
        browseLinkLabel.TabStop = true;
        browseLinkLabel.Text = StringLookup.gr(-613101999);
        browseLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        browseLinkLabel.Visible = false;
        browseLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler((object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) => {
            if (driveListBox.SelectedItem != null) {
                foreach (System.IO.DriveInfo drive in drives) {
                    if (driveListBox.SelectedItem != null && driveListBox.SelectedItem.ToString().Equals(drive.Name)) {
                        new DriveBrowserForm(drive, false).ShowDialog();
                        return;
                    }
                }
            }
        } );
        AcceptButton = okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(355, 170);
        this.Controls.Add(browseLinkLabel);
        this.Controls.Add(driveIconPictureBox);
        this.Controls.Add(cancelButton);
        this.Controls.Add(okButton);
        this.Controls.Add(driveListBox);
        this.Controls.Add(titleLabel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = (System.Drawing.Icon)resources.GetObject(StringLookup.gr(-613136833));
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringLookup.gr(-613101960);
        ShowInTaskbar = false;
        this.Text = StringLookup.gr(-613102050);
        Load += new System.EventHandler(DriveSelectionForm_Load);
        ((System.ComponentModel.ISupportInitialize)driveIconPictureBox).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3752.0")]
[System.Diagnostics.DebuggerStepThrough]
public sealed class TextResultEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal TextResultEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        RaiseExceptionIfNecessary();
        return (string)results[0];
    }
}
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThrough]
public sealed class ValueResultEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal ValueResultEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public string GetResult() {
        RaiseExceptionIfNecessary();
        return (string)results[0];
    }
}
[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
public sealed class BoolResultEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    internal BoolResultEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        this.results = results;
    }
    public bool GetBoolResult() {
        RaiseExceptionIfNecessary();
        return (bool)results[0];
    }
}
