/*
 * Prints theory-exam result documents for one exam participant or for a batch of them, as
 * originals or as copies. The constructor sets the participant, the class info and the original
 * flag, and the load handler sets the two print-option boxes from this PC's supervisor setting and
 * a system parameter. The force and copy buttons call SetData. SetData builds a results report
 * and, if the RTF box is checked, a protocol report, appends their pages into one combined report
 * and exports it. In batch mode each participant is made current in turn, its classes are loaded,
 * it is printed and then it is marked as printed.
 */
using GARTELIX.Global;
using FahrpruefungVerwaltung;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed class ExamResultsForm : Form
{
    /// <summary>
    /// Participant whose documents are built. SetData and both report builders read it, and in
    /// batch mode SetDataforMultiplePTheorie replaces it for each list entry before printing.
    /// </summary>
    private Pruefung_Theorie mUserPruefungTheorie;
    /// <summary>
    /// Class info passed to the reports. It is null from the batch constructor until
    /// PruefungUtil.LoadKlassen fills it for each participant.
    /// </summary>
    private ArrayList mKlassen;
    /// <summary>
    /// When true, the supervisor name comes straight from this PC's settings and nothing is written
    /// back to the participant record. Each constructor overwrites this default.
    /// </summary>
    private bool mOnlyOriginal = true;
    /// <summary>
    /// Used for the original-print permission checks and for marking participants as printed.
    /// </summary>
    private Business boCommon = new Business();
    /// <summary>
    /// Stays empty for the single-participant constructor. A non-empty list sends buForce_Click
    /// down the batch path.
    /// </summary>
    private List<Pruefung_Theorie> mlstPTheorie = new List<Pruefung_Theorie>();
    private IContainer components;
    private GroupBox gbPrintOptions;
    private CheckBox cbPTF;
    private CheckBox cbRtfRegistrations;
    private Button btnPrint;
    private Button btnForce;
    private Button btnCopyDoc;
    private Button btnClose;

    /// <summary>
    /// Dialog für die Erstellung von reports zu einer einzelnen PTheorie
    /// </summary>
    /// <param name="iPruefung_Theorie">Theorie-Teilnehmer</param>
    /// <param name="iKlassen">Info zu Theorie-Klassen für die Anzeige im Report</param>
    /// <param name="iOriginal">flag ob Original oder Kopie angezeigt und gedruckt wird</param>
    public ExamResultsForm(Pruefung_Theorie iPruefung_Theorie, ArrayList iKlassen, bool iOriginal)
    {
        InitializeComponent();
        this.mOnlyOriginal = iOriginal;
        this.mUserPruefungTheorie = iPruefung_Theorie;
        this.mKlassen = iKlassen;
    }

    /// <summary>
    /// Dialog für die Erstellung von reports für mehrere PTheorie
    /// </summary>
    /// <param name="iPruefungen"></param>
    /// <param name="iOriginal"></param>
    public ExamResultsForm(List<Pruefung_Theorie> iPruefungen, bool iOriginal):this(null, null, iOriginal)
    {
        // The copy button is hidden, so in batch mode documents are produced only through the
        // force button.
        this.Text = "Originaldokumente drucken";
        btnCopyDoc.Visible = false;
        mlstPTheorie = iPruefungen;
    }

    /// <summary>
    /// Schließen-Button-Click-Handler
    /// </summary>
    /// <param name="iSender">Object-Refenz der Button Instanz</param>
    /// <param name="ie">EventArgs Objetkt</param>
    private void buClose_Click(object iSender, EventArgs ie)
    {
        this.Close();
    }

    /// <summary>
    /// LogCat Form Load Event Handler
    /// </summary>
    private void MITLogcat_Load(object sender, EventArgs e)
    {
        // The inner assignment sets Enabled to the supervisor flag and Checked to its opposite.
        // This is the same final state the try block sets again, and it is kept if the parameter
        // lookup throws.
        cbPTF.Checked = !(cbPTF.Enabled = InstanceSettings.isAufsichtsPersonOnThisPC);
        try
        {
            bool isRtfExamsEnabled = false;
            bool printSpecialExamResults = false;

            // TryParse leaves the flag false when the parameter text is not a boolean, so the RTF
            // box then starts unchecked.
            bool.TryParse(InstanceSettings.InternalBusiness.getSpecifiedSystemParameterAsString(
                GlobalStatics.SYSPARAM_KEY_PRV.RTF_EXAM, GlobalStatics.SYSPARAM_TEILSYSTEME.FPV)
                .ToString(), out isRtfExamsEnabled);
            cbRtfRegistrations.Checked = isRtfExamsEnabled;

            if (InstanceSettings.isAufsichtsPersonOnThisPC)
            {
                cbPTF.Enabled = true;
                // printSpecialExamResults is false at this point, so a supervisor PC starts with
                // the box enabled but unchecked.
                cbPTF.Checked = printSpecialExamResults;
            }
            else
            {
                // Without a supervisor on this PC, the Sonder-A box is forced on and locked.
                cbPTF.Checked = true;
                cbPTF.Enabled = false;
            }
        }
        catch { }
        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Builds the results report for mUserPruefungTheorie with the resolved supervisor name, and
    /// passes iAddKlasseC to the report's SetData. With a combined report in total, the report is
    /// run and its pages are appended. With total null, or if running or appending throws, the
    /// report is exported on its own. Any other error is logged, not rethrown.
    /// </summary>
    private void SetDataRptPruefungsergebnis(bool iForceShowKlasseC, bool iAddKlasseC,
                                             DataDynamics.ActiveReports.ActiveReport3 total)
    {
        try
        {
            int aufsichtspersonBenutzerId = -1;
            string aufsichtspersonName = string.Empty;
            DataSet ds;
            bool getAufsichtspersonFromAufsichtspersonfeld = false;

            aufsichtspersonName = string.Empty;
            Business fBO = new Business();

            // When mOnlyOriginal is false, the stored supervisor field is tried first. For
            // example, "42" parses to ID 42 and the name is read from that user. "abc" fails to
            // parse and "-5" is negative, and both fall back to this PC's supervisor, or else to
            // ID -1 and an empty name.
            if (!this.mOnlyOriginal)
            {
                try
                {
                    if (!String.IsNullOrEmpty(this.mUserPruefungTheorie.Aufsichtsperson))
                    {
                        try
                        {
                            aufsichtspersonBenutzerId = int.Parse(this.mUserPruefungTheorie.Aufsichtsperson);
                        }
                        catch
                        {
                            // The ID is still -1 here, so the negative check below also takes the
                            // fallback.
                            getAufsichtspersonFromAufsichtspersonfeld = true;
                        }
                        // avoid strange broken examples
                        if (aufsichtspersonBenutzerId < 0)
                        {
                            getAufsichtspersonFromAufsichtspersonfeld = true;
                        }
                        else
                        {
                            ds = fBO.getBenutzerWithBenutzerID(aufsichtspersonBenutzerId);
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                // The name is the first name, a space and the last name from the
                                // first matching row.
                                aufsichtspersonName = ds.Tables[0].Rows[0][GlobalStatics.BN_VORNAME] +
                                                      " " + ds.Tables[0].Rows[0][GlobalStatics.BN_NACHNAME];
                            }
                            else
                            {
                                aufsichtspersonName = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        getAufsichtspersonFromAufsichtspersonfeld = true;
                    }
                    if (getAufsichtspersonFromAufsichtspersonfeld)
                    {
                        // try to get Aufsichtsperson from local client
                        if (InstanceSettings.isAufsichtsPersonOnThisPC)
                        {
                            aufsichtspersonBenutzerId = InstanceSettings.AufsichtsPerson_FPVBenutzerID;
                            aufsichtspersonName = InstanceSettings.AufsichtPersonName;
                        }
                        else
                        {
                            aufsichtspersonBenutzerId = -1;
                            aufsichtspersonName = string.Empty;
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                // Only the name is taken here; the ID stays -1.
                aufsichtspersonName = InstanceSettings.AufsichtPersonName;
            }
            FahrpruefungVerwaltung.reports.Rpt_Pruefungsergebnis rptErgebnis = new FahrpruefungVerwaltung.reports.Rpt_Pruefungsergebnis();
            rptErgebnis.SetData(this.mUserPruefungTheorie, this.mKlassen, aufsichtspersonName, iAddKlasseC);

            // save Aufsichtsperson in PTF
            if (!this.mOnlyOriginal)
            {
                try
                {
                    // Writes back only when the record had no supervisor and an ID was resolved,
                    // which can only be this PC's supervisor from the fallback. An ID parsed from
                    // the field is never saved again.
                    if (String.IsNullOrEmpty(this.mUserPruefungTheorie.Aufsichtsperson) && aufsichtspersonBenutzerId >= 0)
                    {
                        fBO.UpdatePruefungTheorieAufsichtsperson(this.mUserPruefungTheorie.PTheorie_ID, aufsichtspersonBenutzerId);
                    }
                }
                catch { }
            }

            try
            {
                // A non-null total means the caller collects several reports into one document,
                // and the early return skips the standalone export.
                if (total != null)
                {
                    rptErgebnis.Run();
                    total.Document.Pages.AddRange(rptErgebnis.Document.Pages);
                    return;
                }
            }
            catch { }

            // Reached when total is null, or when running and appending failed.
            ExamUtilities.ExportReport(this, rptErgebnis, StringLookup.Get(-613109518), string.Empty, iForceShowKlasseC);
        }
        catch (Exception ex)
        {
            ServiceLogger.writeInternalErrorMessage(ex, StringLookup.Get(-613107801), StringLookup.Get(-613107873));
        }
    }


    /// <summary>
    /// Builds the protocol report for the current participant and handles total the same way as
    /// SetDataRptPruefungsergebnis: it appends and returns, or else exports the report alone.
    /// Errors are logged.
    /// </summary>
    private void SetDataRptRTF(bool iForceShowKlasseC, bool iAddKlasseC, DataDynamics.ActiveReports.ActiveReport3 total)
    {
        try
        {
            ExamProtocolReport rptRtf = new ExamProtocolReport();
            rptRtf.BuildReport(this.mUserPruefungTheorie, this.mKlassen, false, false);
            try
            {
                if (total != null)
                {
                    rptRtf.Run();
                    total.Document.Pages.AddRange(rptRtf.Document.Pages);
                    return;
                }
            }
            catch { }

            ExamUtilities.ExportReport(this, rptRtf, StringLookup.Get(-613107891), string.Empty, iForceShowKlasseC);
        }
        catch (Exception ex)
        {
            ServiceLogger.writeInternalErrorMessage(ex, StringLookup.Get(-613107867), StringLookup.Get(-613107873));
        }
    }

    /// <summary>
    /// Entry point for printing the current participant. It first stores exam statistics as the
    /// participant's status, then builds one or two combined documents and exports each. Errors in
    /// the statistics step are swallowed and errors inside the report builders are logged. Other
    /// errors reach the caller, and the finally block restores the cursor either way.
    /// </summary>
    private void SetData(bool iForceShowKlasseC, bool iAddKlasseC)
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A failure here leaves Status unchanged, and printing continues.
                this.mUserPruefungTheorie.Status = ExamUtilities.WriteExamStatistics(this.mKlassen, this.mUserPruefungTheorie.PTheorie_ID, new Business());
            }
            catch { }

            DataDynamics.ActiveReports.ActiveReport3 total = null;

            // With both flags true, as in an authorised single force (SetData(true, true)), two
            // documents are exported. The first is built with addKlasseC false and the second with
            // true. Each holds the results report and, if the RTF box is checked, the protocol
            // report.
            if (iAddKlasseC && iForceShowKlasseC)
            {
                total = new DataDynamics.ActiveReports.ActiveReport3();
                this.SetDataRptPruefungsergebnis(iForceShowKlasseC, false, total);
                if (cbRtfRegistrations.Checked)
                    this.SetDataRptRTF(iForceShowKlasseC, false, total);

                if (total != null)
                    ExamUtilities.ExportReport(this, total, StringLookup.Get(-613109518), string.Empty, iForceShowKlasseC, false);

                // A fresh report, so the second document does not carry the first one's pages.
                total = new DataDynamics.ActiveReports.ActiveReport3();
                this.SetDataRptPruefungsergebnis(iForceShowKlasseC, true, total);
                if (cbRtfRegistrations.Checked)
                    this.SetDataRptRTF(iForceShowKlasseC, true, total);

                if (total != null)
                    ExamUtilities.ExportReport(this, total, StringLookup.Get(-613109518), string.Empty, iForceShowKlasseC, false);
            }
            else
            {
                // Any other flag combination exports a single document, and the Sonder-A box
                // decides addKlasseC rather than the iAddKlasseC argument.
                total = new DataDynamics.ActiveReports.ActiveReport3();
                this.SetDataRptPruefungsergebnis(iForceShowKlasseC, cbPTF.Checked, total);
                if (cbRtfRegistrations.Checked)
                    this.SetDataRptRTF(iForceShowKlasseC, cbPTF.Checked, total);

                if (total != null)
                    ExamUtilities.ExportReport(this, total, StringLookup.Get(-613109518), string.Empty, iForceShowKlasseC, false);
            }
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Button-Click-Handler Druckereinstellungen
    /// </summary>
    /// <param name="sender">Referenz der Button-Instanz</param>
    /// <param name="e">System EventArgs</param>
    private void buPrint_Click(object sender, EventArgs e)
    {
        // Opens the printer settings dialog modally; nothing is printed from here.
        PrinterSelectionForm settingsForm = new PrinterSelectionForm();

        settingsForm.ShowDialog();
        return;
    }

    /// <summary>
    /// Force-print handler. In batch mode with a supervisor on this PC and the Sonder-A box
    /// checked, every entry is printed with second argument false. With a supervisor but the box
    /// unchecked, each entry is checked for original-print permission. Without a supervisor, every
    /// entry is printed with false. For a single participant, a permitted user gets SetData(true,
    /// true); anyone else gets copies after confirming. The form closes afterwards unless an
    /// exception is logged first.
    /// </summary>
    private void buForce_Click(object iSender, EventArgs ie)
    {
        try
        {
            // Task list
            if (mlstPTheorie.Count > 0)
            {
                if (InstanceSettings.isAufsichtsPersonOnThisPC && cbPTF.Checked)
                {
                    this.SetDataforMultiplePTheorie(mlstPTheorie, false);
                    Close();
                    return;
                }
                if (InstanceSettings.isAufsichtsPersonOnThisPC)
                {
                    // Splits the list by permission. For example, three entries with two permitted
                    // give two allowed and one disallowed, which triggers the confirmation below.
                    List<Pruefung_Theorie> lstPTheorieTmpAllowed = new List<Pruefung_Theorie>();
                    List<Pruefung_Theorie> lstPTheorieTmpDisAllowed = new List<Pruefung_Theorie>();
                    foreach (Pruefung_Theorie singlePTheorie in mlstPTheorie)
                    {
                        if (boCommon.IsAufsichtsPersonAllowedToPrintOriginal(singlePTheorie, InstanceSettings.AufsichtsPerson_FPVBenutzerID))
                        {
                            lstPTheorieTmpAllowed.Add(singlePTheorie);
                        }
                        else
                        {
                            lstPTheorieTmpDisAllowed.Add(singlePTheorie);
                        }
                    }

                    if (lstPTheorieTmpDisAllowed.Count > 0)
                    {
                        if (
                        MessageBox.Show(
                            "Sie sind nicht berechtigt, für alle Ausgewählte Prüfungsteilnehmer Original-Dokumente zu drucken." + Environment.NewLine +
                            "Es werden nur für Sie freigegebene Prüfungsteilnehmer der Liste erzwungen und Sie erhalten für diese Prüfungsteilnehmer Original-Dokumente." + Environment.NewLine +
                            "Von den anderen Prüfungsteilnehmern erhalten Sie nur Kopien. Möchten sie fortsetzen?",
                            "Erzwingen und Drucken",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning) == DialogResult.Yes
                        )
                        {
                            // On Yes, the permitted entries are printed with true and the rest
                            // with false, in that order.
                            this.SetDataforMultiplePTheorie(lstPTheorieTmpAllowed, true);
                            this.SetDataforMultiplePTheorie(lstPTheorieTmpDisAllowed, false);
                            Close();
                            return;
                        }

                        // On No, the form closes without printing any entry.
                        Close();
                        return;
                    }
                    // When every entry is permitted, all are printed with true without asking.
                    this.SetDataforMultiplePTheorie(lstPTheorieTmpAllowed, true);
                    Close();
                    return;
                }
                this.SetDataforMultiplePTheorie(mlstPTheorie, false);
                Close();
                return;
            }
            // One Pruefung / No Task list
            if (boCommon.IsAufsichtsPersonAllowedToPrintOriginal(this.mUserPruefungTheorie, InstanceSettings.AufsichtsPerson_FPVBenutzerID))
            {
                // A permitted user takes the two-document branch of SetData.
                this.SetData(true, true);
                Close();
                return;
            }
            if (
                    MessageBox.Show(
                        "Sie sind nicht berechtigt, Original-Dokumente zu drucken." + Environment.NewLine +
                        "Es werden nur Dokumente als Kopie gedruckt. Möchten sie fortsetzen?",
                        "Erzwingen und Drucken",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.Yes
                    )
            {
                // Without permission, Yes calls SetData(true, false), which takes the
                // single-document branch where the Sonder-A box decides the report variant. No
                // prints nothing.
                SetData(true, false);
            }
            Close();
        }
        catch (Exception ex)
        {
            ServiceLogger.writeInternalErrorMessage(ex, StringLookup.Get(-613071709), StringLookup.Get(-613071779));
        }
    }

    /// <summary>
    /// Prints each list entry in turn through SetData. Because SetData reads the shared fields, the
    /// current participant must be set and its classes loaded before each call. After the loop the
    /// fields hold the last entry.
    /// </summary>
    private void SetDataforMultiplePTheorie(List<Pruefung_Theorie> iPTheorieList, bool iSetPrintedStatus)
    {
        foreach (Pruefung_Theorie singlePTheorie in iPTheorieList)
        {
            this.mUserPruefungTheorie = singlePTheorie;
            // Falls back to the current time when the appointment date cannot be read.
            DateTime termindatum = DateTime.Now;
            try
            {
                termindatum = this.mUserPruefungTheorie.PruefungsTermin.Datum;
            }
            catch { }
            // Replaces mKlassen by reference with the classes for this participant's modules on
            // that date.
            PruefungUtil.LoadKlassen(this.mUserPruefungTheorie.PTheorie_ID, mUserPruefungTheorie.Theorie_Module, termindatum, ref this.mKlassen);
            this.SetData(true, iSetPrintedStatus);

            // Each entry is marked printed whatever iSetPrintedStatus was. If SetData throws, the
            // loop stops before the current entry is marked.
            this.boCommon.setPrintedState(this.mUserPruefungTheorie.PTheorie_ID, true);
        }
    }


    /// <summary>
    /// Copy handler. Its first argument is false, which always sends SetData to the single-document
    /// branch, where the Sonder-A box, not the second argument, chooses the report variant.
    /// </summary>
    private void buKopie_Click(object sender, EventArgs e)
    {
        if (cbPTF.Checked)
        {
            this.SetData(false, false);
        }
        else
        {
            this.SetData(false, true);
        }
    }

    /// <summary>
    /// Form-Dispose Override
    /// </summary>
    /// <param name="disposing">dispose flag</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Vom Windows Form Designer benötige Methode - der Inhalt der Methode
    /// darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamResultsForm));
        this.gbPrintOptions = new System.Windows.Forms.GroupBox();
        this.cbPTF = new System.Windows.Forms.CheckBox();
        this.cbRtfRegistrations = new System.Windows.Forms.CheckBox();
        this.btnPrint = new System.Windows.Forms.Button();
        this.btnForce = new System.Windows.Forms.Button();
        this.btnCopyDoc = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.gbPrintOptions.SuspendLayout();
        this.SuspendLayout();
        // 
        // gbPrintOptions
        // 
        this.gbPrintOptions.Controls.Add(this.cbPTF);
        this.gbPrintOptions.Controls.Add(this.cbRtfRegistrations);
        this.gbPrintOptions.Location = new System.Drawing.Point(12, 12);
        this.gbPrintOptions.Name = "gbPrintOptions";
        this.gbPrintOptions.Size = new System.Drawing.Size(318, 55);
        this.gbPrintOptions.TabIndex = 8;
        this.gbPrintOptions.TabStop = false;
        this.gbPrintOptions.Text = "Druck-Optionen";
        // 
        // cbPTF
        // 
        this.cbPTF.AutoSize = true;
        this.cbPTF.Enabled = false;
        this.cbPTF.Location = new System.Drawing.Point(243, 23);
        this.cbPTF.Name = "cbPTF";
        this.cbPTF.Size = new System.Drawing.Size(65, 17);
        this.cbPTF.TabIndex = 8;
        this.cbPTF.Text = "Sonder-A";
        this.cbPTF.UseVisualStyleBackColor = true;
        // 
        // cbRtfRegistrations
        // 
        this.cbRtfRegistrations.AutoSize = true;
        this.cbRtfRegistrations.Location = new System.Drawing.Point(7, 23);
        this.cbRtfRegistrations.Name = "cbRtfRegistrations";
        this.cbRtfRegistrations.Size = new System.Drawing.Size(67, 17);
        this.cbRtfRegistrations.TabIndex = 0;
        this.cbRtfRegistrations.Text = "RTF-Anm";
        this.cbRtfRegistrations.UseVisualStyleBackColor = true;
        // 
        // btnPrint
        // 
        this.btnPrint.Location = new System.Drawing.Point(93, 81);
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(75, 23);
        this.btnPrint.TabIndex = 12;
        this.btnPrint.Text = "Einstellung";
        this.btnPrint.UseVisualStyleBackColor = true;
        this.btnPrint.Click += new System.EventHandler(this.buPrint_Click);
        // 
        // btnForce
        // 
        this.btnForce.Location = new System.Drawing.Point(12, 81);
        this.btnForce.Name = "btnForce";
        this.btnForce.Size = new System.Drawing.Size(75, 23);
        this.btnForce.TabIndex = 11;
        this.btnForce.Text = "Erzwingen";
        this.btnForce.UseVisualStyleBackColor = true;
        this.btnForce.Click += new System.EventHandler(this.buForce_Click);
        // 
        // btnCopyDoc
        // 
        this.btnCopyDoc.Location = new System.Drawing.Point(174, 81);
        this.btnCopyDoc.Name = "btnCopyDoc";
        this.btnCopyDoc.Size = new System.Drawing.Size(75, 23);
        this.btnCopyDoc.TabIndex = 10;
        this.btnCopyDoc.Text = "Kopie";
        this.btnCopyDoc.UseVisualStyleBackColor = true;
        this.btnCopyDoc.Click += new System.EventHandler(this.buKopie_Click);
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnClose.Location = new System.Drawing.Point(255, 81);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 9;
        this.btnClose.Text = "Beenden";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.buClose_Click);
        // 
        // LOGCAT
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(349, 122);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.btnForce);
        this.Controls.Add(this.btnCopyDoc);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.gbPrintOptions);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LOGCAT";
        this.Text = "Dokumente drucken";
        this.Load += new System.EventHandler(this.MITLogcat_Load);
        this.gbPrintOptions.ResumeLayout(false);
        this.gbPrintOptions.PerformLayout();
        this.ResumeLayout(false);

    }
}
