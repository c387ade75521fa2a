/*
 * Builds a quota statistics report with ActiveReports. The constructor stores a hashtable of
 * filter values. LoadReportData passes those values to Business.GetStatistikQuoten, binds the
 * first table of the result and writes header criteria from whichever keys are present. While the
 * report renders, each detail row and the group footer rewrite their count fields as "count
 * (percent %)" against KE_Gesamt. LoadReportData must run before the report runs, because
 * InitializeComponent sets neither a data source nor field bindings.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using FahrpruefungVerwaltung;

public sealed class QuotaStatisticsReport : ActiveReport3
{
    /// <summary>
    /// Filter values from the caller, used both as query parameters and as the source of the header
    /// criteria text.
    /// </summary>
    System.Collections.Hashtable wertelist;
    private DataDynamics.ActiveReports.PageHeader pageHeader;
    private DataDynamics.ActiveReports.Detail detail;
    private DataDynamics.ActiveReports.PageFooter pageFooter;
    private System.ComponentModel.Container components;
    private DataDynamics.ActiveReports.Label lbl_KE_Gesamt;
    private DataDynamics.ActiveReports.Label lbl_EE_A_Gesamt;
    private DataDynamics.ActiveReports.Label lbl_FeldName;
    private DataDynamics.ActiveReports.Line line_PageHeader;
    private DataDynamics.ActiveReports.TextBox txt_KE_Gesamt;
    private DataDynamics.ActiveReports.TextBox txt_EE_A_Gesamt;
    private DataDynamics.ActiveReports.TextBox txt_FeldName;
    private DataDynamics.ActiveReports.ReportHeader reportHeader;
    private DataDynamics.ActiveReports.ReportFooter reportFooter;
    private DataDynamics.ActiveReports.Picture pic_Logo;
    private DataDynamics.ActiveReports.Label lbl_Titel;
    private DataDynamics.ActiveReports.Line line_ReportHeader;
    private DataDynamics.ActiveReports.Label lbl_Gedruckt;
    private DataDynamics.ActiveReports.Label txt_etikett;
    private DataDynamics.ActiveReports.ReportInfo reportInfo_Seite;
    private DataDynamics.ActiveReports.Line line_PageFooter;
    private DataDynamics.ActiveReports.Shape shape_Kriterien;
    private DataDynamics.ActiveReports.Label lbl_header_von;
    private DataDynamics.ActiveReports.TextBox txt_header_von;
    private DataDynamics.ActiveReports.TextBox txt_headerErstpruefung;
    private DataDynamics.ActiveReports.Label lbl_headerErstpruefung;
    private DataDynamics.ActiveReports.Label lbl_header_Pruefcode;
    private DataDynamics.ActiveReports.TextBox txt_header_Pruefcode;
    private DataDynamics.ActiveReports.Label lbl_Sprache;
    private DataDynamics.ActiveReports.Label lbl_gebietskategorie;
    private DataDynamics.ActiveReports.Label lbl_PrueferSG;
    private DataDynamics.ActiveReports.TextBox txt_PrueferSG;
    private DataDynamics.ActiveReports.TextBox txt_gebietskategorie;
    private DataDynamics.ActiveReports.TextBox txt_Sprache;
    private DataDynamics.ActiveReports.GroupHeader groupHeader1;
    private DataDynamics.ActiveReports.GroupFooter groupFooter1;
    private DataDynamics.ActiveReports.Line line_GroupFooter;
    private DataDynamics.ActiveReports.Label lbl_FahrlehrerSG;
    private DataDynamics.ActiveReports.TextBox txt_FahrlehrerSG;
    private DataDynamics.ActiveReports.Label lbl_KE_Wiederholer;
    private DataDynamics.ActiveReports.TextBox txt_KE_Wiederholer;
    private DataDynamics.ActiveReports.TextBox txt_SG_KE_Gesamt;
    private DataDynamics.ActiveReports.TextBox txt_SG_EE_A_Gesamt;
    private DataDynamics.ActiveReports.TextBox txt_SG_KE_Wiederholer;

	/// <summary>
	/// Builds only the layout; no data is fetched until LoadReportData is called.
	/// </summary>
	public QuotaStatisticsReport(System.Collections.Hashtable werte)
	{
		InitializeComponent();
        wertelist = werte;
	}

        public void LoadReportData()
        {
            Business bus = new FahrpruefungVerwaltung.Business();

            DataSet ds = bus.GetStatistikQuoten(wertelist);
            // Only the first table is used, so the query result must contain at least one table.
            this.DataSource = ds.Tables[0];

            txt_FeldName.DataField = "FeldName";
            txt_KE_Gesamt.DataField = "KE_Gesamt";
            txt_EE_A_Gesamt.DataField = "E_Anteil_Gesamt";
            txt_KE_Wiederholer.DataField = "KE_Wiederholer";
            // The footer boxes bind to the same columns as the detail boxes, but their SubTotal
            // settings total those columns over the rows instead of showing one row's value.
            txt_SG_KE_Gesamt.DataField = "KE_Gesamt";
            txt_SG_EE_A_Gesamt.DataField = "E_Anteil_Gesamt";
            txt_SG_KE_Wiederholer.DataField = "KE_Wiederholer";

            #region Fill Page-Header

            if (wertelist.ContainsKey("von_datum"))
            {
                // bis_datum is read whenever von_datum exists, so callers must supply both keys
                // together.
                this.txt_header_von.Text = wertelist["von_datum"].ToString()
                    + " - " + wertelist["bis_datum"].ToString();
            }

            if (wertelist.ContainsKey("Erstpruefung"))
            {
                // The stored value is compared with one lookup string, and the result picks one of
                // two lookup texts for the first-exam header field.
                txt_headerErstpruefung.Text = wertelist["Erstpruefung"].ToString().Equals(StringLookup.gr(-613127810))
                    ? StringLookup.gr(-613144964) : StringLookup.gr(-613144997);
            }
            if (wertelist.ContainsKey("PruefCode"))
            {
                this.txt_header_Pruefcode.Text = wertelist[StringLookup.gr(-613067588)].ToString();
            }
            if (wertelist.ContainsKey("FahrlehrerID"))
            {
                this.txt_FahrlehrerSG.Text = wertelist[StringLookup.gr(-613067681)].ToString();
            }
            if (wertelist.ContainsKey("VerkehrPruefer"))
            {
                this.txt_PrueferSG.Text = wertelist[StringLookup.gr(-613056877)].ToString();
            }
            if (wertelist.ContainsKey("GebiKategorie"))
            {
                // Category and category ID are joined with " - ", so both keys must be present
                // once GebiKategorie is.
                this.txt_gebietskategorie.Text = wertelist["GebiKategorie"].ToString()
                    + " - " + wertelist["GebietsKatID"].ToString();
            }
            if (wertelist.ContainsKey("Sprache"))
            {
                this.txt_Sprache.Text = wertelist["Sprache"].ToString();
            }

            // Print stamp: the date in a lookup format, then ":" and the short time, each read
            // from a separate DateTime.Now call.
            this.txt_etikett.Text = DateTime.Now.ToString(StringLookup.gr(-613134580)) + ":" + DateTime.Now.ToShortTimeString();

            #endregion // Fill Page-Header
        }

        /// <summary>
        /// Runs before each detail row prints (wired in InitializeComponent) and appends
        /// percentages of the row total. Example: KE_Gesamt 250 gives a divisor of 2.5, so
        /// E_Anteil_Gesamt 40 becomes "40 (16 %)" and KE_Wiederholer 5 becomes "5 (2 %)". With a
        /// total of 0 or less, both fields stay plain numbers.
        /// </summary>
        private void detail_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                if (int.Parse(this.txt_KE_Gesamt.Value.ToString()) > 0)
                {
                    // Dividing by total/100 turns each count into a percentage, which Math.Round
                    // limits to two decimals.
                    float f_divisor = float.Parse(this.txt_KE_Gesamt.Value.ToString()) / 100;
                    this.txt_EE_A_Gesamt.Value = this.txt_EE_A_Gesamt.Value.ToString() +
                        " (" + Math.Round(float.Parse(this.txt_EE_A_Gesamt.Value.ToString()) / f_divisor, 2) + " %)";
                    this.txt_KE_Wiederholer.Value = this.txt_KE_Wiederholer.Value.ToString() +
                        " (" + Math.Round(float.Parse(this.txt_KE_Wiederholer.Value.ToString()) / f_divisor, 2) + " %)";
                }
            }
            catch { }
        }

        /// <summary>
        /// Same percentage rewrite as detail_BeforePrint, applied to the footer subtotals before
        /// the group footer prints.
        /// </summary>
        private void groupFooter1_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                if (int.Parse(this.txt_SG_KE_Gesamt.Value.ToString()) > 0)
                {
                    float f_divisor = float.Parse(this.txt_SG_KE_Gesamt.Value.ToString()) / 100;
                    this.txt_SG_EE_A_Gesamt.Value = this.txt_SG_EE_A_Gesamt.Value.ToString() +
                        " (" + Math.Round(float.Parse(this.txt_SG_EE_A_Gesamt.Value.ToString()) / f_divisor, 2) + " %)";
                    this.txt_SG_KE_Wiederholer.Value = this.txt_SG_KE_Wiederholer.Value.ToString() +
                        " (" + Math.Round(float.Parse(this.txt_SG_KE_Wiederholer.Value.ToString()) / f_divisor, 2) + " %)";
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing here assigns components, so the null check keeps Dispose from throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls and places them in their sections, with positions in inches. It
        /// wires the two BeforePrint handlers and sets an A4 page. Sections are added in print
        /// order: report header, page header, group header, detail, group footer, page footer,
        /// report footer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuotaStatisticsReport));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.lbl_KE_Gesamt = new DataDynamics.ActiveReports.Label();
            this.lbl_EE_A_Gesamt = new DataDynamics.ActiveReports.Label();
            this.line_PageHeader = new DataDynamics.ActiveReports.Line();
            this.lbl_FeldName = new DataDynamics.ActiveReports.Label();
            this.lbl_KE_Wiederholer = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txt_KE_Gesamt = new DataDynamics.ActiveReports.TextBox();
            this.txt_EE_A_Gesamt = new DataDynamics.ActiveReports.TextBox();
            this.txt_FeldName = new DataDynamics.ActiveReports.TextBox();
            this.txt_KE_Wiederholer = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.lbl_Gedruckt = new DataDynamics.ActiveReports.Label();
            this.txt_etikett = new DataDynamics.ActiveReports.Label();
            this.reportInfo_Seite = new DataDynamics.ActiveReports.ReportInfo();
            this.line_PageFooter = new DataDynamics.ActiveReports.Line();
            this.reportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.pic_Logo = new DataDynamics.ActiveReports.Picture();
            this.lbl_Titel = new DataDynamics.ActiveReports.Label();
            this.line_ReportHeader = new DataDynamics.ActiveReports.Line();
            this.shape_Kriterien = new DataDynamics.ActiveReports.Shape();
            this.lbl_header_von = new DataDynamics.ActiveReports.Label();
            this.txt_header_von = new DataDynamics.ActiveReports.TextBox();
            this.txt_headerErstpruefung = new DataDynamics.ActiveReports.TextBox();
            this.lbl_headerErstpruefung = new DataDynamics.ActiveReports.Label();
            this.lbl_header_Pruefcode = new DataDynamics.ActiveReports.Label();
            this.txt_header_Pruefcode = new DataDynamics.ActiveReports.TextBox();
            this.lbl_Sprache = new DataDynamics.ActiveReports.Label();
            this.lbl_gebietskategorie = new DataDynamics.ActiveReports.Label();
            this.lbl_PrueferSG = new DataDynamics.ActiveReports.Label();
            this.txt_PrueferSG = new DataDynamics.ActiveReports.TextBox();
            this.txt_gebietskategorie = new DataDynamics.ActiveReports.TextBox();
            this.txt_Sprache = new DataDynamics.ActiveReports.TextBox();
            this.lbl_FahrlehrerSG = new DataDynamics.ActiveReports.Label();
            this.txt_FahrlehrerSG = new DataDynamics.ActiveReports.TextBox();
            this.reportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.line_GroupFooter = new DataDynamics.ActiveReports.Line();
            this.txt_SG_KE_Gesamt = new DataDynamics.ActiveReports.TextBox();
            this.txt_SG_EE_A_Gesamt = new DataDynamics.ActiveReports.TextBox();
            this.txt_SG_KE_Wiederholer = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_KE_Gesamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_EE_A_Gesamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FeldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_KE_Wiederholer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KE_Gesamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EE_A_Gesamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FeldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KE_Wiederholer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Gedruckt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_etikett)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo_Seite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Titel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_header_von)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_header_von)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_headerErstpruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_headerErstpruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_header_Pruefcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_header_Pruefcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Sprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_gebietskategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PrueferSG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PrueferSG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gebietskategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FahrlehrerSG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FahrlehrerSG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SG_KE_Gesamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SG_EE_A_Gesamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SG_KE_Wiederholer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.lbl_KE_Gesamt,
                this.lbl_EE_A_Gesamt,
                this.line_PageHeader,
                this.lbl_FeldName,
                this.lbl_KE_Wiederholer});
            this.pageHeader.Height = 0.3937008F;
            this.pageHeader.Name = StringLookup.gr(-613056582);
            // 
            // lbl_KE_Gesamt
            // 
            this.lbl_KE_Gesamt.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_KE_Gesamt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_KE_Gesamt.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_KE_Gesamt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_KE_Gesamt.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_KE_Gesamt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_KE_Gesamt.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_KE_Gesamt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_KE_Gesamt.ClassName = StringLookup.gr(-613056597);
            this.lbl_KE_Gesamt.Height = 0.1968504F;
            this.lbl_KE_Gesamt.HyperLink = null;
            this.lbl_KE_Gesamt.Left = 2.65748F;
            this.lbl_KE_Gesamt.Name = StringLookup.gr(-613137362);
            this.lbl_KE_Gesamt.Style = StringLookup.gr(-613056678);
            this.lbl_KE_Gesamt.Text = StringLookup.gr(-613082064);
            this.lbl_KE_Gesamt.Top = 0.0984252F;
            this.lbl_KE_Gesamt.Width = 0.9015748F;
            // 
            // lbl_EE_A_Gesamt
            // 
            this.lbl_EE_A_Gesamt.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_EE_A_Gesamt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_EE_A_Gesamt.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_EE_A_Gesamt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_EE_A_Gesamt.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_EE_A_Gesamt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_EE_A_Gesamt.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_EE_A_Gesamt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_EE_A_Gesamt.ClassName = StringLookup.gr(-613056597);
            this.lbl_EE_A_Gesamt.Height = 0.1968504F;
            this.lbl_EE_A_Gesamt.HyperLink = null;
            this.lbl_EE_A_Gesamt.Left = 3.641732F;
            this.lbl_EE_A_Gesamt.Name = StringLookup.gr(-613137343);
            this.lbl_EE_A_Gesamt.Style = StringLookup.gr(-613056678);
            this.lbl_EE_A_Gesamt.Text = "E_Anteil_Gesamt";
            this.lbl_EE_A_Gesamt.Top = 0.0984252F;
            this.lbl_EE_A_Gesamt.Width = 1.220472F;
            // 
            // line_PageHeader
            // 
            this.line_PageHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.line_PageHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_PageHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.line_PageHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_PageHeader.Border.RightColor = System.Drawing.Color.Black;
            this.line_PageHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_PageHeader.Border.TopColor = System.Drawing.Color.Black;
            this.line_PageHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_PageHeader.Height = 0F;
            this.line_PageHeader.Left = 0F;
            this.line_PageHeader.LineWeight = 1F;
            this.line_PageHeader.Name = StringLookup.gr(-613089120);
            this.line_PageHeader.Top = 0.3369423F;
            this.line_PageHeader.Width = 7.480315F;
            this.line_PageHeader.X1 = 0F;
            this.line_PageHeader.X2 = 7.480315F;
            this.line_PageHeader.Y1 = 0.3369423F;
            this.line_PageHeader.Y2 = 0.3369423F;
            // 
            // lbl_FeldName
            // 
            this.lbl_FeldName.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_FeldName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_FeldName.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_FeldName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_FeldName.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_FeldName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_FeldName.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_FeldName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_FeldName.ClassName = StringLookup.gr(-613056597);
            this.lbl_FeldName.Height = 0.1968504F;
            this.lbl_FeldName.HyperLink = null;
            this.lbl_FeldName.Left = 0.03125F;
            this.lbl_FeldName.Name = StringLookup.gr(-613081693);
            this.lbl_FeldName.Style = StringLookup.gr(-613089066);
            this.lbl_FeldName.Text = StringLookup.gr(-613108184);
            this.lbl_FeldName.Top = 0.0984252F;
            this.lbl_FeldName.Width = 2.559055F;
            // 
            // lbl_KE_Wiederholer
            // 
            this.lbl_KE_Wiederholer.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_KE_Wiederholer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_KE_Wiederholer.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_KE_Wiederholer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_KE_Wiederholer.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_KE_Wiederholer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_KE_Wiederholer.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_KE_Wiederholer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_KE_Wiederholer.ClassName = StringLookup.gr(-613056597);
            this.lbl_KE_Wiederholer.Height = 0.1968504F;
            this.lbl_KE_Wiederholer.HyperLink = null;
            this.lbl_KE_Wiederholer.Left = 5F;
            this.lbl_KE_Wiederholer.Name = StringLookup.gr(-613144540);
            this.lbl_KE_Wiederholer.Style = StringLookup.gr(-613056678);
            this.lbl_KE_Wiederholer.Text = StringLookup.gr(-613151877);
            this.lbl_KE_Wiederholer.Top = 0.09842519F;
            this.lbl_KE_Wiederholer.Width = 1.220472F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txt_KE_Gesamt,
                this.txt_EE_A_Gesamt,
                this.txt_FeldName,
                this.txt_KE_Wiederholer});
            this.detail.Height = 0.2913386F;
            this.detail.Name = StringLookup.gr(-613088942);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txt_KE_Gesamt
            // 
            this.txt_KE_Gesamt.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_KE_Gesamt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_KE_Gesamt.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_KE_Gesamt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_KE_Gesamt.Border.RightColor = System.Drawing.Color.Black;
            this.txt_KE_Gesamt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_KE_Gesamt.Border.TopColor = System.Drawing.Color.Black;
            this.txt_KE_Gesamt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_KE_Gesamt.Height = 0.1875F;
            this.txt_KE_Gesamt.Left = 2.65748F;
            this.txt_KE_Gesamt.Name = StringLookup.gr(-613081785);
            this.txt_KE_Gesamt.Style = StringLookup.gr(-613088547);
            this.txt_KE_Gesamt.Text = null;
            this.txt_KE_Gesamt.Top = 0.04166667F;
            this.txt_KE_Gesamt.Width = 0.9015748F;
            // 
            // txt_EE_A_Gesamt
            // 
            this.txt_EE_A_Gesamt.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_EE_A_Gesamt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_EE_A_Gesamt.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_EE_A_Gesamt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_EE_A_Gesamt.Border.RightColor = System.Drawing.Color.Black;
            this.txt_EE_A_Gesamt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_EE_A_Gesamt.Border.TopColor = System.Drawing.Color.Black;
            this.txt_EE_A_Gesamt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_EE_A_Gesamt.Height = 0.1875F;
            this.txt_EE_A_Gesamt.Left = 3.641732F;
            this.txt_EE_A_Gesamt.Name = StringLookup.gr(-613081744);
            this.txt_EE_A_Gesamt.Style = StringLookup.gr(-613088547);
            this.txt_EE_A_Gesamt.Text = null;
            this.txt_EE_A_Gesamt.Top = 0.04166667F;
            this.txt_EE_A_Gesamt.Width = 1.220472F;
            // 
            // txt_FeldName
            // 
            this.txt_FeldName.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_FeldName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_FeldName.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_FeldName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_FeldName.Border.RightColor = System.Drawing.Color.Black;
            this.txt_FeldName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_FeldName.Border.TopColor = System.Drawing.Color.Black;
            this.txt_FeldName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_FeldName.Height = 0.1875F;
            this.txt_FeldName.Left = 0.03125F;
            this.txt_FeldName.Name = StringLookup.gr(-613081752);
            this.txt_FeldName.Style = string.Empty;
            this.txt_FeldName.Text = null;
            this.txt_FeldName.Top = 0.04166667F;
            this.txt_FeldName.Width = 2.559055F;
            // 
            // txt_KE_Wiederholer
            // 
            this.txt_KE_Wiederholer.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_KE_Wiederholer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_KE_Wiederholer.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_KE_Wiederholer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_KE_Wiederholer.Border.RightColor = System.Drawing.Color.Black;
            this.txt_KE_Wiederholer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_KE_Wiederholer.Border.TopColor = System.Drawing.Color.Black;
            this.txt_KE_Wiederholer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_KE_Wiederholer.Height = 0.1875F;
            this.txt_KE_Wiederholer.Left = 5F;
            this.txt_KE_Wiederholer.Name = StringLookup.gr(-613081831);
            this.txt_KE_Wiederholer.Style = StringLookup.gr(-613088547);
            this.txt_KE_Wiederholer.Text = null;
            this.txt_KE_Wiederholer.Top = 0.04166667F;
            this.txt_KE_Wiederholer.Width = 1.220472F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.lbl_Gedruckt,
                this.txt_etikett,
                this.reportInfo_Seite,
                this.line_PageFooter});
            this.pageFooter.Height = 0.333F;
            this.pageFooter.Name = StringLookup.gr(-613087656);
            // 
            // lbl_Gedruckt
            // 
            this.lbl_Gedruckt.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_Gedruckt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Gedruckt.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_Gedruckt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Gedruckt.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_Gedruckt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Gedruckt.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_Gedruckt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Gedruckt.Height = 0.1875F;
            this.lbl_Gedruckt.HyperLink = null;
            this.lbl_Gedruckt.Left = 0.0984252F;
            this.lbl_Gedruckt.Name = StringLookup.gr(-613147788);
            this.lbl_Gedruckt.Style = string.Empty;
            this.lbl_Gedruckt.Text = StringLookup.gr(-613087671);
            this.lbl_Gedruckt.Top = 0.0671752F;
            this.lbl_Gedruckt.Width = 0.8125F;
            // 
            // txt_etikett
            // 
            this.txt_etikett.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_etikett.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_etikett.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_etikett.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_etikett.Border.RightColor = System.Drawing.Color.Black;
            this.txt_etikett.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_etikett.Border.TopColor = System.Drawing.Color.Black;
            this.txt_etikett.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_etikett.Height = 0.1875F;
            this.txt_etikett.HyperLink = null;
            this.txt_etikett.Left = 0.984252F;
            this.txt_etikett.Name = StringLookup.gr(-613087643);
            this.txt_etikett.Style = string.Empty;
            this.txt_etikett.Text = string.Empty;
            this.txt_etikett.Top = 0.0671752F;
            this.txt_etikett.Width = 2.3125F;
            // 
            // reportInfo_Seite
            // 
            this.reportInfo_Seite.Border.BottomColor = System.Drawing.Color.Black;
            this.reportInfo_Seite.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.reportInfo_Seite.Border.LeftColor = System.Drawing.Color.Black;
            this.reportInfo_Seite.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.reportInfo_Seite.Border.RightColor = System.Drawing.Color.Black;
            this.reportInfo_Seite.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.reportInfo_Seite.Border.TopColor = System.Drawing.Color.Black;
            this.reportInfo_Seite.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.reportInfo_Seite.FormatString = StringLookup.gr(-613087716);
            this.reportInfo_Seite.Height = 0.1875F;
            this.reportInfo_Seite.Left = 5.019685F;
            this.reportInfo_Seite.Name = StringLookup.gr(-613087707);
            this.reportInfo_Seite.Style = StringLookup.gr(-613088311);
            this.reportInfo_Seite.Top = 0.0671752F;
            this.reportInfo_Seite.Width = 2.4375F;
            // 
            // line_PageFooter
            // 
            this.line_PageFooter.Border.BottomColor = System.Drawing.Color.Black;
            this.line_PageFooter.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_PageFooter.Border.LeftColor = System.Drawing.Color.Black;
            this.line_PageFooter.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_PageFooter.Border.RightColor = System.Drawing.Color.Black;
            this.line_PageFooter.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_PageFooter.Border.TopColor = System.Drawing.Color.Black;
            this.line_PageFooter.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_PageFooter.Height = 0F;
            this.line_PageFooter.Left = 0F;
            this.line_PageFooter.LineWeight = 1F;
            this.line_PageFooter.Name = StringLookup.gr(-613087277);
            this.line_PageFooter.Top = 0F;
            this.line_PageFooter.Width = 7.48F;
            this.line_PageFooter.X1 = 0F;
            this.line_PageFooter.X2 = 7.48F;
            this.line_PageFooter.Y1 = 0F;
            this.line_PageFooter.Y2 = 0F;
            // 
            // reportHeader
            // 
            this.reportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.pic_Logo,
                this.lbl_Titel,
                this.line_ReportHeader,
                this.shape_Kriterien,
                this.lbl_header_von,
                this.txt_header_von,
                this.txt_headerErstpruefung,
                this.lbl_headerErstpruefung,
                this.lbl_header_Pruefcode,
                this.txt_header_Pruefcode,
                this.lbl_Sprache,
                this.lbl_gebietskategorie,
                this.lbl_PrueferSG,
                this.txt_PrueferSG,
                this.txt_gebietskategorie,
                this.txt_Sprache,
                this.lbl_FahrlehrerSG,
                this.txt_FahrlehrerSG});
            this.reportHeader.Height = 3F;
            this.reportHeader.Name = StringLookup.gr(-613087289);
            // 
            // pic_Logo
            // 
            this.pic_Logo.Border.BottomColor = System.Drawing.Color.Black;
            this.pic_Logo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pic_Logo.Border.LeftColor = System.Drawing.Color.Black;
            this.pic_Logo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pic_Logo.Border.RightColor = System.Drawing.Color.Black;
            this.pic_Logo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pic_Logo.Border.TopColor = System.Drawing.Color.Black;
            this.pic_Logo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pic_Logo.Height = 0.625F;
            this.pic_Logo.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.gr(-613087245))));
            this.pic_Logo.ImageData = ((System.IO.Stream)(resources.GetObject(StringLookup.gr(-613087252))));
            this.pic_Logo.Left = 5.125F;
            this.pic_Logo.LineWeight = 0F;
            this.pic_Logo.Name = StringLookup.gr(-613087355);
            this.pic_Logo.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.BottomRight;
            this.pic_Logo.Top = 0F;
            this.pic_Logo.Width = 1.875F;
            // 
            // lbl_Titel
            // 
            this.lbl_Titel.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_Titel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Titel.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_Titel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Titel.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_Titel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Titel.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_Titel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Titel.ClassName = StringLookup.gr(-613087308);
            this.lbl_Titel.Height = 0.35F;
            this.lbl_Titel.HyperLink = null;
            this.lbl_Titel.Left = 0F;
            this.lbl_Titel.Name = StringLookup.gr(-613137002);
            this.lbl_Titel.Style = StringLookup.gr(-613087406);
            this.lbl_Titel.Text = StringLookup.gr(-613081798);
            this.lbl_Titel.Top = 0.6875F;
            this.lbl_Titel.Width = 7.48F;
            // 
            // line_ReportHeader
            // 
            this.line_ReportHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.line_ReportHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_ReportHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.line_ReportHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_ReportHeader.Border.RightColor = System.Drawing.Color.Black;
            this.line_ReportHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_ReportHeader.Border.TopColor = System.Drawing.Color.Black;
            this.line_ReportHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_ReportHeader.Height = 0F;
            this.line_ReportHeader.Left = 0F;
            this.line_ReportHeader.LineWeight = 1F;
            this.line_ReportHeader.Name = StringLookup.gr(-613087391);
            this.line_ReportHeader.Top = 1.125F;
            this.line_ReportHeader.Width = 7.5F;
            this.line_ReportHeader.X1 = 0F;
            this.line_ReportHeader.X2 = 7.5F;
            this.line_ReportHeader.Y1 = 1.125F;
            this.line_ReportHeader.Y2 = 1.125F;
            // 
            // shape_Kriterien
            // 
            this.shape_Kriterien.BackColor = System.Drawing.Color.LightGray;
            this.shape_Kriterien.Border.BottomColor = System.Drawing.Color.Black;
            this.shape_Kriterien.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape_Kriterien.Border.LeftColor = System.Drawing.Color.Black;
            this.shape_Kriterien.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape_Kriterien.Border.RightColor = System.Drawing.Color.Black;
            this.shape_Kriterien.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape_Kriterien.Border.TopColor = System.Drawing.Color.Black;
            this.shape_Kriterien.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape_Kriterien.Height = 1.4F;
            this.shape_Kriterien.Left = 0.125F;
            this.shape_Kriterien.Name = StringLookup.gr(-613087467);
            this.shape_Kriterien.RoundingRadius = 9.999999F;
            this.shape_Kriterien.Top = 1.3125F;
            this.shape_Kriterien.Width = 6.875F;
            // 
            // lbl_header_von
            // 
            this.lbl_header_von.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_header_von.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_header_von.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_header_von.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_header_von.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_header_von.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_header_von.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_header_von.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_header_von.Height = 0.1875F;
            this.lbl_header_von.HyperLink = null;
            this.lbl_header_von.Left = 0.4F;
            this.lbl_header_von.Name = StringLookup.gr(-613136718);
            this.lbl_header_von.Style = string.Empty;
            this.lbl_header_von.Text = StringLookup.gr(-613087482);
            this.lbl_header_von.Top = 1.5F;
            this.lbl_header_von.Width = 0.9F;
            // 
            // txt_header_von
            // 
            this.txt_header_von.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_header_von.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_header_von.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_header_von.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_header_von.Border.RightColor = System.Drawing.Color.Black;
            this.txt_header_von.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_header_von.Border.TopColor = System.Drawing.Color.Black;
            this.txt_header_von.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_header_von.Height = 0.1875F;
            this.txt_header_von.Left = 1.38F;
            this.txt_header_von.Name = StringLookup.gr(-613087477);
            this.txt_header_von.Style = string.Empty;
            this.txt_header_von.Text = StringLookup.gr(-613120595);
            this.txt_header_von.Top = 1.5F;
            this.txt_header_von.Width = 1F;
            // 
            // txt_headerErstpruefung
            // 
            this.txt_headerErstpruefung.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_headerErstpruefung.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_headerErstpruefung.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_headerErstpruefung.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_headerErstpruefung.Border.RightColor = System.Drawing.Color.Black;
            this.txt_headerErstpruefung.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_headerErstpruefung.Border.TopColor = System.Drawing.Color.Black;
            this.txt_headerErstpruefung.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_headerErstpruefung.Height = 0.1979167F;
            this.txt_headerErstpruefung.Left = 1.38F;
            this.txt_headerErstpruefung.Name = StringLookup.gr(-613087449);
            this.txt_headerErstpruefung.Style = string.Empty;
            this.txt_headerErstpruefung.Text = StringLookup.gr(-613120595);
            this.txt_headerErstpruefung.Top = 1.8F;
            this.txt_headerErstpruefung.Width = 1F;
            // 
            // lbl_headerErstpruefung
            // 
            this.lbl_headerErstpruefung.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_headerErstpruefung.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_headerErstpruefung.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_headerErstpruefung.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_headerErstpruefung.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_headerErstpruefung.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_headerErstpruefung.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_headerErstpruefung.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_headerErstpruefung.Height = 0.1979167F;
            this.lbl_headerErstpruefung.HyperLink = null;
            this.lbl_headerErstpruefung.Left = 0.4F;
            this.lbl_headerErstpruefung.Name = StringLookup.gr(-613106948);
            this.lbl_headerErstpruefung.Style = string.Empty;
            this.lbl_headerErstpruefung.Text = StringLookup.gr(-613144656);
            this.lbl_headerErstpruefung.Top = 1.8F;
            this.lbl_headerErstpruefung.Width = 0.9F;
            // 
            // lbl_header_Pruefcode
            // 
            this.lbl_header_Pruefcode.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_header_Pruefcode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_header_Pruefcode.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_header_Pruefcode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_header_Pruefcode.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_header_Pruefcode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_header_Pruefcode.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_header_Pruefcode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_header_Pruefcode.Height = 0.1979167F;
            this.lbl_header_Pruefcode.HyperLink = null;
            this.lbl_header_Pruefcode.Left = 0.4F;
            this.lbl_header_Pruefcode.Name = StringLookup.gr(-613144749);
            this.lbl_header_Pruefcode.Style = string.Empty;
            this.lbl_header_Pruefcode.Text = StringLookup.gr(-613153519);
            this.lbl_header_Pruefcode.Top = 2.1F;
            this.lbl_header_Pruefcode.Width = 0.9F;
            // 
            // txt_header_Pruefcode
            // 
            this.txt_header_Pruefcode.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_header_Pruefcode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_header_Pruefcode.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_header_Pruefcode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_header_Pruefcode.Border.RightColor = System.Drawing.Color.Black;
            this.txt_header_Pruefcode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_header_Pruefcode.Border.TopColor = System.Drawing.Color.Black;
            this.txt_header_Pruefcode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_header_Pruefcode.Height = 0.1979167F;
            this.txt_header_Pruefcode.Left = 1.38F;
            this.txt_header_Pruefcode.Name = StringLookup.gr(-613087012);
            this.txt_header_Pruefcode.Style = string.Empty;
            this.txt_header_Pruefcode.Text = StringLookup.gr(-613120595);
            this.txt_header_Pruefcode.Top = 2.1F;
            this.txt_header_Pruefcode.Width = 1F;
            // 
            // lbl_Sprache
            // 
            this.lbl_Sprache.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_Sprache.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Sprache.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_Sprache.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Sprache.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_Sprache.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Sprache.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_Sprache.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_Sprache.Height = 0.1979167F;
            this.lbl_Sprache.HyperLink = null;
            this.lbl_Sprache.Left = 3.5625F;
            this.lbl_Sprache.Name = StringLookup.gr(-613144675);
            this.lbl_Sprache.Style = string.Empty;
            this.lbl_Sprache.Text = StringLookup.gr(-613087139);
            this.lbl_Sprache.Top = 2.1F;
            this.lbl_Sprache.Width = 1.2F;
            // 
            // lbl_gebietskategorie
            // 
            this.lbl_gebietskategorie.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_gebietskategorie.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_gebietskategorie.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_gebietskategorie.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_gebietskategorie.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_gebietskategorie.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_gebietskategorie.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_gebietskategorie.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_gebietskategorie.Height = 0.1979167F;
            this.lbl_gebietskategorie.HyperLink = null;
            this.lbl_gebietskategorie.Left = 3.5625F;
            this.lbl_gebietskategorie.Name = StringLookup.gr(-613144689);
            this.lbl_gebietskategorie.Style = string.Empty;
            this.lbl_gebietskategorie.Text = StringLookup.gr(-613087102);
            this.lbl_gebietskategorie.Top = 1.8F;
            this.lbl_gebietskategorie.Width = 1.2F;
            // 
            // lbl_PrueferSG
            // 
            this.lbl_PrueferSG.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_PrueferSG.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_PrueferSG.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_PrueferSG.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_PrueferSG.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_PrueferSG.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_PrueferSG.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_PrueferSG.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_PrueferSG.Height = 0.1875F;
            this.lbl_PrueferSG.HyperLink = null;
            this.lbl_PrueferSG.Left = 0.375F;
            this.lbl_PrueferSG.Name = StringLookup.gr(-613144658);
            this.lbl_PrueferSG.Style = string.Empty;
            this.lbl_PrueferSG.Text = StringLookup.gr(-613086986);
            this.lbl_PrueferSG.Top = 2.375F;
            this.lbl_PrueferSG.Visible = false;
            this.lbl_PrueferSG.Width = 1.2F;
            // 
            // txt_PrueferSG
            // 
            this.txt_PrueferSG.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_PrueferSG.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_PrueferSG.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_PrueferSG.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_PrueferSG.Border.RightColor = System.Drawing.Color.Black;
            this.txt_PrueferSG.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_PrueferSG.Border.TopColor = System.Drawing.Color.Black;
            this.txt_PrueferSG.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_PrueferSG.Height = 0.1875F;
            this.txt_PrueferSG.Left = 1.625F;
            this.txt_PrueferSG.Name = StringLookup.gr(-613087008);
            this.txt_PrueferSG.Style = string.Empty;
            this.txt_PrueferSG.Text = StringLookup.gr(-613120595);
            this.txt_PrueferSG.Top = 2.375F;
            this.txt_PrueferSG.Visible = false;
            this.txt_PrueferSG.Width = 1.5F;
            // 
            // txt_gebietskategorie
            // 
            this.txt_gebietskategorie.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_gebietskategorie.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_gebietskategorie.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_gebietskategorie.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_gebietskategorie.Border.RightColor = System.Drawing.Color.Black;
            this.txt_gebietskategorie.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_gebietskategorie.Border.TopColor = System.Drawing.Color.Black;
            this.txt_gebietskategorie.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_gebietskategorie.Height = 0.1979167F;
            this.txt_gebietskategorie.Left = 4.8125F;
            this.txt_gebietskategorie.Name = StringLookup.gr(-613087046);
            this.txt_gebietskategorie.Style = string.Empty;
            this.txt_gebietskategorie.Text = StringLookup.gr(-613120595);
            this.txt_gebietskategorie.Top = 1.8F;
            this.txt_gebietskategorie.Width = 2F;
            // 
            // txt_Sprache
            // 
            this.txt_Sprache.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_Sprache.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_Sprache.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_Sprache.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_Sprache.Border.RightColor = System.Drawing.Color.Black;
            this.txt_Sprache.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_Sprache.Border.TopColor = System.Drawing.Color.Black;
            this.txt_Sprache.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_Sprache.Height = 0.1979167F;
            this.txt_Sprache.Left = 4.8125F;
            this.txt_Sprache.Name = StringLookup.gr(-613067655);
            this.txt_Sprache.Style = string.Empty;
            this.txt_Sprache.Text = StringLookup.gr(-613120595);
            this.txt_Sprache.Top = 2.1F;
            this.txt_Sprache.Width = 1F;
            // 
            // lbl_FahrlehrerSG
            // 
            this.lbl_FahrlehrerSG.Border.BottomColor = System.Drawing.Color.Black;
            this.lbl_FahrlehrerSG.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_FahrlehrerSG.Border.LeftColor = System.Drawing.Color.Black;
            this.lbl_FahrlehrerSG.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_FahrlehrerSG.Border.RightColor = System.Drawing.Color.Black;
            this.lbl_FahrlehrerSG.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_FahrlehrerSG.Border.TopColor = System.Drawing.Color.Black;
            this.lbl_FahrlehrerSG.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbl_FahrlehrerSG.Height = 0.1875F;
            this.lbl_FahrlehrerSG.HyperLink = null;
            this.lbl_FahrlehrerSG.Left = 3.5625F;
            this.lbl_FahrlehrerSG.Name = StringLookup.gr(-613153798);
            this.lbl_FahrlehrerSG.Style = string.Empty;
            this.lbl_FahrlehrerSG.Text = StringLookup.gr(-613087113);
            this.lbl_FahrlehrerSG.Top = 1.5F;
            this.lbl_FahrlehrerSG.Width = 1.2F;
            // 
            // txt_FahrlehrerSG
            // 
            this.txt_FahrlehrerSG.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_FahrlehrerSG.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_FahrlehrerSG.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_FahrlehrerSG.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_FahrlehrerSG.Border.RightColor = System.Drawing.Color.Black;
            this.txt_FahrlehrerSG.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_FahrlehrerSG.Border.TopColor = System.Drawing.Color.Black;
            this.txt_FahrlehrerSG.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_FahrlehrerSG.Height = 0.1875F;
            this.txt_FahrlehrerSG.Left = 4.8125F;
            this.txt_FahrlehrerSG.Name = StringLookup.gr(-613087112);
            this.txt_FahrlehrerSG.Style = string.Empty;
            this.txt_FahrlehrerSG.Text = StringLookup.gr(-613120595);
            this.txt_FahrlehrerSG.Top = 1.5F;
            this.txt_FahrlehrerSG.Width = 1.5F;
            // 
            // reportFooter
            // 
            this.reportFooter.Height = 0.25F;
            this.reportFooter.Name = StringLookup.gr(-613087211);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = StringLookup.gr(-613082631);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.line_GroupFooter,
                this.txt_SG_KE_Gesamt,
                this.txt_SG_EE_A_Gesamt,
                this.txt_SG_KE_Wiederholer});
            this.groupFooter1.Height = 0.4166667F;
            this.groupFooter1.Name = StringLookup.gr(-613082732);
            this.groupFooter1.BeforePrint += new System.EventHandler(this.groupFooter1_BeforePrint);
            // 
            // line_GroupFooter
            // 
            this.line_GroupFooter.Border.BottomColor = System.Drawing.Color.Black;
            this.line_GroupFooter.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_GroupFooter.Border.LeftColor = System.Drawing.Color.Black;
            this.line_GroupFooter.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_GroupFooter.Border.RightColor = System.Drawing.Color.Black;
            this.line_GroupFooter.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_GroupFooter.Border.TopColor = System.Drawing.Color.Black;
            this.line_GroupFooter.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line_GroupFooter.Height = 0F;
            this.line_GroupFooter.Left = 0F;
            this.line_GroupFooter.LineWeight = 1F;
            this.line_GroupFooter.Name = StringLookup.gr(-613083449);
            this.line_GroupFooter.Top = 0.01F;
            this.line_GroupFooter.Width = 7.480315F;
            this.line_GroupFooter.X1 = 0F;
            this.line_GroupFooter.X2 = 7.480315F;
            this.line_GroupFooter.Y1 = 0.01F;
            this.line_GroupFooter.Y2 = 0.01F;
            // 
            // txt_SG_KE_Gesamt
            // 
            this.txt_SG_KE_Gesamt.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_SG_KE_Gesamt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_KE_Gesamt.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_SG_KE_Gesamt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_KE_Gesamt.Border.RightColor = System.Drawing.Color.Black;
            this.txt_SG_KE_Gesamt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_KE_Gesamt.Border.TopColor = System.Drawing.Color.Black;
            this.txt_SG_KE_Gesamt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_KE_Gesamt.Height = 0.1875F;
            this.txt_SG_KE_Gesamt.Left = 2.65748F;
            this.txt_SG_KE_Gesamt.Name = StringLookup.gr(-613081388);
            this.txt_SG_KE_Gesamt.Style = StringLookup.gr(-613088547);
            this.txt_SG_KE_Gesamt.SummaryGroup = StringLookup.gr(-613082631);
            this.txt_SG_KE_Gesamt.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txt_SG_KE_Gesamt.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txt_SG_KE_Gesamt.Text = null;
            this.txt_SG_KE_Gesamt.Top = 0.05675853F;
            this.txt_SG_KE_Gesamt.Width = 0.9015748F;
            // 
            // txt_SG_EE_A_Gesamt
            // 
            this.txt_SG_EE_A_Gesamt.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_SG_EE_A_Gesamt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_EE_A_Gesamt.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_SG_EE_A_Gesamt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_EE_A_Gesamt.Border.RightColor = System.Drawing.Color.Black;
            this.txt_SG_EE_A_Gesamt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_EE_A_Gesamt.Border.TopColor = System.Drawing.Color.Black;
            this.txt_SG_EE_A_Gesamt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_EE_A_Gesamt.Height = 0.1875F;
            this.txt_SG_EE_A_Gesamt.Left = 3.641732F;
            this.txt_SG_EE_A_Gesamt.Name = StringLookup.gr(-613081396);
            this.txt_SG_EE_A_Gesamt.Style = StringLookup.gr(-613088547);
            this.txt_SG_EE_A_Gesamt.SummaryGroup = StringLookup.gr(-613082631);
            this.txt_SG_EE_A_Gesamt.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txt_SG_EE_A_Gesamt.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txt_SG_EE_A_Gesamt.Text = null;
            this.txt_SG_EE_A_Gesamt.Top = 0.05675853F;
            this.txt_SG_EE_A_Gesamt.Width = 1.220472F;
            // 
            // txt_SG_KE_Wiederholer
            // 
            this.txt_SG_KE_Wiederholer.Border.BottomColor = System.Drawing.Color.Black;
            this.txt_SG_KE_Wiederholer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_KE_Wiederholer.Border.LeftColor = System.Drawing.Color.Black;
            this.txt_SG_KE_Wiederholer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_KE_Wiederholer.Border.RightColor = System.Drawing.Color.Black;
            this.txt_SG_KE_Wiederholer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_KE_Wiederholer.Border.TopColor = System.Drawing.Color.Black;
            this.txt_SG_KE_Wiederholer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txt_SG_KE_Wiederholer.Height = 0.1875F;
            this.txt_SG_KE_Wiederholer.Left = 5F;
            this.txt_SG_KE_Wiederholer.Name = StringLookup.gr(-613081373);
            this.txt_SG_KE_Wiederholer.Style = StringLookup.gr(-613088547);
            this.txt_SG_KE_Wiederholer.SummaryGroup = StringLookup.gr(-613082631);
            this.txt_SG_KE_Wiederholer.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txt_SG_KE_Wiederholer.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txt_SG_KE_Wiederholer.Text = null;
            this.txt_SG_KE_Wiederholer.Top = 0.05675852F;
            this.txt_SG_KE_Wiederholer.Width = 1.220472F;
            // 
            // QuotaStatisticsReport
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5F;
            this.PageSettings.Margins.Left = 0.3133858F;
            this.PageSettings.Margins.Right = 0.1952756F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.480315F;
            this.Sections.Add(this.reportHeader);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(StringLookup.gr(-613087231), StringLookup.gr(-613086841)));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(StringLookup.gr(-613086840), StringLookup.gr(-613087308), StringLookup.gr(-613086841)));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(StringLookup.gr(-613086881), StringLookup.gr(-613056597), StringLookup.gr(-613086841)));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(StringLookup.gr(-613086928), StringLookup.gr(-613086521), StringLookup.gr(-613086841)));
            ((System.ComponentModel.ISupportInitialize)(this.lbl_KE_Gesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_EE_A_Gesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FeldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_KE_Wiederholer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KE_Gesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EE_A_Gesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FeldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KE_Wiederholer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Gedruckt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_etikett)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo_Seite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Titel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_header_von)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_header_von)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_headerErstpruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_headerErstpruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_header_Pruefcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_header_Pruefcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Sprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_gebietskategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PrueferSG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PrueferSG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gebietskategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FahrlehrerSG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FahrlehrerSG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SG_KE_Gesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SG_EE_A_Gesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SG_KE_Wiederholer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
}
