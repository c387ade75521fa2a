/*
 * Prints an A4 attendance list for one exam appointment. The caller first calls ApplyAppointment,
 * which fills the header texts and keeps the exam type and appointment date. Then LoadData passes
 * those two values with the appointment id to Business and binds the first returned table as the
 * data source. Each detail row shows one attempt's fields by column name.
 */
using System;
using FahrpruefungVerwaltung;

/// <summary>
/// A4 list of the attempts of one exam appointment: the appointment and the test centre in the
/// report header, one row per attempt (name, birth date, application, classes, status).
/// </summary>
public sealed class AppointmentReport : DataDynamics.ActiveReports.ActiveReport3 {
    private DataDynamics.ActiveReports.ReportHeader reportHeader;
    private DataDynamics.ActiveReports.PageHeader pageHeader;
    private DataDynamics.ActiveReports.Detail detail;
    private DataDynamics.ActiveReports.PageFooter pageFooter;
    private DataDynamics.ActiveReports.Label lblTitle;
    private DataDynamics.ActiveReports.TextBox txtTermin;
    private DataDynamics.ActiveReports.TextBox txtOrt;
    private DataDynamics.ActiveReports.TextBox txtPruefstelle;
    private DataDynamics.ActiveReports.Label lblName;
    private DataDynamics.ActiveReports.Label lblGeburtsdatum;
    private DataDynamics.ActiveReports.Label lblAntrag;
    private DataDynamics.ActiveReports.Label lblKlassen;
    private DataDynamics.ActiveReports.Label lblStatus;
    private DataDynamics.ActiveReports.Line linePageHeader;
    private DataDynamics.ActiveReports.TextBox txtNachname;
    private DataDynamics.ActiveReports.TextBox txtVorname;
    private DataDynamics.ActiveReports.TextBox txtGeburtsdatum;
    private DataDynamics.ActiveReports.TextBox txtAntrag;
    private DataDynamics.ActiveReports.TextBox txtKlassen;
    private DataDynamics.ActiveReports.TextBox txtStatus;
    private DataDynamics.ActiveReports.Label lblCreatedAt;
    /// <summary>
    /// This stays empty and datum stays DateTime.MinValue until ApplyAppointment runs, so calling
    /// LoadData first queries with these defaults.
    /// </summary>
    private string pruefungsart = string.Empty;
    private DateTime datum;
    Business business = new Business();

    public AppointmentReport() {
        InitializeComponent();
    }

    /// <summary>
    /// Fills the header from the appointment; pruefungsart ("FMT" theory, "FMP" practice) also picks
    /// the classes LoadData lists. gemeinde is the test centre's address line.
    /// </summary>
    public void ApplyAppointment(Pruefungstermin termin, string pruefungsart, string gemeinde) {
        this.pruefungsart = pruefungsart;
        datum = termin.Datum;
        // Reads like "am dd.MM.yyyy um <short time>, Nr. 2, Praxis"; any Typ other than 'P' is
        // printed as Theorie.
        txtTermin.Text = "am " + termin.Datum.ToString("dd.MM.yyyy") + " um " + termin.Datum.ToShortTimeString() + ", Nr. " + termin.Nr + ", " + (termin.Typ == 'P' ? "Praxis" : "Theorie");
        txtOrt.Text = "Ort: " + termin.Strasse + ", " + termin.Plz + " " + termin.Ort;
        txtPruefstelle.Text = "Prüfstelle: " + gemeinde;
        // The footer's timestamp is taken when the appointment is applied, not when the report is
        // run.
        lblCreatedAt.Text = "Erstellt am " + DateTime.Now.ToString("dd.MM.yyyy HH:mm");
    }

    /// <summary>Binds the attempts of the appointment; call after ApplyAppointment.</summary>
    public void LoadData(int ptId) {
        DataSource = business.getAntritteWithPTIDForReport(ptId, pruefungsart, datum).Tables[0];
        txtNachname.DataField = "Nachname";
        txtVorname.DataField = "Vorname";
        txtGeburtsdatum.DataField = "Geburtsdatum";
        txtAntrag.DataField = "Antragsnummer";
        txtKlassen.DataField = "Klassen";
        txtStatus.DataField = "Status";
    }

