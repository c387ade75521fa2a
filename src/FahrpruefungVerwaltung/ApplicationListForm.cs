	/*
	 * Lists the driving-test applications for one exam term in a sortable list view and opens the
	 * selected ones in a theory-exam dialog. Each time the form is activated, LoadApplications
	 * reads the term from an open ExamAttemptsForm and queries Business with the stored search
	 * text and the radio-button filters. It then fills one row per application and tags each row
	 * with a Pruefung_Theorie that wraps the Antrag. The search button, Enter in the search box
	 * and every radio change reload the list through buttonSearch_Click. Double-click, Enter or
	 * the Open button pass the tagged exams to TheoryExamForm, together with the date given to the
	 * constructor.
	 */
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	
	namespace FahrpruefungVerwaltung
	{
		public sealed class ApplicationListForm : System.Windows.Forms.Form
		{
			/// <summary>
			/// A single Business instance serves every query that this form makes.
			/// </summary>
			private Business business = new Business();
	
			private DataSet applicationData;
			/// <summary>
			/// Changes only when a search runs, so text typed without searching does not affect
			/// later reloads.
			/// </summary>
			private string searchText;
			/// <summary>
			/// Both fields are overwritten by GetSelectedExamTerm whenever it finds an
			/// ExamAttemptsForm.
			/// </summary>
			private int examTermId = 0;
			private char examTermType = ' ';
	
			/// <summary>
			/// Passed unchanged to every TheoryExamForm; the constructor replaces the default.
			/// </summary>
			private DateTime examDate = DateTime.Now;
	
			public ApplicationListForm(DateTime examDate)
			{
				this.InitializeComponent();
				this.searchText = String.Empty;
	
				this.examDate = examDate;
	
				try
				{
					// Presetting Descending makes the simulated click on column 0 flip the order
					// to Ascending, so the list starts sorted ascending by name.
					this.listViewApplications.Sorting = System.Windows.Forms.SortOrder.Descending;
	
					this.listViewApplications_ColumnClick(this.listViewApplications, new System.Windows.Forms.ColumnClickEventArgs(0));
				}
				catch (Exception ex)
				{
					// Sorting errors are only logged, and the form still opens.
					ServiceLogger.writeInternalErrorMessage(ex.Message + StringLookup.gr(-613124742) + ex.StackTrace, StringLookup.gr(-613135151));
				}
			}
	
			/// <summary>
			/// Wired to Activated, so it also reruns when a modal exam dialog closes and focus
			/// returns here.
			/// </summary>
			private void LoadApplications(object sender, EventArgs e)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
	
					// EndUpdate in the finally block pairs with this call even when the query
					// throws.
					this.listViewApplications.BeginUpdate();
					this.listViewApplications.Items.Clear();
					
					Pruefung_Theorie exam;
					ListViewItem item;
					int count  = 0;
	
					System.Collections.Generic.List<System.Windows.Forms.ListViewItem> items = new System.Collections.Generic.List<ListViewItem>();
	
					this.labelCount.Text = String.Empty;
	
					DateTime date;
					char type;
					int number;
	
					// With no ExamAttemptsForm open, date is MinValue, number is 0 and type is '
					// ', so the theory flag passed below is false.
					date = this.GetSelectedExamTerm(out number, out type);
					try
					{
						// With radioButtonAll checked, both filter flags are false.
						this.applicationData = this.business.getAllAntraege(this.searchText, date, number, type == 'T', this.radioButtonFirst.Checked, this.radioButtonSecond.Checked);
					}
					catch
					{
						this.applicationData = null;
					}
					// If the filtered query throws or returns null, the query repeats with both
					// filters off; an exception from that second call leaves this method after the
					// finally block runs.
					if (this.applicationData == null)
					{
						this.applicationData = this.business.getAllAntraege(this.searchText, date, number, type == 'T', false, false);
					}
					
					// Only the first table is read, and each Tag carries the exam object that
					// OpenSelectedApplications recovers.
					foreach (DataRow row in this.applicationData.Tables[0].Rows)
					{
						item = new ListViewItem();
						exam = new Pruefung_Theorie();
	
						exam.Antrag = new Antrag(row);
						item.Tag = exam;
	
						// The sub-item order must match columnTypes in
						// listViewApplications_ColumnClick: name, address, birth date, number,
						// received date, classes.
						item.SubItems[0].Text = exam.Antrag.Kandidat.Nachname + StringLookup.gr(-613129690) + exam.Antrag.Kandidat.Vorname;
						item.SubItems.Add(exam.Antrag.Kandidat.PLZ + StringLookup.gr(-613129690) + exam.Antrag.Kandidat.Ort);
						item.SubItems.Add(exam.Antrag.Kandidat.GebDatum.ToString(StringLookup.gr(-613134580)));
						item.SubItems.Add(exam.Antrag.Antragsnummer);
						item.SubItems.Add(exam.Antrag.Eingangsdatum.ToString(StringLookup.gr(-613134580)));
						item.SubItems.Add(ExamUtilities.NormalizeText(exam.Antrag.Klassen + StringLookup.gr(-613129690) + exam.Antrag.KlassenGrundQualifikation, true));
	
						items.Add(item);
						count++;
					}
	
					this.listViewApplications.Items.AddRange(items.ToArray());
					items.Clear();
					items = null;
	
					// With zero rows the label stays empty; count 1 picks the first word and any
					// higher count picks the second.
					if(count > 0)
					{
						this.labelCount.Text = string.Format(StringLookup.gr(-613124757), count, (count == 1)? StringLookup.gr(-613124791): StringLookup.gr(-613127860));
					}
				}
				finally
				{
					this.listViewApplications.EndUpdate();
					this.Cursor = Cursors.Default;
				}
			}
	
			private void buttonClose_Click(object sender, EventArgs e)
			{
				this.Close();
			}
	
			private void buttonOpen_Click(object sender, EventArgs e)
			{
				this.OpenSelectedApplications();
			}
	
			/// <summary>
			/// The radio handlers also call this method with null arguments, and it ignores any
			/// exception that the reload throws.
			/// </summary>
			private void buttonSearch_Click(object sender, EventArgs e)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
	
					this.searchText = this.textBoxSearch.Text;
					this.LoadApplications(this, new System.EventArgs());
				}
				catch
				{
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
	
			private void listViewApplications_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
			{
				// One entry per column in sub-item order, with 2 at the two date columns and 1
				// elsewhere; ListViewItemComparer receives the list.
				System.Collections.ArrayList columnTypes = new System.Collections.ArrayList();
				columnTypes.Add(1);
				columnTypes.Add(1);
				columnTypes.Add(2);
				columnTypes.Add(1);
				columnTypes.Add(2);
				columnTypes.Add(1);
	
				// The direction toggles on every click, whichever column is clicked. For example,
				// after sorting ascending by name, a click on birth date sorts descending by birth
				// date.
				if (this.listViewApplications.Sorting == System.Windows.Forms.SortOrder.Ascending)
				{
					this.listViewApplications.Sorting = System.Windows.Forms.SortOrder.Descending;
					this.listViewApplications.ListViewItemSorter = new ListViewItemComparer(e.Column, System.Windows.Forms.SortOrder.Descending, columnTypes);
				}
				else
				{
					this.listViewApplications.Sorting = System.Windows.Forms.SortOrder.Ascending;
					this.listViewApplications.ListViewItemSorter = new ListViewItemComparer(e.Column, System.Windows.Forms.SortOrder.Ascending, columnTypes);
				}
			}
	
			private void listViewApplications_DoubleClick(object sender, EventArgs e)
			{
				this.OpenSelectedApplications();
			}
	
			private void listViewApplications_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				// Enter opens only when a row is selected; Escape closes the form.
				if (e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					if (this.listViewApplications.Items.Count > 0)
					{
						if (this.listViewApplications.SelectedItems.Count > 0)
						{
							this.OpenSelectedApplications();
						}
					}
				}
				else
				{
					if (e.KeyCode == System.Windows.Forms.Keys.Escape)
					{
						this.Close();
					}
				}
			}
	
			private void listViewApplications_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				bool hasSelection;
	
				hasSelection = (this.listViewApplications.SelectedItems.Count > 0);
	
				// buttonOpen starts disabled in InitializeComponent and follows the selection from
				// then on.
				this.buttonOpen.Enabled = hasSelection;
			}
	
			/// <summary>
			/// Collects the selected exams and asks a yes/no question for each application whose
			/// Art equals either lookup value; No drops that application. Rows with a null Antrag
			/// or another Art are added without asking, and the dialog opens only if at least one
			/// exam remains.
			/// </summary>
			private void OpenSelectedApplications()
			{
				try
				{
					if (this.listViewApplications.Items.Count > 0)
					{
						if (this.listViewApplications.SelectedItems.Count > 0)
						{
							System.Collections.ArrayList selected = new System.Collections.ArrayList();
							foreach (System.Windows.Forms.ListViewItem item in this.listViewApplications.SelectedItems)
							{
								Pruefung_Theorie exam = (Pruefung_Theorie)item.Tag;
								if (exam.Antrag == null || (!exam.Antrag.Art.Equals(StringLookup.gr(-613129273)) && !exam.Antrag.Art.Equals(StringLookup.gr(-613129268))) || MessageBox.Show(string.Format(StringLookup.gr(-613124835), exam.Antrag.Kandidat.Vorname, exam.Antrag.Kandidat.Nachname), StringLookup.gr(-613124577), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
								{
									selected.Add(item.Tag);
								}
							}
							if (selected.Count > 0)
							{
								// The dialog is modal; after it closes, Activated reloads the
								// list.
								TheoryExamForm examForm = new TheoryExamForm(StringLookup.gr(-613124560), selected, this.examDate);
								examForm.ShowDialog();
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure, including one inside the dialog, is logged and then shown to
					// the user.
					ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613124570), StringLookup.gr(-613135151));
					MessageBox.Show(StringLookup.gr(-613124132) + ex.Message, StringLookup.gr(-613124170), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
	
			/// <summary>
			/// Takes the first ExamAttemptsForm in OpenForms, treats its Tag as the
			/// Pruefungstermin, and also caches the term's type and id in fields.
			/// </summary>
			private DateTime GetSelectedExamTerm(out int number, out char type)
			{
				foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
				{
					if (form is ExamAttemptsForm)
					{
						this.examTermType = ((Pruefungstermin)form.Tag).Typ;
						type = this.examTermType;
						this.examTermId = ((Pruefungstermin)form.Tag).PT_ID;
						number = ((Pruefungstermin)form.Tag).Nr;
	
						return ((Pruefungstermin)form.Tag).Datum;
					}
				}
	
				number = 0;
				type = ' ';
				return DateTime.MinValue;
			}
	
			/// <summary>
			/// Switching radio buttons raises CheckedChanged on both the old and the new button, so
			/// one switch reloads the list twice.
			/// </summary>
			private void radioButtonAll_CheckedChanged(object sender, EventArgs e)
			{
				this.buttonSearch_Click(null, null);
			}
	
			private void radioButtonFirst_CheckedChanged(object sender, EventArgs e)
			{
				this.buttonSearch_Click(null, null);
			}
	
			private void radioButtonSecond_CheckedChanged(object sender, EventArgs e)
			{
				this.buttonSearch_Click(null, null);
			}
	
			private IContainer components;
	
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
				base.Dispose(disposing);
			}
	
			private Panel panelBottom;
			private Button buttonOpen;
			private Button buttonClose;
			private Splitter splitterLeft;
			private Splitter splitterTop;
			private Splitter splitterRight;
			private ListView listViewApplications;
	
			private System.Windows.Forms.ColumnHeader columnName;
			private System.Windows.Forms.ColumnHeader columnAddress;
			private System.Windows.Forms.ColumnHeader columnBirthDate;
			private System.Windows.Forms.ColumnHeader columnApplicationNumber;
			private System.Windows.Forms.ColumnHeader columnReceivedDate;
			private System.Windows.Forms.ColumnHeader columnClasses;
			private System.Windows.Forms.Label labelSearch;
			private Button buttonSearch;
			private TextBox textBoxSearch;
			private RadioButton radioButtonFirst;
			private RadioButton radioButtonAll;
			private RadioButton radioButtonSecond;
			private Label labelCount;
	
			/// <summary>
			/// Besides layout, wires the event handlers, checks radioButtonFirst, disables
			/// buttonOpen, makes buttonClose the cancel button and hooks Activated to
			/// LoadApplications.
			/// </summary>
			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationListForm));
				this.panelBottom = new System.Windows.Forms.Panel();
				this.labelSearch = new System.Windows.Forms.Label();
				this.buttonSearch = new System.Windows.Forms.Button();
				this.textBoxSearch = new System.Windows.Forms.TextBox();
				this.buttonOpen = new System.Windows.Forms.Button();
				this.buttonClose = new System.Windows.Forms.Button();
				this.splitterLeft = new System.Windows.Forms.Splitter();
				this.splitterTop = new System.Windows.Forms.Splitter();
				this.splitterRight = new System.Windows.Forms.Splitter();
				this.listViewApplications = new System.Windows.Forms.ListView();
				this.columnName = new System.Windows.Forms.ColumnHeader();
				this.columnAddress = new System.Windows.Forms.ColumnHeader();
				this.columnBirthDate = new System.Windows.Forms.ColumnHeader();
				this.columnApplicationNumber = new System.Windows.Forms.ColumnHeader();
				this.columnReceivedDate = new System.Windows.Forms.ColumnHeader();
				this.columnClasses = new System.Windows.Forms.ColumnHeader();
				this.radioButtonFirst = new System.Windows.Forms.RadioButton();
				this.radioButtonAll = new System.Windows.Forms.RadioButton();
				this.radioButtonSecond = new System.Windows.Forms.RadioButton();
				this.labelCount = new System.Windows.Forms.Label();
				this.panelBottom.SuspendLayout();
				this.SuspendLayout();
				//
				// panelBottom
				//
				this.panelBottom.Controls.Add(this.labelSearch);
				this.panelBottom.Controls.Add(this.buttonSearch);
				this.panelBottom.Controls.Add(this.textBoxSearch);
				this.panelBottom.Controls.Add(this.buttonOpen);
				this.panelBottom.Controls.Add(this.buttonClose);
				this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
				this.panelBottom.Location = new System.Drawing.Point(0, 241);
				this.panelBottom.Name = StringLookup.gr(-613124168);
				this.panelBottom.Size = new System.Drawing.Size(685, 45);
				this.panelBottom.TabIndex = 1;
				//
				// labelSearch
				//
				this.labelSearch.AutoSize = true;
				this.labelSearch.Location = new System.Drawing.Point(12, 15);
				this.labelSearch.Name = StringLookup.gr(-613124266);
				this.labelSearch.Size = new System.Drawing.Size(117, 13);
				this.labelSearch.TabIndex = 0;
				this.labelSearch.Text = StringLookup.gr(-613124264);
				//
				// buttonSearch
				//
				this.buttonSearch.Location = new System.Drawing.Point(307, 11);
				this.buttonSearch.Name = StringLookup.gr(-613128599);
				this.buttonSearch.Size = new System.Drawing.Size(60, 22);
				this.buttonSearch.TabIndex = 2;
				this.buttonSearch.Text = StringLookup.gr(-613128680);
				this.buttonSearch.UseVisualStyleBackColor = true;
				this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
				//
				// textBoxSearch
				//
				this.textBoxSearch.Location = new System.Drawing.Point(131, 12);
				this.textBoxSearch.Name = StringLookup.gr(-613124226);
				this.textBoxSearch.Size = new System.Drawing.Size(170, 20);
				this.textBoxSearch.TabIndex = 1;
				this.textBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(delegate(object sender, System.Windows.Forms.KeyEventArgs e)
				                                                      	{
				                                                      		if(e.KeyCode == System.Windows.Forms.Keys.Return)
				                                                      		{
				                                                      			buttonSearch.PerformClick();
				                                                      		}
				                                                      	});
				//
				// buttonOpen
				//
				this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Right));
				this.buttonOpen.Enabled = false;
				this.buttonOpen.Location = new System.Drawing.Point(517, 12);
				this.buttonOpen.Name = StringLookup.gr(-613124255);
				this.buttonOpen.Size = new System.Drawing.Size(75, 23);
				this.buttonOpen.TabIndex = 3;
				this.buttonOpen.Text = StringLookup.gr(-613124335);
				this.buttonOpen.UseVisualStyleBackColor = true;
				this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
				//
				// buttonClose
				//
				this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Right));
				this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.buttonClose.Location = new System.Drawing.Point(598, 12);
				this.buttonClose.Name = StringLookup.gr(-613128359);
				this.buttonClose.Size = new System.Drawing.Size(75, 23);
				this.buttonClose.TabIndex = 4;
				this.buttonClose.Text = StringLookup.gr(-613127775);
				this.buttonClose.UseVisualStyleBackColor = true;
				//
				// splitterLeft
				//
				this.splitterLeft.Cursor = System.Windows.Forms.Cursors.Default;
				this.splitterLeft.Location = new System.Drawing.Point(0, 0);
				this.splitterLeft.Name = StringLookup.gr(-613128327);
				this.splitterLeft.Size = new System.Drawing.Size(10, 241);
				this.splitterLeft.TabIndex = 4;
				this.splitterLeft.TabStop = false;
				//
				// splitterTop
				//
				this.splitterTop.Cursor = System.Windows.Forms.Cursors.Default;
				this.splitterTop.Dock = System.Windows.Forms.DockStyle.Top;
				this.splitterTop.Location = new System.Drawing.Point(10, 0);
				this.splitterTop.Name = StringLookup.gr(-613128428);
				this.splitterTop.Size = new System.Drawing.Size(675, 34);
				this.splitterTop.TabIndex = 0;
				this.splitterTop.TabStop = false;
				//
				// splitterRight
				//
				this.splitterRight.Cursor = System.Windows.Forms.Cursors.Arrow;
				this.splitterRight.Dock = System.Windows.Forms.DockStyle.Right;
				this.splitterRight.Location = new System.Drawing.Point(675, 34);
				this.splitterRight.Name = StringLookup.gr(-613128443);
				this.splitterRight.Size = new System.Drawing.Size(10, 207);
				this.splitterRight.TabIndex = 6;
				this.splitterRight.TabStop = false;
				//
				// listViewApplications
				//
				this.listViewApplications.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
										this.columnName,
										this.columnAddress,
										this.columnBirthDate,
										this.columnApplicationNumber,
										this.columnReceivedDate,
										this.columnClasses});
				this.listViewApplications.Dock = System.Windows.Forms.DockStyle.Fill;
				this.listViewApplications.FullRowSelect = true;
				this.listViewApplications.HideSelection = false;
				this.listViewApplications.Location = new System.Drawing.Point(10, 34);
				this.listViewApplications.Name = StringLookup.gr(-613128399);
				this.listViewApplications.Size = new System.Drawing.Size(665, 207);
				this.listViewApplications.TabIndex = 5;
				this.listViewApplications.UseCompatibleStateImageBehavior = false;
				this.listViewApplications.View = System.Windows.Forms.View.Details;
				this.listViewApplications.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewApplications_ColumnClick);
				this.listViewApplications.SelectedIndexChanged += new System.EventHandler(this.listViewApplications_SelectedIndexChanged);
				this.listViewApplications.DoubleClick += new System.EventHandler(this.listViewApplications_DoubleClick);
				this.listViewApplications.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewApplications_KeyDown);
				//
				// columnName
				//
				this.columnName.Text = StringLookup.gr(-613135872);
				this.columnName.Width = 142;
				//
				// columnAddress
				//
				this.columnAddress.Text = StringLookup.gr(-613128404);
				this.columnAddress.Width = 152;
				//
				// columnBirthDate
				//
				this.columnBirthDate.Text = StringLookup.gr(-613127976);
				this.columnBirthDate.Width = 79;
				//
				// columnApplicationNumber
				//
				this.columnApplicationNumber.Text = StringLookup.gr(-613127992);
				this.columnApplicationNumber.Width = 73;
				//
				// columnReceivedDate
				//
				this.columnReceivedDate.Text = StringLookup.gr(-613129664);
				this.columnReceivedDate.Width = 91;
				//
				// columnClasses
				//
				this.columnClasses.Text = StringLookup.gr(-613124351);
				this.columnClasses.Width = 98;
				//
				// radioButtonFirst
				//
				this.radioButtonFirst.AutoSize = true;
				this.radioButtonFirst.Checked = true;
				this.radioButtonFirst.Location = new System.Drawing.Point(17, 9);
				this.radioButtonFirst.Name = StringLookup.gr(-613124296);
				this.radioButtonFirst.Size = new System.Drawing.Size(162, 17);
				this.radioButtonFirst.TabIndex = 1;
				this.radioButtonFirst.TabStop = true;
				this.radioButtonFirst.Text = StringLookup.gr(-613123873);
				this.radioButtonFirst.UseVisualStyleBackColor = true;
				this.radioButtonFirst.CheckedChanged += new System.EventHandler(this.radioButtonFirst_CheckedChanged);
				//
				// radioButtonAll
				//
				this.radioButtonAll.AutoSize = true;
				this.radioButtonAll.Location = new System.Drawing.Point(307, 9);
				this.radioButtonAll.Name = StringLookup.gr(-613123846);
				this.radioButtonAll.Size = new System.Drawing.Size(82, 17);
				this.radioButtonAll.TabIndex = 3;
				this.radioButtonAll.Text = StringLookup.gr(-613123949);
				this.radioButtonAll.UseVisualStyleBackColor = true;
				this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
				//
				// radioButtonSecond
				//
				this.radioButtonSecond.AutoSize = true;
				this.radioButtonSecond.Location = new System.Drawing.Point(185, 9);
				this.radioButtonSecond.Name = StringLookup.gr(-613123954);
				this.radioButtonSecond.Size = new System.Drawing.Size(116, 17);
				this.radioButtonSecond.TabIndex = 2;
				this.radioButtonSecond.Text = StringLookup.gr(-613123936);
				this.radioButtonSecond.UseVisualStyleBackColor = true;
				this.radioButtonSecond.CheckedChanged += new System.EventHandler(this.radioButtonSecond_CheckedChanged);
				//
				// labelCount
				//
				this.labelCount.Location = new System.Drawing.Point(419, 9);
				this.labelCount.Name = StringLookup.gr(-613124007);
				this.labelCount.Size = new System.Drawing.Size(256, 18);
				this.labelCount.TabIndex = 4;
				this.labelCount.TextAlign = ContentAlignment.MiddleRight;
				//
				// ApplicationListForm
				//
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.CancelButton = this.buttonClose;
				this.ClientSize = new System.Drawing.Size(685, 286);
				this.Controls.Add(this.labelCount);
				this.Controls.Add(this.radioButtonSecond);
				this.Controls.Add(this.radioButtonAll);
				this.Controls.Add(this.radioButtonFirst);
				this.Controls.Add(this.listViewApplications);
				this.Controls.Add(this.splitterRight);
				this.Controls.Add(this.splitterTop);
				this.Controls.Add(this.splitterLeft);
				this.Controls.Add(this.panelBottom);
				this.FormBorderStyle = FormBorderStyle.FixedSingle;
				this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.gr(-613136833))));
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = StringLookup.gr(-613123984);
				this.ShowInTaskbar = false;
				this.Text = StringLookup.gr(-613123992);
				this.Activated += new System.EventHandler(this.LoadApplications);
				this.panelBottom.ResumeLayout(false);
				this.panelBottom.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}
	}
