/*
 * Builds a printable A4 report that lists one detail row per record of a statistics table, with a
 * title, a grey info box and a page footer. The constructor lays out every section and control
 * through InitializeComponent and stores the caller's parameter table. Populate must then run
 * before the report is rendered. It swaps the layout's OLE DB source for the first table returned
 * by the business layer, binds the detail text boxes to columns and fills the title, the info box
 * and the print timestamp.
 */
using System;
using System.Collections;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using FahrpruefungVerwaltung;


public sealed class StatistikFragenReport : DataDynamics.ActiveReports.ActiveReport3
{
	/// <summary>
	/// Caller-supplied settings, used twice by Populate: passed to the business query, and read key
	/// by key to fill the info box.
	/// </summary>
	private System.Collections.Hashtable parameters;

	private DataDynamics.ActiveReports.PageHeader pageHeader;

	private DataDynamics.ActiveReports.Detail detail;

	private DataDynamics.ActiveReports.PageFooter pageFooter;

	private System.ComponentModel.Container components;

	private DataDynamics.ActiveReports.Label lblFrageHeader;

	private DataDynamics.ActiveReports.Label lblPunkteHeader;

	private DataDynamics.ActiveReports.Label lblStichwortHeader;

	private DataDynamics.ActiveReports.Label lblAnklicksHeader;

	private DataDynamics.ActiveReports.Line headerLine;

	private DataDynamics.ActiveReports.TextBox txtFrage;

	private DataDynamics.ActiveReports.TextBox txtPunkte;

	private DataDynamics.ActiveReports.TextBox txtStichwort;

	private DataDynamics.ActiveReports.TextBox txtAnklicks;

	private DataDynamics.ActiveReports.Label lblMaxPunkteHeader;

	private DataDynamics.ActiveReports.TextBox txtMaxPunkte;

	private DataDynamics.ActiveReports.ReportHeader reportHeader;

	private DataDynamics.ActiveReports.ReportFooter reportFooter;

	private DataDynamics.ActiveReports.Picture picLogo;

	private DataDynamics.ActiveReports.Label lblTitle;

	private DataDynamics.ActiveReports.Line titleLine;

	private DataDynamics.ActiveReports.Shape infoBox;

	private DataDynamics.ActiveReports.Label lblInfoLeft1;

	private DataDynamics.ActiveReports.TextBox txtInfoLeft1;

	private DataDynamics.ActiveReports.Label lblInfoLeft2;

	private DataDynamics.ActiveReports.TextBox txtInfoLeft2;

	private DataDynamics.ActiveReports.Label lblInfoLeft3;

	private DataDynamics.ActiveReports.TextBox txtInfoLeft3;

	private DataDynamics.ActiveReports.Label lblInfoHidden;

	private DataDynamics.ActiveReports.Label lblInfoRight2;

	private DataDynamics.ActiveReports.Label lblInfoRight3;

	private DataDynamics.ActiveReports.TextBox txtInfoRight3;

	private DataDynamics.ActiveReports.TextBox txtInfoRight2;

	private DataDynamics.ActiveReports.TextBox txtInfoHidden;

	private DataDynamics.ActiveReports.Label lblPrintedOn;

	private DataDynamics.ActiveReports.Label lblPrintDate;

	private DataDynamics.ActiveReports.ReportInfo pageInfo;

	private DataDynamics.ActiveReports.Line footerLine;

	private DataDynamics.ActiveReports.Label lblInfoRight1;

	private DataDynamics.ActiveReports.TextBox txtInfoRight1;

	/// <summary>
	/// Created with the report; Populate uses its GetStatistikFragen result as the row source.
	/// </summary>
	private FahrpruefungVerwaltung.Business business = new FahrpruefungVerwaltung.Business();

	public StatistikFragenReport(System.Collections.Hashtable parameters)
	{
		// Creates all sections and controls that Populate later writes to, so it has to run first.
		this.InitializeComponent();
		this.parameters = parameters;
	}
	