    #region ActiveReport Designer generated code
    /// <summary>
    /// Column widths of 2.5 (surname 1.25 plus first name 1.25), 1, 1.3, 1.4 and 1.28 inches add up
    /// to 7.48, the PrintWidth; A4's 8.27 inches minus both margins leave about 7.60, so a row fits
    /// the page.
    /// </summary>
    private void InitializeComponent() {
        this.reportHeader = new DataDynamics.ActiveReports.ReportHeader();
        this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
        this.detail = new DataDynamics.ActiveReports.Detail();
        this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
        this.lblTitle = new DataDynamics.ActiveReports.Label();
        this.txtTermin = new DataDynamics.ActiveReports.TextBox();
        this.txtOrt = new DataDynamics.ActiveReports.TextBox();
        this.txtPruefstelle = new DataDynamics.ActiveReports.TextBox();
        this.lblName = new DataDynamics.ActiveReports.Label();
        this.lblGeburtsdatum = new DataDynamics.ActiveReports.Label();
        this.lblAntrag = new DataDynamics.ActiveReports.Label();
        this.lblKlassen = new DataDynamics.ActiveReports.Label();
        this.lblStatus = new DataDynamics.ActiveReports.Label();
        this.linePageHeader = new DataDynamics.ActiveReports.Line();
        this.txtNachname = new DataDynamics.ActiveReports.TextBox();
        this.txtVorname = new DataDynamics.ActiveReports.TextBox();
        this.txtGeburtsdatum = new DataDynamics.ActiveReports.TextBox();
        this.txtAntrag = new DataDynamics.ActiveReports.TextBox();
        this.txtKlassen = new DataDynamics.ActiveReports.TextBox();
        this.txtStatus = new DataDynamics.ActiveReports.TextBox();
        this.lblCreatedAt = new DataDynamics.ActiveReports.Label();
        // 
        // reportHeader
        // 
        this.reportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
        this.lblTitle,
        this.txtTermin,
        this.txtOrt,
        this.txtPruefstelle});
        this.reportHeader.Height = 1.1F;
        this.reportHeader.Name = "reportHeader";
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.ClassName = "Heading1";
        this.lblTitle.Text = "Prüfungstermin - Antritte";
        this.lblTitle.Location = new System.Drawing.PointF(0F, 0F);
        this.lblTitle.Size = new System.Drawing.SizeF(7.48F, 0.3F);
        this.txtTermin.Name = "txtTermin";
        this.txtTermin.Location = new System.Drawing.PointF(0F, 0.4F);
        this.txtTermin.Size = new System.Drawing.SizeF(7.48F, 0.2F);
        this.txtOrt.Name = "txtOrt";
        this.txtOrt.Location = new System.Drawing.PointF(0F, 0.6F);
        this.txtOrt.Size = new System.Drawing.SizeF(7.48F, 0.2F);
        this.txtPruefstelle.Name = "txtPruefstelle";
        this.txtPruefstelle.Location = new System.Drawing.PointF(0F, 0.8F);
        this.txtPruefstelle.Size = new System.Drawing.SizeF(7.48F, 0.2F);
        // 
        // pageHeader
        // 
        this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
        this.lblName,
        this.lblGeburtsdatum,
        this.lblAntrag,
        this.lblKlassen,
        this.lblStatus,
        this.linePageHeader});
        this.pageHeader.Height = 0.3F;
        this.pageHeader.Name = "pageHeader";
        this.lblName.Name = "lblName";
        this.lblName.Style = "Font-Weight: bold; ";
        this.lblName.Text = "Name";
        this.lblName.Location = new System.Drawing.PointF(0F, 0.05F);
        this.lblName.Size = new System.Drawing.SizeF(2.5F, 0.2F);
        this.lblGeburtsdatum.Name = "lblGeburtsdatum";
        this.lblGeburtsdatum.Style = "Font-Weight: bold; ";
        this.lblGeburtsdatum.Text = "Geburtsdatum";
        this.lblGeburtsdatum.Location = new System.Drawing.PointF(2.5F, 0.05F);
        this.lblGeburtsdatum.Size = new System.Drawing.SizeF(1F, 0.2F);
        this.lblAntrag.Name = "lblAntrag";
        this.lblAntrag.Style = "Font-Weight: bold; ";
        this.lblAntrag.Text = "Antrag";
        this.lblAntrag.Location = new System.Drawing.PointF(3.5F, 0.05F);
        this.lblAntrag.Size = new System.Drawing.SizeF(1.3F, 0.2F);
        this.lblKlassen.Name = "lblKlassen";
        this.lblKlassen.Style = "Font-Weight: bold; ";
        this.lblKlassen.Text = "Klassen";
        this.lblKlassen.Location = new System.Drawing.PointF(4.8F, 0.05F);
        this.lblKlassen.Size = new System.Drawing.SizeF(1.4F, 0.2F);
        this.lblStatus.Name = "lblStatus";
        this.lblStatus.Style = "Font-Weight: bold; ";
        this.lblStatus.Text = "Status";
        this.lblStatus.Location = new System.Drawing.PointF(6.2F, 0.05F);
        this.lblStatus.Size = new System.Drawing.SizeF(1.28F, 0.2F);
        this.linePageHeader.Name = "linePageHeader";
        this.linePageHeader.LineWeight = 1F;
        this.linePageHeader.X1 = 0F;
        this.linePageHeader.X2 = 7.48F;
        this.linePageHeader.Y1 = 0.28F;
        this.linePageHeader.Y2 = 0.28F;
        // 
        // detail
        // 
        this.detail.ColumnSpacing = 0F;
        this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
        this.txtNachname,
        this.txtVorname,
        this.txtGeburtsdatum,
        this.txtAntrag,
        this.txtKlassen,
        this.txtStatus});
        this.detail.Height = 0.22F;
        this.detail.Name = "detail";
        this.txtNachname.Name = "txtNachname";
        this.txtNachname.Location = new System.Drawing.PointF(0F, 0F);
        this.txtNachname.Size = new System.Drawing.SizeF(1.25F, 0.2F);
        this.txtVorname.Name = "txtVorname";
        this.txtVorname.Location = new System.Drawing.PointF(1.25F, 0F);
        this.txtVorname.Size = new System.Drawing.SizeF(1.25F, 0.2F);
        this.txtGeburtsdatum.Name = "txtGeburtsdatum";
        this.txtGeburtsdatum.Location = new System.Drawing.PointF(2.5F, 0F);
        this.txtGeburtsdatum.Size = new System.Drawing.SizeF(1F, 0.2F);
        this.txtAntrag.Name = "txtAntrag";
        this.txtAntrag.Location = new System.Drawing.PointF(3.5F, 0F);
        this.txtAntrag.Size = new System.Drawing.SizeF(1.3F, 0.2F);
        this.txtKlassen.Name = "txtKlassen";
        this.txtKlassen.Location = new System.Drawing.PointF(4.8F, 0F);
        this.txtKlassen.Size = new System.Drawing.SizeF(1.4F, 0.2F);
        this.txtStatus.Name = "txtStatus";
        this.txtStatus.Location = new System.Drawing.PointF(6.2F, 0F);
        this.txtStatus.Size = new System.Drawing.SizeF(1.28F, 0.2F);
        // 
        // pageFooter
        // 
        this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
        this.lblCreatedAt});
        this.pageFooter.Height = 0.3F;
        this.pageFooter.Name = "pageFooter";
        this.lblCreatedAt.Name = "lblCreatedAt";
        this.lblCreatedAt.Style = "Font-Size: 8.25pt; ";
        this.lblCreatedAt.Location = new System.Drawing.PointF(0F, 0.05F);
        this.lblCreatedAt.Size = new System.Drawing.SizeF(3F, 0.2F);
        // 
        // AppointmentReport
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
        this.Sections.Add(this.detail);
        this.Sections.Add(this.pageFooter);
        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 9.75pt; font-family: \"Times New Roman\"; font-weight: normal; font-style: normal", "Normal"));
        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold; font-style: normal", "Heading1", "Normal"));
    }
    #endregion
}
