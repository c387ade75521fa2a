/*
 * Shows theory exam entries in a sortable list and lets the user filter them by name, candidate
 * number or earliest date. On load, the filter switches to date, defaults to 60 days back and
 * calls LoadAppointments. LoadAppointments reads exam rows through Business, filters them with
 * DataTable.Select, and stores each built Pruefung_Theorie in its ListViewItem's Tag. The edit and
 * new actions read those Tags to open modal result dialogs, then reload the list. ErrorProvider
 * texts on btnCalendar and txtNumber block searching until the inputs are valid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FahrpruefungVerwaltung;

public sealed class ExamAppointmentsForm : System.Windows.Forms.Form
{
	private IContainer components;

	private System.Windows.Forms.ListView listAppointments;

	private System.Windows.Forms.ColumnHeader colDate;

	private System.Windows.Forms.ColumnHeader colCandidate;

	private System.Windows.Forms.ColumnHeader colPlace;

	private System.Windows.Forms.ColumnHeader colStreet;

	private System.Windows.Forms.ColumnHeader colLanguage;

	private System.Windows.Forms.ColumnHeader colModules;

	private System.Windows.Forms.ColumnHeader colStatus;

	private System.Windows.Forms.ContextMenuStrip contextMenu;

	private System.Windows.Forms.ToolStripMenuItem menuEdit;

	private System.Windows.Forms.ToolStripMenuItem menuRefresh;

	private System.Windows.Forms.ToolStripSeparator menuSeparator;

	private System.Windows.Forms.ToolStripMenuItem menuClose;

	private System.Windows.Forms.Button btnEdit;

	private System.Windows.Forms.Button btnClose;

	/// <summary>
	/// Holds the date error on btnCalendar, not on txtDate, and the number error on txtNumber;
	/// BtnSearch_Click reads both.
	/// </summary>
	private System.Windows.Forms.ErrorProvider errorProvider;

	private System.Windows.Forms.ImageList imageList;

	private System.Windows.Forms.Button btnCalendar;

	private System.Windows.Forms.Button btnNew;

	private System.Windows.Forms.Button btnSearch;

	private System.Windows.Forms.MaskedTextBox txtDate;

	private System.Windows.Forms.TextBox txtNumber;

	private System.Windows.Forms.TextBox txtSearch;

	private System.Windows.Forms.ComboBox cmbFilter;

	private System.Windows.Forms.Label lblSearch;

	public ExamAppointmentsForm()
	{
		InitializeComponent();
		
		try{
			// Sorting starts as Ascending, so the simulated click on column 0 flips it to
			// Descending and installs a descending comparer on the date column.
			this.listAppointments.Sorting = System.Windows.Forms.SortOrder.Ascending;
			
			System.Windows.Forms.ColumnClickEventArgs args = new System.Windows.Forms.ColumnClickEventArgs(0);
			ListAppointments_ColumnClick(null, args);
		}catch{}
		
	}
	/// <summary>
	/// Setting SelectedIndex to 2 raises CmbFilter_SelectedIndexChanged, which shows the date box
	/// and calendar button. That must happen before the date is filled in and the list is loaded.
	/// </summary>
	private void OnFormLoad(object sender, System.EventArgs e)
	{
		//Form_Load
		this.cmbFilter.SelectedIndex = 2 ;
		try
		{
			// Today minus 60 days, written in the same dd.MM.yyyy form that LoadAppointments
			// parses.
			this.txtDate.Text = System.DateTime.Now.Subtract(new System.TimeSpan(60, 0, 0, 0)).ToString("dd.MM.yyyy");
		}
		catch
		{
		}
		this.LoadAppointments();
	}
	private void BtnEdit_Click(object sender, EventArgs e)
	{
		this.OpenSelectedAppointments();
	}
	
	private void BtnCalendar_Click(object sender, System.EventArgs e)
	{
		//btn_kalendar
		
		DatePickerForm frmAuswahlKalendar = new DatePickerForm();
		// Only an OK result copies the date; closing the picker leaves the typed date unchanged.
		if (frmAuswahlKalendar.ShowDialog() == DialogResult.OK)
		{
			this.txtDate.Text = frmAuswahlKalendar.GetSelectedDate();
			this.txtDate.Focus();
		}
	}
	private void BtnNew_Click(object sender, EventArgs e)
	{
		if (this.listAppointments.SelectedItems.Count <= 0)
		{
			return;
		}
		List<Pruefung_Theorie> selectedPruefungenTheorie = new List<Pruefung_Theorie>();
		try
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			foreach (ListViewItem lvi in this.listAppointments.SelectedItems)
			{
				// The Tag is always the Pruefung_Theorie that LoadAppointments stored for this
				// item.
				selectedPruefungenTheorie.Add((Pruefung_Theorie)lvi.Tag);
			}
			ExamResultsForm frmb = new ExamResultsForm(selectedPruefungenTheorie, false);
			frmb.ShowDialog();
			// Reloads after the dialog closes so the list shows any status the dialog changed.
			this.LoadAppointments();
		}
		finally
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
	}
	
	private void BtnClose_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}
	private void BtnSearch_Click(object sender, EventArgs e)
	{
		// Runs the search only when neither the date nor the number input has a pending error
		// text.
		if (string.IsNullOrEmpty(this.errorProvider.GetError(this.btnCalendar)) && string.IsNullOrEmpty(this.errorProvider.GetError(this.txtNumber)))
		{
			this.LoadAppointments();
		}
	}
	private void TxtDate_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
	{
		// This literal is the masked box's text when no digit has been entered, so an empty date
		// is accepted and means no date filter.
		if (e.IsValidInput || this.txtDate.Text.Equals("  .  .    "))
		{
			this.errorProvider.SetError(this.btnCalendar, string.Empty);
		}
		else
		{
			this.errorProvider.SetError(this.btnCalendar, "Das Datum ist nicht im Format DD.MM.YYYY");
		}
	}
	private void ListAppointments_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
	{
		try{
			//Erstellen Sie ein neues Sortierobjekt
			ArrayList sortstring = new ArrayList();
			// Seven entries, one per list column, with the first column handled differently; the
			// list is passed to ListViewItemComparer with the clicked column and direction.
			sortstring.Add(2);
			sortstring.Add(1);
			sortstring.Add(1);
			sortstring.Add(1);
			sortstring.Add(1);
			sortstring.Add(1);
			sortstring.Add(1);

			// Each click toggles the direction, whichever column is clicked, so switching columns
			// also reverses the order.
			if (listAppointments.Sorting == System.Windows.Forms.SortOrder.Ascending)
            {
				listAppointments.Sorting = System.Windows.Forms.SortOrder.Descending;
				listAppointments.ListViewItemSorter = new ListViewItemComparer(e.Column, System.Windows.Forms.SortOrder.Descending, sortstring);
			}
			else
            {
				listAppointments.Sorting = System.Windows.Forms.SortOrder.Ascending;
				listAppointments.ListViewItemSorter = new ListViewItemComparer(e.Column, System.Windows.Forms.SortOrder.Ascending, sortstring);
			}
		}catch{}
	}
	private void ListAppointments_DoubleClick(object sender, System.EventArgs e)
	{
		//lvi_doubleclick
		this.OpenSelectedAppointments();
	}
	private void ListAppointments_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.Return)
		{
			this.OpenSelectedAppointments();
		}
		if (e.KeyCode == System.Windows.Forms.Keys.F5)
		{
			//refresh
			this.LoadAppointments();
		}
		if (e.KeyCode == System.Windows.Forms.Keys.Escape)
		{
			this.Close();
		}
	}
	private void ListAppointments_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Edit needs exactly one selected item, while New takes any number of them.
        this.btnEdit.Enabled = listAppointments.SelectedItems.Count == 1;
        this.btnNew.Enabled = listAppointments.SelectedItems.Count > 0;
	}
	private void MenuRefresh_Click(object sender, System.EventArgs e)
	{
		this.LoadAppointments();
	}
	private void OpenSelectedAppointments()
	{
		try
		{
			// Opens one modal TheoryExamResultForm per selected item, passing the item's exam
			// object as Tag, and reloads the list after each dialog.
			foreach (ListViewItem lvi in this.listAppointments.SelectedItems)
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				TheoryExamResultForm frmb = new TheoryExamResultForm(lvi);
				frmb.Tag = lvi.Tag;
				frmb.ShowDialog();
				this.LoadAppointments();
			}
		}
		finally
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
	}
	private void TxtNumber_Leave(object sender, System.EventArgs e)
	{
		// An empty number is allowed and clears the error; text such as "12a" fails int.TryParse
		// and sets an error that blocks searching.
		if (string.IsNullOrEmpty(this.txtNumber.Text))
		{
			this.errorProvider.SetError(this.txtNumber, string.Empty);
			return;
		}
		int num;
		if (int.TryParse(this.txtNumber.Text, out num))
		{
			this.errorProvider.SetError(this.txtNumber, string.Empty);
			return;
		}
		this.errorProvider.SetError(this.txtNumber, "Die Kandidaten-Nr. ist nicht numerisch");
	}
	private void TxtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.Return)
		{
			this.btnSearch.PerformClick();
		}
	}
	public void LoadAppointments()
	{
		try
		{
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.listAppointments.BeginUpdate();
			this.listAppointments.Items.Clear();
			// Clearing the items drops the selection, so both selection-dependent buttons are
			// disabled until the user selects again.
			this.btnEdit.Enabled = (this.btnNew.Enabled = false);

			Business business = new Business();
			DataTable dt_Pruefung_Theorie = business.GetAllFromPruefungTheorie().Tables[0];
			

			ArrayList list_pruefungen_ab_month = new ArrayList();
			string selectQuery_firstTable = "Begin_Theorie >= #" + "01.01.1999" + "#";
			// The date only applies under the "Datum" filter; DataTable reads #...# dates as
			// MM/dd/yyyy (invariant), so the typed dd.MM.yyyy is handed over in that form.
			if(cmbFilter.SelectedIndex == 2 && !this.txtDate.Text.Equals("  .  .    "))
			{
				selectQuery_firstTable += " AND Begin_Theorie >= #" + System.DateTime.ParseExact(this.txtDate.Text, "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
			}
            // Leaves out every exam row that has a KuerzelAusschluss value.
            selectQuery_firstTable += " AND KuerzelAusschluss IS NULL ";

			list_pruefungen_ab_month.AddRange(dt_Pruefung_Theorie.Select(selectQuery_firstTable));
			// An empty filter makes DataTable.Select return all rows, so without a name or number
			// filter every linked row is listed.
			string selectQuery_pruefung_Antrag = string.Empty;
			if(cmbFilter.SelectedIndex == 0 && !string.IsNullOrEmpty(this.txtSearch.Text))
			{
				// Doubles single quotes so a name containing an apostrophe stays a valid filter
				// literal.
				selectQuery_pruefung_Antrag += "Nachname='" + this.txtSearch.Text.Replace("'", "''") + "'";
			}
			else if(cmbFilter.SelectedIndex == 1 && !string.IsNullOrEmpty(this.txtNumber.Text))
			{
				// The candidate number is trimmed and compared as a quoted string literal.
				selectQuery_pruefung_Antrag += "KandidatenID='" + this.txtNumber.Text.Trim().Replace("'", "''") + "'";
			}
			
			List<System.Windows.Forms.ListViewItem> liste = new List<System.Windows.Forms.ListViewItem>();
			foreach(DataRow drPruefungTheorie in list_pruefungen_ab_month)
			{
				// A failure here is logged and skips the rest of this exam's rows, while the other
				// exams still load.
				try
				{
					int pTheorieId = int.Parse(drPruefungTheorie["PTheorie_ID"].ToString());
					DataTable dts_antraege_mit_pruefung = business.GetAntritteByPTheorieID(pTheorieId).Tables[0];
					DataRow[] antraegeWithPruefung = dts_antraege_mit_pruefung.Select(selectQuery_pruefung_Antrag);
                    foreach(var an in antraegeWithPruefung)
                    {
                        FahrpruefungVerwaltung.Pruefung_Theorie pruefungTheorie = new FahrpruefungVerwaltung.Pruefung_Theorie(an);
						// The language comes from the exam row's SprachenID, and the first
						// returned row is used.
						DataSet datasetSprache = business.getSpracheWithId(int.Parse(drPruefungTheorie["SprachenID"].ToString()));
						pruefungTheorie.Sprache = new Sprachen(datasetSprache.Tables[0].Rows[0]);
						string module = string.Empty;
						// Theorie_Module is a semicolon-separated list of ids. For "3;7;" the ids
						// 3 and 7 are looked up for the exam's start date and the empty last part
						// is skipped.
						string[] arr_modulenums = pruefungTheorie.Theorie_Module.Split(';');
						foreach(string modulenum in arr_modulenums)
						{
							int pmId = -1;
							if(int.TryParse(modulenum, out pmId))
							{
								FahrpruefungVerwaltung.Pruefungsmodell pm = new FahrpruefungVerwaltung.Pruefungsmodell(business.getPruefungsmodellWithPMId(pmId, pruefungTheorie.Beginn).Tables[0].Rows[0]);
								pruefungTheorie.Pruefungsmodell.Add(pm);
								module = module + (pm.Kurzzeichen) + ", ";
							}
						}
						System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(pruefungTheorie.Beginn.ToString("dd.MM.yyyy"));
						lvi.SubItems.Add(pruefungTheorie.Antrag.Kandidat.Nachname + ", " + pruefungTheorie.Antrag.Kandidat.Vorname);
						lvi.SubItems.Add(pruefungTheorie.Antrag.Kandidat.PLZ + ", " + pruefungTheorie.Antrag.Kandidat.Ort);
						lvi.SubItems.Add(pruefungTheorie.Antrag.Kandidat.Strasse);
						lvi.SubItems.Add(pruefungTheorie.Sprache.KurzZeichen);
						// Removes the trailing ", " that the module loop leaves after the last
						// short code.
						lvi.SubItems.Add(module.TrimEnd(' ', ','));
						pruefungTheorie.PruefungsTermin = new Pruefungstermin(pruefungTheorie.PT_ID);
						// An empty status is computed by UpdateTeoStatus, which also saves it, so
						// later loads read the stored value.
						if (pruefungTheorie.Status.Equals(""))
						{
							pruefungTheorie.Status = UpdateTeoStatus(pruefungTheorie);
						}
						lvi.SubItems.Add(pruefungTheorie.Status);
						// State image 0 is the default; image 1 marks a row whose
						// AntragAbgebrochen value is true, and DBNull counts as not aborted.
						lvi.StateImageIndex = 0;
						try
						{
							object abgebrochen = drPruefungTheorie["AntragAbgebrochen"];
							if (abgebrochen != System.DBNull.Value && (bool)abgebrochen)
							{
								lvi.StateImageIndex = 1;
							}
						}
						catch
						{
						}
						// BtnNew_Click and OpenSelectedAppointments read this object back from the
						// Tag.
						lvi.Tag = pruefungTheorie;
						liste.Add(lvi);
                    }
				}
				catch (Exception ex)
				{
					ServiceLogger.writeInternalErrorMessage(ex, "er_dlg_antrag.load_pruefung_propmts_(), parsing antraegeWithPruefung with id: " + drPruefungTheorie["PTheorie_ID"].ToString() + StringLookup.gr(-613108274), StringLookup.gr(-613108246));
				}
				
			}
			// All items are added in one call while updates are suspended; the finally block
			// always ends the update and restores the cursor, even on error.
			listAppointments.Items.AddRange(liste.ToArray());
			liste.Clear();
			liste = null;
		}
		catch (Exception exc)
		{
			ServiceLogger.writeInternalErrorMessage(exc, "list_pruefungen_ab_month_ColumnClick()", StringLookup.gr(-613136156));
		}
		finally
		{
			this.listAppointments.EndUpdate();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
	}

	/// <summary>
	/// Loads the exam's classes, builds the status text with ExamUtilities and saves it for this
	/// PTheorie_ID. If no supervisor is recorded and this PC has a supervisor id of 0 or more, it
	/// stores that id, and a failure in that step is ignored.
	/// </summary>
	private string UpdateTeoStatus(Pruefung_Theorie pt)
	{
		Business business = new Business();
		ArrayList list = new ArrayList();
		PruefungUtil.LoadKlassen(pt.PTheorie_ID, pt.Theorie_Module, pt.PruefungsTermin.Datum, ref list);
		string status = ExamUtilities.WriteExamStatistics(list, pt.PTheorie_ID, business);
		business.UpdatePruefung_TheorieStatusByPTheorieID(pt.PTheorie_ID, status);
		try
		{
			if (string.IsNullOrEmpty(pt.Aufsichtsperson) && InstanceSettings.isAufsichtsPersonOnThisPC
				&& InstanceSettings.AufsichtsPerson_FPVBenutzerID >= 0)
			{
				business.UpdatePruefungTheorieAufsichtsperson(pt.PTheorie_ID, InstanceSettings.AufsichtsPerson_FPVBenutzerID);
			}
		}
		catch { }
		return status;
	}
	/// <summary>
	/// Chooses a branch by the item's text. It shows only the matching input, clears the other
	/// inputs and their errors, and keeps the date text when switching to "Datum". Any other text
	/// changes nothing.
	/// </summary>
	private void CmbFilter_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		string text = this.cmbFilter.Items[this.cmbFilter.SelectedIndex].ToString();
		if (!(text == "Name"))
		{
			if (!(text == "Kandidaten-Nr."))
			{
				if (!(text == "Datum"))
				{
					return;
				}
			}
			else
			{
				this.errorProvider.SetError(this.btnCalendar, string.Empty);
				this.txtNumber.Visible = true;
				this.txtSearch.Visible = false;
				this.btnCalendar.Visible = false;
				this.txtDate.Visible = false;
				this.txtSearch.Text = string.Empty;
				this.txtDate.Text = string.Empty;
				return;
			}
		}
		else
		{
			this.errorProvider.SetError(this.btnCalendar, string.Empty);
			this.errorProvider.SetError(this.txtNumber, string.Empty);
			this.btnCalendar.Visible = false;
			this.txtDate.Visible = false;
			this.txtNumber.Visible = false;
			this.txtSearch.Visible = true;
			this.txtNumber.Text = string.Empty;
			this.txtDate.Text = string.Empty;
			return;
		}
		this.errorProvider.SetError(this.txtNumber, string.Empty);
		this.txtNumber.Visible = false;
		this.txtSearch.Visible = false;
		this.btnCalendar.Visible = true;
		this.txtDate.Visible = true;
		this.txtSearch.Text = string.Empty;
		this.txtNumber.Text = string.Empty;
	}
	private void TxtDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.Return)
		{
			this.btnSearch.PerformClick();
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// txtDate, txtNumber and txtSearch share one position, and the filter shows only one of them
	/// at a time. The date mask with ValidatingType DateTime raises TypeValidationCompleted. The
	/// context menu enables editing only when items are selected.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamAppointmentsForm));
		this.listAppointments = new System.Windows.Forms.ListView();
		this.colDate = new System.Windows.Forms.ColumnHeader();
		this.colCandidate = new System.Windows.Forms.ColumnHeader();
		this.colPlace = new System.Windows.Forms.ColumnHeader();
		this.colStreet = new System.Windows.Forms.ColumnHeader();
		this.colLanguage = new System.Windows.Forms.ColumnHeader();
		this.colModules = new System.Windows.Forms.ColumnHeader();
		this.colStatus = new System.Windows.Forms.ColumnHeader();
		this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
		this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
		this.imageList = new System.Windows.Forms.ImageList(this.components);
		this.btnEdit = new System.Windows.Forms.Button();
		this.btnClose = new System.Windows.Forms.Button();
		this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
		this.btnNew = new System.Windows.Forms.Button();
		this.btnSearch = new System.Windows.Forms.Button();
		this.btnCalendar = new System.Windows.Forms.Button();
		this.txtDate = new System.Windows.Forms.MaskedTextBox();
		this.txtNumber = new System.Windows.Forms.TextBox();
		this.txtSearch = new System.Windows.Forms.TextBox();
		this.cmbFilter = new System.Windows.Forms.ComboBox();
		this.lblSearch = new System.Windows.Forms.Label();
		this.contextMenu.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		this.SuspendLayout();
		this.listAppointments.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.listAppointments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
					this.colDate,
					this.colCandidate,
					this.colPlace,
					this.colStreet,
					this.colLanguage,
					this.colModules,
					this.colStatus});
		this.listAppointments.ContextMenuStrip = this.contextMenu;
		this.listAppointments.FullRowSelect = true;
		this.listAppointments.HideSelection = false;
		this.listAppointments.Location = new System.Drawing.Point(10, 10);
		this.listAppointments.Name = "list_pruefungen_ab_month";
		this.listAppointments.Size = new System.Drawing.Size(842, 380);
		this.listAppointments.StateImageList = this.imageList;
		this.listAppointments.TabIndex = 0;
		this.listAppointments.UseCompatibleStateImageBehavior = false;
		this.listAppointments.View = System.Windows.Forms.View.Details;
		this.listAppointments.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListAppointments_ColumnClick);
		this.listAppointments.SelectedIndexChanged += new System.EventHandler(this.ListAppointments_SelectedIndexChanged);
		this.listAppointments.DoubleClick += new System.EventHandler(this.ListAppointments_DoubleClick);
		this.listAppointments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListAppointments_KeyDown);
		this.colDate.Text = "Datum";
		this.colDate.Width = 100;
		this.colCandidate.Text = "Kandidat";
		this.colCandidate.Width = 199;
		this.colPlace.Text = "Ort";
		this.colPlace.Width = 119;
		this.colStreet.Text = "Strasse";
		this.colStreet.Width = 120;
		this.colLanguage.Text = "Sprache";
		this.colModules.Text = "Module";
		this.colStatus.Text = "Status";
		this.colStatus.Width = 155;
		this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.menuEdit,
					this.menuRefresh,
					this.menuSeparator,
					this.menuClose});
		this.contextMenu.Name = "contextMenuStrip1";
		this.contextMenu.Size = new System.Drawing.Size(167, 76);
		this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(delegate(object send, CancelEventArgs ce) {
			menuEdit.Enabled = listAppointments.SelectedItems.Count > 0;
		});
		this.menuEdit.Name = "bearbeitenToolStripMenuItem";
		this.menuEdit.ShortcutKeyDisplayString = "Enter";
		this.menuEdit.Size = new System.Drawing.Size(166, 22);
		this.menuEdit.Text = "bearbeiten, drucken...";
		this.menuEdit.Click += new System.EventHandler(delegate (object send, EventArgs m) {
			OpenSelectedAppointments();
		});
		this.menuRefresh.Name = "aktualisierenToolStripMenuItem";
		this.menuRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
		this.menuRefresh.Size = new System.Drawing.Size(166, 22);
		this.menuRefresh.Text = "aktualisieren";
		this.menuRefresh.Click += new System.EventHandler(this.MenuRefresh_Click);
		this.menuSeparator.Name = "toolStripSeparator2";
		this.menuSeparator.Size = new System.Drawing.Size(163, 6);
		this.menuClose.Name = "schliessenToolStripMenuItem";
		this.menuClose.ShortcutKeyDisplayString = "Esc";
		this.menuClose.Size = new System.Drawing.Size(166, 22);
		this.menuClose.Text = "schließen";
		this.menuClose.Click += new System.EventHandler(delegate(object send, EventArgs e) {
				Close();
		});
		this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("dt.ImageStream")));
		this.imageList.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList.Images.SetKeyName(0, "house.png");
		this.imageList.Images.SetKeyName(1, "breaked.gif");
		this.btnEdit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.btnEdit.Enabled = false;
		this.btnEdit.Location = new System.Drawing.Point(696, 419);
		this.btnEdit.Name = "btn_bearbeiten";
		this.btnEdit.Size = new System.Drawing.Size(75, 23);
		this.btnEdit.TabIndex = 7;
		this.btnEdit.Text = "bearbeiten";
		this.btnEdit.UseVisualStyleBackColor = true;
		this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
		this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnClose.Location = new System.Drawing.Point(777, 419);
		this.btnClose.Name = "btn_schliessen";
		this.btnClose.Size = new System.Drawing.Size(75, 23);
		this.btnClose.TabIndex = 8;
		this.btnClose.Text = "schließen";
		this.btnClose.UseVisualStyleBackColor = true;
		this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
		this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
		this.errorProvider.ContainerControl = this;
		this.btnNew.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.btnNew.Enabled = false;
		this.btnNew.Location = new System.Drawing.Point(615, 419);
		this.btnNew.Name = "btn_neu";
		this.btnNew.Size = new System.Drawing.Size(75, 23);
		this.btnNew.TabIndex = 6;
		this.btnNew.Text = "Neu...";
		this.btnNew.UseVisualStyleBackColor = true;
		this.btnNew.Click += new System.EventHandler(this.BtnNew_Click);
		this.btnSearch.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.btnSearch.Location = new System.Drawing.Point(327, 396);
		this.btnSearch.Name = "btn_suche_aktualisieren";
		this.btnSearch.Size = new System.Drawing.Size(70, 23);
		this.btnSearch.TabIndex = 5;
		this.btnSearch.Text = "suchen";
		this.btnSearch.UseVisualStyleBackColor = true;
		this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
		this.btnCalendar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.btnCalendar.Location = new System.Drawing.Point(271, 396);
		this.btnCalendar.Name = "btn_kalendar";
		this.btnCalendar.Size = new System.Drawing.Size(21, 23);
		this.btnCalendar.TabIndex = 3;
		this.btnCalendar.Text = "...";
		this.btnCalendar.UseVisualStyleBackColor = true;
		this.btnCalendar.Visible = false;
		this.btnCalendar.Click += new System.EventHandler(this.BtnCalendar_Click);
		this.txtDate.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.txtDate.Location = new System.Drawing.Point(208, 398);
		this.txtDate.Mask = "00\\.00\\.0000";
		this.txtDate.Name = "txt_datum";
		this.txtDate.Size = new System.Drawing.Size(63, 20);
		this.txtDate.TabIndex = 2;
		this.txtDate.ValidatingType = typeof(System.DateTime);
		this.txtDate.Visible = false;
		this.txtDate.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.TxtDate_TypeValidationCompleted);
		this.txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtDate_KeyDown);
		this.txtNumber.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.txtNumber.Location = new System.Drawing.Point(208, 398);
		this.txtNumber.Name = "txt_nummer";
		this.txtNumber.Size = new System.Drawing.Size(100, 20);
		this.txtNumber.TabIndex = 4;
		this.txtNumber.Visible = false;
		this.txtNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(delegate(object sen, KeyEventArgs k) {
			if (k.KeyCode == System.Windows.Forms.Keys.Return)
			{
				btnSearch.PerformClick();
			}
		});
		this.txtNumber.Leave += new System.EventHandler(this.TxtNumber_Leave);
		this.txtSearch.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.txtSearch.Location = new System.Drawing.Point(208, 398);
		this.txtSearch.Name = "txt_suchstring";
		this.txtSearch.Size = new System.Drawing.Size(100, 20);
		this.txtSearch.TabIndex = 22;
		this.txtSearch.Visible = false;
		this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
		this.cmbFilter.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbFilter.FormattingEnabled = true;
		this.cmbFilter.Items.AddRange(new object[] {
					"Name",
					"Kandidaten-Nr.",
					"Datum"});
		this.cmbFilter.Location = new System.Drawing.Point(80, 397);
		this.cmbFilter.Name = "cmb_filtern_nach";
		this.cmbFilter.Size = new System.Drawing.Size(121, 21);
		this.cmbFilter.TabIndex = 1;
		this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.CmbFilter_SelectedIndexChanged);
		this.lblSearch.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.lblSearch.AutoSize = true;
		this.lblSearch.Location = new System.Drawing.Point(12, 401);
		this.lblSearch.Name = "label3";
		this.lblSearch.Size = new System.Drawing.Size(62, 13);
		this.lblSearch.TabIndex = 1;
		this.lblSearch.Text = "suchen nach:";
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btnClose;
		this.ClientSize = new System.Drawing.Size(864, 458);
		this.Controls.Add(this.btnSearch);
		this.Controls.Add(this.btnCalendar);
		this.Controls.Add(this.txtDate);
		this.Controls.Add(this.txtNumber);
		this.Controls.Add(this.txtSearch);
		this.Controls.Add(this.cmbFilter);
		this.Controls.Add(this.lblSearch);
		this.Controls.Add(this.btnNew);
		this.Controls.Add(this.btnEdit);
		this.Controls.Add(this.btnClose);
		this.Controls.Add(this.listAppointments);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MinimumSize = new System.Drawing.Size(780, 39);
		this.Name = "uebersicht_Antraege";
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Übersicht der Anträge nach Prüfterminen";
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.contextMenu.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
