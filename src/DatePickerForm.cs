/*
 * A fixed-size dialog with a one-day month calendar. Pressing OK stores the chosen day as a
 * dd.MM.yyyy string and closes with DialogResult.OK, which callers check before they read
 * GetSelectedDate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class DatePickerForm : System.Windows.Forms.Form
{
	private IContainer components;

	private MonthCalendar calendar;

	private Button btnOk;

	private Button btnClose;

	/// <summary>
	/// Stays empty unless OK was pressed, so callers must check the dialog result first.
	/// </summary>
	private string selectedDate = string.Empty;

	public DatePickerForm()
	{
		InitializeComponent();
	}
	public string GetSelectedDate()
	{
		return this.selectedDate;
	}
	private void BtnClose_Click(object sender, EventArgs e)
	{
		//btn_schliessen
		this.Close();
	}
	private void BtnOk_Click(object sender, EventArgs e)
	{
		//btn_ok
		this.selectedDate = this.calendar.SelectionStart.ToString("dd.MM.yyyy");
		this.Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DatePickerForm));
		this.calendar = new System.Windows.Forms.MonthCalendar();
		this.btnOk = new System.Windows.Forms.Button();
		this.btnClose = new System.Windows.Forms.Button();
		this.SuspendLayout();
		this.calendar.Location = new System.Drawing.Point(0, 0);
		this.calendar.MaxSelectionCount = 1;
		this.calendar.Name = "txt_kalendar";
		this.calendar.TabIndex = 11;
		this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.btnOk.Location = new System.Drawing.Point(9, 166);
		this.btnOk.Name = "btn_ok";
		this.btnOk.Size = new System.Drawing.Size(75, 23);
		this.btnOk.TabIndex = 12;
		this.btnOk.Text = "okay";
		this.btnOk.UseVisualStyleBackColor = true;
		this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
		this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnClose.Location = new System.Drawing.Point(91, 166);
		this.btnClose.Name = "btn_schliessen";
		this.btnClose.Size = new System.Drawing.Size(75, 23);
		this.btnClose.TabIndex = 13;
		this.btnClose.Text = "schließen";
		this.btnClose.UseVisualStyleBackColor = true;
		this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(179, 196);
		this.Controls.Add(this.btnClose);
		this.Controls.Add(this.btnOk);
		this.Controls.Add(this.calendar);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "auswahl_kalendar_frm";
		this.ShowIcon = false;
		this.Text = "Kalendar";
		this.ResumeLayout(false);
	}
}
