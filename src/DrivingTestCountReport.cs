/*
 * Builds a printable A4 report that lists an "Anzahl" count per "Lehrer" row and a grand total,
 * with a header box summarising the filters used. The caller passes a filter hashtable to the
 * constructor and must then call BindReportData before running the report. That method sends the
 * hashtable to Business to get the rows and binds the columns. It also copies each filter value it
 * finds into the header. A filter key that is absent leaves that field's designer text "-----".
 */
using System;
using FahrpruefungVerwaltung;

public sealed class DrivingTestCountReport : DataDynamics.ActiveReports.ActiveReport3 {
    /// <summary>
    /// Filter values keyed by name. The same table is used both to query the data and to fill the
    /// header texts.
    /// </summary>
    private System.Collections.Hashtable parameters;
    private DataDynamics.ActiveReports.PageHeader pageHeader;
    private DataDynamics.ActiveReports.Detail detail;
    private DataDynamics.ActiveReports.PageFooter pageFooter;
    private System.ComponentModel.Container components = null;
    private DataDynamics.ActiveReports.Label lblCountHeader;
    private DataDynamics.ActiveReports.Line linePageHeader;
    private DataDynamics.ActiveReports.ReportInfo reportInfoPage;
    private DataDynamics.ActiveReports.Label lblTeacherHeader;
    private DataDynamics.ActiveReports.TextBox txtCount;
    private DataDynamics.ActiveReports.TextBox txtTeacher;
    private DataDynamics.ActiveReports.Label lblCreatedAt;
    private DataDynamics.ActiveReports.ReportHeader reportHeader;
    private DataDynamics.ActiveReports.Label lblTitle;
    private DataDynamics.ActiveReports.Picture picLogo;
    private DataDynamics.ActiveReports.ReportFooter reportFooter;
    private DataDynamics.ActiveReports.Line lineTitle;
    private DataDynamics.ActiveReports.Shape shapeFilterBox;
    private DataDynamics.ActiveReports.Label lblPeriod;
    private DataDynamics.ActiveReports.TextBox txtPeriod;
    private DataDynamics.ActiveReports.Label lblAppointment;
    private DataDynamics.ActiveReports.Label lblUser;
    private DataDynamics.ActiveReports.TextBox txtAppointment;
    private DataDynamics.ActiveReports.TextBox txtUser;
    private DataDynamics.ActiveReports.Label lblVehicle;
    private DataDynamics.ActiveReports.TextBox txtVehicle;
    private DataDynamics.ActiveReports.Label lblPracticeDrive;
    private DataDynamics.ActiveReports.TextBox txtPracticeDrive;
    private DataDynamics.ActiveReports.Label lblDriver;
    private DataDynamics.ActiveReports.TextBox txtDriver;
    private DataDynamics.ActiveReports.Label lblCreatedAtValue;
    private DataDynamics.ActiveReports.Line linePageFooter;
    private DataDynamics.ActiveReports.GroupHeader groupHeader;
    private DataDynamics.ActiveReports.GroupFooter groupFooter;
    private DataDynamics.ActiveReports.TextBox txtCountTotal;
    private DataDynamics.ActiveReports.Label lblTotal;
    private DataDynamics.ActiveReports.Line lineGroupFooter;
    private DataDynamics.ActiveReports.Label lblParticipant;
    private DataDynamics.ActiveReports.TextBox txtParticipant;
    Business business = new Business();

    public DrivingTestCountReport(System.Collections.Hashtable varhash) {
        InitializeComponent();
        parameters = varhash;

    }

