#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Data;
using FahrpruefungVerwaltung;

#endregion

public sealed class DrivingTestForm : Form
{
	private System.Collections.Hashtable selections;

	private Business business;

	private NamePair[] questionTypes;

	private IContainer components;

	private Button btnOK;

	private Button btnCancel;

	private GroupBox grpTPKandAndere;

	private TextBox tbAbschnittA;

	private TextBox tbAbschnittB;

	private Label lblBis;

	private ComboBox cbLanguage;

	private ComboBox cbFrage;

	private CheckBox chkLanguage;

	private CheckBox chkFrage;

	private CheckBox chkTPK;

	private GroupBox grpTime;

	private CheckBox chkPruefungszeit;

	private DateTimePicker dtBis;

	private Label lblBisZ;

	private DateTimePicker dtAb;

	private TextBox tbVersionen;

	private CheckBox chkVersionen;

	private ErrorProvider errorProvider;

	private GroupBox grpExportType;

	private RadioButton rbPDF;

	private RadioButton rbXLS;

	private RadioButton rbPrinter;

	private CheckBox chkModell;

	private ComboBox cbModell;

	private Label lblSelectedPool;

	public DrivingTestForm(string poolName)
	{
		InitializeComponent();
		selections = new System.Collections.Hashtable();
		business = new Business();
		questionTypes = new NamePair[2]
		{
			new NamePair(StringLookup.gr(-613144964), StringLookup.gr(-613127810)),
			new NamePair(StringLookup.gr(-613144997), StringLookup.gr(-613127834))
		};
		LoadLanguages();
		LoadQuestionTypes();
		LoadTestModels();
		lblSelectedPool.Text = poolName;
	}

	private void LoadLanguages()
	{
		DataSet allSprachenAuchInaktiv = business.GetAllSprachenAuchInaktiv();
		cbLanguage.DataSource = allSprachenAuchInaktiv.Tables[0];
		cbLanguage.ValueMember = StringLookup.gr(-613123608);
		cbLanguage.DisplayMember = StringLookup.gr(-613123636);
	}

	private void LoadQuestionTypes()
	{
		cbFrage.DataSource = questionTypes;
		cbFrage.DisplayMember = StringLookup.gr(-613068144);
		cbFrage.ValueMember = StringLookup.gr(-613068157);
	}

	private void LoadTestModels()
	{
		DataSet allFromPruefungsmodelle = business.GetAllFromPruefungsmodelle(DateTime.MinValue);
		cbModell.DataSource = allFromPruefungsmodelle.Tables[0];
		cbModell.ValueMember = StringLookup.gr(-613123608);
		cbModell.DisplayMember = StringLookup.gr(-613123636);
	}

	public System.Collections.Hashtable GetSelections()
	{
		return selections;
	}

	private void chkTPK_CheckedChanged(object sender, EventArgs e)
	{
		tbAbschnittB.Enabled = chkTPK.Checked;
		tbAbschnittA.Enabled = chkTPK.Checked;
	}

	private void chkFrage_CheckedChanged(object sender, EventArgs e)
	{
		cbFrage.Enabled = chkFrage.Checked;
	}

	private void chkLanguage_CheckedChanged(object sender, EventArgs e)
	{
		cbLanguage.Enabled = chkLanguage.Checked;
	}

