/*
 * Exchanges XML data between the local exam database, reached through Business, and a remote web
 * service reached through PsWebServiceClient. Runs start either from this dialog or from callers
 * that never show it. Each request fills the placeholders of one envelope template with the
 * credentials loaded by Client_XMLData_Load, a transfer type and a data fragment, sends it, and
 * saves the raw response to a temp file. An Antrag transfer imports applications and can write
 * confirmation files; a Pruefung transfer sends a session's attempts, stores the returned statuses
 * and can export the list. Dialog runs use a worker thread, and appendOutput,
 * cleanupButtonLabelState and selectedStandortRow move UI access onto the dialog's thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using GARTELIX.Global;
using static GARTELIX.Global.Messages_CONST;
using GARTELIXUtility.XML;
using FsrExchange = GARTELIX_V3_8.XML_FPV.FSOFSRExchange;
using FahrpruefungVerwaltung.Properties;

namespace FahrpruefungVerwaltung {

  /// <summary>
  /// The state fields below are read and written both by the dialog's thread and by the worker
  /// thread that startTransferGARTELIX starts, and they decide which request is built and how its
  /// response is handled.
  /// </summary>
  public sealed class TransferForm : Form {
    #region member variables
    /// <summary>
    /// Envelope for every request. The FPV tokens are filled by plain string Replace calls, and
    /// FPVData takes the request fragment. FPVVersionFSR must be replaced before FPVVersion: the
    /// latter is a prefix of the former, so replacing it first would leave "FSR" behind the version
    /// number.
    /// </summary>
    private const string XML_REQUEST_TEMPLATE =
        "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
        "<FSOFSRExchange Version=\"3.8.0\" xmlns=\"http://www.fsr.example/fsofsr\">" +
        "<Data>" +
        "<USR>" +
        "<User>FPVLogin</User>" +
        "<Password>FPVPassWord</Password>" +
        "<Type>FPVType</Type>" +
        "</USR>" +
        "FPVData" +
        "<SystemInfo>" +
        "<UserId>FPVUserId</UserId>" +
        "<VersionClient>FPVVersion</VersionClient>" +
        "FPVVersionFSR" +
        "</SystemInfo>" +
        "</Data>" +
        "</FSOFSRExchange>";

    /// <summary>
    /// Worker thread of the last dialog-started transfer, which Cancel_Button_Click aborts. It
    /// stays null until the first threaded run; batch runs and SubmitTermin never set it.
    /// </summary>
    Thread sta;
    /// <summary>
    /// Mode set by the constructor or by RunSynchronously. startTransferGARTELIX maps Abfrage to an
    /// Antrag transfer and Uebertragung to a Pruefung transfer, and Client_XMLData_Load relabels
    /// the OK button for Abfrage.
    /// </summary>
    string m_szXMLResponseType = String.Empty;
    /// <summary>
    /// Site id given by RunSynchronously or SubmitTermin. When it is empty, the transfer reads the
    /// id from the selected combo box row instead; both entry points clear it again afterwards.
    /// </summary>
    string m_standortId = String.Empty;
    Business m_Business = new Business();
    /// <summary>
    /// Transfer type. It is written into the request's Type element and passed to the web service,
    /// and after the response arrives it selects which parsing branch runs.
    /// </summary>
    string m_szDataTransferType = String.Empty;
    /// <summary>
    /// Status code of the last PruefListe response, which SubmitTermin returns.
    /// </summary>
    string returnCode = String.Empty;
    string m_XSDfileName = InstanceSettings.XSDPath + "FSOFSRExchange.xsd";
    /// <summary>
    /// Site table bound to comboBox_Standort: column 0 is read as the site id and column 1 is
    /// displayed.
    /// </summary>
    public DataSet standortData;
    /// <summary>
    /// Selected site row, fetched again through selectedStandortRow before each use.
    /// </summary>
    DataRow m_drData;
    /// <summary>
    /// RunSynchronously sets this before its batch run, so confirmation files are written for every
    /// imported application.
    /// </summary>
    public bool exportEnabled = false;
    /// <summary>
    /// When true, the Pruefung path exports the returned list even if the ExportPruefliste setting
    /// is off. SubmitTermin sets it.
    /// </summary>
    public bool sendAllRequested = false;
    public List<Antrag> antraege = new List<Antrag>();
    /// <summary>
    /// Exam session id used when m_kalenderToGARTELIX is set. Otherwise getPruefungsterminID reads
    /// it from an open ExamAttemptsForm.
    /// </summary>
    int m_Pruefungstermin_ID = 0;
    /// <summary>
    /// When true, getPruefungsterminID returns m_Pruefungstermin_ID instead of searching the open
    /// forms. SubmitTermin sets it, and it stays set for the rest of the form's life.
    /// </summary>
    bool m_kalenderToGARTELIX = false;
    /// <summary>
    /// Start time of the last transfer that passed the five-second spacing check. MinValue means
    /// none has passed yet on this form.
    /// </summary>
    DateTime lastActionDate = DateTime.MinValue;

    /// <summary>
    /// Sites parsed from the last Standort response. The list is cleared at the start of each fetch
    /// and handed out as is by GetStandorte.
    /// </summary>
    List<FsrExchange.Standort> m_listStandorte = new List<FsrExchange.Standort>();
    #endregion
    #region constructor / destructor
    /// <summary>
    /// erzeugt ein neues Objekt
    /// </summary>
    /// <param name="p_sz_title"></param>
    /// <param name="p_sz_modus"></param>
    public TransferForm(string p_sz_title, string p_sz_modus) {
      InitializeComponent();
      this.Text = p_sz_title;
      m_szXMLResponseType = p_sz_modus;
    }

    /// <summary>
    /// Leaves the mode empty; the public entry points below set the mode or transfer type they need
    /// before they transfer.
    /// </summary>
    public TransferForm() {
      InitializeComponent();
    }
    #endregion
    /// <summary>
    /// do Batch-Transfer between GARTELIX an FPV
    /// </summary>
    /// <param name="p_sz_StandortId"></param>
    public void RunSynchronously(string p_sz_StandortId)
    {
      try
      {
        // Abfrage makes startTransferGARTELIX pick the Antrag transfer type.
        m_szXMLResponseType = XML_MODUS_CONST.Abfrage;
        Client_XMLData_Load(null, null);
        m_standortId = p_sz_StandortId;
        this.exportEnabled = true;

        if (textBox_User.Text.Length <= 0 || textBox_PW.Text.Length <= 0 || textBox_CertThumb.Text.Length <= 0)
        {
          MessageBox.Show(String.Format(Resources.RALRIVELInfoText5), Resources.Title1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }

        // true keeps the transfer on this thread, so it finishes before this method returns.
        startTransferGARTELIX(true);
      }
      catch (Exception ex)
      {
        // Exceptions are logged under this code; the finally still clears the site id.
        ServiceLogger.writeInternalErrorMessage(ex, "200422-1000", "Client_XMLData.doBatchTransfer");
      }
      finally
      {
        m_standortId = string.Empty;
      }
    }

    /// <summary>
    /// do Transfer between KALENDER an RALRIVEL
    /// </summary>
    /// <param name="p_pt"></param>
    /// <param name="p_sz_StandortId"></param>
    public string SubmitTermin(Pruefungstermin p_pt, string p_sz_StandortId)
    {
      m_szDataTransferType = XML_MODUS_CONST.Pruefung;
      m_standortId = p_sz_StandortId;
      m_kalenderToGARTELIX = true;

      Client_XMLData_Load(null, null);
      this.m_Pruefungstermin_ID = p_pt.PT_ID;
      // Forces the list export after the response is processed, whatever the ExportPruefliste
      // setting says.
      this.sendAllRequested = true;

      if (textBox_User.Text.Length <= 0 || textBox_PW.Text.Length <= 0 || textBox_CertThumb.Text.Length <= 0)
      {
        MessageBox.Show(String.Format(Resources.RALRIVELInfoText3), Resources.Title1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        m_standortId = string.Empty;
        return string.Empty;
      }

      // Runs synchronously. returnCode is set only when a PruefListe response with child nodes is
      // read; otherwise it stays empty.
      returnCode = string.Empty;
      doBMVITXMLTransfer();
      m_standortId = string.Empty;
      return returnCode;
    }
    #region private evet handler

    /// <summary>
    /// button_bmp serves as both Close and Cancel: its text is button_bmp5 while idle and
    /// button_bmp1 while busy. When idle, it aborts any leftover thread and closes the dialog. When
    /// busy, it aborts the worker and restores the idle controls. Failures of Abort are ignored.
    /// </summary>
    private void Cancel_Button_Click(object sender, EventArgs e)
    {
      if (button_bmp.Text.Equals(Resources.button_bmp5))
      {
        try
        {
          //cancel the thread so transfert will stop
          if (sta != null) 
          {
            // Abort raises ThreadAbortException in the worker. doBMVITXMLTransfer catches it
            // without writing any output, and the runtime re-raises it at the end of each catch,
            // so the thread ends.
            sta.Abort();
          }
        }
        catch
        {}

        Close();        
        return;        
      }

      try
      {
        //cancel the thread so transfert will stop
        if (sta != null) 
        {
          sta.Abort();
        }
      }
      catch
      {}
      cleanupButtonLabelState();     
    }

    /// <summary>
    /// A site row must exist and be selected, because the threaded transfer reads the site id from
    /// the selected row. The transfer then starts on a worker thread.
    /// </summary>
    private void Ok_Button_Click(object sender, EventArgs e)
    {
      if (standortData.Tables[0].Rows.Count <= 0)
      {
        MessageBox.Show(Resources.OSTAGANTRAGERROR1);
        return;
      }

      if (comboBox_Standort.SelectedItem == null)
      {
        MessageBox.Show(Resources.OSTAGANTRAGERROR2);
        return;
      }

      startTransferGARTELIX(false);
    }

    /// <summary>
    /// Start Transfer as Thread
    /// </summary>
    private void startTransferGARTELIX(bool p_isFromBatch)
    {
      richTextBox_output.Text = string.Empty;
      if (textBox_User.Text.Trim().Length == 0)
      {
        richTextBox_output.Text = "Bitte geben Sie den Benutzernamen ein.";
        return;
      }
      if (textBox_PW.Text.Trim().Length == 0)
      {
        richTextBox_output.Text = "Bitte geben Sie das Passwort ein.";
        return;
      }

      setButtonLabelStateBusy();

      string sz_modus = m_szXMLResponseType;
      if (sz_modus == XML_MODUS_CONST.Abfrage)
      {
        m_szDataTransferType = XML_MODUS_CONST.Antrag;
      }
      else if (sz_modus == XML_MODUS_CONST.Uebertragung)
      {
        m_szDataTransferType = XML_MODUS_CONST.Pruefung;
      }
      else
      {
        return;
      }

      if (p_isFromBatch)
      {
        doBMVITXMLTransfer();
        return;
      }

      sta = new Thread(new ThreadStart(doBMVITXMLTransfer));
      sta.Start();
    }

    private void setButtonLabelStateBusy()
    {
      button_OK.Enabled = false;
      button_bmp.Text = Resources.button_bmp1;
      picture_plus.Visible = false;
      pictureBox_forAInfo.Visible = true;
    }

    private void cleanupButtonLabelState()
    {
      // The transfer thread calls this too; the controls are changed on the dialog's own thread.
      if (InvokeRequired)
      {
        Invoke(new MethodInvoker(cleanupButtonLabelState));
        return;
      }
      button_OK.Enabled = true;
      button_bmp.Text = Resources.button_bmp5;
      pictureBox_forAInfo.Visible = false;
      picture_plus.Visible = true;
    }

    /// <summary>
    /// appends to the output box, on the dialog's own thread like cleanupButtonLabelState
    /// </summary>
    private void appendOutput(string p_szText)
    {
      if (InvokeRequired)
      {
        Invoke(new MethodInvoker(delegate { appendOutput(p_szText); }));
        return;
      }
      richTextBox_output.Text += p_szText;
    }

    /// <summary>
    /// liefert die Zeile des gewählten Standorts, gelesen auf dem Thread des Dialogs
    /// </summary>
    private DataRow selectedStandortRow()
    {
      if (InvokeRequired)
      {
        return (DataRow)Invoke(new Func<DataRow>(selectedStandortRow));
      }
      return ((DataRowView)comboBox_Standort.SelectedItem).Row;
    }

    /// <summary>
    /// Runs as the Load handler and is also called directly by RunSynchronously, SubmitTermin and
    /// GetStandorte, so credentials and sites are present even when the dialog is never shown. Only
    /// the first Pruefstelle row supplies user, thumbprint and password; with no rows, the text
    /// boxes keep their current values.
    /// </summary>
    private void Client_XMLData_Load(object sender, EventArgs e)
    {
      DataSet lds_getAllData = m_Business.GetAllFromPruefstelle();
      if (lds_getAllData.Tables[0].Rows.Count > 0)
      {
        textBox_User.Text = lds_getAllData.Tables[0].Rows[0]["LOGIN"].ToString();
        textBox_CertThumb.Text = lds_getAllData.Tables[0].Rows[0]["ThumbPrint12"].ToString();
        textBox_PW.Text = lds_getAllData.Tables[0].Rows[0]["PASSWORT"].ToString();
      }

      // DropDownList rules out free text, so SelectedItem is either a bound row or null.
      comboBox_Standort.DropDownStyle = ComboBoxStyle.DropDownList;
      reloadComboBoxStandortData();

      string sz_modus = this.m_szXMLResponseType;
      if (sz_modus == XML_MODUS_CONST.Abfrage)
      {
        button_OK.Text = Resources.BtnFromGARTELIX;
      }
    }

    /// <summary>
    /// Builds the request for m_szDataTransferType, sends it, and processes the response for Antrag
    /// or Pruefung; any other type skips both branches. All output and control changes go through
    /// the marshalling helpers, so this method runs the same on the worker or on the caller's
    /// thread. Failures are written to the output box and the busy state is reset.
    /// writeDataToLogFile then reports any application errors found in the response.
    /// </summary>
    private void doBMVITXMLTransfer()
    {
      try
      {
        // Spacing check: with a run started at 10:00:00, a new run at 10:00:03 is refused (3 < 5
        // seconds) and one at 10:00:06 goes ahead. A refused run leaves lastActionDate unchanged
        // and returns before any request or log output.
        if (lastActionDate != System.DateTime.MinValue)
        {
          var currentDate = DateTime.Now;
          if (currentDate.Subtract(lastActionDate).TotalSeconds < 5)
          {
            appendOutput("Die zeitliche Folge zwischen den Batch-Vorgängen ist zu eng! (< 5 Sekunden)");
            cleanupButtonLabelState();
            return;
          }
        }
        lastActionDate = DateTime.Now;
      }
      catch {}
      // Declared outside the try, so writeDataToLogFile can inspect whatever response was loaded,
      // even after a later failure.
      XmlDocument xmlDoc = new XmlDocument();
      string sz_response = String.Empty;
      try
      {
        string sz_xmlRequest = XML_REQUEST_TEMPLATE;
        string sz_data = String.Empty;
        string sz_dataTransferType = this.m_szDataTransferType;

        #region request data
        if (sz_dataTransferType == XML_MODUS_CONST.Antrag)
        {
          // StandortId is the explicit id when one was given; otherwise it is column 0 of the
          // selected site row.
          sz_data = "<AntragListe_Request StandortId=\"{0}\" />";
          if (string.IsNullOrWhiteSpace(m_standortId))
          {
            m_drData = selectedStandortRow();
            sz_data = String.Format(sz_data, m_drData[0]);
          }
          else
          {
            sz_data = String.Format(sz_data, m_standortId);
          }
        }
        else if (sz_dataTransferType == XML_MODUS_CONST.Pruefung)
        {
          // With no session id (0), the fragment stays empty and the envelope is sent without
          // data.
          int pruefungstermin_ID = getPruefungsterminID(m_kalenderToGARTELIX);
          if (pruefungstermin_ID > 0)
          {
            FsrExchange.PruefListe_Request request = new FsrExchange.PruefListe_Request();
            DataSet dsTermin = m_Business.getPruefungsterminWithID(pruefungstermin_ID);
            if (dsTermin.Tables[0].Rows.Count > 0)
            {
              DataRow terminRow = dsTermin.Tables[0].Rows[0];
              // Id is set only when FSR_ID holds text; otherwise the request keeps its default.
              if (!string.IsNullOrEmpty(terminRow["FSR_ID"].ToString()))
              {
                request.Id = terminRow["FSR_ID"].ToString();
              }
              request.Datum = DateTime.Parse(terminRow["Datum"].ToString()).Date;
              // Datum is parsed again and only its time is formatted with ToShortTimeString.
              // DateTime.Parse of that time-only text fills in the current date, so Uhrzeit
              // carries today's date with the session's time.
              request.Uhrzeit = DateTime.Parse(DateTime.Parse(terminRow["Datum"].ToString()).ToShortTimeString());
              request.Nr = terminRow["Nr"].ToString();
              // A Pruefungsart other than these two leaves Art at its default.
              switch (terminRow["Pruefungsart"].ToString())
              {
                case "Theorie":
                  request.Art = FsrExchange.PruefArt.Theorie;
                  break;
                case "Praxis":
                  request.Art = FsrExchange.PruefArt.Praxis;
                  break;
              }
              request.Plz = terminRow["PLZ"].ToString();
              request.Ort = terminRow["ORT"].ToString();
              request.Strasse = terminRow["STRASSE"].ToString();

              DataSet dsAntritte = m_Business.GetAllAntritteByPT_IDSuchenAb(pruefungstermin_ID, string.Empty);
              Dictionary<string, FsrExchange.AntragPruefung> dictAntragPruefung = new Dictionary<string, FsrExchange.AntragPruefung>();
              // For Theorie, each attempt row becomes one entry. For Praxis, rows that share an
              // Antragsnummer merge into one entry whose KlassenPruefung joins their classes with
              // "·"; for example, rows with Klasse "B" and "BE" become "B·BE".
              foreach (DataRow antrittRow in dsAntritte.Tables[0].Rows)
              {
                string antragsnummer = antrittRow["Antragsnummer"].ToString();
                if (request.Art == FsrExchange.PruefArt.Praxis && dictAntragPruefung.ContainsKey(antragsnummer))
                {
                  FsrExchange.AntragPruefung existing = dictAntragPruefung[antragsnummer];
                  if (existing != null)
                  {
                    existing.KlassenPruefung = existing.KlassenPruefung + "·" + antrittRow["Klasse"].ToString();
                    continue;
                  }
                  dictAntragPruefung.Remove(antragsnummer);
                }

                FsrExchange.AntragPruefung antragPruefung = new FsrExchange.AntragPruefung();
                antragPruefung.CheckSum = antrittRow["Checksum"].ToString();
                if (request.Art == FsrExchange.PruefArt.Theorie)
                {
                  antragPruefung.KlassenPruefung = antrittRow["KlassenTheorie"].ToString();
                  // Theorie sends the language's Bezeichnung; the Praxis branch sends the fixed
                  // value "Deutsch".
                  antragPruefung.Sprache = m_Business.getSpracheWithId(int.Parse(antrittRow["Sprache_ID"].ToString())).Tables[0].Rows[0]["Bezeichnung"].ToString();
                }
                else
                {
                  // Added before its fields are filled. The dictionary holds the same object, so
                  // later merges see the finished entry.
                  dictAntragPruefung.Add(antragsnummer, antragPruefung);
                  antragPruefung.KlassenPruefung = antrittRow["Klasse"].ToString();
                  antragPruefung.Sprache = "Deutsch";
                }
                antragPruefung.Klassen = antrittRow["Klassen"].ToString();
                // An Art value not listed here leaves the entry's Art at its default.
                switch (antrittRow["Art"].ToString())
                {
                  case "Klasse":
                    antragPruefung.Art = FsrExchange.AntragsArt.Klasse;
                    break;
                  case "Verlaengerung":
                    antragPruefung.Art = FsrExchange.AntragsArt.Verlaengerung;
                    break;
                  case "Aufstockung":
                    antragPruefung.Art = FsrExchange.AntragsArt.Aufstockung;
                    break;
                  case "Erstantrag":
                    antragPruefung.Art = FsrExchange.AntragsArt.Erstantrag;
                    break;
                }
                antragPruefung.Nummer = antragsnummer;
                antragPruefung.PersonPruefung.VorName = antrittRow["Vorname"].ToString();
                antragPruefung.PersonPruefung.GebDat = DateTime.Parse(antrittRow["GebDat"].ToString());
                antragPruefung.PersonPruefung.NachName = antrittRow["Nachname"].ToString();
                request.AntragPruefungCollection.Add(antragPruefung);
              }

              XMLValidationResult requestValResult = null;
              // Same site-id rule as the Antrag request.
              if (string.IsNullOrWhiteSpace(m_standortId))
              {
                m_drData = selectedStandortRow();
                request.StandortId = m_drData[0].ToString();
              }
              else
              {
                request.StandortId = m_standortId;
              }
              request.SystemInfo = CreateSystemInfo(textBox_User.Text);
              XmlDocument requestDoc = new XmlDocument();
              requestDoc.LoadXml(XMLTransport.getXMLStringForObject(request, m_XSDfileName, false, false, ref requestValResult));
              // Removes the text of the document's first node (the XML declaration, when one is
              // written), so the request element can sit inside Data.
              sz_data = requestDoc.OuterXml.Replace(requestDoc.FirstChild.OuterXml, string.Empty);
            }
          }
        }
        #endregion

        // The login field carries the user and the certificate thumbprint joined by ";".
        sz_xmlRequest = sz_xmlRequest.Replace("FPVLogin", textBox_User.Text + ";" + textBox_CertThumb.Text);
        sz_xmlRequest = sz_xmlRequest.Replace("FPVPassWord", textBox_PW.Text);
        sz_xmlRequest = sz_xmlRequest.Replace("FPVType", m_szDataTransferType);
        sz_xmlRequest = sz_xmlRequest.Replace("FPVData", sz_data);
        sz_xmlRequest = sz_xmlRequest.Replace("FPVVersionFSR", string.Empty);
        sz_xmlRequest = sz_xmlRequest.Replace("FPVVersion", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
        sz_xmlRequest = sz_xmlRequest.Replace("FPVUserId", textBox_User.Text);

        PsWebServiceClient client = new PsWebServiceClient();
        // The licence number with its suffix and the instance thumbprint identify the client to
        // the service; the type tells the service how to read the request.
        sz_response = client.FSRDataExchange(InstanceSettings.Lizenznummer + InstanceSettings.LizenznummerSuffix,
                                              InstanceSettings.Cert_ThumbPrint, m_szDataTransferType, sz_xmlRequest);

        // The raw response is kept in the temp folder for linkLabel_Response. A failed write is
        // ignored.
        try { System.IO.File.WriteAllText(Path.Combine(Path.GetTempPath(), "FPVClient.response.xml"), sz_response); }
        catch { }

        // A response that is not well-formed XML throws here and ends in the outer catch.
        xmlDoc.LoadXml(sz_response);

        // Read again because the branches below depend on the type the request was built for.
        sz_dataTransferType = this.m_szDataTransferType;
        if (sz_dataTransferType == XML_MODUS_CONST.Antrag)
        {
          #region datentausch
          try
          {
            antraege.Clear();
            int countNew = 0;
            int countUpdated = 0;
            // Antrag elements are taken as grandchildren of Data: each child of Data is scanned
            // for Antrag children, and elements with other names are skipped.
            foreach (XmlNode dataNode in xmlDoc.SelectSingleNode("FSOFSRExchange/Data"))
            {
              foreach (XmlNode node in dataNode.ChildNodes)
              {
                if (!node.LocalName.Equals("Antrag"))
                {
                  continue;
                }

                FsrExchange.Antrag currentAntrag = new FsrExchange.Antrag();

                foreach (XmlAttribute attr in node.Attributes)
                {
                  ApplyXmlAttribute(currentAntrag, attr);
                }

                // When the first child is named Antragsteller, it carries the person's attributes.
                // Both attribute sets go through ApplyXmlAttribute, since one switch handles both.
                if (node.FirstChild.LocalName.Equals("Antragsteller"))
                {
                  foreach (XmlAttribute attr in node.FirstChild.Attributes)
                  {
                    ApplyXmlAttribute(currentAntrag, attr);
                  }
                }

                DataSet lDsAntrag = new DataSet();
                lDsAntrag = m_Business.getAntragByAntragsnummer(currentAntrag.Nummer);
                int lPersonID = 0;
                int lBehoerdeId = 0;
                try { lPersonID = int.Parse(currentAntrag.Person.AdrPlz); }
                catch { }
                // A non-numeric BehoerdeId leaves 0.
                try { lBehoerdeId = int.Parse(currentAntrag.BehoerdeId); }
                catch { }
                string lszKlassenInBesitz = string.Empty;
                string lszKlassenBeantragen = string.Empty;
                // SplitClassCodes separates held classes from requested ones; the Replace and Trim
                // below repeat its final step.
                SplitClassCodes(currentAntrag.Klassen, out lszKlassenInBesitz, out lszKlassenBeantragen);
                lszKlassenInBesitz = lszKlassenInBesitz.Replace(InstanceSettings.Char1, "·").Trim();
                lszKlassenBeantragen = lszKlassenBeantragen.Replace(InstanceSettings.Char1, "·").Trim();
                // A known Antragsnummer updates the person data and the application. An unknown
                // one inserts the person, a candidate and the application. The two counters feed
                // the summary line.
                if (lDsAntrag.Tables[0].Rows.Count > 0)
                {
                  int lPersonenstammdatenID = -1;
                  try { lPersonenstammdatenID = int.Parse(lDsAntrag.Tables[0].Rows[0]["Personenstammdaten_ID"].ToString()); }
                  catch { }
                  // The id read from the row, or -1 if it could not be parsed, is passed in. The
                  // returned id is the one updateAntrag links to.
                  lPersonenstammdatenID = m_Business.updatePersonenstammdaten(currentAntrag.Nummer, currentAntrag.Person.VorName, currentAntrag.Person.NachName, currentAntrag.Person.GebDat, currentAntrag.Person.GebOrt, currentAntrag.Person.GebName, currentAntrag.Person.NameVorher , currentAntrag.Person.Staatsbuergerschaft, currentAntrag.Person.Geschlecht.ToString(), currentAntrag.Person.Akadpre, currentAntrag.Person.Akadpost, currentAntrag.Person.AdrStaat, lPersonID, currentAntrag.Person.AdrOrt, currentAntrag.Person.AdrStrasse, currentAntrag.Person.NachweisIdentitaet,  currentAntrag.Person.Blutgruppe,  currentAntrag.Person.VornameVater,  currentAntrag.Person.VornameMutter , lPersonenstammdatenID);
                  m_Business.updateAntrag(lPersonenstammdatenID, currentAntrag.Nummer, currentAntrag.Art.ToString(), currentAntrag.EingangsDat, currentAntrag.Berufskraftfahrer, lszKlassenInBesitz, currentAntrag.KlassenInBesitz, currentAntrag.CheckSum, lBehoerdeId, currentAntrag.BehoerdeBezeichnung, DateTime.Now, lszKlassenBeantragen);
                  countUpdated++;
                }
                else
                {
                  int lNewPersonenstammdaten_ID = m_Business.insertPersonenstammdaten(currentAntrag.Person.VorName, currentAntrag.Person.NachName, currentAntrag.Person.GebDat, currentAntrag.Person.GebOrt, currentAntrag.Person.GebName, currentAntrag.Person.NameVorher, currentAntrag.Person.Staatsbuergerschaft, currentAntrag.Person.Geschlecht.ToString(), currentAntrag.Person.Akadpre, currentAntrag.Person.Akadpost, currentAntrag.Person.AdrStaat, lPersonID, currentAntrag.Person.AdrOrt, currentAntrag.Person.AdrStrasse, currentAntrag.Person.NachweisIdentitaet,  currentAntrag.Person.Blutgruppe,  currentAntrag.Person.VornameVater,  currentAntrag.Person.VornameMutter);
                  int lNewKandidat_ID = m_Business.insertKandidat(lNewPersonenstammdaten_ID);
                  m_Business.insertAntrag(lNewKandidat_ID, currentAntrag.Nummer, currentAntrag.Art.ToString(), currentAntrag.EingangsDat, currentAntrag.Berufskraftfahrer, lszKlassenInBesitz, currentAntrag.KlassenInBesitz, currentAntrag.CheckSum, lBehoerdeId, currentAntrag.BehoerdeBezeichnung, DateTime.Now, lszKlassenBeantragen);
                  countNew++;
                }
                // Once enabled, export stays on for the life of this form. It is switched on
                // either by the batch path or by the ConfirmationToGARTELIX setting.
                if (!(this.exportEnabled))
                {
                  DataSet lDsPruefRALRIVEL = new DataSet();
                  lDsPruefRALRIVEL = m_Business.GetAllFromPruefstelle();
                  if (lDsPruefRALRIVEL.Tables[0].Rows.Count > 0 && bool.Parse(lDsPruefRALRIVEL.Tables[0].Rows[0]["ConfirmationToGARTELIX"].ToString()))
                  {
                    this.exportEnabled = true;
                  }
                }

                // Confirmation files need export to be enabled and a directory to be configured.
                // CreateDirectory does nothing when the folder already exists.
                if (exportEnabled && InstanceSettings.ImpexDirectory.Length > 0)
                {
                  #region create confirmation-file
                  Directory.CreateDirectory(InstanceSettings.ImpexDirectory);
                  string szenfofilename = string.Empty;                  
                  // If Nummer holds characters that are invalid in file names, getExportFilePath
                  // throws. That ends the whole import loop in the catch below, and the summary
                  // counts are not shown.
                  szenfofilename = "Kandidat_" + currentAntrag.Nummer + ".xml";
                  ExamUtilities.EnsureAntragDefaults(currentAntrag);

                  string serializedXML;
                  XMLValidationResult xmlValResult = null;  
                  // Serialized with the XSD target namespace swapped for the new one; special
                  // characters are restored before the file is written as UTF-8.
                  serializedXML = XMLTransport.getXMLStringForObject(currentAntrag, m_XSDfileName, false, false, 
                                                                     new XMLTransport.XmlStringReplacement(Resources.XSDTargetNameSpace, Resources.XSDNewTargetNameSpace),
                                                                     ref xmlValResult
                                                                     );  
                  ExamUtilities.RestoreSpecialChars(ref serializedXML);

                  File.WriteAllText(getExportFilePath(szenfofilename), serializedXML, System.Text.Encoding.UTF8);

                  #endregion
                }
              }
            }
            // The controls are reset before the summary is appended, for example "Neue Anträge: 2,
            // aktualisierte Anträge: 1".
            cleanupButtonLabelState();
            appendOutput("Neue Anträge: " + countNew.ToString() + ", aktualisierte Anträge: " + countUpdated.ToString() + Environment.NewLine);
          }
          catch (ThreadAbortException)
          {}
          catch (Exception ex)
          {
            cleanupButtonLabelState();
            appendOutput("Es ist ein Kommunikationsfehler aufgetreten." + Environment.NewLine);
            appendOutput(ex.Message + Environment.NewLine);
          }
          #endregion
        }
        else if (sz_dataTransferType == XML_MODUS_CONST.Pruefung)
        {
          #region prüfliste
          try
          {
            string statusMessage = string.Empty;
            string statusCode = string.Empty;
            string prueflisteId = string.Empty;
            FsrExchange.PruefListe_Response response = new FsrExchange.PruefListe_Response();
            int nodeCount = 0;
            // Iterating the PruefListe element visits its children, and the first pass reads the
            // list's own attributes through ParentNode. A list without children leaves statusCode
            // empty, so no session update or export follows and the output says no status was
            // sent. If PruefListe is missing, the foreach throws and the catch below reports it.
            foreach (XmlNode node in xmlDoc.SelectSingleNode("FSOFSRExchange/Data/PruefListe"))
            {
              if (nodeCount == 0)
              {
                XmlAttributeCollection listAttributes = node.ParentNode.Attributes;
                statusCode = listAttributes.GetNamedItem("StatusCode").Value;
                statusMessage = listAttributes.GetNamedItem("StatusMessage").Value;
                // The list Id is read only for an OK status.
                if (statusCode.Equals("OK") && listAttributes.GetNamedItem("Id") != null)
                {
                  prueflisteId = listAttributes.GetNamedItem("Id").Value;
                }
                switch (statusCode)
                {
                  case "OK":
                    response.StatusCode = FsrExchange.Status.OK;
                    break;
                  case "ERROR":
                    response.StatusCode = FsrExchange.Status.Error;
                    break;
                }
                response.StatusMessage = statusMessage;
                // returnCode is set only here, which gives SubmitTermin its result.
                returnCode = statusCode;
                if (!string.IsNullOrEmpty(prueflisteId))
                {
                  response.Id = prueflisteId;
                }
                // Every header attribute read here must be present: GetNamedItem returns null for
                // a missing one, and .Value then throws into the catch below.
                response.Datum = DateTime.Parse(listAttributes.GetNamedItem("Datum").Value);
                response.Uhrzeit = DateTime.Parse(listAttributes.GetNamedItem("Uhrzeit").Value);
                response.Nr = listAttributes.GetNamedItem("Nr").Value;
                switch (listAttributes.GetNamedItem("Art").Value)
                {
                  case "Theorie":
                    response.Art = FsrExchange.PruefArt.Theorie;
                    break;
                  case "Praxis":
                    response.Art = FsrExchange.PruefArt.Praxis;
                    break;
                }
                response.Plz = listAttributes.GetNamedItem("PLZ").Value;
                response.Strasse = listAttributes.GetNamedItem("STRASSE").Value;
                response.Ort = listAttributes.GetNamedItem("ORT").Value;
              }
              nodeCount++;

              string antragStatus = string.Empty;
              string antragStatusMessage = string.Empty;
              string antragsnummer = string.Empty;
              // Children other than AntragPruefung are skipped, but they are still counted, so the
              // header is read only once.
              if (!node.LocalName.Equals("AntragPruefung"))
              {
                continue;
              }

              foreach (XmlAttribute attr in node.Attributes)
              {
                switch (attr.Name)
                {
                  case "Nummer":
                    antragsnummer = attr.Value;
                    break;
                  case "StatusCode":
                    antragStatus = attr.Value;
                    break;
                  case "StatusMessage":
                    antragStatusMessage = attr.Value;
                    break;
                }
              }

              DataSet dsAntrag = m_Business.getAntragByAntragsnummer(antragsnummer);
              // An Antragsnummer with no local row makes Rows[0] throw, which ends the loop in the
              // catch below.
              int antrag_ID = int.Parse(dsAntrag.Tables[0].Rows[0]["Antrag_ID"].ToString());
              DataSet dsAntragDetails = m_Business.getAntragWithAntragID(antrag_ID);
              // The attempt row for this session and application; its first row supplies the
              // classes, language and Antrittsnummer.
              DataSet dsPruefung = m_Business.getAllAntraegeFromPruefung_TheorieWithPT_IDAndAntrag_ID(getPruefungsterminID(m_kalenderToGARTELIX), antrag_ID, -1);
              FsrExchange.AntragPruefung antragPruefung = new FsrExchange.AntragPruefung();
              if (dsAntragDetails.Tables[0].Rows.Count > 0)
              {
                DataRow antragRow = dsAntragDetails.Tables[0].Rows[0];
                DataRow pruefungRow = dsPruefung.Tables[0].Rows[0];
                antragPruefung.Nummer = antragRow["Antragsnummer"].ToString();
                switch (antragRow["Art"].ToString())
                {
                  case "Klasse":
                    antragPruefung.Art = FsrExchange.AntragsArt.Klasse;
                    break;
                  case "Verlaengerung":
                    antragPruefung.Art = FsrExchange.AntragsArt.Verlaengerung;
                    break;
                  case "Aufstockung":
                    antragPruefung.Art = FsrExchange.AntragsArt.Aufstockung;
                    break;
                  case "Erstantrag":
                    antragPruefung.Art = FsrExchange.AntragsArt.Erstantrag;
                    break;
                }
                antragPruefung.CheckSum = antragRow["Checksum"].ToString();
                antragPruefung.Klassen = antragRow["Klassen"].ToString();
                // Theorie takes KlassenTheorie and Praxis takes the Klasse column, as on the
                // request side.
                if (response.Art == FsrExchange.PruefArt.Theorie)
                {
                  antragPruefung.KlassenPruefung = pruefungRow["KlassenTheorie"].ToString();
                }
                else
                {
                  antragPruefung.KlassenPruefung = pruefungRow["Klasse"].ToString();
                }
                switch (antragStatus)
                {
                  case "OK":
                    antragPruefung.StatusCode = FsrExchange.Status.OK;
                    break;
                  case "ERROR":
                    antragPruefung.StatusCode = FsrExchange.Status.Error;
                    break;
                }
                antragPruefung.StatusMessage = antragStatusMessage;
                if (response.Art == FsrExchange.PruefArt.Theorie)
                {
                  // The export uses the language's Kuerzel, while the request sent its
                  // Bezeichnung.
                  antragPruefung.Sprache = m_Business.getSpracheWithId(int.Parse(pruefungRow["Sprache_ID"].ToString())).Tables[0].Rows[0]["Kuerzel"].ToString();
                  antragPruefung.Sprachhelfer = bool.Parse(pruefungRow["Sprachhelfer"].ToString());
                }
                antragPruefung.Antrittnummer = pruefungRow["Antrittsnummer"].ToString();
                antragPruefung.PersonPruefung.VorName = antragRow["Vorname"].ToString();
                antragPruefung.PersonPruefung.NachName = antragRow["Nachname"].ToString();
                antragPruefung.PersonPruefung.GebDat = DateTime.Parse(antragRow["GebDat"].ToString());
                antragPruefung.PersonPruefung.AdrStaat = antragRow["ISO3166-1alpha3"].ToString();
                antragPruefung.PersonPruefung.AdrPlz = antragRow["Plz"].ToString();
                antragPruefung.PersonPruefung.AdrOrt = antragRow["Ort"].ToString();
                antragPruefung.PersonPruefung.AdrStrasse = antragRow["Strasse"].ToString();
                // Attaching the full application is optional: any failure leaves Antrag unset and
                // processing continues.
                try
                {
                  DataSet dsKandidat = m_Business.GetAllFromAntragKandidatPersonenstammdatenForAntragID(antrag_ID);
                  if (dsKandidat != null && dsKandidat.Tables.Count > 0 && dsKandidat.Tables[0].Rows.Count > 0)
                  {
                    Antrag antrag = new Antrag(dsKandidat.Tables[0].Rows[0]);
                    if (antrag != null)
                    {
                      antragPruefung.Antrag = new AntragListForm().MapToExchangeApplication(antrag);
                    }
                  }
                }
                catch
                { }
              }
              // The entry is added even when no details row was found; its fields then stay empty.
              response.AntragPruefungCollection.Add(antragPruefung);
              if (dsAntrag.Tables[0].Rows.Count > 0)
              {
                // When an application has no status, empty strings are stored for it.
                if (antragStatus.Length > 0)
                {
                  m_Business.updatePruefung_TheorieWithFSRData(getPruefungsterminID(m_kalenderToGARTELIX), antrag_ID, antragStatus, antragStatusMessage);
                }
                else
                {
                  m_Business.updatePruefung_TheorieWithFSRData(getPruefungsterminID(m_kalenderToGARTELIX), antrag_ID, string.Empty, string.Empty);
                }
              }
            }

            // The session status is stored only when the list header was read.
            if (statusCode.Length > 0)
            {
              m_Business.updatePruefungsterminWithFSRData(getPruefungsterminID(m_kalenderToGARTELIX), statusCode, statusMessage, prueflisteId);
              DataSet dsPruefstelle = m_Business.GetAllFromPruefstelle();
              if (dsPruefstelle.Tables[0].Rows.Count > 0)
              {
                // Exports when SubmitTermin asked for it or when ExportPruefliste in the first
                // Pruefstelle row is true; bool.Parse throws on any other text.
                if (sendAllRequested || bool.Parse(dsPruefstelle.Tables[0].Rows[0]["ExportPruefliste"].ToString()))
                {
                  DataSet dsTermin = m_Business.getPruefungsterminWithID(getPruefungsterminID(m_kalenderToGARTELIX));
                  DateTime terminDatum = DateTime.Parse(dsTermin.Tables[0].Rows[0]["Datum"].ToString());
                  // The file name is built from the session date, Nr and Pruefungsart: Nr "2" of a
                  // Theorie session gives "Pruefliste_" + yyyyMMdd + "2Theorie.xml".
                  string szfilename = "Pruefliste_" + terminDatum.ToString("yyyyMMdd") + dsTermin.Tables[0].Rows[0]["Nr"].ToString() + dsTermin.Tables[0].Rows[0]["Pruefungsart"].ToString() + ".xml";
                  if (InstanceSettings.ImpexDirectory.Length > 0)
                  {
                    if (!Directory.Exists(InstanceSettings.ImpexDirectory))
                    {
                      Directory.CreateDirectory(InstanceSettings.ImpexDirectory);
                    }
                    ExamUtilities.EnsurePruefListeDefaults(response);
                    XMLValidationResult responseValResult = null;
                    // An OK list with an empty message gets "OK", so the exported file carries a
                    // message.
                    if (statusCode == "OK" && string.IsNullOrEmpty(response.StatusMessage))
                    {
                      response.StatusMessage = "OK";
                    }
                    string serializedXML = XMLTransport.getXMLStringForObject(response, m_XSDfileName, false, false,
                                                                              new XMLTransport.XmlStringReplacement(Resources.XSDTargetNameSpace, Resources.XSDNewTargetNameSpace),
                                                                              ref responseValResult);
                    ExamUtilities.RestoreSpecialChars(ref serializedXML);
                    File.WriteAllText(getExportFilePath(szfilename), serializedXML, System.Text.Encoding.UTF8);
                  }
                  else
                  {
                    MessageBox.Show("Das Import-/Export-Verzeichnis ist nicht festgelegt.", "Hinweis");
                  }
                }
              }
            }

            // This line is appended whether or not a status arrived.
            appendOutput("Die Prüfliste wurde übertragen." + Environment.NewLine);
            if (statusMessage.Length > 0)
            {
              appendOutput(statusMessage + Environment.NewLine);
            }
            if (statusCode.Length > 0)
            {
              if (statusCode == "OK")
              {
                appendOutput("Status: OK");
              }
              else if (statusCode == "ERROR")
              {
                appendOutput("Status: Fehler");
              }
            }
            else
            {
              appendOutput("Es wurde kein Status übermittelt.");
            }
            cleanupButtonLabelState();
          }
          catch (ThreadAbortException)
          {}
          catch (Exception ex)
          {
            cleanupButtonLabelState();
            appendOutput("Es ist ein Kommunikationsfehler aufgetreten." + Environment.NewLine);
            appendOutput(ex.Message);
          }
          #endregion
        }
      }
      catch (ThreadAbortException)
      {}
      catch (Exception ex)
      {
        // Failures outside the two branches (building the request, the service call, parsing) are
        // shown, logged to the database, and the busy state is reset.
        cleanupButtonLabelState();

        appendOutput("Es ist ein Kommunikationsfehler aufgetreten." + Environment.NewLine);
        appendOutput(ex.Message + Environment.NewLine);
        appendOutput("Transfer wurde abgebrochen!" + Environment.NewLine);
        FahrpruefungVerwaltung.ServiceLogger.writeLogMessageToDataBase(MESSAGE_CODES.NOTIFICATION, 
                                                                       "doXMLTransfer", "Details: " + ex.Message);
      }

      // Reached by every run that gets past the spacing check, except an aborted one, whose
      // re-raised ThreadAbortException leaves the method first.
      writeDataToLogFile(xmlDoc);
    }

    /// <summary>
    /// liefert den Pfad einer Datei im Import-/Export-Verzeichnis
    /// </summary>
    /// <param name="p_szFileName"></param>
    /// <returns></returns>
    private static string getExportFilePath(string p_szFileName)
    {
      // Rejects empty names and names holding characters that are invalid in file names, such as a
      // slash or backslash, so the name cannot add directory levels below ImpexDirectory.
      if (string.IsNullOrEmpty(p_szFileName) || p_szFileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
      {
        throw new InvalidDataException("Ungültiger Dateiname: " + p_szFileName);
      }
      return InstanceSettings.ImpexDirectory + @"\" + p_szFileName;
    }

    #region Logging
    /// <summary>
    /// schreibt die Applikationsfehler der Antwort in die Ausgabe
    /// </summary>
    /// <param name="p_xmlDoc"></param>
    private void writeDataToLogFile(XmlDocument p_xmlDoc)
    {
      // Looks for GlobalProcessingReturnCode/CheckError under Data. For each child of CheckError
      // it shows its parent's StatusMessage, putting "Applikationsfehler:" before the first one.
      // If any child was found, the whole response is logged to the database. Without that
      // element, SelectSingleNode returns null and the loop throws; the empty catch swallows that.
      try
      {
        int zaehler = 0;
        if (p_xmlDoc != null)
        {
          if (!string.IsNullOrEmpty(p_xmlDoc.InnerXml))
          {
            foreach (XmlNode errorNode in p_xmlDoc.SelectSingleNode("FSOFSRExchange/Data/GlobalProcessingReturnCode/CheckError"))
            {
              zaehler++;
              string szvalue = errorNode.ParentNode.Attributes.GetNamedItem("StatusMessage").Value;
              if (!string.IsNullOrEmpty(szvalue))
              {
                if (zaehler == 1)
                {
                  appendOutput("Applikationsfehler: " + Environment.NewLine);
                }
                appendOutput(Environment.NewLine + szvalue + Environment.NewLine);
              }
            }
            if (zaehler > 0)
            {
              FahrpruefungVerwaltung.ServiceLogger.writeLogMessageToDataBase(MESSAGE_CODES.NOTIFICATION, "XMLResponse-analytics", "Details: " + p_xmlDoc.InnerXml);
            }
          }
        }
      }
      catch
      { }
    }
    #endregion

    #region static method CreateSystemInfo
    /// <summary>
    /// 
    /// </summary>
    /// <param name="lszUserId"></param>
    /// <returns></returns>
    public static FsrExchange.SystemInfo CreateSystemInfo(string lszUserId)
    {
      // Fills the same values the envelope gets through FPVUserId, FPVVersion and FPVVersionFSR:
      // the user id, the executing assembly's version and an empty FSR version.
      FsrExchange.SystemInfo lxmlDataExchange = new FsrExchange.SystemInfo();

      lxmlDataExchange.UserId = lszUserId;
      lxmlDataExchange.VersionClient = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

      lxmlDataExchange.VersionFSR = String.Empty; 
      return lxmlDataExchange;
    }
    #endregion

    #region method SplitClassCodes
    /// <summary>
    /// Moves BE1, C/C1E, D/D1E and T from the class text into the requested list, written there as
    /// BE1, C1E, D1E and T. Every occurrence is removed from the held text, including any T left in
    /// it. Example "B BE1 T" (with no Char1 present): BE1 gives requested "BE1 " and held "B  T"; T
    /// then gives requested "BE1 T " and held "B  "; trimming yields "B" and "BE1 T". A null input
    /// throws at the first IndexOf.
    /// </summary>
    public static void SplitClassCodes(string p_in_Klassen, out string p_out_KlassenInBesitz, out string p_out_BeantragteKlassen)
    {
      p_out_KlassenInBesitz = p_in_Klassen;
      p_out_BeantragteKlassen = string.Empty;
      if (p_out_KlassenInBesitz.IndexOf("BE1") >= 0)
      {
        p_out_BeantragteKlassen = p_out_BeantragteKlassen + "BE1 ";
        p_out_KlassenInBesitz = p_out_KlassenInBesitz.Replace("BE1", string.Empty);
      }
      if (p_out_KlassenInBesitz.IndexOf("C/C1E") >= 0)
      {
        p_out_BeantragteKlassen = p_out_BeantragteKlassen + "C1E ";
        p_out_KlassenInBesitz = p_out_KlassenInBesitz.Replace("C/C1E", string.Empty);
      }
      if (p_out_KlassenInBesitz.IndexOf("D/D1E") >= 0)
      {
        p_out_BeantragteKlassen = p_out_BeantragteKlassen + "D1E ";
        p_out_KlassenInBesitz = p_out_KlassenInBesitz.Replace("D/D1E", string.Empty);
      }

      if (p_out_KlassenInBesitz.IndexOf("T") >= 0)
      {
        p_out_BeantragteKlassen = p_out_BeantragteKlassen + "T ";
        p_out_KlassenInBesitz = p_out_KlassenInBesitz.Replace("T", string.Empty);
      }

      p_out_KlassenInBesitz = p_out_KlassenInBesitz.Replace(InstanceSettings.Char1, "·").Trim();
      p_out_BeantragteKlassen = p_out_BeantragteKlassen.Replace(InstanceSettings.Char1, "·").Trim();
    }
    #endregion

    #region method ApplyXmlAttribute
    /// <summary>
    /// 
    /// </summary>
    /// <param name="currentAntrag"></param>
    /// <param name="attr"></param>
    public void ApplyXmlAttribute(FsrExchange.Antrag currentAntrag , XmlAttribute attr)
    {
      // Maps one attribute by name onto the application or its Person; unknown names are ignored.
      // Empty date and bool values leave the field unchanged, and so do Art or Geschlecht values
      // not listed here. A non-empty but malformed date or bool throws from Parse.
      string lszXmlAttribute = attr.Name;
      switch (lszXmlAttribute)
      {
        case "Nummer":
          currentAntrag.Nummer = attr.Value;
          break;
        case "Art":
          switch (attr.Value)
          {
            case "Klasse":
              currentAntrag.Art = FsrExchange.AntragsArt.Klasse;
              break;
            case "Verlaengerung":
              currentAntrag.Art = FsrExchange.AntragsArt.Verlaengerung;
              break;
            case "Aufstockung":
              currentAntrag.Art = FsrExchange.AntragsArt.Aufstockung;
              break;
            case "Erstantrag":
              currentAntrag.Art = FsrExchange.AntragsArt.Erstantrag;
              break;
          }
          break;
        case "EingangsDat":
          if (attr.Value.Length > 0) currentAntrag.EingangsDat = DateTime.Parse(attr.Value);
          break;
        case "Berufskraftfahrer":
          if (attr.Value.Length > 0) currentAntrag.Berufskraftfahrer = bool.Parse(attr.Value);
          break;
        case "Klassen":
          currentAntrag.Klassen = attr.Value;
          break;
        case "KlassenInBesitz":
          currentAntrag.KlassenInBesitz = attr.Value;
          break;
        case "CheckSum":
          currentAntrag.CheckSum = attr.Value;
          break;
        case "BehoerdeID":
          currentAntrag.BehoerdeId = attr.Value;
          break;
        case "BehoerdeBezeichnung":
          currentAntrag.BehoerdeBezeichnung = attr.Value;
          break;
        case "VorName":
          currentAntrag.Person.VorName = attr.Value;
          break;
        case "NachName":
          currentAntrag.Person.NachName = attr.Value;
          break;
        case "GebDat":
          if (attr.Value.Length > 0) currentAntrag.Person.GebDat = DateTime.Parse(attr.Value);
          break;
        case "GebOrt":
          currentAntrag.Person.GebOrt = attr.Value;
          break;
        case "GebName":
          currentAntrag.Person.GebName = attr.Value;
          break;
        case "NameVorher":
          currentAntrag.Person.NameVorher = attr.Value;
          break;
        case "Staatsbuergerschaft":
          currentAntrag.Person.Staatsbuergerschaft = attr.Value;
          break;
        case "Geschlecht":
          switch (attr.Value)
          {
            case "unbekannt":
              currentAntrag.Person.Geschlecht = FsrExchange.Geschlecht.unbekannt;
              break;
            // The XML spells "männlich" with an umlaut; it maps to the enum member maennlich.
            case "männlich":
              currentAntrag.Person.Geschlecht = FsrExchange.Geschlecht.maennlich;
              break;
            case "weiblich":
              currentAntrag.Person.Geschlecht = FsrExchange.Geschlecht.weiblich;
              break;
          }
          break;
        case "AkadGrad":
          // AkadGrad fills Akadpre and AkadGrad2 fills Akadpost.
          currentAntrag.Person.Akadpre = attr.Value;
          break;
        case "AkadGrad2":
          currentAntrag.Person.Akadpost = attr.Value;
          break;
        case "ISO3166-1alpha3":
          currentAntrag.Person.AdrStaat = attr.Value;
          break;
        case "Plz":
          currentAntrag.Person.AdrPlz = attr.Value;
          break;
        case "Ort":
          currentAntrag.Person.AdrOrt = attr.Value;
          break;
        case "Strasse":
          currentAntrag.Person.AdrStrasse = attr.Value;
          break;
        case "NachweisIdentitaet":
          currentAntrag.Person.NachweisIdentitaet = attr.Value;
          break;
        case "Blutgruppe":
          currentAntrag.Person.Blutgruppe = attr.Value;
          break;
        case "VornameVater":
          currentAntrag.Person.VornameVater = attr.Value;
          break;
        case "VornameMutter":
          currentAntrag.Person.VornameMutter = attr.Value;
          break;
      }
    }
    #endregion

    #region method getPruefungsterminID
    /// <summary>
    /// With the flag set, returns the id stored by SubmitTermin. Otherwise the Tag of the first
    /// open ExamAttemptsForm supplies the id, and 0 means no such form is open. Each call searches
    /// again, and a Pruefung run calls this several times.
    /// </summary>
    private int getPruefungsterminID(bool pIsformCreatedBymyself)
    {
      int i_retVal = 0;
      if (pIsformCreatedBymyself)
      {
        return this.m_Pruefungstermin_ID;
      }
      else
      {
        foreach (Form lform in Application.OpenForms)
        {
          if (lform is ExamAttemptsForm)
          {
            return ((Pruefungstermin)lform.Tag).PT_ID;
          }
        }
      }
      return i_retVal;
    }
    #endregion

    #region private event handler
    /// <summary>
    /// KeyPreview is set, so Escape closes the dialog whichever control has focus.
    /// </summary>
    private void Client_XMLData_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape) Close();
    }

    /// <summary>
    /// Fetches the site list from the service and rebuilds the combo box. On failure, the details
    /// written by the fetch stay below the headline placed in front of them.
    /// </summary>
    private void Initialize_Button_Click(object sender, EventArgs e)
    {
      richTextBox_output.Text = string.Empty;
      if (!readResponseDataToList_Standorte())
      {
        richTextBox_output.Text = "Die Standorte konnten nicht abgerufen werden." + Environment.NewLine + richTextBox_output.Text;
        return;
      }
      reloadComboBoxStandortData();
      richTextBox_output.Text = "Die Standorte wurden erfolgreich abgerufen.";
    }

    /// <summary>
    /// After a confirmation prompt, opens in Notepad the response file that each transfer saves in
    /// the temp folder. Errors are ignored.
    /// </summary>
    private void linkLabel_Response_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        string responseFile = Path.Combine(Path.GetTempPath(), "FPVClient.response.xml");
        if (!File.Exists(responseFile))
        {
          MessageBox.Show("Es ist keine Antwortdatei vorhanden.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else if (MessageBox.Show("Möchten Sie die letzte Antwort anzeigen?", "Antwort anzeigen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          Process.Start("notepad.exe", responseFile);
        }
      }
      catch
      { }
    }

    #endregion
    #endregion

    #region Standort-Methoden
    /// <summary>
    /// call Business and fill Combobox
    /// </summary>
    private void reloadComboBoxStandortData()
    {
      // Several sites get no preselection, so the user must choose one, which Ok_Button_Click
      // checks. A single site is preselected. With none, the box is disabled and keeps any earlier
      // binding.
      standortData = m_Business.GetAllFromStandort();
      if (standortData.Tables[0].Rows.Count <= 0)
      {
        comboBox_Standort.Enabled = false;
      }
      else
      {
        comboBox_Standort.Enabled = true;
        this.comboBox_Standort.DataSource = this.standortData.Tables[0];
        this.comboBox_Standort.DisplayMember = this.standortData.Tables[0].Columns[1].ColumnName;
        if (this.standortData.Tables[0].Rows.Count > 1)
        {
          this.comboBox_Standort.SelectedItem = null;
        }
        else if (this.standortData.Tables[0].Rows.Count == 1)
        {
          this.comboBox_Standort.SelectedIndex = 0;
        }
      }

    }

    /// <summary>
    /// do XML-Transfer, read XML to list and store the Standorte
    /// </summary>
    /// <returns></returns>
    private bool readResponseDataToList_Standorte()
    {
      // Requests the site list and replaces the local table with it. All ids must be unique
      // integers, because Int32.Parse and Dictionary.Add throw otherwise. Both happen before
      // TruncateStandort, so a bad list leaves the table untouched. An empty list returns false
      // without changing anything, and only the failure path reaches writeDataToLogFile.
      XmlDocument xmlDoc = new XmlDocument();
      try
      {
        m_listStandorte.Clear();
        string lszModus = XML_MODUS_CONST.Standort;
        string lszResponse = String.Empty;

        string szRequest = getXMLString_forStandortAbfrage(lszModus);

        PsWebServiceClient client = new PsWebServiceClient();
        lszResponse = client.FSRDataExchange(InstanceSettings.Lizenznummer + InstanceSettings.LizenznummerSuffix,
                                             InstanceSettings.Cert_ThumbPrint, lszModus, szRequest);

        try { System.IO.File.WriteAllText(Path.Combine(Path.GetTempPath(), "FPVClient.response.xml"), lszResponse); }
        catch { }

        xmlDoc.LoadXml(lszResponse);
        readStandorteFromXml(xmlDoc);

        if (m_listStandorte.Count > 0)
        {
          Dictionary<int, string> dictStandort = new Dictionary<int, string>();

          foreach (FsrExchange.Standort std in m_listStandorte)
          {
            dictStandort.Add(Int32.Parse(std.Id), std.Bezeichnung);
          }

          m_Business.TruncateStandort();
          m_Business.InsertStandorte(dictStandort);
          return true;
        }
        return false;
      }
      catch (Exception ex)
      {
        richTextBox_output.Text += "Es ist ein Kommunikationsfehler aufgetreten." + Environment.NewLine;
        richTextBox_output.Text += ex.Message + System.Environment.NewLine;
        richTextBox_output.Text += "Fehler beim Lesen der Standort-Daten.";
        FahrpruefungVerwaltung.ServiceLogger.writeLogMessageToDataBase(MESSAGE_CODES.NOTIFICATION, 
                                                                     "readResponseDataToList_Standorte", "Details: " + ex.ToString());
      }
      writeDataToLogFile(xmlDoc);
      return false;
    }

    /// <summary>
    /// read the Standorte of the response into the list
    /// </summary>
    /// <param name="p_xmlDoc"></param>
    private void readStandorteFromXml(XmlDocument p_xmlDoc)
    {
      // Standort elements are taken as grandchildren of Data, as in the Antrag import. A missing
      // Id or Bezeichnung attribute leaves that field at its default.
      foreach (XmlNode dataNode in p_xmlDoc.SelectSingleNode("FSOFSRExchange/Data"))
      {
        foreach (XmlNode node in dataNode.ChildNodes)
        {
          FsrExchange.Standort currentStandort = new FsrExchange.Standort();

          if (node.LocalName.Equals("Standort"))
          {
            foreach (XmlAttribute attr in node.Attributes)
            {
              string lszXmlAttribute = attr.Name;
              switch (lszXmlAttribute)
              {
                case "Id":
                  currentStandort.Id = attr.Value;
                  break;
                case "Bezeichnung":
                  currentStandort.Bezeichnung = attr.Value;
                  break;
              }
            }
            m_listStandorte.Add(currentStandort);
          }
        }
      }
    }

    /// <summary>
    /// build the XML-message for the request
    /// </summary>
    /// <param name="p_szModus"></param>
    /// <returns></returns>
    private string getXMLString_forStandortAbfrage(string p_szModus)
    {
      // Performs the same placeholder substitution as doBMVITXMLTransfer, one step at a time, with
      // the fixed StandortListe_Request fragment; FPVVersionFSR again comes before FPVVersion.
      string xmlString = XML_REQUEST_TEMPLATE;
      string lszData = "<StandortListe_Request />";

      string lszLogin = xmlString.Replace("FPVLogin", textBox_User.Text + ";" + textBox_CertThumb.Text);
      string lszPassword = lszLogin.Replace("FPVPassWord", textBox_PW.Text);
      string lszModusString = lszPassword.Replace("FPVType", p_szModus);
      string lszDataString = lszModusString.Replace("FPVData", lszData);
      string lszVersionFSR = lszDataString.Replace("FPVVersionFSR", string.Empty);
      string lszXmlRootNode = lszVersionFSR.Replace("FPVVersion", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
      string lszRalrivelUserId = lszXmlRootNode.Replace("FPVUserId", textBox_User.Text);

      return lszRalrivelUserId;
    }
    #endregion

    #region Abrufen von PStellen + die Rückgabe als Liste

    /// <summary>
    /// Loads credentials, fetches and stores the sites, and returns the form's own m_listStandorte
    /// rather than a copy, so a later fetch on this form clears the list the caller holds. Missing
    /// credentials give an empty list with the warning text in op_outStr; a failed fetch gives an
    /// empty list with op_outStr empty.
    /// </summary>
    public List<FsrExchange.Standort> GetStandorte(out string op_outStr)
    {
      op_outStr = string.Empty;
      List<FsrExchange.Standort> lretVal = new List<FsrExchange.Standort>();

      Client_XMLData_Load(null, null);

      if (textBox_User.Text.Length <= 0 || textBox_PW.Text.Length <= 0 || textBox_CertThumb.Text.Length <= 0)
      {
        ServiceLogger.writeLogMessageToDataBase(MESSAGE_CODES.NOTIFICATION, "doStandortListXMLTransfer", "Die Benutzerdaten in der Benutzeroberfläche sind leer");

        op_outStr = String.Format(Resources.RALRIVELInfoText5);
        return lretVal;
      }

      if (readResponseDataToList_Standorte())
      {
        lretVal = m_listStandorte;
      }

      ServiceLogger.writeLogMessageToDataBase(MESSAGE_CODES.NOTIFICATION, "Client_XMLData", "Die Standort-liste ist erfolgreich ausgelesen worden");
      return lretVal;

    }

    #endregion

    #region Dispose
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }
    #endregion

    #region designer
    private IContainer components;
    private Button button_bmp;
    private Button button_OK;
    private TextBox richTextBox_output;
    private GroupBox groupBox_Behoerde;
    private PictureBox pictureBox_forAInfo;
    private PictureBox picture_plus;
    private TextBox textBox_PW;
    private TextBox textBox_CertThumb;
    private TextBox textBox_User;
    private Label label3;
    private Label label2;
    private Label label1;
    private LinkLabel linkLabel_Response;
    private Label label4;
    private ComboBox comboBox_Standort;
    private Button button_InitDialog;

    /// <summary>
    /// Designer layout. picture_plus and pictureBox_forAInfo share one position and are swapped by
    /// the busy and idle helpers. button_bmp starts with the idle text that Cancel_Button_Click
    /// treats as Close.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(TransferForm));
      this.button_bmp = new Button();
      this.button_OK = new Button();
      this.richTextBox_output = new TextBox();
      this.groupBox_Behoerde = new GroupBox();
      this.label4 = new Label();
      this.comboBox_Standort = new ComboBox();
      this.textBox_PW = new TextBox();
      this.textBox_CertThumb = new TextBox();
      this.textBox_User = new TextBox();
      this.label3 = new Label();
      this.label2 = new Label();
      this.label1 = new Label();
      this.picture_plus = new PictureBox();
      this.pictureBox_forAInfo = new PictureBox();
      this.linkLabel_Response = new LinkLabel();
      this.button_InitDialog = new Button();
      this.groupBox_Behoerde.SuspendLayout();
      ((ISupportInitialize)(this.picture_plus)).BeginInit();
      ((ISupportInitialize)(this.pictureBox_forAInfo)).BeginInit();
      this.SuspendLayout();
      // 
      // button_bmp
      // 
      this.button_bmp.Location = new Point(196, 344);
      this.button_bmp.Name = "button_bmp";
      this.button_bmp.Size = new Size(75, 23);
      this.button_bmp.TabIndex = 0;
      this.button_bmp.Text = Resources.button_bmp5;
      this.button_bmp.UseVisualStyleBackColor = true;
      this.button_bmp.Click += new EventHandler(this.Cancel_Button_Click);
      // 
      // button_OK
      // 
      this.button_OK.Location = new Point(68, 344);
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new Size(122, 23);
      this.button_OK.TabIndex = 1;
      this.button_OK.Text = Resources.ButtonLabel1;
      this.button_OK.UseVisualStyleBackColor = true;
      this.button_OK.Click += new EventHandler(this.Ok_Button_Click);
      // 
      // richTextBox_output
      // 
      this.richTextBox_output.Location = new Point(3, 243);
      this.richTextBox_output.Multiline = true;
      this.richTextBox_output.Name = "richTextBox_output";
      this.richTextBox_output.ReadOnly = true;
      this.richTextBox_output.ScrollBars = ScrollBars.Vertical;
      this.richTextBox_output.Size = new Size(269, 95);
      this.richTextBox_output.TabIndex = 2;
      // 
      // groupBox_Behoerde
      // 
      this.groupBox_Behoerde.Controls.Add(this.button_InitDialog);
      this.groupBox_Behoerde.Controls.Add(this.label4);
      this.groupBox_Behoerde.Controls.Add(this.comboBox_Standort);
      this.groupBox_Behoerde.Controls.Add(this.textBox_PW);
      this.groupBox_Behoerde.Controls.Add(this.textBox_CertThumb);
      this.groupBox_Behoerde.Controls.Add(this.textBox_User);
      this.groupBox_Behoerde.Controls.Add(this.label3);
      this.groupBox_Behoerde.Controls.Add(this.label2);
      this.groupBox_Behoerde.Controls.Add(this.label1);
      this.groupBox_Behoerde.Location = new Point(3, 88);
      this.groupBox_Behoerde.Name = "groupBox_Behoerde";
      this.groupBox_Behoerde.Size = new Size(269, 141);
      this.groupBox_Behoerde.TabIndex = 3;
      this.groupBox_Behoerde.TabStop = false;
      this.groupBox_Behoerde.Text = "PStelle";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new Point(-3, 89);
      this.label4.Name = "label4";
      this.label4.Size = new Size(50, 13);
      this.label4.TabIndex = 7;
      this.label4.Text = "Standort";
      // 
      // comboBox_Standort
      // 
      this.comboBox_Standort.FormattingEnabled = true;
      this.comboBox_Standort.Location = new Point(49, 86);
      this.comboBox_Standort.Name = "comboBox_Standort";
      this.comboBox_Standort.Size = new Size(211, 21);
      this.comboBox_Standort.TabIndex = 6;
      // 
      // textBox_PW
      // 
      this.textBox_PW.Location = new Point(49, 63);
      this.textBox_PW.Name = "textBox_PW";
      this.textBox_PW.PasswordChar = '*';
      this.textBox_PW.Size = new Size(211, 20);
      this.textBox_PW.TabIndex = 5;
      // 
      // textBox_CertThumb
      // 
      this.textBox_CertThumb.Location = new Point(49, 41);
      this.textBox_CertThumb.Name = "textBox_CertThumb";
      this.textBox_CertThumb.Size = new Size(211, 20);
      this.textBox_CertThumb.TabIndex = 4;
      // 
      // textBox_User
      // 
      this.textBox_User.Location = new Point(49, 19);
      this.textBox_User.Name = "textBox_User";
      this.textBox_User.Size = new Size(211, 20);
      this.textBox_User.TabIndex = 3;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new Point(13, 65);
      this.label3.Name = "label3";
      this.label3.Size = new Size(28, 13);
      this.label3.TabIndex = 2;
      this.label3.Text = "Pass";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(20, 43);
      this.label2.Name = "label2";
      this.label2.Size = new Size(21, 13);
      this.label2.TabIndex = 1;
      this.label2.Text = "ID";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(20, 20);
      this.label1.Name = "label1";
      this.label1.Size = new Size(21, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "PS";
      // 
      // pictureBox_gartelix
      // 
      this.picture_plus.Image = ImageResources.GetBitmap18();
      this.picture_plus.Location = new Point(3, 4);
      this.picture_plus.Name = "pictureBox_gartelix";
      this.picture_plus.Size = new Size(269, 78);
      this.picture_plus.TabIndex = 0;
      this.picture_plus.TabStop = false;
      // 
      // pictureBox_forAInfo
      // 
      this.pictureBox_forAInfo.Image = ImageResources.GetBitmap17();
      this.pictureBox_forAInfo.Location = new Point(3, 4);
      this.pictureBox_forAInfo.Name = "pictureBox_forAInfo";
      this.pictureBox_forAInfo.Size = new Size(269, 78);
      this.pictureBox_forAInfo.TabIndex = 4;
      this.pictureBox_forAInfo.TabStop = false;
      this.pictureBox_forAInfo.Visible = false;
      // 
      // linkLabel_Response
      // 
      this.linkLabel_Response.AutoSize = true;
      this.linkLabel_Response.Location = new Point(5, 349);
      this.linkLabel_Response.Name = "linkLabel_Response";
      this.linkLabel_Response.Size = new Size(39, 13);
      this.linkLabel_Response.TabIndex = 5;
      this.linkLabel_Response.TabStop = true;
      this.linkLabel_Response.Text = "XML";
      this.linkLabel_Response.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_Response_LinkClicked);
      // 
      // button_InitDialog
      // 
      this.button_InitDialog.Location = new Point(49, 113);
      this.button_InitDialog.Name = "button_InitDialog";
      this.button_InitDialog.Size = new Size(210, 22);
      this.button_InitDialog.TabIndex = 8;
      this.button_InitDialog.Text = "Initialisierung f. WEB/Batch";
      this.button_InitDialog.UseVisualStyleBackColor = true;
      this.button_InitDialog.Click += new EventHandler(this.Initialize_Button_Click);
      // 
      // TransferForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(275, 372);
      this.Controls.Add(this.linkLabel_Response);
      this.Controls.Add(this.picture_plus);
      this.Controls.Add(this.pictureBox_forAInfo);
      this.Controls.Add(this.groupBox_Behoerde);
      this.Controls.Add(this.richTextBox_output);
      this.Controls.Add(this.button_OK);
      this.Controls.Add(this.button_bmp);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Client_XMLData";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Client_XMLData";
      this.Load += new EventHandler(this.Client_XMLData_Load);
      this.KeyDown += new KeyEventHandler(this.Client_XMLData_KeyDown);
      this.groupBox_Behoerde.ResumeLayout(false);
      this.groupBox_Behoerde.PerformLayout();
      ((ISupportInitialize)(this.picture_plus)).EndInit();
      ((ISupportInitialize)(this.pictureBox_forAInfo)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
