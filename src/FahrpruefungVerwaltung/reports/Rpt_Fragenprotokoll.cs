/*
 * Builds the question protocol report in code. The constructor lays out the sections and creates
 * one bound text box per column. SetData must then be called before the report runs: it fills the
 * header labels, chooses the paper orientation and hands over a DataTable with one row per listed
 * question. The column names in that table must match the DataField names set in InitializeReport.
 */
using System;
using System.Collections;
using System.Data;
using DataDynamics.ActiveReports;

namespace FahrpruefungVerwaltung.reports
{
	/// <summary>
	/// Question protocol of a theory exam: one Detail row per question (main question, class, the
	/// options the candidate ticked, the correct options, points, time), marked as original or
	/// copy.
	/// </summary>
	public class Rpt_Fragenprotokoll : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.Label lblExemplar;
		private DataDynamics.ActiveReports.Label lblKandidat;
		private DataDynamics.ActiveReports.Label lblManipuliert;

		public Rpt_Fragenprotokoll()
		{
			InitializeReport();
		}

		/// <summary>
		/// querformat prints the protocol on A4 landscape (the recorder's protocol), otherwise
		/// portrait; alleFragen lists every question, otherwise only the wrongly answered ones.
		/// </summary>
		public void SetData(Pruefung_Theorie pruefungTheorie, ArrayList klassen, bool querformat, bool alleFragen, bool kopie, bool manipuliert)
		{
			this.lblExemplar.Text = kopie ? "KOPIE" : "ORIGINAL";
			this.lblKandidat.Text = pruefungTheorie.Antrag.Kandidat.Vorname + " " + pruefungTheorie.Antrag.Kandidat.Nachname + ", Antragsnummer "
				+ pruefungTheorie.Antrag.Antragsnummer + ", Prüfung vom " + pruefungTheorie.Beginn.ToString("dd.MM.yyyy HH:mm");
			this.lblManipuliert.Visible = manipuliert;
			// Sizes are in inches: 11.69 by 8.27 is A4, and landscape swaps width and height,
			// while PrintWidth stays 6.5.
			this.PageSettings.PaperWidth = querformat ? 11.69F : 8.27F;
			this.PageSettings.PaperHeight = querformat ? 8.27F : 11.69F;

			// Columns are added without a type, so they hold strings and every value added below
			// is stored as text.
			DataTable fragen = new DataTable();
			foreach (string spalte in new string[] { "Frage", "Klasse", "Antwort", "Loesung", "Punkte", "Dauer" })
				fragen.Columns.Add(spalte);
			foreach (Klasse klasse in klassen)
			{
				foreach (Pruefungsfrage frage in alleFragen ? klasse.Fragen : klasse.FalscheFragen)
				{
					HauptFrage haupt = frage.HauptFrage;
					// Points are written as reached over reachable, e.g. 2 out of 4 possible gives
					// "2/4".
					fragen.Rows.Add(haupt.Id, klasse.Kurzzeichen, Optionen(frage.Antwort1, frage.Antwort2, frage.Antwort3, frage.Antwort4),
						Optionen(haupt.Richtig1, haupt.Richtig2, haupt.Richtig3, haupt.Richtig4), frage.Punkte + "/" + haupt.getErreichbarePunkte(), frage.Dauer);
				}
			}
			// The report reads this table when it is run, so the data must be set beforehand.
			this.DataSource = fragen;
		}

		/// <summary>The numbers of the ticked options, e.g. "1 3"; "-" when none.</summary>
		private static string Optionen(bool o1, bool o2, bool o3, bool o4)
		{
			// Each ticked option adds its digit and a space. With options 1 and 3 ticked the text
			// is "1 3 ", which is trimmed to "1 3".
			string text = (o1 ? "1 " : "") + (o2 ? "2 " : "") + (o3 ? "3 " : "") + (o4 ? "4" : "");
			return text.Length == 0 ? "-" : text.Trim();
		}

		private void InitializeReport()
		{
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.PageHeader.Height = 1.2F;
			this.Detail.Height = 0.25F;
			this.PageFooter.Height = 0.25F;

			Rpt_Pruefungsergebnis.NeuesLabel(this.PageHeader, "Fragenprotokoll der theoretischen Fahrprüfung", 0F, 0F, 5F).Style = "font-size: 14pt; font-weight: bold;";
			this.lblExemplar = Rpt_Pruefungsergebnis.NeuesLabel(this.PageHeader, string.Empty, 5F, 0F, 1.5F);
			this.lblKandidat = Rpt_Pruefungsergebnis.NeuesLabel(this.PageHeader, string.Empty, 0F, 0.35F, 6.5F);
			// SetData shows or hides this warning according to its manipuliert flag.
			this.lblManipuliert = Rpt_Pruefungsergebnis.NeuesLabel(this.PageHeader, "Das Prüfungsergebnis wurde manipuliert!", 0F, 0.6F, 6.5F);
			this.lblManipuliert.Style = "font-weight: bold; color: Red;";

			// Column headings (last row of the page header) and the bound Detail boxes share their
			// left edges.
			string[] titel = { "Frage", "Klasse", "Antwort", "Lösung", "Punkte", "Dauer" };
			string[] felder = { "Frage", "Klasse", "Antwort", "Loesung", "Punkte", "Dauer" };
			// Six columns of 1 in each fill 6 of the 6.5 in print width; heading i and Detail box
			// i both start at i inches.
			for (int i = 0; i < titel.Length; i++)
			{
				Rpt_Pruefungsergebnis.NeuesLabel(this.PageHeader, titel[i], i * 1F, 0.95F, 1F).Style = "font-weight: bold;";
				DataDynamics.ActiveReports.TextBox feld = new DataDynamics.ActiveReports.TextBox();
				feld.DataField = felder[i];
				feld.Location = new System.Drawing.PointF(i * 1F, 0.02F);
				feld.Size = new System.Drawing.SizeF(1F, 0.2F);
				this.Detail.Controls.Add(feld);
			}

			this.MasterReport = false;
			this.PageSettings.Margins.Left = 0.75F;
			this.PageSettings.Margins.Right = 0.75F;
			this.PrintWidth = 6.5F;
			// Sections are added in print order: page header, detail rows, page footer.
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
		}
	}
}