	/// <summary>
	/// option changes both the business query and which of two middle fragments goes into the
	/// title.
	/// </summary>
	public void Populate(bool option)
	{
		// Only table 0 of the returned set is used; it replaces the OLE DB source assigned in
		// InitializeComponent.
		this.DataSource = this.business.GetStatistikFragen(this.parameters, option).Tables[0];
		this.lblTitle.Text = StringLookup.gr(-613081469);
		// The title is concatenated from three parts: fixed prefix, the option-dependent fragment,
		// fixed suffix.
		this.lblTitle.Text = this.lblTitle.Text + (option ? StringLookup.gr(-613081432) : StringLookup.gr(-613081434));
		this.lblTitle.Text = this.lblTitle.Text + StringLookup.gr(-613081509);
		// Binds each detail text box to a column of the returned table by name.
		this.txtFrage.DataField = StringLookup.gr(-613082064);
		this.txtPunkte.DataField = StringLookup.gr(-613086123);
		this.txtMaxPunkte.DataField = StringLookup.gr(-613132942);
		this.txtStichwort.DataField = StringLookup.gr(-613089145);
		this.txtAnklicks.DataField = StringLookup.gr(-613089100);
		// Each info field is set only when its key exists in parameters; otherwise the layout's
		// default text remains.
		if (this.parameters.ContainsKey(StringLookup.gr(-613067855)))
		{
			// Two parameter values are joined with a separator string, as is also done for
			// txtInfoRight2 below.
			this.txtInfoLeft1.Text = this.parameters[StringLookup.gr(-613067855)].ToString() + StringLookup.gr(-613056779) + this.parameters[StringLookup.gr(-613067941)].ToString();
		}
		if (this.parameters.ContainsKey(StringLookup.gr(-613138697)))
		{
			// Shows one of two fixed texts, chosen by whether the parameter's string form equals
			// one fixed value, rather than the raw value.
			this.txtInfoLeft2.Text = this.parameters[StringLookup.gr(-613138697)].ToString().Equals(StringLookup.gr(-613127810)) ? StringLookup.gr(-613144964) : StringLookup.gr(-613144997);
		}
		if (this.parameters.ContainsKey(StringLookup.gr(-613147959)))
		{
			this.txtInfoLeft3.Text = this.parameters[StringLookup.gr(-613067588)].ToString();
		}
		if (this.parameters.ContainsKey(StringLookup.gr(-613056775)))
		{
			// Filled even though this text box and its label are set invisible in the layout.
			this.txtInfoHidden.Text = this.parameters[StringLookup.gr(-613056877)].ToString();
		}
		if (this.parameters.ContainsKey(StringLookup.gr(-613067606)))
		{
			this.txtInfoRight1.Text = this.parameters[StringLookup.gr(-613067681)].ToString();
		}
		if (this.parameters.ContainsKey(StringLookup.gr(-613067534)))
		{
			this.txtInfoRight2.Text = this.parameters[StringLookup.gr(-613067534)].ToString() + StringLookup.gr(-613056779) + this.parameters[StringLookup.gr(-613067543)].ToString();
		}
		if (this.parameters.ContainsKey(StringLookup.gr(-613067700)))
		{
			this.txtInfoRight3.Text = this.parameters[StringLookup.gr(-613067700)].ToString();
		}
		// The timestamp is fixed when Populate runs. The date uses a lookup format string and the
		// time uses the short time pattern, with DateTime.Now read separately for each.
		this.lblPrintDate.Text = System.DateTime.Now.ToString(StringLookup.gr(-613134580)) + StringLookup.gr(-613129690) + System.DateTime.Now.ToShortTimeString();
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
	/// Layout: report header, page header, detail, page footer and report footer on A4 with 0.4
	/// inch side margins and a 7.469 inch print width.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatistikFragenReport));
		DataDynamics.ActiveReports.DataSources.OleDBDataSource dataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource();
		this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
		this.lblFrageHeader = new DataDynamics.ActiveReports.Label();
		this.lblPunkteHeader = new DataDynamics.ActiveReports.Label();
		this.lblStichwortHeader = new DataDynamics.ActiveReports.Label();
		this.lblAnklicksHeader = new DataDynamics.ActiveReports.Label();
		this.headerLine = new DataDynamics.ActiveReports.Line();
		this.lblMaxPunkteHeader = new DataDynamics.ActiveReports.Label();
		this.detail = new DataDynamics.ActiveReports.Detail();
		this.txtFrage = new DataDynamics.ActiveReports.TextBox();
		this.txtPunkte = new DataDynamics.ActiveReports.TextBox();
		this.txtStichwort = new DataDynamics.ActiveReports.TextBox();
		this.txtAnklicks = new DataDynamics.ActiveReports.TextBox();
		this.txtMaxPunkte = new DataDynamics.ActiveReports.TextBox();
		this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
		this.lblPrintedOn = new DataDynamics.ActiveReports.Label();
		this.lblPrintDate = new DataDynamics.ActiveReports.Label();
		this.pageInfo = new DataDynamics.ActiveReports.ReportInfo();
		this.footerLine = new DataDynamics.ActiveReports.Line();
		this.reportHeader = new DataDynamics.ActiveReports.ReportHeader();
		this.picLogo = new DataDynamics.ActiveReports.Picture();
		this.lblTitle = new DataDynamics.ActiveReports.Label();
		this.titleLine = new DataDynamics.ActiveReports.Line();
		this.infoBox = new DataDynamics.ActiveReports.Shape();
		this.lblInfoLeft1 = new DataDynamics.ActiveReports.Label();
		this.txtInfoLeft1 = new DataDynamics.ActiveReports.TextBox();
		this.lblInfoLeft2 = new DataDynamics.ActiveReports.Label();
		this.txtInfoLeft2 = new DataDynamics.ActiveReports.TextBox();
		this.lblInfoLeft3 = new DataDynamics.ActiveReports.Label();
		this.txtInfoLeft3 = new DataDynamics.ActiveReports.TextBox();
		this.lblInfoHidden = new DataDynamics.ActiveReports.Label();
		this.lblInfoRight2 = new DataDynamics.ActiveReports.Label();
		this.lblInfoRight3 = new DataDynamics.ActiveReports.Label();
		this.txtInfoRight3 = new DataDynamics.ActiveReports.TextBox();
		this.txtInfoRight2 = new DataDynamics.ActiveReports.TextBox();
		this.txtInfoHidden = new DataDynamics.ActiveReports.TextBox();
		this.lblInfoRight1 = new DataDynamics.ActiveReports.Label();
		this.txtInfoRight1 = new DataDynamics.ActiveReports.TextBox();
		this.reportFooter = new DataDynamics.ActiveReports.ReportFooter();
		((System.ComponentModel.ISupportInitialize)(this.lblFrageHeader)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblPunkteHeader)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblStichwortHeader)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblAnklicksHeader)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblMaxPunkteHeader)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtFrage)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtPunkte)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtStichwort)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtAnklicks)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtMaxPunkte)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblPrintedOn)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblPrintDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pageInfo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoLeft1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoLeft1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoLeft2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoLeft2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoLeft3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoLeft3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoHidden)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoRight2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoRight3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoRight3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoRight2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoHidden)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoRight1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoRight1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		// 
		// pageHeader
		// 
		this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
		this.lblFrageHeader,
		this.lblPunkteHeader,
		this.lblStichwortHeader,
		this.lblAnklicksHeader,
		this.headerLine,
		this.lblMaxPunkteHeader});
		this.pageHeader.Height = 0.36f;
		this.pageHeader.Name = StringLookup.gr(-613056582);
		// 
		// lblFrageHeader
		// 
		this.lblFrageHeader.Border.BottomColor = System.Drawing.Color.Black;
		this.lblFrageHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblFrageHeader.Border.LeftColor = System.Drawing.Color.Black;
		this.lblFrageHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblFrageHeader.Border.RightColor = System.Drawing.Color.Black;
		this.lblFrageHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblFrageHeader.Border.TopColor = System.Drawing.Color.Black;
		this.lblFrageHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblFrageHeader.ClassName = StringLookup.gr(-613056597);
		this.lblFrageHeader.Height = 0.1979167f;
		this.lblFrageHeader.HyperLink = null;
		this.lblFrageHeader.Left = 0.125f;
		this.lblFrageHeader.Name = StringLookup.gr(-613137362);
		this.lblFrageHeader.Style = StringLookup.gr(-613089066);
		this.lblFrageHeader.Text = StringLookup.gr(-613082064);
		this.lblFrageHeader.Top = 0.0625f;
		this.lblFrageHeader.Width = 0.7f;
		// 
		// lblPunkteHeader
		// 
		this.lblPunkteHeader.Border.BottomColor = System.Drawing.Color.Black;
		this.lblPunkteHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPunkteHeader.Border.LeftColor = System.Drawing.Color.Black;
		this.lblPunkteHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPunkteHeader.Border.RightColor = System.Drawing.Color.Black;
		this.lblPunkteHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPunkteHeader.Border.TopColor = System.Drawing.Color.Black;
		this.lblPunkteHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPunkteHeader.ClassName = StringLookup.gr(-613056597);
		this.lblPunkteHeader.Height = 0.1979167f;
		this.lblPunkteHeader.HyperLink = null;
		this.lblPunkteHeader.Left = 0.875f;
		this.lblPunkteHeader.Name = StringLookup.gr(-613137002);
		this.lblPunkteHeader.Style = StringLookup.gr(-613089066);
		this.lblPunkteHeader.Text = StringLookup.gr(-613081474);
		this.lblPunkteHeader.Top = 0.0625f;
		this.lblPunkteHeader.Width = 0.7f;
		// 
		// lblStichwortHeader
		// 
		this.lblStichwortHeader.Border.BottomColor = System.Drawing.Color.Black;
		this.lblStichwortHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblStichwortHeader.Border.LeftColor = System.Drawing.Color.Black;
		this.lblStichwortHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblStichwortHeader.Border.RightColor = System.Drawing.Color.Black;
		this.lblStichwortHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblStichwortHeader.Border.TopColor = System.Drawing.Color.Black;
		this.lblStichwortHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblStichwortHeader.ClassName = StringLookup.gr(-613056597);
		this.lblStichwortHeader.Height = 0.1979167f;
		this.lblStichwortHeader.HyperLink = null;
		this.lblStichwortHeader.Left = 2.375f;
		this.lblStichwortHeader.Name = StringLookup.gr(-613147788);
		this.lblStichwortHeader.Style = StringLookup.gr(-613089066);
		this.lblStichwortHeader.Text = StringLookup.gr(-613089145);
		this.lblStichwortHeader.Top = 0.0625f;
		this.lblStichwortHeader.Width = 1f;
		// 
		// lblAnklicksHeader
		// 
		this.lblAnklicksHeader.Border.BottomColor = System.Drawing.Color.Black;
		this.lblAnklicksHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblAnklicksHeader.Border.LeftColor = System.Drawing.Color.Black;
		this.lblAnklicksHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblAnklicksHeader.Border.RightColor = System.Drawing.Color.Black;
		this.lblAnklicksHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblAnklicksHeader.Border.TopColor = System.Drawing.Color.Black;
		this.lblAnklicksHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblAnklicksHeader.ClassName = StringLookup.gr(-613056597);
		this.lblAnklicksHeader.Height = 0.1979167f;
		this.lblAnklicksHeader.HyperLink = null;
		this.lblAnklicksHeader.Left = 6f;
		this.lblAnklicksHeader.Name = StringLookup.gr(-613136718);
		this.lblAnklicksHeader.Style = StringLookup.gr(-613089066);
		this.lblAnklicksHeader.Text = StringLookup.gr(-613089100);
		this.lblAnklicksHeader.Top = 0.0625f;
		this.lblAnklicksHeader.Width = 1f;
		// 
		// headerLine
		// 
		this.headerLine.Border.BottomColor = System.Drawing.Color.Black;
		this.headerLine.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.headerLine.Border.LeftColor = System.Drawing.Color.Black;
		this.headerLine.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.headerLine.Border.RightColor = System.Drawing.Color.Black;
		this.headerLine.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.headerLine.Border.TopColor = System.Drawing.Color.Black;
		this.headerLine.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.headerLine.Height = 0f;
		this.headerLine.Left = 0f;
		this.headerLine.LineWeight = 1f;
		this.headerLine.Name = StringLookup.gr(-613089120);
		this.headerLine.Top = 0.3125f;
		this.headerLine.Width = 7.5f;
		this.headerLine.X1 = 0f;
		this.headerLine.X2 = 7.5f;
		this.headerLine.Y1 = 0.3125f;
		this.headerLine.Y2 = 0.3125f;
		// 
		// lblMaxPunkteHeader
		// 
		this.lblMaxPunkteHeader.Border.BottomColor = System.Drawing.Color.Black;
		this.lblMaxPunkteHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblMaxPunkteHeader.Border.LeftColor = System.Drawing.Color.Black;
		this.lblMaxPunkteHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblMaxPunkteHeader.Border.RightColor = System.Drawing.Color.Black;
		this.lblMaxPunkteHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblMaxPunkteHeader.Border.TopColor = System.Drawing.Color.Black;
		this.lblMaxPunkteHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblMaxPunkteHeader.ClassName = StringLookup.gr(-613056597);
		this.lblMaxPunkteHeader.Height = 0.1979167f;
		this.lblMaxPunkteHeader.HyperLink = null;
		this.lblMaxPunkteHeader.Left = 1.625f;
		this.lblMaxPunkteHeader.Name = StringLookup.gr(-613106948);
		this.lblMaxPunkteHeader.Style = StringLookup.gr(-613089066);
		this.lblMaxPunkteHeader.Text = StringLookup.gr(-613132942);
		this.lblMaxPunkteHeader.Top = 0.0625f;
		this.lblMaxPunkteHeader.Width = 0.7f;
		// 
		// detail
		// 
		this.detail.ColumnSpacing = 0f;
		this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
		this.txtFrage,
		this.txtPunkte,
		this.txtStichwort,
		this.txtAnklicks,
		this.txtMaxPunkte});
		this.detail.Height = 0.3958333f;
		this.detail.Name = StringLookup.gr(-613088942);
		// 
		// txtFrage
		// 
		this.txtFrage.Border.BottomColor = System.Drawing.Color.Black;
		this.txtFrage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtFrage.Border.LeftColor = System.Drawing.Color.Black;
		this.txtFrage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtFrage.Border.RightColor = System.Drawing.Color.Black;
		this.txtFrage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtFrage.Border.TopColor = System.Drawing.Color.Black;
		this.txtFrage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtFrage.Height = 0.1875f;
		this.txtFrage.Left = 0.125f;
		this.txtFrage.Name = StringLookup.gr(-613082075);
		this.txtFrage.Style = StringLookup.gr(-613088311);
		this.txtFrage.Text = null;
		this.txtFrage.Top = 0.125f;
		this.txtFrage.Width = 0.4375f;
		// 
		// txtPunkte
		// 
		this.txtPunkte.Border.BottomColor = System.Drawing.Color.Black;
		this.txtPunkte.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtPunkte.Border.LeftColor = System.Drawing.Color.Black;
		this.txtPunkte.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtPunkte.Border.RightColor = System.Drawing.Color.Black;
		this.txtPunkte.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtPunkte.Border.TopColor = System.Drawing.Color.Black;
		this.txtPunkte.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtPunkte.Height = 0.1875f;
		this.txtPunkte.Left = 0.875f;
		this.txtPunkte.Name = StringLookup.gr(-613088978);
		this.txtPunkte.Style = StringLookup.gr(-613088311);
		this.txtPunkte.Text = null;
		this.txtPunkte.Top = 0.125f;
		this.txtPunkte.Width = 0.5f;
		// 
		// txtStichwort
		// 
		this.txtStichwort.Border.BottomColor = System.Drawing.Color.Black;
		this.txtStichwort.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtStichwort.Border.LeftColor = System.Drawing.Color.Black;
		this.txtStichwort.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtStichwort.Border.RightColor = System.Drawing.Color.Black;
		this.txtStichwort.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtStichwort.Border.TopColor = System.Drawing.Color.Black;
		this.txtStichwort.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtStichwort.Height = 0.1875f;
		this.txtStichwort.Left = 2.375f;
		this.txtStichwort.Name = StringLookup.gr(-613088543);
		this.txtStichwort.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.txtStichwort.Text = null;
		this.txtStichwort.Top = 0.125f;
		this.txtStichwort.Width = 3.56f;
		// 
		// txtAnklicks
		// 
		this.txtAnklicks.Border.BottomColor = System.Drawing.Color.Black;
		this.txtAnklicks.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtAnklicks.Border.LeftColor = System.Drawing.Color.Black;
		this.txtAnklicks.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtAnklicks.Border.RightColor = System.Drawing.Color.Black;
		this.txtAnklicks.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtAnklicks.Border.TopColor = System.Drawing.Color.Black;
		this.txtAnklicks.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtAnklicks.Height = 0.1979167f;
		this.txtAnklicks.Left = 6f;
		this.txtAnklicks.Name = StringLookup.gr(-613088586);
		this.txtAnklicks.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.txtAnklicks.Text = null;
		this.txtAnklicks.Top = 0.125f;
		this.txtAnklicks.Width = 1f;
		// 
		// txtMaxPunkte
		// 
		this.txtMaxPunkte.Border.BottomColor = System.Drawing.Color.Black;
		this.txtMaxPunkte.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtMaxPunkte.Border.LeftColor = System.Drawing.Color.Black;
		this.txtMaxPunkte.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtMaxPunkte.Border.RightColor = System.Drawing.Color.Black;
		this.txtMaxPunkte.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtMaxPunkte.Border.TopColor = System.Drawing.Color.Black;
		this.txtMaxPunkte.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtMaxPunkte.Height = 0.1875f;
		this.txtMaxPunkte.Left = 1.625f;
		this.txtMaxPunkte.Name = StringLookup.gr(-613088688);
		this.txtMaxPunkte.Style = StringLookup.gr(-613088311);
		this.txtMaxPunkte.Text = null;
		this.txtMaxPunkte.Top = 0.125f;
		this.txtMaxPunkte.Width = 0.3125f;
		// 
		// pageFooter
		// 
		this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
		this.lblPrintedOn,
		this.lblPrintDate,
		this.pageInfo,
		this.footerLine});
		this.pageFooter.Height = 0.333f;
		this.pageFooter.Name = StringLookup.gr(-613087656);
		// 
		// lblPrintedOn
		// 
		this.lblPrintedOn.Border.BottomColor = System.Drawing.Color.Black;
		this.lblPrintedOn.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPrintedOn.Border.LeftColor = System.Drawing.Color.Black;
		this.lblPrintedOn.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPrintedOn.Border.RightColor = System.Drawing.Color.Black;
		this.lblPrintedOn.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPrintedOn.Border.TopColor = System.Drawing.Color.Black;
		this.lblPrintedOn.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPrintedOn.Height = 0.1875f;
		this.lblPrintedOn.HyperLink = null;
		this.lblPrintedOn.Left = 0.125f;
		this.lblPrintedOn.Name = StringLookup.gr(-613137343);
		this.lblPrintedOn.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt";
		this.lblPrintedOn.Text = StringLookup.gr(-613087671);
		this.lblPrintedOn.Top = 0.06f;
		this.lblPrintedOn.Width = 0.8125f;
		// 
		// lblPrintDate
		// 
		this.lblPrintDate.Border.BottomColor = System.Drawing.Color.Black;
		this.lblPrintDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPrintDate.Border.LeftColor = System.Drawing.Color.Black;
		this.lblPrintDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPrintDate.Border.RightColor = System.Drawing.Color.Black;
		this.lblPrintDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPrintDate.Border.TopColor = System.Drawing.Color.Black;
		this.lblPrintDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblPrintDate.Height = 0.1875f;
		this.lblPrintDate.HyperLink = null;
		this.lblPrintDate.Left = 1f;
		this.lblPrintDate.Name = StringLookup.gr(-613087643);
		this.lblPrintDate.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt";
		this.lblPrintDate.Text = "";
		this.lblPrintDate.Top = 0.06f;
		this.lblPrintDate.Width = 2.3125f;
		// 
		// pageInfo
		// 
		this.pageInfo.Border.BottomColor = System.Drawing.Color.Black;
		this.pageInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.pageInfo.Border.LeftColor = System.Drawing.Color.Black;
		this.pageInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.pageInfo.Border.RightColor = System.Drawing.Color.Black;
		this.pageInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.pageInfo.Border.TopColor = System.Drawing.Color.Black;
		this.pageInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.pageInfo.FormatString = StringLookup.gr(-613087716);
		this.pageInfo.Height = 0.1875f;
		this.pageInfo.Left = 4.4375f;
		this.pageInfo.Name = StringLookup.gr(-613087707);
		this.pageInfo.Style = StringLookup.gr(-613088311);
		this.pageInfo.Top = 0.06f;
		this.pageInfo.Width = 2.4375f;
		// 
		// footerLine
		// 
		this.footerLine.Border.BottomColor = System.Drawing.Color.Black;
		this.footerLine.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.footerLine.Border.LeftColor = System.Drawing.Color.Black;
		this.footerLine.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.footerLine.Border.RightColor = System.Drawing.Color.Black;
		this.footerLine.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.footerLine.Border.TopColor = System.Drawing.Color.Black;
		this.footerLine.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.footerLine.Height = 0f;
		this.footerLine.Left = 0f;
		this.footerLine.LineWeight = 1f;
		this.footerLine.Name = StringLookup.gr(-613087277);
		this.footerLine.Top = 0.01f;
		this.footerLine.Width = 7.48f;
		this.footerLine.X1 = 0f;
		this.footerLine.X2 = 7.48f;
		this.footerLine.Y1 = 0.01f;
		this.footerLine.Y2 = 0.01f;
		// 
		// reportHeader
		// 
		this.reportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
		this.picLogo,
		this.lblTitle,
		this.titleLine,
		this.infoBox,
		this.lblInfoLeft1,
		this.txtInfoLeft1,
		this.lblInfoLeft2,
		this.txtInfoLeft2,
		this.lblInfoLeft3,
		this.txtInfoLeft3,
		this.lblInfoHidden,
		this.lblInfoRight2,
		this.lblInfoRight3,
		this.txtInfoRight3,
		this.txtInfoRight2,
		this.txtInfoHidden,
		this.lblInfoRight1,
		this.txtInfoRight1});
		this.reportHeader.Height = 3f;
		this.reportHeader.Name = StringLookup.gr(-613087289);
		// 
		// picLogo
		// 
		this.picLogo.Border.BottomColor = System.Drawing.Color.Black;
		this.picLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picLogo.Border.LeftColor = System.Drawing.Color.Black;
		this.picLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picLogo.Border.RightColor = System.Drawing.Color.Black;
		this.picLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picLogo.Border.TopColor = System.Drawing.Color.Black;
		this.picLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picLogo.Height = 0.625f;
		this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.gr(-613087245))));
		this.picLogo.ImageData = ((System.IO.Stream)(resources.GetObject(StringLookup.gr(-613087252))));
		this.picLogo.Left = 5.125f;
		this.picLogo.LineWeight = 0f;
		this.picLogo.Name = StringLookup.gr(-613087355);
		this.picLogo.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.BottomRight;
		this.picLogo.Top = 0f;
		this.picLogo.Width = 1.875f;
		// 
		// lblTitle
		// 
		this.lblTitle.Border.BottomColor = System.Drawing.Color.Black;
		this.lblTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblTitle.Border.LeftColor = System.Drawing.Color.Black;
		this.lblTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblTitle.Border.RightColor = System.Drawing.Color.Black;
		this.lblTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblTitle.Border.TopColor = System.Drawing.Color.Black;
		this.lblTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblTitle.ClassName = StringLookup.gr(-613087308);
		this.lblTitle.Height = 0.35f;
		this.lblTitle.HyperLink = null;
		this.lblTitle.Left = 0f;
		this.lblTitle.Name = StringLookup.gr(-613087321);
		this.lblTitle.Style = StringLookup.gr(-613087406);
		this.lblTitle.Text = "";
		this.lblTitle.Top = 0.6875f;
		this.lblTitle.Width = 7.48f;
		// 
		// titleLine
		// 
		this.titleLine.Border.BottomColor = System.Drawing.Color.Black;
		this.titleLine.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.titleLine.Border.LeftColor = System.Drawing.Color.Black;
		this.titleLine.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.titleLine.Border.RightColor = System.Drawing.Color.Black;
		this.titleLine.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.titleLine.Border.TopColor = System.Drawing.Color.Black;
		this.titleLine.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.titleLine.Height = 0f;
		this.titleLine.Left = 0f;
		this.titleLine.LineWeight = 1f;
		this.titleLine.Name = StringLookup.gr(-613087391);
		this.titleLine.Top = 1.125f;
		this.titleLine.Width = 7.5f;
		this.titleLine.X1 = 0f;
		this.titleLine.X2 = 7.5f;
		this.titleLine.Y1 = 1.125f;
		this.titleLine.Y2 = 1.125f;
		// 
		// infoBox
		// 
		this.infoBox.BackColor = System.Drawing.Color.LightGray;
		this.infoBox.Border.BottomColor = System.Drawing.Color.Black;
		this.infoBox.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.infoBox.Border.LeftColor = System.Drawing.Color.Black;
		this.infoBox.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.infoBox.Border.RightColor = System.Drawing.Color.Black;
		this.infoBox.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.infoBox.Border.TopColor = System.Drawing.Color.Black;
		this.infoBox.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.infoBox.Height = 1.4f;
		this.infoBox.Left = 0.125f;
		this.infoBox.Name = StringLookup.gr(-613087467);
		this.infoBox.RoundingRadius = 9.999999f;
		this.infoBox.Top = 1.3125f;
		this.infoBox.Width = 6.875f;
		// 
		// lblInfoLeft1
		// 
		this.lblInfoLeft1.Border.BottomColor = System.Drawing.Color.Black;
		this.lblInfoLeft1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft1.Border.LeftColor = System.Drawing.Color.Black;
		this.lblInfoLeft1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft1.Border.RightColor = System.Drawing.Color.Black;
		this.lblInfoLeft1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft1.Border.TopColor = System.Drawing.Color.Black;
		this.lblInfoLeft1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft1.Height = 0.1875f;
		this.lblInfoLeft1.HyperLink = null;
		this.lblInfoLeft1.Left = 0.4f;
		this.lblInfoLeft1.Name = StringLookup.gr(-613144749);
		this.lblInfoLeft1.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.lblInfoLeft1.Text = StringLookup.gr(-613087482);
		this.lblInfoLeft1.Top = 1.5f;
		this.lblInfoLeft1.Width = 0.9f;
		// 
		// txtInfoLeft1
		// 
		this.txtInfoLeft1.Border.BottomColor = System.Drawing.Color.Black;
		this.txtInfoLeft1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft1.Border.LeftColor = System.Drawing.Color.Black;
		this.txtInfoLeft1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft1.Border.RightColor = System.Drawing.Color.Black;
		this.txtInfoLeft1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft1.Border.TopColor = System.Drawing.Color.Black;
		this.txtInfoLeft1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft1.Height = 0.1875f;
		this.txtInfoLeft1.Left = 1.38f;
		this.txtInfoLeft1.Name = StringLookup.gr(-613087477);
		this.txtInfoLeft1.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.txtInfoLeft1.Text = StringLookup.gr(-613120595);
		this.txtInfoLeft1.Top = 1.5f;
		this.txtInfoLeft1.Width = 1f;
		// 
		// lblInfoLeft2
		// 
		this.lblInfoLeft2.Border.BottomColor = System.Drawing.Color.Black;
		this.lblInfoLeft2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft2.Border.LeftColor = System.Drawing.Color.Black;
		this.lblInfoLeft2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft2.Border.RightColor = System.Drawing.Color.Black;
		this.lblInfoLeft2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft2.Border.TopColor = System.Drawing.Color.Black;
		this.lblInfoLeft2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft2.Height = 0.1979167f;
		this.lblInfoLeft2.HyperLink = null;
		this.lblInfoLeft2.Left = 0.4f;
		this.lblInfoLeft2.Name = StringLookup.gr(-613144658);
		this.lblInfoLeft2.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.lblInfoLeft2.Text = StringLookup.gr(-613144656);
		this.lblInfoLeft2.Top = 1.8f;
		this.lblInfoLeft2.Width = 0.9f;
		// 
		// txtInfoLeft2
		// 
		this.txtInfoLeft2.Border.BottomColor = System.Drawing.Color.Black;
		this.txtInfoLeft2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft2.Border.LeftColor = System.Drawing.Color.Black;
		this.txtInfoLeft2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft2.Border.RightColor = System.Drawing.Color.Black;
		this.txtInfoLeft2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft2.Border.TopColor = System.Drawing.Color.Black;
		this.txtInfoLeft2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft2.Height = 0.1979167f;
		this.txtInfoLeft2.Left = 1.38f;
		this.txtInfoLeft2.Name = StringLookup.gr(-613087449);
		this.txtInfoLeft2.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.txtInfoLeft2.Text = StringLookup.gr(-613120595);
		this.txtInfoLeft2.Top = 1.8f;
		this.txtInfoLeft2.Width = 1f;
		// 
		// lblInfoLeft3
		// 
		this.lblInfoLeft3.Border.BottomColor = System.Drawing.Color.Black;
		this.lblInfoLeft3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft3.Border.LeftColor = System.Drawing.Color.Black;
		this.lblInfoLeft3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft3.Border.RightColor = System.Drawing.Color.Black;
		this.lblInfoLeft3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft3.Border.TopColor = System.Drawing.Color.Black;
		this.lblInfoLeft3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoLeft3.Height = 0.1979167f;
		this.lblInfoLeft3.HyperLink = null;
		this.lblInfoLeft3.Left = 0.4f;
		this.lblInfoLeft3.Name = StringLookup.gr(-613144689);
		this.lblInfoLeft3.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.lblInfoLeft3.Text = StringLookup.gr(-613153519);
		this.lblInfoLeft3.Top = 2.1f;
		this.lblInfoLeft3.Width = 0.9f;
		// 
		// txtInfoLeft3
		// 
		this.txtInfoLeft3.Border.BottomColor = System.Drawing.Color.Black;
		this.txtInfoLeft3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft3.Border.LeftColor = System.Drawing.Color.Black;
		this.txtInfoLeft3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft3.Border.RightColor = System.Drawing.Color.Black;
		this.txtInfoLeft3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft3.Border.TopColor = System.Drawing.Color.Black;
		this.txtInfoLeft3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoLeft3.Height = 0.1979167f;
		this.txtInfoLeft3.Left = 1.38f;
		this.txtInfoLeft3.Name = StringLookup.gr(-613087012);
		this.txtInfoLeft3.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.txtInfoLeft3.Text = StringLookup.gr(-613120595);
		this.txtInfoLeft3.Top = 2.1f;
		this.txtInfoLeft3.Width = 1f;
		// 
		// lblInfoHidden
		// 
		this.lblInfoHidden.Border.BottomColor = System.Drawing.Color.Black;
		this.lblInfoHidden.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoHidden.Border.LeftColor = System.Drawing.Color.Black;
		this.lblInfoHidden.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoHidden.Border.RightColor = System.Drawing.Color.Black;
		this.lblInfoHidden.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoHidden.Border.TopColor = System.Drawing.Color.Black;
		this.lblInfoHidden.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoHidden.Height = 0.1875f;
		this.lblInfoHidden.HyperLink = null;
		this.lblInfoHidden.Left = 0.3125f;
		this.lblInfoHidden.Name = StringLookup.gr(-613144675);
		this.lblInfoHidden.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.lblInfoHidden.Text = StringLookup.gr(-613086986);
		this.lblInfoHidden.Top = 2.4375f;
		this.lblInfoHidden.Visible = false;
		this.lblInfoHidden.Width = 1.2f;
		// 
		// lblInfoRight2
		// 
		this.lblInfoRight2.Border.BottomColor = System.Drawing.Color.Black;
		this.lblInfoRight2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight2.Border.LeftColor = System.Drawing.Color.Black;
		this.lblInfoRight2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight2.Border.RightColor = System.Drawing.Color.Black;
		this.lblInfoRight2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight2.Border.TopColor = System.Drawing.Color.Black;
		this.lblInfoRight2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight2.Height = 0.1979167f;
		this.lblInfoRight2.HyperLink = null;
		this.lblInfoRight2.Left = 3.5625f;
		this.lblInfoRight2.Name = StringLookup.gr(-613153890);
		this.lblInfoRight2.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.lblInfoRight2.Text = StringLookup.gr(-613087102);
		this.lblInfoRight2.Top = 1.8f;
		this.lblInfoRight2.Width = 1.2f;
		// 
		// lblInfoRight3
		// 
		this.lblInfoRight3.Border.BottomColor = System.Drawing.Color.Black;
		this.lblInfoRight3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight3.Border.LeftColor = System.Drawing.Color.Black;
		this.lblInfoRight3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight3.Border.RightColor = System.Drawing.Color.Black;
		this.lblInfoRight3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight3.Border.TopColor = System.Drawing.Color.Black;
		this.lblInfoRight3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight3.Height = 0.1979167f;
		this.lblInfoRight3.HyperLink = null;
		this.lblInfoRight3.Left = 3.5625f;
		this.lblInfoRight3.Name = StringLookup.gr(-613153812);
		this.lblInfoRight3.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.lblInfoRight3.Text = StringLookup.gr(-613087139);
		this.lblInfoRight3.Top = 2.1f;
		this.lblInfoRight3.Width = 1.2f;
		// 
		// txtInfoRight3
		// 
		this.txtInfoRight3.Border.BottomColor = System.Drawing.Color.Black;
		this.txtInfoRight3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight3.Border.LeftColor = System.Drawing.Color.Black;
		this.txtInfoRight3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight3.Border.RightColor = System.Drawing.Color.Black;
		this.txtInfoRight3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight3.Border.TopColor = System.Drawing.Color.Black;
		this.txtInfoRight3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight3.Height = 0.1979167f;
		this.txtInfoRight3.Left = 4.8125f;
		this.txtInfoRight3.Name = StringLookup.gr(-613067655);
		this.txtInfoRight3.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.txtInfoRight3.Text = StringLookup.gr(-613120595);
		this.txtInfoRight3.Top = 2.1f;
		this.txtInfoRight3.Width = 1f;
		// 
		// txtInfoRight2
		// 
		this.txtInfoRight2.Border.BottomColor = System.Drawing.Color.Black;
		this.txtInfoRight2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight2.Border.LeftColor = System.Drawing.Color.Black;
		this.txtInfoRight2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight2.Border.RightColor = System.Drawing.Color.Black;
		this.txtInfoRight2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight2.Border.TopColor = System.Drawing.Color.Black;
		this.txtInfoRight2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight2.Height = 0.1979167f;
		this.txtInfoRight2.Left = 4.8125f;
		this.txtInfoRight2.Name = StringLookup.gr(-613087046);
		this.txtInfoRight2.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.txtInfoRight2.Text = StringLookup.gr(-613120595);
		this.txtInfoRight2.Top = 1.8f;
		this.txtInfoRight2.Width = 2f;
		// 
		// txtInfoHidden
		// 
		this.txtInfoHidden.Border.BottomColor = System.Drawing.Color.Black;
		this.txtInfoHidden.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoHidden.Border.LeftColor = System.Drawing.Color.Black;
		this.txtInfoHidden.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoHidden.Border.RightColor = System.Drawing.Color.Black;
		this.txtInfoHidden.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoHidden.Border.TopColor = System.Drawing.Color.Black;
		this.txtInfoHidden.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoHidden.Height = 0.1875f;
		this.txtInfoHidden.Left = 1.5625f;
		this.txtInfoHidden.Name = StringLookup.gr(-613087008);
		this.txtInfoHidden.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.txtInfoHidden.Text = StringLookup.gr(-613120595);
		this.txtInfoHidden.Top = 2.4375f;
		this.txtInfoHidden.Visible = false;
		this.txtInfoHidden.Width = 1.5f;
		// 
		// lblInfoRight1
		// 
		this.lblInfoRight1.Border.BottomColor = System.Drawing.Color.Black;
		this.lblInfoRight1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight1.Border.LeftColor = System.Drawing.Color.Black;
		this.lblInfoRight1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight1.Border.RightColor = System.Drawing.Color.Black;
		this.lblInfoRight1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight1.Border.TopColor = System.Drawing.Color.Black;
		this.lblInfoRight1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblInfoRight1.Height = 0.1875f;
		this.lblInfoRight1.HyperLink = null;
		this.lblInfoRight1.Left = 3.5625f;
		this.lblInfoRight1.Name = StringLookup.gr(-613153798);
		this.lblInfoRight1.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.lblInfoRight1.Text = StringLookup.gr(-613087113);
		this.lblInfoRight1.Top = 1.5f;
		this.lblInfoRight1.Width = 1.2f;
		// 
		// txtInfoRight1
		// 
		this.txtInfoRight1.Border.BottomColor = System.Drawing.Color.Black;
		this.txtInfoRight1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight1.Border.LeftColor = System.Drawing.Color.Black;
		this.txtInfoRight1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight1.Border.RightColor = System.Drawing.Color.Black;
		this.txtInfoRight1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight1.Border.TopColor = System.Drawing.Color.Black;
		this.txtInfoRight1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.txtInfoRight1.Height = 0.1875f;
		this.txtInfoRight1.Left = 4.8125f;
		this.txtInfoRight1.Name = StringLookup.gr(-613087112);
		this.txtInfoRight1.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; vertical-align: middle";
		this.txtInfoRight1.Text = StringLookup.gr(-613120595);
		this.txtInfoRight1.Top = 1.5f;
		this.txtInfoRight1.Width = 1.5f;
		// 
		// reportFooter
		// 
		this.reportFooter.Height = 0.25f;
		this.reportFooter.Name = StringLookup.gr(-613087211);
		// 
		// StatistikFragenReport
		// 
		this.MasterReport = false;
		dataSource.ConnectionString = StringLookup.gr(-613081490);
		dataSource.SQL = resources.GetString(StringLookup.gr(-613081110));
		this.DataSource = dataSource;
		this.PageSettings.DefaultPaperSize = false;
		this.PageSettings.Margins.Bottom = 0.5f;
		this.PageSettings.Margins.Left = 0.4f;
		this.PageSettings.Margins.Right = 0.4f;
		this.PageSettings.Margins.Top = 0.5f;
		this.PageSettings.PaperHeight = 11.69291f;
		this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
		this.PageSettings.PaperWidth = 8.267716f;
		this.PrintWidth = 7.469f;
		this.Sections.Add(this.reportHeader);
		this.Sections.Add(this.pageHeader);
		this.Sections.Add(this.detail);
		this.Sections.Add(this.pageFooter);
		this.Sections.Add(this.reportFooter);
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule(StringLookup.gr(-613087231), StringLookup.gr(-613086841)));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule(StringLookup.gr(-613086840), StringLookup.gr(-613087308), StringLookup.gr(-613086841)));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule(StringLookup.gr(-613086881), StringLookup.gr(-613056597), StringLookup.gr(-613086841)));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule(StringLookup.gr(-613086928), StringLookup.gr(-613086521), StringLookup.gr(-613086841)));
		((System.ComponentModel.ISupportInitialize)(this.lblFrageHeader)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblPunkteHeader)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblStichwortHeader)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblAnklicksHeader)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblMaxPunkteHeader)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtFrage)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtPunkte)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtStichwort)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtAnklicks)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtMaxPunkte)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblPrintedOn)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblPrintDate)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pageInfo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoLeft1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoLeft1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoLeft2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoLeft2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoLeft3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoLeft3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoHidden)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoRight2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoRight3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoRight3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoRight2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoHidden)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblInfoRight1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtInfoRight1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		
	}
}
