/*
 * Lets the user step through selected theory exam records one at a time, set each one's status,
 * and then save them all together. Each ListView item's Tag holds its record, and the combo box
 * writes the chosen status straight into that Tag, so edits survive moving between records.
 * setMehrfachdialog locks the record at dialoglistenzaehler and fills the fields. The Vor and
 * Zurück handlers free that lock before moving on. Übernehmen saves every Tag and frees the locks,
 * and OnFormClosed frees any lock still held.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FahrpruefungVerwaltung;

/// <summary>
/// Zusammenfassung für StatusdialogMehrfach.
/// </summary>
public sealed class TheoryExamDetailForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Id of the record now shown, set by setMehrfachdialog. Übernehmen uses it to find the one
	/// record already locked by this dialog.
	/// </summary>
	private int ProtokollID;

	/// <summary>
	/// Selected items, each with a Pruefung_Theorie in its Tag. The Tags are where unsaved status
	/// changes are kept.
	/// </summary>
	private System.Windows.Forms.ListView.SelectedListViewItemCollection slvic;

	/// <summary>
	/// Index into slvic of the record shown. The navigation handlers keep it between 0 and Count -
	/// 1.
	/// </summary>
	private int dialoglistenzaehler;

	/// <summary>
	/// Filled by each lock call through ref and passed to ExamUtilities.ShowLockResult when a lock
	/// is refused.
	/// </summary>
	private LockResult lockresult;

	// Whether this dialog holds the lock of the record shown.
	private bool datensatzGesperrt;

	/// <summary>
	/// Erforderliche Designervariable.
	/// </summary>
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Label label1;

	private System.Windows.Forms.Label label2;

	private System.Windows.Forms.Label label3;

	private System.Windows.Forms.Label label4;

	private System.Windows.Forms.Label label5;

	private System.Windows.Forms.TextBox textBox_Kanr;

	private System.Windows.Forms.TextBox textBox_Fahrschule;

	private System.Windows.Forms.TextBox textBox_Nachname;

	private System.Windows.Forms.TextBox textBox_Vorname;

	private System.Windows.Forms.TextBox textBox_Antragsnr;

	private System.Windows.Forms.Label label6;

	private System.Windows.Forms.ComboBox comboBox_Status;

	private System.Windows.Forms.Button button_Abbrechen;

	private System.Windows.Forms.Button button_Uebernehmen;

	private System.Windows.Forms.Button button_Vor;

	private System.Windows.Forms.Button button_Zurueck;

	private Business businessLogik = new Business();

	/// <summary>
	/// The selection must hold at least one item, because setMehrfachdialog reads slvic[0] right
	/// away.
	/// </summary>
	public TheoryExamDetailForm(System.Windows.Forms.ListView.SelectedListViewItemCollection mySelectedListViewItemCollection)
	{
		//
		// Erforderlich für die Unterstützung des Windows Form-Designers
		//
		InitializeComponent();

		slvic = mySelectedListViewItemCollection;
		button_Zurueck.Enabled = false;
		// Stepping forward is possible only when there is a second record to reach.
		button_Vor.Enabled = (slvic.Count > 1);

		this.setMehrfachdialog();
	}

	private void button_abbrechen_Click(object sender, System.EventArgs e)
	{
		// Status changes made in the dialog are not saved.
		this.Close();
	}

	/// <summary>
	/// However the dialog is closed (Abbrechen, the title bar or Escape), the lock that it holds on
	/// the record shown is released.
	/// </summary>
	protected override void OnFormClosed(FormClosedEventArgs e)
	{
		base.OnFormClosed(e);
		// The Tag is read before the check, so the selection must still hold the current index
		// when the form closes.
		Pruefung_Theorie myPruefungTheorie = (Pruefung_Theorie)this.slvic[this.dialoglistenzaehler].Tag;
		if (this.datensatzGesperrt)
		{
			TableLocking.freeDataRowLock(StringLookup.GetString(-613124050), myPruefungTheorie.PTheorie_ID);
		}
	}

	private void button_uebernehmen_Click(object sender, System.EventArgs e)
	{
		Pruefung_Theorie myPruefungTheorie = null;

		// Saves every selected record, not just those visited, using the Status held in each Tag,
		// and releases each lock in the same pass. The record shown is saved under the lock this
		// dialog holds, every other one under a lock taken for it; one that someone else holds is
		// not saved, and its lock result is shown.
		foreach (System.Windows.Forms.ListViewItem item in this.slvic)
		{
			myPruefungTheorie = (Pruefung_Theorie)item.Tag;

			// Because of short-circuiting, the record shown gets no second lock call. Every other
			// record is saved only when its lock call returns true.
			if ((this.datensatzGesperrt && myPruefungTheorie.PTheorie_ID == this.ProtokollID)
				|| TableLocking.isDataRowLocked(StringLookup.GetString(-613124050), StringLookup.GetString(-613129063), myPruefungTheorie.PTheorie_ID, ref lockresult))
			{
				this.businessLogik.UpdateStatusFromPruefungTheorieByPTheorieID(myPruefungTheorie.PTheorie_ID, myPruefungTheorie.Status, false);
				TableLocking.freeDataRowLock(StringLookup.GetString(-613124050), myPruefungTheorie.PTheorie_ID);
			}
			else
			{
				ExamUtilities.ShowLockResult(this.lockresult);
			}
		}
		// The loop has released the lock of the record shown, so closing has none left to free.
		this.datensatzGesperrt = false;
		this.Close();
	}

	private void setMehrfachdialog()
	{
		Pruefung_Theorie myPruefungTheorie = (Pruefung_Theorie)this.slvic[this.dialoglistenzaehler].Tag;

		this.ProtokollID = myPruefungTheorie.PTheorie_ID;

		// A true result counts as this dialog holding the lock, and only then are the fields
		// filled.
		this.datensatzGesperrt = TableLocking.isDataRowLocked(StringLookup.GetString(-613124050), StringLookup.GetString(-613129063), this.ProtokollID, ref lockresult);
		if (this.datensatzGesperrt)
		{
			this.textBox_Vorname.Text = myPruefungTheorie.Antrag.Kandidat.Vorname;
			this.textBox_Nachname.Text = myPruefungTheorie.Antrag.Kandidat.Nachname;
			this.textBox_Antragsnr.Text = myPruefungTheorie.Antrag.Antragsnummer;
			this.textBox_Kanr.Text = myPruefungTheorie.AntrittNr.ToString();
			this.textBox_Fahrschule.Text = ExamUtilities.NormalizeText(myPruefungTheorie.PraxisKlassen, true);
			if (!string.IsNullOrEmpty(myPruefungTheorie.Status))
			{
				// Each status selects the combo item built from the same lookup key, so a status
				// equal to the -613151877 string selects index 2. A change of SelectedIndex raises
				// comboBox_Status_SelectedIndexChanged, which writes the item text back into the
				// Tag.
				if(myPruefungTheorie.Status.Equals(StringLookup.GetString(-613151925)))
				{
					this.comboBox_Status.SelectedIndex = 1;
				}
				if(myPruefungTheorie.Status.Equals(StringLookup.GetString(-613151877)))
				{
					this.comboBox_Status.SelectedIndex = 2;
				}
				if(myPruefungTheorie.Status.Equals(StringLookup.GetString(-613108890)))
				{
					this.comboBox_Status.SelectedIndex = 3;
				}
			}
			else
			{
				// A null or empty status selects the blank item at index 0.
				this.comboBox_Status.SelectedIndex = 0;
			}

		}
		else
		{
			ExamUtilities.ShowLockResult(this.lockresult);
		}
	}

	private void button_zurueck_Click(object sender, System.EventArgs e)
	{
		Pruefung_Theorie myPruefungTheorie = (Pruefung_Theorie)this.slvic[this.dialoglistenzaehler].Tag;

		// aktuellen Datensatz entsperren 
		if (this.datensatzGesperrt)
		{
			TableLocking.freeDataRowLock(StringLookup.GetString(-613124050), myPruefungTheorie.PTheorie_ID);
		}

		// Keeps the counter at 0 or above. setMehrfachdialog then locks and shows the record at
		// the new index.
		if (this.dialoglistenzaehler > 0)
		{
			this.dialoglistenzaehler--;
		}
		this.setMehrfachdialog();
		this.button_Zurueck.Enabled = (this.dialoglistenzaehler > 0);
		this.button_Vor.Enabled = true;
	}

	private void button_vor_Click(object sender, System.EventArgs e)
	{
		Pruefung_Theorie myPruefungTheorie = (Pruefung_Theorie)this.slvic[this.dialoglistenzaehler].Tag;

		// aktuellen Datensatz entsperren 
		if (this.datensatzGesperrt)
		{
			TableLocking.freeDataRowLock(StringLookup.GetString(-613124050), myPruefungTheorie.PTheorie_ID);
		}

		// With three items, pressing Vor at index 1 moves to index 2. Vor is then disabled,
		// because 2 < 2 is false.
		if ((this.dialoglistenzaehler >= 0) && (this.dialoglistenzaehler < (this.slvic.Count - 1)))
		{
			this.dialoglistenzaehler++;
		}
		this.setMehrfachdialog();
		this.button_Vor.Enabled = (this.dialoglistenzaehler < (this.slvic.Count - 1));
		this.button_Zurueck.Enabled = true;
	}

	private void comboBox_Status_SelectedIndexChanged(object sender, EventArgs e)
	{
		Pruefung_Theorie myPruefungTheorie = (Pruefung_Theorie)this.slvic[this.dialoglistenzaehler].Tag;
		// Stores the text of the selected item, so index 0 stores an empty string rather than
		// null.
		myPruefungTheorie.Status = this.comboBox_Status.Text;
		this.slvic[this.dialoglistenzaehler].Tag = myPruefungTheorie;
	}

	/// <summary>
	/// Die verwendeten Ressourcen bereinigen.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// Components are disposed only on an explicit Dispose, not from the finalizer path.
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	#region Vom Windows Form-Designer generierter Code

	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung.
	/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TheoryExamDetailForm));
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.textBox_Kanr = new System.Windows.Forms.TextBox();
		this.textBox_Fahrschule = new System.Windows.Forms.TextBox();
		this.textBox_Nachname = new System.Windows.Forms.TextBox();
		this.textBox_Vorname = new System.Windows.Forms.TextBox();
		this.textBox_Antragsnr = new System.Windows.Forms.TextBox();
		this.label6 = new System.Windows.Forms.Label();
		this.comboBox_Status = new System.Windows.Forms.ComboBox();
		this.button_Abbrechen = new System.Windows.Forms.Button();
		this.button_Uebernehmen = new System.Windows.Forms.Button();
		this.button_Vor = new System.Windows.Forms.Button();
		this.button_Zurueck = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		// label1
		//
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(11, 119);
		this.label1.Name = StringLookup.GetString(-613152800);
		this.label1.Size = new System.Drawing.Size(54, 13);
		this.label1.TabIndex = 25;
		this.label1.Text = StringLookup.GetString(-613108975);
		//
		// label2
		//
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(18, 93);
		this.label2.Name = StringLookup.GetString(-613108980);
		this.label2.Size = new System.Drawing.Size(47, 13);
		this.label2.TabIndex = 24;
		this.label2.Text = StringLookup.GetString(-613108934);
		//
		// label3
		//
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(3, 67);
		this.label3.Name = StringLookup.GetString(-613124891);
		this.label3.Size = new System.Drawing.Size(62, 13);
		this.label3.TabIndex = 23;
		this.label3.Text = StringLookup.GetString(-613124973);
		//
		// label4
		//
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(13, 41);
		this.label4.Name = StringLookup.GetString(-613124923);
		this.label4.Size = new System.Drawing.Size(52, 13);
		this.label4.TabIndex = 22;
		this.label4.Text = StringLookup.GetString(-613124878);
		//
		// label5
		//
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(10, 15);
		this.label5.Name = StringLookup.GetString(-613152977);
		this.label5.Size = new System.Drawing.Size(55, 13);
		this.label5.TabIndex = 20;
		this.label5.Text = StringLookup.GetString(-613125069);
		//
		// textBox_Kanr
		//
		this.textBox_Kanr.Enabled = false;
		this.textBox_Kanr.Location = new System.Drawing.Point(71, 116);
		this.textBox_Kanr.Name = StringLookup.GetString(-613152883);
		this.textBox_Kanr.ReadOnly = true;
		this.textBox_Kanr.Size = new System.Drawing.Size(35, 20);
		this.textBox_Kanr.TabIndex = 19;
		this.textBox_Kanr.TabStop = false;
		//
		// textBox_Fahrschule
		//
		this.textBox_Fahrschule.Enabled = false;
		this.textBox_Fahrschule.Location = new System.Drawing.Point(71, 90);
		this.textBox_Fahrschule.Name = StringLookup.GetString(-613108947);
		this.textBox_Fahrschule.ReadOnly = true;
		this.textBox_Fahrschule.Size = new System.Drawing.Size(136, 20);
		this.textBox_Fahrschule.TabIndex = 18;
		this.textBox_Fahrschule.TabStop = false;
		//
		// textBox_Nachname
		//
		this.textBox_Nachname.Enabled = false;
		this.textBox_Nachname.Location = new System.Drawing.Point(71, 64);
		this.textBox_Nachname.Name = StringLookup.GetString(-613128247);
		this.textBox_Nachname.ReadOnly = true;
		this.textBox_Nachname.Size = new System.Drawing.Size(254, 20);
		this.textBox_Nachname.TabIndex = 17;
		this.textBox_Nachname.TabStop = false;
		//
		// textBox_Vorname
		//
		this.textBox_Vorname.Enabled = false;
		this.textBox_Vorname.Location = new System.Drawing.Point(71, 38);
		this.textBox_Vorname.Name = StringLookup.GetString(-613124944);
		this.textBox_Vorname.ReadOnly = true;
		this.textBox_Vorname.Size = new System.Drawing.Size(254, 20);
		this.textBox_Vorname.TabIndex = 16;
		this.textBox_Vorname.TabStop = false;
		//
		// textBox_Antragsnr
		//
		this.textBox_Antragsnr.Enabled = false;
		this.textBox_Antragsnr.Location = new System.Drawing.Point(71, 12);
		this.textBox_Antragsnr.Name = StringLookup.GetString(-613152633);
		this.textBox_Antragsnr.ReadOnly = true;
		this.textBox_Antragsnr.Size = new System.Drawing.Size(100, 20);
		this.textBox_Antragsnr.TabIndex = 14;
		this.textBox_Antragsnr.TabStop = false;
		//
		// label6
		//
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(8, 144);
		this.label6.Name = StringLookup.GetString(-613137343);
		this.label6.Size = new System.Drawing.Size(57, 13);
		this.label6.TabIndex = 26;
		this.label6.Text = StringLookup.GetString(-613108517);
		//
		// comboBox_Status
		//
		this.comboBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox_Status.FormattingEnabled = true;
		this.comboBox_Status.Items.AddRange(new object[] {
        string.Empty,
        StringLookup.GetString(-613151925),
        StringLookup.GetString(-613151877),
        StringLookup.GetString(-613108890)});
		this.comboBox_Status.Location = new System.Drawing.Point(71, 141);
		this.comboBox_Status.Name = StringLookup.GetString(-613108535);
		this.comboBox_Status.Size = new System.Drawing.Size(121, 21);
		this.comboBox_Status.TabIndex = 27;
		this.comboBox_Status.SelectedIndexChanged += new System.EventHandler(this.comboBox_Status_SelectedIndexChanged);
		//
		// button_Abbrechen
		//
		this.button_Abbrechen.Location = new System.Drawing.Point(250, 173);
		this.button_Abbrechen.Name = StringLookup.GetString(-613144307);
		this.button_Abbrechen.Size = new System.Drawing.Size(75, 23);
		this.button_Abbrechen.TabIndex = 1;
		this.button_Abbrechen.Text = StringLookup.GetString(-613132041);
		this.button_Abbrechen.UseVisualStyleBackColor = true;
		this.button_Abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
		//
		// button_Uebernehmen
		//
		this.button_Uebernehmen.Location = new System.Drawing.Point(169, 173);
		this.button_Uebernehmen.Name = StringLookup.GetString(-613152699);
		this.button_Uebernehmen.Size = new System.Drawing.Size(75, 23);
		this.button_Uebernehmen.TabIndex = 0;
		this.button_Uebernehmen.Text = StringLookup.GetString(-613128734);
		this.button_Uebernehmen.UseVisualStyleBackColor = true;
		this.button_Uebernehmen.Click += new System.EventHandler(this.button_uebernehmen_Click);
		//
		// button_Vor
		//
		this.button_Vor.AccessibleDescription = string.Empty;
		this.button_Vor.Enabled = false;
		this.button_Vor.Location = new System.Drawing.Point(27, 174);
		this.button_Vor.Name = StringLookup.GetString(-613152587);
		this.button_Vor.Size = new System.Drawing.Size(20, 20);
		this.button_Vor.TabIndex = 29;
		this.button_Vor.Text = StringLookup.GetString(-613152601);
		this.button_Vor.UseVisualStyleBackColor = true;
		this.button_Vor.Click += new System.EventHandler(this.button_vor_Click);
		//
		// button_Zurueck
		//
		this.button_Zurueck.AccessibleDescription = string.Empty;
		this.button_Zurueck.Enabled = false;
		this.button_Zurueck.Location = new System.Drawing.Point(7, 174);
		this.button_Zurueck.Name = StringLookup.GetString(-613152593);
		this.button_Zurueck.Size = new System.Drawing.Size(20, 20);
		this.button_Zurueck.TabIndex = 28;
		this.button_Zurueck.Text = StringLookup.GetString(-613152675);
		this.button_Zurueck.UseVisualStyleBackColor = true;
		this.button_Zurueck.Click += new System.EventHandler(this.button_zurueck_Click);
		//
		// Statusdialog
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(337, 203);
		this.Controls.Add(this.button_Vor);
		this.Controls.Add(this.button_Zurueck);
		this.Controls.Add(this.button_Uebernehmen);
		this.Controls.Add(this.button_Abbrechen);
		this.Controls.Add(this.comboBox_Status);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.textBox_Kanr);
		this.Controls.Add(this.textBox_Fahrschule);
		this.Controls.Add(this.textBox_Nachname);
		this.Controls.Add(this.textBox_Vorname);
		this.Controls.Add(this.textBox_Antragsnr);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-613136833))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringLookup.GetString(-613108512);
		this.ShowInTaskbar = false;
		this.Text = StringLookup.GetString(-613148245);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
	
}
