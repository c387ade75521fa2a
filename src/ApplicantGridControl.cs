/*
 * Shows the approved licence classes of one application in a read-only grid. The caller sets the
 * application ID and the extended-columns flag, then calls LoadData. LoadData fetches the
 * applicant data through Business and takes the XML text and the date from the first row. BindRows
 * turns each child of the Klasseninformationen element into a table row, sorts the rows by display
 * text and binds the sorted view. The flag is read inside BindRows, so it must be set before
 * loading.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using FahrpruefungVerwaltung;

public sealed class ApplicantGridControl : UserControl
{
	/// <summary>
	/// Application ID used by the query in LoadData; it stays zero until SetAntragId is called.
	/// </summary>
	private long m_lAntragID;
	/// <summary>
	/// When false, BindRows hides the end-date column (index 4).
	/// </summary>
	private bool m_blnStudent = false;

	private IContainer components = null;
	private DataGridView dataGridView1;
	private DataGridViewTextBoxColumn colBranddatum;
	private DataGridViewTextBoxColumn colAnzeigetext;
	private DataGridViewTextBoxColumn colKlasse;
	private DataGridViewTextBoxColumn colRechtzeitig;
	private DataGridViewTextBoxColumn colEnddatum;
	private DataGridViewTextBoxColumn colTendenz;

	public ApplicantGridControl()
	{
		InitializeComponent();
	}

	public long GetAntragId()
	{
		return m_lAntragID;
	}

	public void SetAntragId(long value)
	{
		this.m_lAntragID = value;
	}

	public bool GetExtendedColumnsVisible()
	{
		return this.m_blnStudent;
	}

	public void SetExtendedColumnsVisible(bool value)
	{
		this.m_blnStudent = value;
	}

	public void LoadData()
	{
		// Any exception from the query, the XML parsing or the date parsing is caught here and
		// logged, so the grid keeps whatever the cleanup step left.
		try
		{
			//Cleanup Grid
			try
			{
				// The cast throws if the source is not a DataView, and the empty catch lets
				// loading go on. Clearing the bound table empties the grid before new data
				// arrives.
				DataView o_DataViewKlassen = (DataView)dataGridView1.DataSource;

				if (o_DataViewKlassen != null)
				{
					o_DataViewKlassen.Table.Clear();
				}
			}
			catch
			{ }

			// int.Parse of the ID's text throws OverflowException for IDs outside the int range,
			// and the outer catch logs it.
			DataSet DsAlleKandidaten = new Business().GetAllFromAntragKandidatPersonenstammdatenForAntragID(int.Parse(m_lAntragID.ToString()));

			//Lade Klassendaten
			if (DsAlleKandidaten != null)
			{
				if (DsAlleKandidaten != null)
					if (DsAlleKandidaten.Tables != null)
						if (DsAlleKandidaten.Tables[0].Rows != null)
							if (DsAlleKandidaten.Tables[0].Rows.Count > 0)
							{
								//Kandidaten Row laden
								DataRow o_DataRow = DsAlleKandidaten.Tables[0].Rows[0];

								//XmlDoc Prüfungsbescheinigung Data laden
								XmlDocument xmlDokumentFahrtenbuch = new XmlDocument();

								// Only the first row is used. Null, empty or whitespace XML text
								// skips binding, so the grid stays cleared.
								if (o_DataRow["PB_TEXT_XML"] != null && !string.IsNullOrEmpty(o_DataRow["PB_TEXT_XML"].ToString().Trim()))
								{
									xmlDokumentFahrtenbuch.LoadXml(o_DataRow["PB_TEXT_XML"].ToString());

									// PB_DATUM_GR only feeds the "Stand" date in the column
									// header.
									BindRows(xmlDokumentFahrtenbuch, DateTime.Parse(o_DataRow["PB_DATUM_GR"].ToString()));
								}
							}
			}
		}
		catch (Exception ex1)
		{
			ServiceLogger.writeInternalErrorMessage(ex1, "Laden der Führerscheinbewilligung", "Laden bewilligter Klassen");
		}
	}

	/// <summary>
	/// Rebuilds the grid from scratch on each call. A missing klasse, rechtzeitig or stunden
	/// attribute throws NullReferenceException, which LoadData catches and logs.
	/// </summary>
	public void BindRows(XmlDocument oXMLDocument, DateTime dDatumGR)
	{
		DataTable oDTKlassen = new DataTable();

		oDTKlassen.Columns.Add("branddatum");
		oDTKlassen.Columns.Add("anzeigetext");
		oDTKlassen.Columns.Add("klasse");
		oDTKlassen.Columns.Add("rechtzeitig");
		oDTKlassen.Columns.Add("enddatum");
		oDTKlassen.Columns.Add("tendenz");

		string strEnddatum, strBranddatum;

		XmlNode oNodeKlassen;
		XmlAttribute oAttribute;

		// A document with a different root element leaves the table empty, and the empty table is
		// still bound.
		oNodeKlassen = oXMLDocument.SelectSingleNode("/Klasseninformationen");

		//XML document is correct
		if (oNodeKlassen != null)
		{
			foreach (XmlNode childNode in oNodeKlassen.ChildNodes)
			{
				oAttribute = childNode.Attributes["enddatum"];
				if (oAttribute != null)
				{
					strEnddatum = oAttribute.Value;
				}
				else
				{
					strEnddatum = string.Empty;
				}

				if (!string.IsNullOrEmpty(strEnddatum))
				{
					// Reformats the date to the current culture's short date, dropping any time
					// part; text that cannot be parsed throws FormatException.
					strEnddatum = DateTime.Parse(strEnddatum).ToShortDateString();
				}

				oAttribute = childNode.Attributes["branddatum"];
				if (oAttribute != null)
				{
					strBranddatum = oAttribute.Value;
				}
				else
				{
					strBranddatum = string.Empty;
				}

				if (!string.IsNullOrEmpty(strBranddatum))
				{
					strBranddatum = DateTime.Parse(strBranddatum).ToShortDateString();
				}
				// Values fill the six table columns by position, not by column name.
				oDTKlassen.Rows.Add(new object[]{childNode.Attributes["klasse"].Value,
				 getKlassenbeschreibung(childNode.Attributes["klasse"].Value),
				  ExamUtilities.NormalizeText(childNode.Attributes["rechtzeitig"].Value, true),
				   childNode.Attributes["stunden"].Value,
				    strEnddatum,
				     strBranddatum});
			}
		}

		//Sortierung
		oDTKlassen.DefaultView.Sort = "anzeigetext ASC";

		// Grid columns are addressed by index, so the column order set in InitializeComponent must
		// match these names.
		dataGridView1.Columns[0].DataPropertyName = "branddatum";
		dataGridView1.Columns[1].DataPropertyName = "anzeigetext";
		dataGridView1.Columns[2].DataPropertyName = "klasse";
		dataGridView1.Columns[3].DataPropertyName = "rechtzeitig";
		dataGridView1.Columns[4].DataPropertyName = "enddatum";
		dataGridView1.Columns[5].DataPropertyName = "tendenz";

		dataGridView1.Columns[1].HeaderText = "Klasse    Stand: " + dDatumGR.ToShortDateString();
		if (!m_blnStudent)
		{
			dataGridView1.Columns[4].Visible = false;
		}

		// Binding the DefaultView rather than the table keeps the anzeigetext sort.
		dataGridView1.DataSource = oDTKlassen.DefaultView;
	}

	/// <summary>
	/// Turns listed class codes into display text by replacing underscores with hyphens, e.g.
	/// "BE_68" becomes "BE-68". Unlisted codes return an empty string, which sorts first.
	/// </summary>
	private string getKlassenbeschreibung(string strInput)
	{
		string strReturn = string.Empty;

		switch (strInput)
		{
			case "A":
				strReturn = "A";
				break;
			case "A_BE_02":
				strReturn = "A-BE-02";
				break;
			case "A_CE_02":
				strReturn = "A-CE-02";
				break;
			case "A_1_02":
				strReturn = "A-1-02";
				break;
			case "B_UP_96":
				strReturn = "B-UP-96";
				break;
			case "B":
				strReturn = "B";
				break;
			case "B_96":
				strReturn = "B-96";
				break;
			case "BE":
				strReturn = "BE";
				break;
			case "BE_68":
				strReturn = "BE-68";
				break;
			case "C":
				strReturn = "C";
				break;
			case "C_68":
				strReturn = "C-68";
				break;
			case "C_79":
				strReturn = "C-79";
				break;
			case "CE":
				strReturn = "CE";
				break;
			case "CE_68":
				strReturn = "CE-68";
				break;
			case "CE_79":
				strReturn = "CE-79";
				break;
			case "D":
				strReturn = "D";
				break;
			case "D_68":
				strReturn = "D-68";
				break;
			case "D_79":
				strReturn = "D-79";
				break;
		}

		return strReturn;
	}

	private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
	{

	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds a read-only, full-row-select grid docked to fill the control, with six text columns
	/// in the order BindRows expects.
	/// </summary>
	private void InitializeComponent()
	{
		DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
		this.dataGridView1 = new DataGridView();
		this.colBranddatum = new DataGridViewTextBoxColumn();
		this.colAnzeigetext = new DataGridViewTextBoxColumn();
		this.colKlasse = new DataGridViewTextBoxColumn();
		this.colRechtzeitig = new DataGridViewTextBoxColumn();
		this.colEnddatum = new DataGridViewTextBoxColumn();
		this.colTendenz = new DataGridViewTextBoxColumn();
		((ISupportInitialize)(this.dataGridView1)).BeginInit();
		this.SuspendLayout();
		// 
		// dataGridView1
		// 
		this.dataGridView1.AllowUserToAddRows = false;
		this.dataGridView1.AllowUserToDeleteRows = false;
		this.dataGridView1.AllowUserToResizeColumns = false;
		this.dataGridView1.AllowUserToResizeRows = false;
		alternatingStyle.BackColor = Color.PeachPuff;
		alternatingStyle.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
		this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
		headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		headerStyle.BackColor = Color.FromArgb(255, 128, 0);
		headerStyle.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		headerStyle.ForeColor = SystemColors.WindowText;
		headerStyle.SelectionBackColor = SystemColors.Highlight;
		headerStyle.SelectionForeColor = SystemColors.HighlightText;
		headerStyle.WrapMode = DataGridViewTriState.True;
		this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
		this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
			this.colBranddatum,
			this.colAnzeigetext,
			this.colKlasse,
			this.colRechtzeitig,
			this.colEnddatum,
			this.colTendenz});
		this.dataGridView1.Dock = DockStyle.Fill;
		this.dataGridView1.Location = new Point(0, 0);
		this.dataGridView1.MultiSelect = false;
		this.dataGridView1.Name = "dataGridView1";
		this.dataGridView1.ReadOnly = true;
		this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		rowHeaderStyle.BackColor = SystemColors.Control;
		rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		rowHeaderStyle.ForeColor = SystemColors.WindowText;
		rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
		rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
		rowHeaderStyle.WrapMode = DataGridViewTriState.True;
		this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
		this.dataGridView1.RowHeadersVisible = false;
		this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		rowsStyle.BackColor = Color.FromArgb(224, 224, 224);
		rowsStyle.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.dataGridView1.RowsDefaultCellStyle = rowsStyle;
		this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.dataGridView1.ShowCellErrors = false;
		this.dataGridView1.ShowCellToolTips = false;
		this.dataGridView1.ShowEditingIcon = false;
		this.dataGridView1.ShowRowErrors = false;
		this.dataGridView1.Size = new Size(433, 425);
		this.dataGridView1.TabIndex = 1;
		this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
		// 
		// colBranddatum
		// 
		this.colBranddatum.HeaderText = "branddatum";
		this.colBranddatum.Name = "branddatum";
		this.colBranddatum.ReadOnly = true;
		this.colBranddatum.Visible = false;
		// 
		// colAnzeigetext
		// 
		this.colAnzeigetext.HeaderText = "anzeigetext";
		this.colAnzeigetext.Name = "anzeigetext";
		this.colAnzeigetext.ReadOnly = true;
		this.colAnzeigetext.Width = 150;
		// 
		// colKlasse
		// 
		this.colKlasse.HeaderText = string.Empty;
		this.colKlasse.Name = "klasse";
		this.colKlasse.ReadOnly = true;
		this.colKlasse.Width = 55;
		// 
		// colRechtzeitig
		// 
		this.colRechtzeitig.HeaderText = "rechtzeitig";
		this.colRechtzeitig.Name = "rechtzeitig";
		this.colRechtzeitig.ReadOnly = true;
		this.colRechtzeitig.Width = 60;
		// 
		// colEnddatum
		// 
		this.colEnddatum.HeaderText = "enddatum";
		this.colEnddatum.Name = "colEnddatum";
		this.colEnddatum.ReadOnly = true;
		this.colEnddatum.Width = 90;
		// 
		// colTendenz
		// 
		this.colTendenz.HeaderText = "Tendenz";
		this.colTendenz.Name = "colTendenz";
		this.colTendenz.ReadOnly = true;
		this.colTendenz.Width = 75;
		// 
		// ApplicantGridControl
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.dataGridView1);
		this.Name = "ApplicantGridControl";
		this.Size = new Size(433, 425);
		((ISupportInitialize)(this.dataGridView1)).EndInit();
		this.ResumeLayout(false);
	}
}
