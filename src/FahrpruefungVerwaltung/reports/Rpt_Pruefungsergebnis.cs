/*
 * Builds the theory exam result sheet in code. InitializeReport lays out the sections once.
 * SetData must be called before the report runs: it writes the candidate, application, exam and
 * footer texts into fixed labels and binds a DataTable with one row per class. The short overload
 * passes manipuliert as false, so the warning line stays hidden. The question protocol also uses
 * NeuesLabel, so changing its fixed 0.2 in height changes both reports.
 */
using System;
using System.Collections;
using System.Data;
using DataDynamics.ActiveReports;

namespace FahrpruefungVerwaltung.reports
{
	/// <summary>
	/// Result sheet of a theory exam: candidate and exam data, one Detail row per class (tasks,
	/// points, errors, percent, result), the overall result and the supervisor, marked as original
	/// or copy.
	/// </summary>
	public class Rpt_Pruefungsergebnis : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.Label lblExemplar;
		private DataDynamics.ActiveReports.Label lblKandidat;
		private DataDynamics.ActiveReports.Label lblAnschrift;
		private DataDynamics.ActiveReports.Label lblAntrag;
		private DataDynamics.ActiveReports.Label lblPruefung;
		private DataDynamics.ActiveReports.Label lblManipuliert;
		private DataDynamics.ActiveReports.Label lblGesamt;
		private DataDynamics.ActiveReports.Label lblAufsichtsperson;

		public Rpt_Pruefungsergebnis()
		{
			InitializeReport();
		}

		public void SetData(Pruefung_Theorie pruefungTheorie, ArrayList klassen, string aufsichtsperson, bool kopie)
		{
			SetData(pruefungTheorie, klassen, aufsichtsperson, kopie, false);
		}

		/// <summary>
		/// Fills the texts from the exam and binds one row per class; the percentage is cut off as
		/// in the result window, the result is ExamUtilities' result text of the class.
		/// </summary>
		public void SetData(Pruefung_Theorie pruefungTheorie, ArrayList klassen, string aufsichtsperson, bool kopie, bool manipuliert)
		{
			Kandidat kandidat = pruefungTheorie.Antrag.Kandidat;
			string modelle = string.Empty;
			// The model short names are joined with ", ", and the trailing separator is trimmed
			// below: models A and B give "A, B", and no models give an empty text.
			foreach (Pruefungsmodell modell in pruefungTheorie.Pruefungsmodell)
				modelle += modell.Kurzzeichen + ", ";

			this.lblExemplar.Text = kopie ? "KOPIE" : "ORIGINAL";
			// The date of birth uses the program-wide date format; the exam start below uses a
			// fixed day.month.year hours:minutes pattern.
			this.lblKandidat.Text = "Kandidat: " + kandidat.Vorname + " " + kandidat.Nachname + ", geboren am " + kandidat.GebDatum.ToString(Global.Constants.DateFormat);
			this.lblAnschrift.Text = "Anschrift: " + kandidat.Strasse + ", " + kandidat.PLZ + " " + kandidat.Ort;
			this.lblAntrag.Text = "Antragsnummer: " + pruefungTheorie.Antrag.Antragsnummer + "   Antritt: " + pruefungTheorie.AntrittNr;
			this.lblPruefung.Text = "Prüfung: " + pruefungTheorie.Beginn.ToString("dd.MM.yyyy HH:mm") + "   Modell: " + modelle.TrimEnd(' ', ',') + "   Sprache: " + pruefungTheorie.Sprache.Bezeichnung;
			this.lblManipuliert.Visible = manipuliert;
			this.lblGesamt.Text = "Ergebnis: " + pruefungTheorie.Status;
			this.lblAufsichtsperson.Text = "Aufsichtsperson: " + aufsichtsperson;

			// Untyped columns hold strings, so numbers are stored as text, and the column names
			// must match the DataField names set in InitializeReport.
			DataTable ergebnis = new DataTable();
			foreach (string spalte in new string[] { "Klasse", "Aufgaben", "MaxPunkte", "Erreicht", "Fehler", "Prozent", "Ergebnis" })
				ergebnis.Columns.Add(spalte);
			// Fehler is the points missed, not a count of questions: 30 possible and 27 reached
			// give 3. The cast cuts off the percentage, so 89.9 prints as 89.
			foreach (Klasse klasse in klassen)
				ergebnis.Rows.Add(klasse.Kurzzeichen, klasse.AnzahlFragen, klasse.MaximalePunkte, klasse.ErreichtePunkte,
					klasse.MaximalePunkte - klasse.ErreichtePunkte, (int)klasse.Prozent, ExamUtilities.GetResultText(klasse));
			this.DataSource = ergebnis;
		}

