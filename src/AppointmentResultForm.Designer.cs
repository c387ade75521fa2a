using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using FahrpruefungVerwaltung;
using BMVIT = GARTELIX;
using BMVITUtility = GARTELIXUtility;

public sealed class AppointmentResultForm : System.Windows.Forms.Form
{
  private bool succeeded;
  private Business business = new Business();
  private string resultText = string.Empty;
  private string errorText = StringLookup.gr(-613109053);
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.TextBox messageTextBox;
  private System.Windows.Forms.Label titleLabel;
  private System.Windows.Forms.Button okButton;
  public AppointmentResultForm()
  {
    InitializeComponent();
  }

  public AppointmentResultForm(Pruefungstermin pruefungstermin)
  {
    InitializeComponent();
    SubmitAppointment(pruefungstermin);
  }

  public bool IsSucceeded()
  {
    return this.succeeded;
  }

  private void SetSucceeded(bool value)
  {
    this.succeeded = value;
  }

  private string BuildRequestXml(Pruefungstermin pruefungstermin)
  {
    BMVIT.XML_PS.FSOPrueflisteRequest.pruefungstermin pruefungsterminRequest = new BMVIT.XML_PS.FSOPrueflisteRequest.pruefungstermin();
    pruefungsterminRequest.id = pruefungstermin.PT_ID;
    pruefungsterminRequest.datum = pruefungstermin.Datum.ToString();
    pruefungsterminRequest.typ = pruefungstermin.Typ.ToString();

    DataSet allAntritteByPTIDSuchenAb = this.business.GetAllAntritteByPT_IDSuchenAb(pruefungstermin.PT_ID, string.Empty);

      BMVIT.XML_PS.FSOPrueflisteRequest.pruefungsterminKandidat candidate = null;
      int kandidatCount = 0;
      pruefungsterminRequest.kandidaten = new BMVIT.XML_PS.FSOPrueflisteRequest.pruefungsterminKandidat[allAntritteByPTIDSuchenAb.Tables[0].Rows.Count];
      foreach (System.Data.DataRow dataRow in allAntritteByPTIDSuchenAb.Tables[0].Rows)
      {
          Pruefung_Theorie pruefung_Theorie = new Pruefung_Theorie(dataRow);
          candidate = new BMVIT.XML_PS.FSOPrueflisteRequest.pruefungsterminKandidat();
          candidate.antragId = (int)pruefung_Theorie.Antrag.Antrag_ID;
          candidate.antragsnummer = pruefung_Theorie.Antrag.Antragsnummer;
          candidate.name = dataRow[StringLookup.gr(-613140004)].ToString() + StringLookup.gr(-613129690) + dataRow[StringLookup.gr(-613129556)].ToString();
          pruefungsterminRequest.kandidaten[kandidatCount] = candidate;
          kandidatCount++;
      }

      BMVITUtility.XML.XMLValidationResult result = null;
    // XML Generierung
    string xml = BMVITUtility.XML.XMLTransport.getXMLStringForObject(pruefungsterminRequest, InstanceSettings.XSDPath + StringLookup.gr(-613109104), ref result);

    if (!result.IsValid)
    {
      // FEHLER 
      FahrpruefungVerwaltung.ServiceLogger.writeLogMessageToDataBase(BMVIT.Global.Messages_CONST.MESSAGE_CODES.LINE_2438_CODE, StringLookup.gr(-613109072), StringLookup.gr(-613109075) + result.ExceptionMessage?.ToString());
    }
    if (!result.IsValid)
      return string.Empty;
    else
      return xml;
  }

