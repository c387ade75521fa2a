/*
 * Lays out and fills a printable label sheet with one label per row of an exam-attempt table,
 * using ActiveReports. A caller creates the report with a type string and must then call
 * setDataSource with an ID and a date. setDataSource fetches the rows through Business and binds
 * the text boxes to columns. For each row, Detail_Format then rewrites the bound text into
 * prefixed codes, branching on whether the type matches the theory or the practice resource
 * string. The type (vtyp) is set in the constructor, and the date (terrmin) is set in
 * setDataSource and read again during formatting.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace FahrpruefungVerwaltung.reports
{
	/// <summary>
	/// Report class whose detail band is repeated once per data row, so each row prints as one
	/// stacked block of text lines.
	/// </summary>
	public class Rpt_Etikett : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.Detail Detail;
		private System.ComponentModel.IContainer components = null;
        private DataDynamics.ActiveReports.TextBox Antrittsdatum;
        private DataDynamics.ActiveReports.TextBox AntrittsZahlUnlesbar;
        private DataDynamics.ActiveReports.TextBox Microcode;
        private DataDynamics.ActiveReports.TextBox txtKandidat;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.TextBox txtRaumCode;
        private DataDynamics.ActiveReports.TextBox txtTerminCode;
        private DataDynamics.ActiveReports.TextBox txtVerkehrsartCode;
        private DataDynamics.ActiveReports.TextBox txtUhrzeitCode;
        private DataDynamics.ActiveReports.TextBox txtModulCode;
        /// <summary>
        /// Exam type given to the constructor; it is compared case-sensitively against the theory
        /// and practice resource strings, and a value matching neither skips both formatting
        /// branches.
        /// </summary>
        private string vtyp = String.Empty;
        /// <summary>
        /// Supplies the row data in setDataSource and the combined module text in Detail_Format.
        /// </summary>
        Business mybus = new Business();
        /// <summary>
        /// Date handed to setDataSource; it stays DateTime.MinValue until then and is reused for
        /// every row's module lookup in the theory branch.
        /// </summary>
        private System.DateTime terrmin = System.DateTime.MinValue;

		/// <summary>
		/// InitializeReport runs first so every control exists before setDataSource binds fields to
		/// them; vtyp is only read later, during binding and formatting.
		/// </summary>
		public Rpt_Etikett(string ptyp)
		{
			InitializeReport();
            vtyp = ptyp;
		}

        /// <summary>
        /// Must be called before the report runs: it sets the data source and decides, from vtyp,
        /// which columns feed the module and time boxes.
        /// </summary>
        public void setDataSource(int ptid, System.DateTime ptTermin)
        {
            // Kept for Detail_Format, which needs the same date when it builds theory module text
            // row by row.
            terrmin = ptTermin;

            // Only the first table of the returned DataSet is used, and every column named below
            // must exist in it or binding fails for that box.
            this.DataSource = this.mybus.getAntritteWithPTheorieIDForReport(ptid, this.vtyp,ptTermin).Tables[0];
            Antrittsdatum.DataField = "Antrittsdatum";
            txtKandidat.DataField = "AntrittsBezeichnung";
            Microcode.DataField = "Microcode";
            AntrittsZahlUnlesbar.DataField = "ID";
            txtTerminCode.DataField = "Termin";
            // Theory rows bind the module box to the theory-module column and show the Verkehrsart
            // column in the time box; other types bind the module box to PruefpunktVerkehrsart and
            // leave the time box unbound.
            if (this.vtyp.Equals(Properties.Resources.PRUEFUNG_TYPE_THEORIE))
            {
                txtModulCode.DataField = "PruefpunkteTheorie_Module";
                txtUhrzeitCode.DataField = "Verkehrsart";
            }
            else
                txtModulCode.DataField = "PruefpunktVerkehrsart";
        }

		/// <summary>
		/// Runs for each detail record after its bound values are in the boxes' Text and before the
		/// band is drawn, so it can overwrite those values. It adds single-letter prefixes to them.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
            // Prefixes the bound ID, so an ID of 1234 prints as A1234.
            this.AntrittsZahlUnlesbar.Text = "A" + AntrittsZahlUnlesbar.Text;
            // Keeps only the time of day in 24-hour form, so a Termin value whose time is 14:30:00
            // prints as r14:30:00. DateTime.Parse uses the current culture and throws a
            // FormatException if the text is not a date.
            txtTerminCode.Text = "r" + System.DateTime.Parse(txtTerminCode.Text).ToString("HH:mm:ss");

            if (this.vtyp.Equals(Properties.Resources.PRUEFUNG_TYPE_THEORIE))
            {
                // The box still holds the raw module column value here; Business turns it and
                // terrmin into the combined text, which gets an M prefix.
                this.txtModulCode.Text = "M" + this.mybus.getCombinedPruefModulTextForTheorie_Module(this.txtModulCode.Text,terrmin);
            }
            else if (this.vtyp.Equals(Properties.Resources.PRUEFUNG_TYPE_PRAXIS))
            {
                // Practice rows get a V prefix on the normalized Verkehrsart value. The three
                // right-hand boxes are then blanked so only the time code prints on that line; the
                // time box is visible, so it would otherwise show its unbound placeholder.
                this.txtModulCode.Text = "V" + ExamUtilities.NormalizeText(this.txtModulCode.Text, true);
                this.txtUhrzeitCode.Text = string.Empty;
                this.txtRaumCode.Text = string.Empty;
                this.txtVerkehrsartCode.Text = string.Empty;

            }
		}
        /// <summary>
        /// Builds the whole layout: nine text boxes in one detail band, a header and footer of zero
        /// height, and the page setup. Sizes and positions are in inches.
        /// </summary>
        private void InitializeReport()
        {
            System.Resources.ResourceManager resources =
                new System.Resources.ResourceManager(typeof(Rpt_Etikett));
            // Every control is created before the BeginInit calls so each one can be bracketed by
            // BeginInit and EndInit while its properties are set.
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Antrittsdatum = new DataDynamics.ActiveReports.TextBox();
            this.txtKandidat = new DataDynamics.ActiveReports.TextBox();
            this.Microcode = new DataDynamics.ActiveReports.TextBox();
            this.AntrittsZahlUnlesbar = new DataDynamics.ActiveReports.TextBox();
            this.txtTerminCode = new DataDynamics.ActiveReports.TextBox();
            this.txtRaumCode = new DataDynamics.ActiveReports.TextBox();
            this.txtVerkehrsartCode = new DataDynamics.ActiveReports.TextBox();
            this.txtUhrzeitCode = new DataDynamics.ActiveReports.TextBox();
            this.txtModulCode = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.Antrittsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKandidat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Microcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AntrittsZahlUnlesbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRaumCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerkehrsartCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUhrzeitCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModulCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            // Only these controls are printed, and only in the detail band, so each data row
            // yields exactly this set of boxes.
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Antrittsdatum,
            this.txtKandidat,
            this.Microcode,
            this.AntrittsZahlUnlesbar,
            this.txtTerminCode,
            this.txtRaumCode,
            this.txtVerkehrsartCode,
            this.txtUhrzeitCode,
            this.txtModulCode});
            // The rows stack at tops 0, 0.137, 0.273, 0.410, 0.547 and 0.679, each about 0.138
            // high, so the last ends near 0.817, inside this band height.
            this.Detail.Height = 0.8541667F;
            this.Detail.Name = "Detail";
            // Hooks Detail_Format so the per-row rewriting happens for every record.
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Antrittsdatum
            // 
            this.Antrittsdatum.Border.BottomColor = System.Drawing.Color.Black;
            this.Antrittsdatum.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Antrittsdatum.Border.LeftColor = System.Drawing.Color.Black;
            this.Antrittsdatum.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Antrittsdatum.Border.RightColor = System.Drawing.Color.Black;
            this.Antrittsdatum.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Antrittsdatum.Border.TopColor = System.Drawing.Color.Black;
            this.Antrittsdatum.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            // First line of the label; it is bound to the Antrittsdatum column in setDataSource.
            this.Antrittsdatum.Height = 0.1377953F;
            this.Antrittsdatum.Left = 0F;
            this.Antrittsdatum.Name = "Antrittsdatum";
            this.Antrittsdatum.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: left; vertica" +
    "l-align: middle; ddo-char-set: 1";
            // Design-time placeholder; the bound column value replaces it at run time.
            this.Antrittsdatum.Text = "textBox1";
            this.Antrittsdatum.Top = 0F;
            this.Antrittsdatum.Width = 1.850394F;
            // 
            // txtKandidat
            // 
            this.txtKandidat.Border.BottomColor = System.Drawing.Color.Black;
            this.txtKandidat.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtKandidat.Border.LeftColor = System.Drawing.Color.Black;
            this.txtKandidat.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtKandidat.Border.RightColor = System.Drawing.Color.Black;
            this.txtKandidat.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtKandidat.Border.TopColor = System.Drawing.Color.Black;
            this.txtKandidat.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtKandidat.Height = 0.1377953F;
            this.txtKandidat.Left = 0F;
            this.txtKandidat.Name = "txtKandidat";
            this.txtKandidat.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.txtKandidat.Text = "textBox1";
            // Second line, holding the AntrittsBezeichnung column.
            this.txtKandidat.Top = 0.136647F;
            this.txtKandidat.Width = 1.850394F;
            // 
            // Microcode
            // 
            this.Microcode.Border.BottomColor = System.Drawing.Color.Black;
            this.Microcode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Microcode.Border.LeftColor = System.Drawing.Color.Black;
            this.Microcode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Microcode.Border.RightColor = System.Drawing.Color.Black;
            this.Microcode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Microcode.Border.TopColor = System.Drawing.Color.Black;
            this.Microcode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Microcode.Height = 0.1377953F;
            this.Microcode.Left = 0F;
            this.Microcode.Name = "Microcode";
            this.Microcode.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.Microcode.Text = "textBox1";
            // Third line, holding the Microcode column.
            this.Microcode.Top = 0.2732939F;
            this.Microcode.Width = 1.850394F;
            // 
            // AntrittsZahlUnlesbar
            // 
            this.AntrittsZahlUnlesbar.Border.BottomColor = System.Drawing.Color.Black;
            this.AntrittsZahlUnlesbar.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AntrittsZahlUnlesbar.Border.LeftColor = System.Drawing.Color.Black;
            this.AntrittsZahlUnlesbar.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AntrittsZahlUnlesbar.Border.RightColor = System.Drawing.Color.Black;
            this.AntrittsZahlUnlesbar.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AntrittsZahlUnlesbar.Border.TopColor = System.Drawing.Color.Black;
            this.AntrittsZahlUnlesbar.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.AntrittsZahlUnlesbar.Height = 0.1377953F;
            this.AntrittsZahlUnlesbar.Left = 0F;
            this.AntrittsZahlUnlesbar.Name = "AntrittsZahlUnlesbar";
            this.AntrittsZahlUnlesbar.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.AntrittsZahlUnlesbar.Text = "textBox1";
            // Fourth line, which Detail_Format turns into the A-prefixed ID.
            this.AntrittsZahlUnlesbar.Top = 0.409941F;
            this.AntrittsZahlUnlesbar.Width = 1.850394F;
            // 
            // txtTerminCode
            // 
            this.txtTerminCode.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTerminCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTerminCode.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTerminCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTerminCode.Border.RightColor = System.Drawing.Color.Black;
            this.txtTerminCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTerminCode.Border.TopColor = System.Drawing.Color.Black;
            this.txtTerminCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTerminCode.Height = 0.1377953F;
            this.txtTerminCode.Left = 0F;
            this.txtTerminCode.Name = "txtTerminCode";
            this.txtTerminCode.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.txtTerminCode.Text = "textBox1";
            // Fifth line starts with the r-prefixed time. Its width of about 0.906 leaves the rest
            // of the row for the three narrow boxes to its right.
            this.txtTerminCode.Top = 0.5465879F;
            this.txtTerminCode.Width = 0.9055118F;
            // 
            // txtRaumCode
            // 
            this.txtRaumCode.Border.BottomColor = System.Drawing.Color.Black;
            this.txtRaumCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRaumCode.Border.LeftColor = System.Drawing.Color.Black;
            this.txtRaumCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRaumCode.Border.RightColor = System.Drawing.Color.Black;
            this.txtRaumCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRaumCode.Border.TopColor = System.Drawing.Color.Black;
            this.txtRaumCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRaumCode.Height = 0.1377953F;
            // Starts just right of txtTerminCode (0.906 wide) on the same row; it is never bound
            // and is hidden below.
            this.txtRaumCode.Left = 0.9066601F;
            this.txtRaumCode.Name = "txtRaumCode";
            // Unlike the other boxes, which use character set 1, this one uses character set 204.
            this.txtRaumCode.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 204";
            this.txtRaumCode.Text = "textBox1";
            this.txtRaumCode.Top = 0.5384679F;
            // Hidden, so it prints nothing whatever its text; practice formatting also clears it.
            this.txtRaumCode.Visible = false;
            this.txtRaumCode.Width = 0.3937008F;
            // 
            // txtVerkehrsartCode
            // 
            this.txtVerkehrsartCode.Border.BottomColor = System.Drawing.Color.Black;
            this.txtVerkehrsartCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtVerkehrsartCode.Border.LeftColor = System.Drawing.Color.Black;
            this.txtVerkehrsartCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtVerkehrsartCode.Border.RightColor = System.Drawing.Color.Black;
            this.txtVerkehrsartCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtVerkehrsartCode.Border.TopColor = System.Drawing.Color.Black;
            this.txtVerkehrsartCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtVerkehrsartCode.Height = 0.1377953F;
            // Sits between the room box and the time box on the fifth row; it is never bound and
            // is hidden.
            this.txtVerkehrsartCode.Left = 1.310778F;
            // The control's Name differs from its field name; code here reaches it through the
            // field, not through this name.
            this.txtVerkehrsartCode.Name = "textBox1";
            this.txtVerkehrsartCode.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.txtVerkehrsartCode.Text = "textBox8";
            this.txtVerkehrsartCode.Top = 0.5384679F;
            this.txtVerkehrsartCode.Visible = false;
            this.txtVerkehrsartCode.Width = 0.07874016F;
            // 
            // txtUhrzeitCode
            // 
            this.txtUhrzeitCode.Border.BottomColor = System.Drawing.Color.Black;
            this.txtUhrzeitCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtUhrzeitCode.Border.LeftColor = System.Drawing.Color.Black;
            this.txtUhrzeitCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtUhrzeitCode.Border.RightColor = System.Drawing.Color.Black;
            this.txtUhrzeitCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtUhrzeitCode.Border.TopColor = System.Drawing.Color.Black;
            this.txtUhrzeitCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtUhrzeitCode.Height = 0.1377953F;
            // Visible box at the right end of the fifth row, ending near 1.732. In the theory
            // branch it shows the Verkehrsart column despite its field name.
            this.txtUhrzeitCode.Left = 1.409203F;
            this.txtUhrzeitCode.Name = "txtUhrzeitCode";
            this.txtUhrzeitCode.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.txtUhrzeitCode.Text = "textBox2";
            this.txtUhrzeitCode.Top = 0.5384679F;
            this.txtUhrzeitCode.Width = 0.3228346F;
            // 
            // txtModulCode
            // 
            this.txtModulCode.Border.BottomColor = System.Drawing.Color.Black;
            this.txtModulCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModulCode.Border.LeftColor = System.Drawing.Color.Black;
            this.txtModulCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModulCode.Border.RightColor = System.Drawing.Color.Black;
            this.txtModulCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModulCode.Border.TopColor = System.Drawing.Color.Black;
            this.txtModulCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModulCode.Height = 0.1377953F;
            this.txtModulCode.Left = 0F;
            this.txtModulCode.Name = "txtModulCode";
            this.txtModulCode.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
            this.txtModulCode.Text = "textBox1";
            // Last line of the label, holding the M- or V-prefixed module code.
            this.txtModulCode.Top = 0.6785597F;
            this.txtModulCode.Width = 1.850394F;
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Rpt_Etikett
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            // A small left and top margin with no right or bottom margin positions the labels on
            // the sheet.
            this.PageSettings.Margins.Left = 0.2362205F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.1181102F;
            // 8.27 by 11.69 inches is A4 portrait.
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            // The printable width is about 3.15 inches, narrower than the page, so each label
            // takes up only a strip of the sheet.
            this.PrintWidth = 3.149606F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            // Named styles for the report; the text boxes set their own Style strings (Arial 8pt),
            // so these only apply where a control uses a named class.
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; font-variant: normal; font-weight: normal; font-size: 10pt; fon" +
            "t-family: \'Times New Roman\'; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; font-variant: normal; font-weight: bold; font-size: 14pt", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; font-variant: normal; font-weight: bold; font-size: 12pt; ddo-" +
            "char-set: 186", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; font-variant: normal; font-weight: bold; font-size: 10pt; fon" +
            "t-family: \'Times New Roman\', \'Times\'; ddo-char-set: 186", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.Antrittsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKandidat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Microcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AntrittsZahlUnlesbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRaumCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerkehrsartCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUhrzeitCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModulCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        /// <summary>
        /// Disposes the component container if one exists and then lets the ActiveReports base
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
	}
}