		/// <summary>
		/// Creates a label one line (0.2 in) high at the given position and width in inches and
		/// adds it to the section; the caller sets any style.
		/// </summary>
		internal static DataDynamics.ActiveReports.Label NeuesLabel(Section section, string text, float left, float top, float width)
		{
			DataDynamics.ActiveReports.Label label = new DataDynamics.ActiveReports.Label();
			label.Text = text;
			label.Location = new System.Drawing.PointF(left, top);
			label.Size = new System.Drawing.SizeF(width, 0.2F);
			section.Controls.Add(label);
			return label;
		}

		private void InitializeReport()
		{
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.GroupHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			// Heights are in inches. The page header has room for the title row and four text
			// lines, with the manipulation warning lowest at 1.5 in.
			this.PageHeader.Height = 1.9F;
			this.GroupHeader.Height = 0.3F;
			this.Detail.Height = 0.25F;
			this.ReportFooter.Height = 0.8F;
			this.PageFooter.Height = 0.25F;

			NeuesLabel(this.PageHeader, "Ergebnis der theoretischen Fahrprüfung", 0F, 0F, 5F).Style = "font-size: 14pt; font-weight: bold;";
			this.lblExemplar = NeuesLabel(this.PageHeader, string.Empty, 5F, 0F, 1.5F);
			this.lblKandidat = NeuesLabel(this.PageHeader, string.Empty, 0F, 0.4F, 6.5F);
			this.lblAnschrift = NeuesLabel(this.PageHeader, string.Empty, 0F, 0.65F, 6.5F);
			this.lblAntrag = NeuesLabel(this.PageHeader, string.Empty, 0F, 0.9F, 6.5F);
			this.lblPruefung = NeuesLabel(this.PageHeader, string.Empty, 0F, 1.15F, 6.5F);
			this.lblManipuliert = NeuesLabel(this.PageHeader, "Das Prüfungsergebnis wurde manipuliert!", 0F, 1.5F, 6.5F);
			this.lblManipuliert.Style = "font-weight: bold; color: Red;";

			// Column headings and the bound Detail boxes share their left edges.
			string[] titel = { "Klasse", "Aufgaben", "Max. Punkte", "Erreicht", "Fehler", "Prozent", "Ergebnis" };
			string[] felder = { "Klasse", "Aufgaben", "MaxPunkte", "Erreicht", "Fehler", "Prozent", "Ergebnis" };
			// Seven columns of 0.9 in take 6.3 of the 6.5 in print width; heading i in the group
			// header and Detail box i both start at i × 0.9 in.
			for (int i = 0; i < titel.Length; i++)
			{
				NeuesLabel(this.GroupHeader, titel[i], i * 0.9F, 0.05F, 0.9F).Style = "font-weight: bold;";
				DataDynamics.ActiveReports.TextBox feld = new DataDynamics.ActiveReports.TextBox();
				feld.DataField = felder[i];
				feld.Location = new System.Drawing.PointF(i * 0.9F, 0.02F);
				feld.Size = new System.Drawing.SizeF(0.9F, 0.2F);
				this.Detail.Controls.Add(feld);
			}

			// The overall result and the supervisor sit in the report footer, which prints once
			// after the last class row.
			this.lblGesamt = NeuesLabel(this.ReportFooter, string.Empty, 0F, 0.15F, 6.5F);
			this.lblAufsichtsperson = NeuesLabel(this.ReportFooter, string.Empty, 0F, 0.45F, 6.5F);

			this.MasterReport = false;
			// A4 portrait with 0.75 in margins.
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PageSettings.Margins.Left = 0.75F;
			this.PageSettings.Margins.Right = 0.75F;
			this.PrintWidth = 6.5F;
			// Sections are added in print order; the group header carries the column headings
			// above the class rows.
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.ReportFooter);
			this.Sections.Add(this.PageFooter);
		}
	}
}