	private void btnOK_Click(object sender, EventArgs e)
	{
		if (PrinterSettings.InstalledPrinters.Count <= 0 && rbPrinter.Checked)
		{
			MessageBox.Show(StringLookup.gr(-613068109), StringLookup.gr(-613068253), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		TextBox textBox = null;
		int years = 0;
		int.TryParse(GARTELIX.Global.GlobalStatics.getSpecialData(StringLookup.gr(-613067833)).ToString(), out years);
		DateTime earliestDate = DateTime.Now.AddYears(-years);
		string tag = null;
		if (chkTPK.Checked && !ValidateSections())
		{
			selections.Clear();
		}
		else
		{
			selections.Clear();
			if (string.IsNullOrEmpty(errorProvider.GetError(dtBis)))
			{
				foreach (Control control in Controls)
				{
					if (control is GroupBox)
					{
						foreach (Control filterControl in control.Controls)
						{
							if (!(filterControl is CheckBox) || !((CheckBox)filterControl).Checked)
							{
								continue;
							}
							tag = filterControl.Tag.ToString();
							if (tag == StringLookup.gr(-613067782))
							{
								textBox = (TextBox)control.Controls[StringLookup.gr(-613067898)];
								selections.Add(StringLookup.gr(-613067855), textBox.Text);
								textBox = (TextBox)control.Controls[StringLookup.gr(-613067872)];
								selections.Add(StringLookup.gr(-613067941), textBox.Text);
								if (chkPruefungszeit.Checked)
								{
									if (dtAb.Value > earliestDate)
									{
										continue;
									}
									MessageBox.Show(StringLookup.gr(-613067958), StringLookup.gr(-613131718), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
								else
								{
									MessageBox.Show(StringLookup.gr(-613067958), StringLookup.gr(-613131718), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
								continue;
							}
							if (tag == StringLookup.gr(-613067794))
							{
								DateTimePicker dateTimePicker = (DateTimePicker)control.Controls[StringLookup.gr(-613141590)];
								selections.Add(StringLookup.gr(-613067534), dateTimePicker.Text);
								dateTimePicker = (DateTimePicker)control.Controls[StringLookup.gr(-613141579)];
								selections.Add(StringLookup.gr(-613067543), dateTimePicker.Text);
								continue;
							}
							ComboBox comboBox = (ComboBox)control.Controls[StringLookup.gr(-613067636) + filterControl.Tag.ToString()] ?? FindComboBoxByTag(control, filterControl.Tag);
							if (filterControl.Tag.ToString().Equals(StringLookup.gr(-613147959)))
							{
								selections.Add(StringLookup.gr(-613067588), comboBox.Text);
							}
							if (filterControl.Tag.ToString().Equals(StringLookup.gr(-613067606)))
							{
								selections.Add(StringLookup.gr(-613067681), comboBox.Text);
							}
							if (filterControl.Tag.ToString().Equals(StringLookup.gr(-613138697)))
							{
								if (chkPruefungszeit.Checked)
								{
									if (dtBis.Value < earliestDate)
									{
										MessageBox.Show(StringLookup.gr(-613067958), StringLookup.gr(-613131718), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										return;
									}
									if (dtAb.Value > earliestDate)
									{
										selections.Add(filterControl.Tag, comboBox.SelectedValue);
										continue;
									}
								}
								MessageBox.Show(StringLookup.gr(-613067958), StringLookup.gr(-613131718), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							selections.Add(filterControl.Tag, comboBox.SelectedValue);
						}
						continue;
					}
					if (control is CheckBox && ((CheckBox)control).Checked && control.Tag.ToString() == StringLookup.gr(-613067700))
					{
						textBox = (TextBox)Controls[StringLookup.gr(-613067655)];
						int number = 0;
						if (int.TryParse(textBox.Text, out number))
						{
							selections.Add(StringLookup.gr(-613067700), textBox.Text);
							continue;
						}
						base.Cursor = Cursors.Default;
						MessageBox.Show(StringLookup.gr(-613067750), StringLookup.gr(-613131718), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}
			}
			else
			{
				return;
			}
			if (rbPrinter.Checked)
			{
				selections.Add(StringLookup.gr(-613091656), StringLookup.gr(-613067308));
			}
			if (rbPDF.Checked)
			{
				selections.Add(StringLookup.gr(-613091656), StringLookup.gr(-613067303));
			}
			if (rbXLS.Checked)
			{
				selections.Add(StringLookup.gr(-613091656), StringLookup.gr(-613067313));
			}
			base.DialogResult = DialogResult.OK;
		}
	}

	private ComboBox FindComboBoxByTag(Control parent, object tag)
	{
		foreach (Control child in parent.Controls)
		{
			if (child is ComboBox && child.Tag != null && child.Tag.Equals(tag))
			{
				return (ComboBox)child;
			}
		}
		return null;
	}

	private void chkPruefungszeit_CheckedChanged(object sender, EventArgs e)
	{
		dtAb.Enabled = chkPruefungszeit.Checked;
		dtBis.Enabled = chkPruefungszeit.Checked;
	}

	private void chkVersionen_CheckedChanged(object sender, EventArgs e)
	{
		tbVersionen.Enabled = chkVersionen.Checked;
	}

	private void dtAb_ValueChanged(object sender, EventArgs e)
	{
		ValidateTimeRange();
	}

	private bool ValidateSections()
	{
		int result = 0;
		int result2 = 0;
		if (!string.IsNullOrEmpty(tbAbschnittA.Text))
		{
			if (!int.TryParse(tbAbschnittA.Text, out result))
			{
				errorProvider.SetError(tbAbschnittB, StringLookup.gr(-613067275));
				return false;
			}
		}
		else
		{
			errorProvider.SetError(tbAbschnittB, StringLookup.gr(-613067376));
			return false;
		}
		if (!string.IsNullOrEmpty(tbAbschnittB.Text))
		{
			if (!int.TryParse(tbAbschnittB.Text, out result2))
			{
				errorProvider.SetError(tbAbschnittB, StringLookup.gr(-613067275));
				return false;
			}
		}
		else
		{
			errorProvider.SetError(tbAbschnittB, StringLookup.gr(-613067376));
			return false;
		}
		if (result > result2)
		{
			errorProvider.SetError(tbAbschnittB, StringLookup.gr(-613067354));
			return false;
		}
		return true;
	}

	private void ValidateTimeRange()
	{
		if (dtBis.Value < dtAb.Value)
		{
			errorProvider.SetError(dtBis, StringLookup.gr(-613141556));
		}
		else
		{
			errorProvider.SetError(dtBis, string.Empty);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DrivingTestForm));
		this.btnOK = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.grpTPKandAndere = new System.Windows.Forms.GroupBox();
		this.chkLanguage = new System.Windows.Forms.CheckBox();
		this.chkFrage = new System.Windows.Forms.CheckBox();
		this.chkTPK = new System.Windows.Forms.CheckBox();
		this.cbLanguage = new System.Windows.Forms.ComboBox();
		this.cbFrage = new System.Windows.Forms.ComboBox();
		this.tbAbschnittB = new System.Windows.Forms.TextBox();
		this.lblBis = new System.Windows.Forms.Label();
		this.tbAbschnittA = new System.Windows.Forms.TextBox();
		this.grpTime = new System.Windows.Forms.GroupBox();
		this.chkModell = new System.Windows.Forms.CheckBox();
		this.cbModell = new System.Windows.Forms.ComboBox();
		this.dtBis = new System.Windows.Forms.DateTimePicker();
		this.lblBisZ = new System.Windows.Forms.Label();
		this.dtAb = new System.Windows.Forms.DateTimePicker();
		this.chkPruefungszeit = new System.Windows.Forms.CheckBox();
		this.tbVersionen = new System.Windows.Forms.TextBox();
		this.chkVersionen = new System.Windows.Forms.CheckBox();
		this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
		this.grpExportType = new System.Windows.Forms.GroupBox();
		this.rbPDF = new System.Windows.Forms.RadioButton();
		this.rbXLS = new System.Windows.Forms.RadioButton();
		this.rbPrinter = new System.Windows.Forms.RadioButton();
		this.lblSelectedPool = new System.Windows.Forms.Label();
		this.grpTPKandAndere.SuspendLayout();
		this.grpTime.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		this.grpExportType.SuspendLayout();
		this.SuspendLayout();
		this.btnOK.Location = new System.Drawing.Point(181, 322);
		this.btnOK.Name = "btnOK";
		this.btnOK.Size = new System.Drawing.Size(75, 23);
		this.btnOK.TabIndex = 0;
		this.btnOK.Text = "OK";
		this.btnOK.UseVisualStyleBackColor = true;
		this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.Location = new System.Drawing.Point(262, 322);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(75, 23);
		this.btnCancel.TabIndex = 1;
		this.btnCancel.Text = "Cancel";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.grpTPKandAndere.Controls.Add(this.chkLanguage);
		this.grpTPKandAndere.Controls.Add(this.chkFrage);
		this.grpTPKandAndere.Controls.Add(this.chkTPK);
		this.grpTPKandAndere.Controls.Add(this.cbLanguage);
		this.grpTPKandAndere.Controls.Add(this.cbFrage);
		this.grpTPKandAndere.Controls.Add(this.tbAbschnittB);
		this.grpTPKandAndere.Controls.Add(this.lblBis);
		this.grpTPKandAndere.Controls.Add(this.tbAbschnittA);
		this.grpTPKandAndere.Location = new System.Drawing.Point(12, 35);
		this.grpTPKandAndere.Name = "grpTPKandAndere";
		this.grpTPKandAndere.Size = new System.Drawing.Size(325, 107);
		this.grpTPKandAndere.TabIndex = 3;
		this.grpTPKandAndere.TabStop = false;
		this.grpTPKandAndere.Text = "Trennungsgrade";
		this.chkLanguage.AutoSize = true;
		this.chkLanguage.Location = new System.Drawing.Point(6, 78);
		this.chkLanguage.Name = "chkLanguage";
		this.chkLanguage.Size = new System.Drawing.Size(66, 17);
		this.chkLanguage.TabIndex = 6;
		this.chkLanguage.Tag = "Sprache";
		this.chkLanguage.Text = "Sprache";
		this.chkLanguage.UseVisualStyleBackColor = true;
		this.chkLanguage.CheckedChanged += new System.EventHandler(this.chkLanguage_CheckedChanged);
		this.chkFrage.AutoSize = true;
		this.chkFrage.Location = new System.Drawing.Point(6, 51);
		this.chkFrage.Name = "chkFrage";
		this.chkFrage.Size = new System.Drawing.Size(80, 17);
		this.chkFrage.TabIndex = 4;
		this.chkFrage.Tag = "Frage";
		this.chkFrage.Text = "Frage";
		this.chkFrage.UseVisualStyleBackColor = true;
		this.chkFrage.CheckedChanged += new System.EventHandler(this.chkFrage_CheckedChanged);
		this.chkTPK.AutoSize = true;
		this.chkTPK.Location = new System.Drawing.Point(6, 25);
		this.chkTPK.Name = "chkTPK";
		this.chkTPK.Size = new System.Drawing.Size(47, 17);
		this.chkTPK.TabIndex = 1;
		this.chkTPK.Tag = "TPK";
		this.chkTPK.Text = "TPK";
		this.chkTPK.UseVisualStyleBackColor = true;
		this.chkTPK.CheckedChanged += new System.EventHandler(this.chkTPK_CheckedChanged);
		this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbLanguage.Enabled = false;
		this.cbLanguage.FormattingEnabled = true;
		this.cbLanguage.Location = new System.Drawing.Point(110, 76);
		this.cbLanguage.Name = "cbLanguage";
		this.cbLanguage.Size = new System.Drawing.Size(200, 21);
		this.cbLanguage.TabIndex = 7;
		this.cbLanguage.Tag = "Sprache";
		this.cbFrage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbFrage.Enabled = false;
		this.cbFrage.FormattingEnabled = true;
		this.cbFrage.Location = new System.Drawing.Point(110, 51);
		this.cbFrage.Name = "cbFrage";
		this.cbFrage.Size = new System.Drawing.Size(200, 21);
		this.cbFrage.TabIndex = 5;
		this.cbFrage.Tag = "Frage";
		this.tbAbschnittB.Enabled = false;
		this.tbAbschnittB.Location = new System.Drawing.Point(226, 22);
		this.tbAbschnittB.Name = "tbAbschnittB";
		this.tbAbschnittB.Size = new System.Drawing.Size(84, 20);
		this.tbAbschnittB.TabIndex = 3;
		this.lblBis.AutoSize = true;
		this.lblBis.Location = new System.Drawing.Point(200, 25);
		this.lblBis.Name = "lblBis";
		this.lblBis.Size = new System.Drawing.Size(20, 13);
		this.lblBis.TabIndex = 4;
		this.lblBis.Text = "bis";
		this.lblBis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.tbAbschnittA.Enabled = false;
		this.tbAbschnittA.Location = new System.Drawing.Point(110, 23);
		this.tbAbschnittA.Name = "tbAbschnittA";
		this.tbAbschnittA.Size = new System.Drawing.Size(84, 20);
		this.tbAbschnittA.TabIndex = 2;
		this.grpTime.Controls.Add(this.chkModell);
		this.grpTime.Controls.Add(this.cbModell);
		this.grpTime.Controls.Add(this.dtBis);
		this.grpTime.Controls.Add(this.lblBisZ);
		this.grpTime.Controls.Add(this.dtAb);
		this.grpTime.Controls.Add(this.chkPruefungszeit);
		this.grpTime.Location = new System.Drawing.Point(12, 148);
		this.grpTime.Name = "grpTime";
		this.grpTime.Size = new System.Drawing.Size(325, 80);
		this.grpTime.TabIndex = 5;
		this.grpTime.TabStop = false;
		this.grpTime.Text = "Zeiteinschränkung";
		this.chkModell.AutoSize = true;
		this.chkModell.Location = new System.Drawing.Point(6, 22);
		this.chkModell.Name = "chkModell";
		this.chkModell.Size = new System.Drawing.Size(55, 17);
		this.chkModell.TabIndex = 14;
		this.chkModell.Tag = "Pruefungsmodell";
		this.chkModell.Text = "Modell";
		this.chkModell.UseVisualStyleBackColor = true;
		this.chkModell.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e)
		{
			cbModell.Enabled = chkModell.Checked;
		});
		this.cbModell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbModell.Enabled = false;
		this.cbModell.FormattingEnabled = true;
		this.cbModell.Location = new System.Drawing.Point(110, 20);
		this.cbModell.Name = "cbModell";
		this.cbModell.Size = new System.Drawing.Size(200, 21);
		this.cbModell.TabIndex = 15;
		this.cbModell.Tag = "Pruefungsmodell";
		this.dtBis.Enabled = false;
		this.dtBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		this.dtBis.Location = new System.Drawing.Point(226, 47);
		this.dtBis.Name = "dtBis";
		this.dtBis.Size = new System.Drawing.Size(84, 20);
		this.dtBis.TabIndex = 12;
		this.dtBis.ValueChanged += new System.EventHandler(delegate
		{
			ValidateTimeRange();
		});
		this.lblBisZ.AutoSize = true;
		this.lblBisZ.Location = new System.Drawing.Point(200, 51);
		this.lblBisZ.Name = "lblBisZ";
		this.lblBisZ.Size = new System.Drawing.Size(20, 13);
		this.lblBisZ.TabIndex = 13;
		this.lblBisZ.Text = "bis";
		this.lblBisZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.dtAb.Enabled = false;
		this.dtAb.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		this.dtAb.Location = new System.Drawing.Point(110, 47);
		this.dtAb.Name = "dtAb";
		this.dtAb.Size = new System.Drawing.Size(84, 20);
		this.dtAb.TabIndex = 11;
		this.dtAb.ValueChanged += new System.EventHandler(this.dtAb_ValueChanged);
		this.chkPruefungszeit.AutoSize = true;
		this.chkPruefungszeit.Location = new System.Drawing.Point(6, 50);
		this.chkPruefungszeit.Name = "chkPruefungszeit";
		this.chkPruefungszeit.Size = new System.Drawing.Size(107, 17);
		this.chkPruefungszeit.TabIndex = 10;
		this.chkPruefungszeit.Tag = "Pruefungszeit";
		this.chkPruefungszeit.Text = "Prüfungszeit ab";
		this.chkPruefungszeit.UseVisualStyleBackColor = true;
		this.chkPruefungszeit.CheckedChanged += new System.EventHandler(this.chkPruefungszeit_CheckedChanged);
		this.tbVersionen.Enabled = false;
		this.tbVersionen.Location = new System.Drawing.Point(122, 285);
		this.tbVersionen.Name = "tbVersionen";
		this.tbVersionen.Size = new System.Drawing.Size(200, 20);
		this.tbVersionen.TabIndex = 14;
		this.chkVersionen.AutoSize = true;
		this.chkVersionen.Location = new System.Drawing.Point(18, 287);
		this.chkVersionen.Name = "chkVersionen";
		this.chkVersionen.Size = new System.Drawing.Size(98, 17);
		this.chkVersionen.TabIndex = 13;
		this.chkVersionen.Tag = "BereichVersionen";
		this.chkVersionen.Text = "BereichVersionen";
		this.chkVersionen.UseVisualStyleBackColor = true;
		this.chkVersionen.CheckedChanged += new System.EventHandler(this.chkVersionen_CheckedChanged);
		this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
		this.errorProvider.ContainerControl = this;
		this.grpExportType.Controls.Add(this.rbPDF);
		this.grpExportType.Controls.Add(this.rbXLS);
		this.grpExportType.Controls.Add(this.rbPrinter);
		this.grpExportType.Location = new System.Drawing.Point(12, 234);
		this.grpExportType.Name = "grpExportType";
		this.grpExportType.Size = new System.Drawing.Size(325, 45);
		this.grpExportType.TabIndex = 15;
		this.grpExportType.TabStop = false;
		this.grpExportType.Text = "Exporttype";
		this.rbPDF.AutoSize = true;
		this.rbPDF.Location = new System.Drawing.Point(250, 19);
		this.rbPDF.Name = "rbPDF";
		this.rbPDF.Size = new System.Drawing.Size(46, 17);
		this.rbPDF.TabIndex = 2;
		this.rbPDF.Text = "xPDF";
		this.rbPDF.UseVisualStyleBackColor = true;
		this.rbXLS.AutoSize = true;
		this.rbXLS.Location = new System.Drawing.Point(133, 19);
		this.rbXLS.Name = "rbXLS";
		this.rbXLS.Size = new System.Drawing.Size(46, 17);
		this.rbXLS.TabIndex = 1;
		this.rbXLS.Text = "Excel";
		this.rbXLS.UseVisualStyleBackColor = true;
		this.rbPrinter.AutoSize = true;
		this.rbPrinter.Checked = true;
		this.rbPrinter.Location = new System.Drawing.Point(6, 20);
		this.rbPrinter.Name = "rbPrinter";
		this.rbPrinter.Size = new System.Drawing.Size(57, 17);
		this.rbPrinter.TabIndex = 0;
		this.rbPrinter.TabStop = true;
		this.rbPrinter.Text = "Printer";
		this.rbPrinter.UseVisualStyleBackColor = true;
		this.lblSelectedPool.AutoSize = true;
		this.lblSelectedPool.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.lblSelectedPool.Location = new System.Drawing.Point(12, 8);
		this.lblSelectedPool.Name = "lblSelectedPool";
		this.lblSelectedPool.Size = new System.Drawing.Size(86, 17);
		this.lblSelectedPool.TabIndex = 16;
		this.lblSelectedPool.Text = "Selected Pool";
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.btnCancel;
		base.ClientSize = new System.Drawing.Size(356, 357);
		this.Controls.Add(this.lblSelectedPool);
		this.Controls.Add(this.grpExportType);
		this.Controls.Add(this.chkVersionen);
		this.Controls.Add(this.tbVersionen);
		this.Controls.Add(this.grpTime);
		this.Controls.Add(this.grpTPKandAndere);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOK);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		this.Name = "FormReportPruefungenErfasst";
		base.ShowInTaskbar = false;
		this.Text = "Pool Drucken";
		this.grpTPKandAndere.ResumeLayout(false);
		this.grpTPKandAndere.PerformLayout();
		this.grpTime.ResumeLayout(false);
		this.grpTime.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		this.grpExportType.ResumeLayout(false);
		this.grpExportType.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