  private void SubmitAppointment(Pruefungstermin pruefungstermin)
  {
    try
    {
      string xml = this.BuildRequestXml(pruefungstermin);
      if (string.IsNullOrEmpty(xml))
      {
        this.messageTextBox.Text = this.errorText;
        FahrpruefungVerwaltung.ServiceLogger.writeLogMessageToDataBase(BMVIT.Global.Messages_CONST.MESSAGE_CODES.LINE_2438_CODE, StringLookup.gr(-613109072), StringLookup.gr(-613109169));
      }
      else
      {
          PsWebServiceClient bind = new PsWebServiceClient();
          string xmlResponse = bind.FSOPrueflisteRequest(InstanceSettings.Lizenznummer + StringLookup.gr(-613133607), InstanceSettings.Cert_ThumbPrint, Environment.MachineName, xml);
          BMVITUtility.XML.XMLValidationResult result = null;
          // VALIDATE XML
          BMVIT.XML_PS.FSOPrueflisteRequest.pruefungstermin objectFromXmlString = (BMVIT.XML_PS.FSOPrueflisteRequest.pruefungstermin)BMVITUtility.XML.XMLTransport.getObjectFromXMLString(xmlResponse, InstanceSettings.XSDPath + StringLookup.gr(-613109104), typeof (BMVIT.XML_PS.FSOPrueflisteRequest.pruefungstermin), ref result);
          if (!result.IsValid)
          {
            this.messageTextBox.Text = this.errorText;
            FahrpruefungVerwaltung.ServiceLogger.writeLogMessageToDataBase(BMVIT.Global.Messages_CONST.MESSAGE_CODES.LINE_2438_CODE, StringLookup.gr(-613109072), StringLookup.gr(-613109199) + xmlResponse);
          }
          else
          {
            this.resultText = objectFromXmlString.status.Equals(StringLookup.gr(-613128734)) ? StringLookup.gr(-613108768) : objectFromXmlString.statusMessage;
            foreach (BMVIT.XML_PS.FSOPrueflisteRequest.pruefungsterminKandidat kandidaten in objectFromXmlString.kandidaten)
            {
              if (kandidaten.status.Equals(StringLookup.gr(-613152388)))
                  this.resultText = this.resultText + System.Environment.NewLine + kandidaten.name + StringLookup.gr(-613129690) + kandidaten.statusMessage;
              else
              {
                  kandidaten.statusMessage = string.Empty;
                  kandidaten.status = string.Empty;
              }
              this.business.updatePruefung_TheorieWithFSRData(objectFromXmlString.id, kandidaten.antragId, kandidaten.status, kandidaten.statusMessage);
            }
            objectFromXmlString.statusMessage = string.IsNullOrEmpty(objectFromXmlString.statusMessage) ? string.Empty : objectFromXmlString.statusMessage;
            this.business.updatePruefungsterminWithFSRData(objectFromXmlString.id, objectFromXmlString.status, objectFromXmlString.statusMessage, string.Empty);
            this.messageTextBox.Text = this.resultText;
            this.SetSucceeded(objectFromXmlString.status.Equals(StringLookup.gr(-613128734)));
          }
      }
    }
    catch (System.Exception ex)
    {
      FahrpruefungVerwaltung.ServiceLogger.writeLogMessageToDataBase(BMVIT.Global.Messages_CONST.MESSAGE_CODES.LINE_2438_CODE, StringLookup.gr(-613109072), StringLookup.gr(-613108850) + ex.ToString());
      this.messageTextBox.Text = this.errorText + StringLookup.gr(-613139837) + ex.Message;
    }
  }

  private void OkButton_Click(object sender, EventArgs e)
  {
    this.Close();
  }

  public bool TrySubmit(Pruefungstermin pruefungstermin, out string meldung)
  {
    this.SubmitAppointment(pruefungstermin);
    meldung = this.messageTextBox.Text;
    return this.IsSucceeded();
  }


  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.messageTextBox = new System.Windows.Forms.TextBox();
    this.titleLabel = new System.Windows.Forms.Label();
    this.okButton = new System.Windows.Forms.Button();
    this.SuspendLayout();
    this.messageTextBox.CausesValidation = false;
    this.messageTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.messageTextBox.HideSelection = false;
    this.messageTextBox.Location = new System.Drawing.Point(12, 38);
    this.messageTextBox.Multiline = true;
    this.messageTextBox.Name = StringLookup.gr(-613108823);
    this.messageTextBox.ReadOnly = true;
    this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.messageTextBox.Size = new System.Drawing.Size(456, 120);
    this.messageTextBox.TabIndex = 2;
    this.messageTextBox.TabStop = false;
    this.titleLabel.AutoSize = true;
    this.titleLabel.Font = new System.Drawing.Font(StringLookup.gr(-613137238), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
    this.titleLabel.Location = new System.Drawing.Point(12, 19);
    this.titleLabel.Name = StringLookup.gr(-613108924);
    this.titleLabel.Size = new System.Drawing.Size(48, 16);
    this.titleLabel.TabIndex = 1;
    this.titleLabel.Text = StringLookup.gr(-613108876);
    this.okButton.Location = new System.Drawing.Point(393, 164);
    this.okButton.Name = StringLookup.gr(-613152699);
    this.okButton.Size = new System.Drawing.Size(75, 23);
    this.okButton.TabIndex = 0;
    this.okButton.Text = StringLookup.gr(-613128734);
    this.okButton.UseVisualStyleBackColor = true;
    this.okButton.Click += new System.EventHandler(this.OkButton_Click);
    this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CausesValidation = false;
    this.ClientSize = new System.Drawing.Size(480, 199);
    this.Controls.Add(this.okButton);
    this.Controls.Add(this.titleLabel);
    this.Controls.Add(this.messageTextBox);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringLookup.gr(-613109072);
    this.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.ShowIcon = false;
    this.Text = StringLookup.gr(-613109072);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