    /// <summary>
    /// Without this call DataSource is never set, so the report has no rows. Only the first table
    /// of the returned set is used.
    /// </summary>
    public void BindReportData() {
        DataSource = business.GetAnzahlPruefungenZeitraum(parameters).Tables[0];
        txtCount.DataField = "Anzahl";
        txtTeacher.DataField = "Lehrer";
        // The total box binds the same column as the detail count. Its GrandTotal and
        // SummaryRunning.All settings make it print the sum over every row: rows of 3 and 5 print
        // 8.
        txtCountTotal.DataField = "Anzahl";

        // Only the presence of von_datum is tested before bis_datum is also read.
        if (parameters.ContainsKey("von_datum")) {
            txtPeriod.Text = parameters["von_datum"].ToString() + " bis " + parameters["bis_datum"].ToString();
        }
        if (parameters.ContainsKey("von_uhrzeit")) {
            // Only a value equal to Business.TROCKEN_UEBUNG_AUSWAHL shows "Trockentraining". Every
            // other value shows "Übungsfahrt".
            txtAppointment.Text = parameters["von_uhrzeit"].ToString().Equals(Business.TROCKEN_UEBUNG_AUSWAHL) ? "Trockentraining" : "Übungsfahrt";
        }
        if (parameters.ContainsKey("Benutzer")) {
            txtUser.Text = parameters["Benutzer"].ToString();
        }
        if (parameters.ContainsKey("Fahrzeug")) {
            // The vehicle label and text box are set to Visible false in InitializeComponent. This
            // value therefore does not print unless that is changed.
            txtVehicle.Text = parameters["Fahrzeug"].ToString();
        }
        if (parameters.ContainsKey("von_teilnehmer")) {
            txtParticipant.Text = parameters["von_teilnehmer"].ToString();
        }
        if (parameters.ContainsKey("von_uebungsfahrt")) {
            txtPracticeDrive.Text = parameters["von_uebungsfahrt"].ToString() + " bis " + parameters["bis_uebungsfahrt"].ToString();
        }
        if (parameters.ContainsKey("von_fahrer")) {
            txtDriver.Text = parameters["von_fahrer"].ToString();
        }
        // DateTime.Now is read twice, once for the dd.MM.yyyy date and once for the
        // culture-dependent short time.
        lblCreatedAtValue.Text = DateTime.Now.ToString("dd.MM.yyyy") + " - " + DateTime.Now.ToShortTimeString();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if(disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region ActiveReport Designer generated code
    /// <summary>
    /// Sizes and positions are in inches; the A4 paper width is 8.267716. The zero-height group
    /// header exists so that txtCountTotal's SummaryGroup has a group to name. Sections are added
    /// in print order, from report header to report footer.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrivingTestCountReport));
        this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
        this.lblCountHeader = new DataDynamics.ActiveReports.Label();
        this.linePageHeader = new DataDynamics.ActiveReports.Line();
        this.lblTeacherHeader = new DataDynamics.ActiveReports.Label();
        this.detail = new DataDynamics.ActiveReports.Detail();
        this.txtCount = new DataDynamics.ActiveReports.TextBox();
        this.txtTeacher = new DataDynamics.ActiveReports.TextBox();
        this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
        this.reportInfoPage = new DataDynamics.ActiveReports.ReportInfo();
        this.lblCreatedAt = new DataDynamics.ActiveReports.Label();
        this.lblCreatedAtValue = new DataDynamics.ActiveReports.Label();
        this.linePageFooter = new DataDynamics.ActiveReports.Line();
        this.reportHeader = new DataDynamics.ActiveReports.ReportHeader();
        this.lblTitle = new DataDynamics.ActiveReports.Label();
        this.picLogo = new DataDynamics.ActiveReports.Picture();
        this.lineTitle = new DataDynamics.ActiveReports.Line();
        this.shapeFilterBox = new DataDynamics.ActiveReports.Shape();
        this.lblPeriod = new DataDynamics.ActiveReports.Label();
        this.txtPeriod = new DataDynamics.ActiveReports.TextBox();
        this.lblAppointment = new DataDynamics.ActiveReports.Label();
        this.lblUser = new DataDynamics.ActiveReports.Label();
        this.txtAppointment = new DataDynamics.ActiveReports.TextBox();
        this.txtUser = new DataDynamics.ActiveReports.TextBox();
        this.lblVehicle = new DataDynamics.ActiveReports.Label();
        this.txtVehicle = new DataDynamics.ActiveReports.TextBox();
        this.lblPracticeDrive = new DataDynamics.ActiveReports.Label();
        this.txtPracticeDrive = new DataDynamics.ActiveReports.TextBox();
        this.lblDriver = new DataDynamics.ActiveReports.Label();
        this.txtDriver = new DataDynamics.ActiveReports.TextBox();
        this.lblParticipant = new DataDynamics.ActiveReports.Label();
        this.txtParticipant = new DataDynamics.ActiveReports.TextBox();
        this.reportFooter = new DataDynamics.ActiveReports.ReportFooter();
        this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
        this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
        this.txtCountTotal = new DataDynamics.ActiveReports.TextBox();
        this.lblTotal = new DataDynamics.ActiveReports.Label();
        this.lineGroupFooter = new DataDynamics.ActiveReports.Line();
        ((System.ComponentModel.ISupportInitialize)(this.lblCountHeader)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblTeacherHeader)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCount)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTeacher)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblCreatedAt)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblCreatedAtValue)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblPeriod)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPeriod)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblAppointment)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblUser)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAppointment)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblVehicle)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVehicle)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblPracticeDrive)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPracticeDrive)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblDriver)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDriver)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblParticipant)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtParticipant)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCountTotal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // pageHeader
        // 
        this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
        this.lblCountHeader,
        this.linePageHeader,
        this.lblTeacherHeader});
        this.pageHeader.Height = 0.36F;
        this.pageHeader.Name = "pageHeader";
        // 
        // lblCountHeader
        // 
        this.lblCountHeader.Border.BottomColor = System.Drawing.Color.Black;
        this.lblCountHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCountHeader.Border.LeftColor = System.Drawing.Color.Black;
        this.lblCountHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCountHeader.Border.RightColor = System.Drawing.Color.Black;
        this.lblCountHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCountHeader.Border.TopColor = System.Drawing.Color.Black;
        this.lblCountHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCountHeader.ClassName = "Heading2";
        this.lblCountHeader.Height = 0.1979167F;
        this.lblCountHeader.HyperLink = null;
        this.lblCountHeader.Left = 0.125F;
        this.lblCountHeader.Name = "lblCountHeader";
        this.lblCountHeader.Style = "Font-Size: 8.25pt; Font-Weight: bold; ";
        this.lblCountHeader.Text = "Anzahl";
        this.lblCountHeader.Top = 0.0625F;
        this.lblCountHeader.Width = 0.7F;
        // 
        // linePageHeader
        // 
        this.linePageHeader.Border.BottomColor = System.Drawing.Color.Black;
        this.linePageHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.linePageHeader.Border.LeftColor = System.Drawing.Color.Black;
        this.linePageHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.linePageHeader.Border.RightColor = System.Drawing.Color.Black;
        this.linePageHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.linePageHeader.Border.TopColor = System.Drawing.Color.Black;
        this.linePageHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.linePageHeader.Height = 0F;
        this.linePageHeader.Left = 0F;
        this.linePageHeader.LineWeight = 1F;
        this.linePageHeader.Name = "linePageHeader";
        this.linePageHeader.Top = 0.3125F;
        this.linePageHeader.Width = 7.5F;
        this.linePageHeader.X1 = 0F;
        this.linePageHeader.X2 = 7.5F;
        this.linePageHeader.Y1 = 0.3125F;
        this.linePageHeader.Y2 = 0.3125F;
        // 
        // lblTeacherHeader
        // 
        this.lblTeacherHeader.Border.BottomColor = System.Drawing.Color.Black;
        this.lblTeacherHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblTeacherHeader.Border.LeftColor = System.Drawing.Color.Black;
        this.lblTeacherHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblTeacherHeader.Border.RightColor = System.Drawing.Color.Black;
        this.lblTeacherHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblTeacherHeader.Border.TopColor = System.Drawing.Color.Black;
        this.lblTeacherHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblTeacherHeader.ClassName = "Heading2";
        this.lblTeacherHeader.Height = 0.1979167F;
        this.lblTeacherHeader.HyperLink = null;
        this.lblTeacherHeader.Left = 1F;
        this.lblTeacherHeader.Name = "lblTeacherHeader";
        this.lblTeacherHeader.Style = "Font-Size: 8.25pt; Font-Weight: bold; ";
        this.lblTeacherHeader.Text = "Lehrer";
        this.lblTeacherHeader.Top = 0.0625F;
        this.lblTeacherHeader.Width = 0.7F;
        // 
        // detail
        // 
        this.detail.ColumnSpacing = 0F;
        this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
        this.txtCount,
        this.txtTeacher});
        this.detail.Height = 0.29F;
        this.detail.Name = "detail";
        // 
        // txtCount
        // 
        this.txtCount.Border.BottomColor = System.Drawing.Color.Black;
        this.txtCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtCount.Border.LeftColor = System.Drawing.Color.Black;
        this.txtCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtCount.Border.RightColor = System.Drawing.Color.Black;
        this.txtCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtCount.Border.TopColor = System.Drawing.Color.Black;
        this.txtCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtCount.Height = 0.1875F;
        this.txtCount.Left = 0.125F;
        this.txtCount.Name = "txtCount";
        this.txtCount.Style = "Font-Size: 7.5pt; Text-Align: right; ";
        this.txtCount.Text = null;
        this.txtCount.Top = 0.0625F;
        this.txtCount.Width = 0.5F;
        // 
        // txtTeacher
        // 
        this.txtTeacher.Border.BottomColor = System.Drawing.Color.Black;
        this.txtTeacher.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtTeacher.Border.LeftColor = System.Drawing.Color.Black;
        this.txtTeacher.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtTeacher.Border.RightColor = System.Drawing.Color.Black;
        this.txtTeacher.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtTeacher.Border.TopColor = System.Drawing.Color.Black;
        this.txtTeacher.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtTeacher.Height = 0.1875F;
        this.txtTeacher.Left = 1F;
        this.txtTeacher.Name = "txtTeacher";
        this.txtTeacher.Style = "";
        this.txtTeacher.Text = null;
        this.txtTeacher.Top = 0.0625F;
        this.txtTeacher.Width = 2.8125F;
        // 
        // pageFooter
        // 
        this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
        this.reportInfoPage,
        this.lblCreatedAt,
        this.lblCreatedAtValue,
        this.linePageFooter});
        this.pageFooter.Height = 0.3333333F;
        this.pageFooter.Name = "pageFooter";
        // 
        // reportInfoPage
        // 
        this.reportInfoPage.Border.BottomColor = System.Drawing.Color.Black;
        this.reportInfoPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.reportInfoPage.Border.LeftColor = System.Drawing.Color.Black;
        this.reportInfoPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.reportInfoPage.Border.RightColor = System.Drawing.Color.Black;
        this.reportInfoPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.reportInfoPage.Border.TopColor = System.Drawing.Color.Black;
        this.reportInfoPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.reportInfoPage.FormatString = "Seite {PageNumber} von {PageCount}";
        this.reportInfoPage.Height = 0.1875F;
        this.reportInfoPage.Left = 4.5625F;
        this.reportInfoPage.Name = "reportInfoPage";
        this.reportInfoPage.Style = "Font-Size: 7.5pt; Text-Align: right; ";
        this.reportInfoPage.Top = 0.0625F;
        this.reportInfoPage.Width = 2.4375F;
        // 
        // lblCreatedAt
        // 
        this.lblCreatedAt.Border.BottomColor = System.Drawing.Color.Black;
        this.lblCreatedAt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCreatedAt.Border.LeftColor = System.Drawing.Color.Black;
        this.lblCreatedAt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCreatedAt.Border.RightColor = System.Drawing.Color.Black;
        this.lblCreatedAt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCreatedAt.Border.TopColor = System.Drawing.Color.Black;
        this.lblCreatedAt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCreatedAt.Height = 0.1875F;
        this.lblCreatedAt.HyperLink = null;
        this.lblCreatedAt.Left = 0.125F;
        this.lblCreatedAt.Name = "lblCreatedAt";
        this.lblCreatedAt.Style = "";
        this.lblCreatedAt.Text = "Erstelldatum:";
        this.lblCreatedAt.Top = 0.0625F;
        this.lblCreatedAt.Width = 0.8125F;
        // 
        // lblCreatedAtValue
        // 
        this.lblCreatedAtValue.Border.BottomColor = System.Drawing.Color.Black;
        this.lblCreatedAtValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCreatedAtValue.Border.LeftColor = System.Drawing.Color.Black;
        this.lblCreatedAtValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCreatedAtValue.Border.RightColor = System.Drawing.Color.Black;
        this.lblCreatedAtValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCreatedAtValue.Border.TopColor = System.Drawing.Color.Black;
        this.lblCreatedAtValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblCreatedAtValue.Height = 0.1875F;
        this.lblCreatedAtValue.HyperLink = null;
        this.lblCreatedAtValue.Left = 1F;
        this.lblCreatedAtValue.Name = "lblCreatedAtValue";
        this.lblCreatedAtValue.Style = "";
        this.lblCreatedAtValue.Text = "";
        this.lblCreatedAtValue.Top = 0.0625F;
        this.lblCreatedAtValue.Width = 2.3125F;
        // 
        // linePageFooter
        // 
        this.linePageFooter.Border.BottomColor = System.Drawing.Color.Black;
        this.linePageFooter.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.linePageFooter.Border.LeftColor = System.Drawing.Color.Black;
        this.linePageFooter.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.linePageFooter.Border.RightColor = System.Drawing.Color.Black;
        this.linePageFooter.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.linePageFooter.Border.TopColor = System.Drawing.Color.Black;
        this.linePageFooter.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.linePageFooter.Height = 0F;
        this.linePageFooter.Left = 0F;
        this.linePageFooter.LineWeight = 1F;
        this.linePageFooter.Name = "linePageFooter";
        this.linePageFooter.Top = 0.01F;
        this.linePageFooter.Width = 7.48F;
        this.linePageFooter.X1 = 0F;
        this.linePageFooter.X2 = 7.48F;
        this.linePageFooter.Y1 = 0.01F;
        this.linePageFooter.Y2 = 0.01F;
        // 
        // reportHeader
        // 
        this.reportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
        this.lblTitle,
        this.picLogo,
        this.lineTitle,
        this.shapeFilterBox,
        this.lblPeriod,
        this.txtPeriod,
        this.lblAppointment,
        this.lblUser,
        this.txtAppointment,
        this.txtUser,
        this.lblVehicle,
        this.txtVehicle,
        this.lblPracticeDrive,
        this.txtPracticeDrive,
        this.lblDriver,
        this.txtDriver,
        this.lblParticipant,
        this.txtParticipant});
        this.reportHeader.Height = 3F;
        this.reportHeader.Name = "reportHeader";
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
        this.lblTitle.ClassName = "Heading1";
        this.lblTitle.Height = 0.35F;
        this.lblTitle.HyperLink = null;
        this.lblTitle.Left = 0F;
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Style = "Font-Size: 15pt; Font-Weight: bold; Text-Align: center; ";
        this.lblTitle.Text = "Anzahl der Übungsfahrten";
        this.lblTitle.Top = 0.75F;
        this.lblTitle.Width = 7.48F;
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
        this.picLogo.Height = 0.625F;
        this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("czf.Image")));
        this.picLogo.ImageData = ((System.IO.Stream)(resources.GetObject("czf.ImageData")));
        this.picLogo.Left = 5.125F;
        this.picLogo.LineWeight = 0F;
        this.picLogo.Name = "picLogo";
        this.picLogo.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.TopRight;
        this.picLogo.Top = 0.0625F;
        this.picLogo.Width = 1.875F;
        // 
        // lineTitle
        // 
        this.lineTitle.Border.BottomColor = System.Drawing.Color.Black;
        this.lineTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lineTitle.Border.LeftColor = System.Drawing.Color.Black;
        this.lineTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lineTitle.Border.RightColor = System.Drawing.Color.Black;
        this.lineTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lineTitle.Border.TopColor = System.Drawing.Color.Black;
        this.lineTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lineTitle.Height = 0F;
        this.lineTitle.Left = 0F;
        this.lineTitle.LineWeight = 1F;
        this.lineTitle.Name = "lineTitle";
        this.lineTitle.Top = 1.1875F;
        this.lineTitle.Width = 7.5F;
        this.lineTitle.X1 = 0F;
        this.lineTitle.X2 = 7.5F;
        this.lineTitle.Y1 = 1.1875F;
        this.lineTitle.Y2 = 1.1875F;
        // 
        // shapeFilterBox
        // 
        this.shapeFilterBox.BackColor = System.Drawing.Color.LightGray;
        this.shapeFilterBox.Border.BottomColor = System.Drawing.Color.Black;
        this.shapeFilterBox.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.shapeFilterBox.Border.LeftColor = System.Drawing.Color.Black;
        this.shapeFilterBox.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.shapeFilterBox.Border.RightColor = System.Drawing.Color.Black;
        this.shapeFilterBox.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.shapeFilterBox.Border.TopColor = System.Drawing.Color.Black;
        this.shapeFilterBox.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.shapeFilterBox.Height = 1.4F;
        this.shapeFilterBox.Left = 0.125F;
        this.shapeFilterBox.Name = "shapeFilterBox";
        this.shapeFilterBox.RoundingRadius = 9.999999F;
        this.shapeFilterBox.Top = 1.3125F;
        this.shapeFilterBox.Width = 6.875F;
        // 
        // lblPeriod
        // 
        this.lblPeriod.Border.BottomColor = System.Drawing.Color.Black;
        this.lblPeriod.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblPeriod.Border.LeftColor = System.Drawing.Color.Black;
        this.lblPeriod.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblPeriod.Border.RightColor = System.Drawing.Color.Black;
        this.lblPeriod.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblPeriod.Border.TopColor = System.Drawing.Color.Black;
        this.lblPeriod.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblPeriod.Height = 0.1875F;
        this.lblPeriod.HyperLink = null;
        this.lblPeriod.Left = 0.4F;
        this.lblPeriod.Name = "lblPeriod";
        this.lblPeriod.Style = "";
        this.lblPeriod.Text = "Zeitraum:";
        this.lblPeriod.Top = 1.5F;
        this.lblPeriod.Width = 0.9F;
        // 
        // txtPeriod
        // 
        this.txtPeriod.Border.BottomColor = System.Drawing.Color.Black;
        this.txtPeriod.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtPeriod.Border.LeftColor = System.Drawing.Color.Black;
        this.txtPeriod.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtPeriod.Border.RightColor = System.Drawing.Color.Black;
        this.txtPeriod.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtPeriod.Border.TopColor = System.Drawing.Color.Black;
        this.txtPeriod.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtPeriod.Height = 0.1875F;
        this.txtPeriod.Left = 1.375F;
        this.txtPeriod.Name = "txtPeriod";
        this.txtPeriod.Style = "";
        this.txtPeriod.Text = "-----";
        this.txtPeriod.Top = 1.5F;
        this.txtPeriod.Width = 1F;
        // 
        // lblAppointment
        // 
        this.lblAppointment.Border.BottomColor = System.Drawing.Color.Black;
        this.lblAppointment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblAppointment.Border.LeftColor = System.Drawing.Color.Black;
        this.lblAppointment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblAppointment.Border.RightColor = System.Drawing.Color.Black;
        this.lblAppointment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblAppointment.Border.TopColor = System.Drawing.Color.Black;
        this.lblAppointment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblAppointment.Height = 0.1979167F;
        this.lblAppointment.HyperLink = null;
        this.lblAppointment.Left = 0.4F;
        this.lblAppointment.Name = "lblAppointment";
        this.lblAppointment.Style = "";
        this.lblAppointment.Text = "Termin:";
        this.lblAppointment.Top = 1.8F;
        this.lblAppointment.Width = 0.9F;
        // 
        // lblUser
        // 
        this.lblUser.Border.BottomColor = System.Drawing.Color.Black;
        this.lblUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblUser.Border.LeftColor = System.Drawing.Color.Black;
        this.lblUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblUser.Border.RightColor = System.Drawing.Color.Black;
        this.lblUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblUser.Border.TopColor = System.Drawing.Color.Black;
        this.lblUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblUser.Height = 0.1979167F;
        this.lblUser.HyperLink = null;
        this.lblUser.Left = 0.4F;
        this.lblUser.Name = "lblUser";
        this.lblUser.Style = "";
        this.lblUser.Text = "Benutzer:";
        this.lblUser.Top = 2.1F;
        this.lblUser.Width = 0.9F;
        // 
        // txtAppointment
        // 
        this.txtAppointment.Border.BottomColor = System.Drawing.Color.Black;
        this.txtAppointment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtAppointment.Border.LeftColor = System.Drawing.Color.Black;
        this.txtAppointment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtAppointment.Border.RightColor = System.Drawing.Color.Black;
        this.txtAppointment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtAppointment.Border.TopColor = System.Drawing.Color.Black;
        this.txtAppointment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtAppointment.Height = 0.1979167F;
        this.txtAppointment.Left = 1.375F;
        this.txtAppointment.Name = "txtAppointment";
        this.txtAppointment.Style = "";
        this.txtAppointment.Text = "-----";
        this.txtAppointment.Top = 1.8F;
        this.txtAppointment.Width = 1F;
        // 
        // txtUser
        // 
        this.txtUser.Border.BottomColor = System.Drawing.Color.Black;
        this.txtUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtUser.Border.LeftColor = System.Drawing.Color.Black;
        this.txtUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtUser.Border.RightColor = System.Drawing.Color.Black;
        this.txtUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtUser.Border.TopColor = System.Drawing.Color.Black;
        this.txtUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtUser.Height = 0.1979167F;
        this.txtUser.Left = 1.375F;
        this.txtUser.Name = "txtUser";
        this.txtUser.Style = "";
        this.txtUser.Text = "-----";
        this.txtUser.Top = 2.1F;
        this.txtUser.Width = 1F;
        // 
        // lblVehicle
        // 
        this.lblVehicle.Border.BottomColor = System.Drawing.Color.Black;
        this.lblVehicle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblVehicle.Border.LeftColor = System.Drawing.Color.Black;
        this.lblVehicle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblVehicle.Border.RightColor = System.Drawing.Color.Black;
        this.lblVehicle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblVehicle.Border.TopColor = System.Drawing.Color.Black;
        this.lblVehicle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblVehicle.Height = 0.1875F;
        this.lblVehicle.HyperLink = null;
        this.lblVehicle.Left = 0.3125F;
        this.lblVehicle.Name = "lblVehicle";
        this.lblVehicle.Style = "";
        this.lblVehicle.Text = "Übungsfahrzeug:";
        this.lblVehicle.Top = 2.375F;
        this.lblVehicle.Visible = false;
        this.lblVehicle.Width = 1.2F;
        // 
        // txtVehicle
        // 
        this.txtVehicle.Border.BottomColor = System.Drawing.Color.Black;
        this.txtVehicle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtVehicle.Border.LeftColor = System.Drawing.Color.Black;
        this.txtVehicle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtVehicle.Border.RightColor = System.Drawing.Color.Black;
        this.txtVehicle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtVehicle.Border.TopColor = System.Drawing.Color.Black;
        this.txtVehicle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtVehicle.Height = 0.1875F;
        this.txtVehicle.Left = 1.5625F;
        this.txtVehicle.Name = "txtVehicle";
        this.txtVehicle.Style = "";
        this.txtVehicle.Text = "-----";
        this.txtVehicle.Top = 2.375F;
        this.txtVehicle.Visible = false;
        this.txtVehicle.Width = 1.5F;
        // 
        // lblPracticeDrive
        // 
        this.lblPracticeDrive.Border.BottomColor = System.Drawing.Color.Black;
        this.lblPracticeDrive.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblPracticeDrive.Border.LeftColor = System.Drawing.Color.Black;
        this.lblPracticeDrive.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblPracticeDrive.Border.RightColor = System.Drawing.Color.Black;
        this.lblPracticeDrive.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblPracticeDrive.Border.TopColor = System.Drawing.Color.Black;
        this.lblPracticeDrive.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblPracticeDrive.Height = 0.1979167F;
        this.lblPracticeDrive.HyperLink = null;
        this.lblPracticeDrive.Left = 3.5625F;
        this.lblPracticeDrive.Name = "lblPracticeDrive";
        this.lblPracticeDrive.Style = "";
        this.lblPracticeDrive.Text = "Übungsfahrt:";
        this.lblPracticeDrive.Top = 1.8F;
        this.lblPracticeDrive.Width = 1.2F;
        // 
        // txtPracticeDrive
        // 
        this.txtPracticeDrive.Border.BottomColor = System.Drawing.Color.Black;
        this.txtPracticeDrive.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtPracticeDrive.Border.LeftColor = System.Drawing.Color.Black;
        this.txtPracticeDrive.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtPracticeDrive.Border.RightColor = System.Drawing.Color.Black;
        this.txtPracticeDrive.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtPracticeDrive.Border.TopColor = System.Drawing.Color.Black;
        this.txtPracticeDrive.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtPracticeDrive.Height = 0.1979167F;
        this.txtPracticeDrive.Left = 4.8125F;
        this.txtPracticeDrive.Name = "txtPracticeDrive";
        this.txtPracticeDrive.Style = "";
        this.txtPracticeDrive.Text = "-----";
        this.txtPracticeDrive.Top = 1.8F;
        this.txtPracticeDrive.Width = 2F;
        // 
        // lblDriver
        // 
        this.lblDriver.Border.BottomColor = System.Drawing.Color.Black;
        this.lblDriver.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblDriver.Border.LeftColor = System.Drawing.Color.Black;
        this.lblDriver.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblDriver.Border.RightColor = System.Drawing.Color.Black;
        this.lblDriver.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblDriver.Border.TopColor = System.Drawing.Color.Black;
        this.lblDriver.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblDriver.Height = 0.1979167F;
        this.lblDriver.HyperLink = null;
        this.lblDriver.Left = 3.5625F;
        this.lblDriver.Name = "lblDriver";
        this.lblDriver.Style = "";
        this.lblDriver.Text = "voneinander fahren:";
        this.lblDriver.Top = 2.1F;
        this.lblDriver.Width = 1.2F;
        // 
        // txtDriver
        // 
        this.txtDriver.Border.BottomColor = System.Drawing.Color.Black;
        this.txtDriver.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtDriver.Border.LeftColor = System.Drawing.Color.Black;
        this.txtDriver.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtDriver.Border.RightColor = System.Drawing.Color.Black;
        this.txtDriver.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtDriver.Border.TopColor = System.Drawing.Color.Black;
        this.txtDriver.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtDriver.Height = 0.1979167F;
        this.txtDriver.Left = 4.8125F;
        this.txtDriver.Name = "txtDriver";
        this.txtDriver.Style = "";
        this.txtDriver.Text = "-----";
        this.txtDriver.Top = 2.1F;
        this.txtDriver.Width = 1F;
        // 
        // lblParticipant
        // 
        this.lblParticipant.Border.BottomColor = System.Drawing.Color.Black;
        this.lblParticipant.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblParticipant.Border.LeftColor = System.Drawing.Color.Black;
        this.lblParticipant.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblParticipant.Border.RightColor = System.Drawing.Color.Black;
        this.lblParticipant.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblParticipant.Border.TopColor = System.Drawing.Color.Black;
        this.lblParticipant.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblParticipant.Height = 0.1875F;
        this.lblParticipant.HyperLink = null;
        this.lblParticipant.Left = 3.5625F;
        this.lblParticipant.Name = "lblParticipant";
        this.lblParticipant.Style = "";
        this.lblParticipant.Text = "Teilnehmer:";
        this.lblParticipant.Top = 1.5F;
        this.lblParticipant.Width = 1.2F;
        // 
        // txtParticipant
        // 
        this.txtParticipant.Border.BottomColor = System.Drawing.Color.Black;
        this.txtParticipant.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtParticipant.Border.LeftColor = System.Drawing.Color.Black;
        this.txtParticipant.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtParticipant.Border.RightColor = System.Drawing.Color.Black;
        this.txtParticipant.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtParticipant.Border.TopColor = System.Drawing.Color.Black;
        this.txtParticipant.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtParticipant.Height = 0.1875F;
        this.txtParticipant.Left = 4.8125F;
        this.txtParticipant.Name = "txtParticipant";
        this.txtParticipant.Style = "";
        this.txtParticipant.Text = "-----";
        this.txtParticipant.Top = 1.5F;
        this.txtParticipant.Width = 1.5F;
        // 
        // reportFooter
        // 
        this.reportFooter.Height = 0.25F;
        this.reportFooter.Name = "reportFooter";
        // 
        // groupHeader
        // 
        this.groupHeader.Height = 0F;
        this.groupHeader.Name = "groupHeader";
        // 
        // groupFooter
        // 
        this.groupFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
        this.txtCountTotal,
        this.lblTotal,
        this.lineGroupFooter});
        this.groupFooter.Height = 0.3958333F;
        this.groupFooter.Name = "groupFooter";
        // 
        // txtCountTotal
        // 
        this.txtCountTotal.Border.BottomColor = System.Drawing.Color.Black;
        this.txtCountTotal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtCountTotal.Border.LeftColor = System.Drawing.Color.Black;
        this.txtCountTotal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtCountTotal.Border.RightColor = System.Drawing.Color.Black;
        this.txtCountTotal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtCountTotal.Border.TopColor = System.Drawing.Color.Black;
        this.txtCountTotal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.txtCountTotal.Height = 0.1875F;
        this.txtCountTotal.Left = 0.125F;
        this.txtCountTotal.Name = "txtCountTotal";
        this.txtCountTotal.Style = "Font-Size: 7.5pt; Text-Align: right; ";
        this.txtCountTotal.SummaryGroup = "groupHeader";
        this.txtCountTotal.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
        this.txtCountTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
        this.txtCountTotal.Text = null;
        this.txtCountTotal.Top = 0.0625F;
        this.txtCountTotal.Width = 0.5F;
        // 
        // lblTotal
        // 
        this.lblTotal.Border.BottomColor = System.Drawing.Color.Black;
        this.lblTotal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblTotal.Border.LeftColor = System.Drawing.Color.Black;
        this.lblTotal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblTotal.Border.RightColor = System.Drawing.Color.Black;
        this.lblTotal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblTotal.Border.TopColor = System.Drawing.Color.Black;
        this.lblTotal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lblTotal.Height = 0.19F;
        this.lblTotal.HyperLink = null;
        this.lblTotal.Left = 1F;
        this.lblTotal.Name = "lblTotal";
        this.lblTotal.Style = "";
        this.lblTotal.Text = "Gesamt:";
        this.lblTotal.Top = 0.063F;
        this.lblTotal.Width = 1F;
        // 
        // lineGroupFooter
        // 
        this.lineGroupFooter.Border.BottomColor = System.Drawing.Color.Black;
        this.lineGroupFooter.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lineGroupFooter.Border.LeftColor = System.Drawing.Color.Black;
        this.lineGroupFooter.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lineGroupFooter.Border.RightColor = System.Drawing.Color.Black;
        this.lineGroupFooter.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lineGroupFooter.Border.TopColor = System.Drawing.Color.Black;
        this.lineGroupFooter.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        this.lineGroupFooter.Height = 0F;
        this.lineGroupFooter.Left = 0F;
        this.lineGroupFooter.LineWeight = 1F;
        this.lineGroupFooter.Name = "lineGroupFooter";
        this.lineGroupFooter.Top = 0.01F;
        this.lineGroupFooter.Width = 7.48F;
        this.lineGroupFooter.X1 = 0F;
        this.lineGroupFooter.X2 = 7.48F;
        this.lineGroupFooter.Y1 = 0.01F;
        this.lineGroupFooter.Y2 = 0.01F;
        // 
        // DrivingTestCountReport
        // 
        this.MasterReport = false;
        this.PageSettings.DefaultPaperSize = false;
        this.PageSettings.Margins.Bottom = 0.5F;
        this.PageSettings.Margins.Left = 0.3527559F;
        this.PageSettings.Margins.Right = 0.3133858F;
        this.PageSettings.Margins.Top = 0.5F;
        this.PageSettings.PaperHeight = 11.69291F;
        this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.PageSettings.PaperWidth = 8.267716F;
        this.PrintWidth = 7.48F;
        this.Sections.Add(this.reportHeader);
        this.Sections.Add(this.pageHeader);
        this.Sections.Add(this.groupHeader);
        this.Sections.Add(this.detail);
        this.Sections.Add(this.groupFooter);
        this.Sections.Add(this.pageFooter);
        this.Sections.Add(this.reportFooter);
        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 9.75pt; font-family: \"Times New Roman\"; font-weight: normal; font-style" +
                    ": normal; text-decoration: none; vertical-align: baseline; color: Black; ", "Normal"));
        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold; font-style: normal", "Heading1", "Normal"));
        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: italic", "Heading2", "Normal"));
        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 8.25pt; color: #1A1A1A", "Corner", "Normal"));
        ((System.ComponentModel.ISupportInitialize)(this.lblCountHeader)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblTeacherHeader)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTeacher)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblCreatedAt)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblCreatedAtValue)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblPeriod)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPeriod)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblAppointment)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblUser)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAppointment)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblVehicle)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVehicle)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblPracticeDrive)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPracticeDrive)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblDriver)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDriver)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblParticipant)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtParticipant)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCountTotal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    #endregion
}
