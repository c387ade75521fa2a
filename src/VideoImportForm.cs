/*
 * A dialog imports question video data from a web service in batches on a background worker and
 * records it in the database. When the form loads with a non-empty licence number, the worker runs
 * ImportDgsVideos. That method gets the service's highest serial number, compares it with the
 * highest stored one and, after the user confirms, loops. Each pass requests the next section,
 * validates it against an XSD, writes each video file to disk and inserts the package rows plus
 * the new stored maximum in one transaction. Static fields carry the serial counters, the question
 * version and the progress value between the static helpers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARTELIX.Global;
using System.IO;
using System.Threading;
using System.ComponentModel;
using GARTELIX.XML_PS.FSODgsVideoList;
using GARTELIXUtility.XML;
using FahrpruefungVerwaltung;

public sealed class VideoImportForm : System.Windows.Forms.Form
{
    #region VARIABLEN


    /// <summary>
    /// Created at the start of ImportDgsVideos, before ConfirmDownload, ReadMaxDgsSeriennummer or
    /// GetFragenVersion use it, so those helpers depend on that call order.
    /// </summary>
    private static FahrpruefungVerwaltung.Business business;

    private static ulong seriennummerStep = 5;                     // ist im DGS der Step in dem die VideoInfos ausgelesen werden      
    /// <summary>
    /// The section number sent to the service. ReadMaxDgsSeriennummer writes it directly as its
    /// TryParse target, so an unparsable stored value sets it to 0 and an empty result leaves the
    /// previous value in place.
    /// </summary>
    private static ulong currentDgsSeriennummer;
    /// <summary>
    /// Reset to the local maximum at the start of every pass, raised by SaveVideoPackages to the
    /// highest package serial saved, and then written to the system parameter in the same
    /// transaction.
    /// </summary>
    private static ulong newMaxDgsSeriennummer;                    // Neue MaxDgsSeriennummer aus dem Webservice

    /// <summary>
    /// Shared by GetFragenVersion and DownloadVideo. If a question has no version row, the previous
    /// question's version stays in this field and is used for the request.
    /// </summary>
    private static long fragenVersion;

    /// <summary>
    /// Any response containing this text counts as a service error in IsErrorResponse.
    /// </summary>
    private static string errorMarker = "ERROR PROCESSING REQUEST";

    /// <summary>
    /// The upper bound for skipping empty sections and the denominator of the progress percentage.
    /// ConfirmDownload only proceeds when it is greater than the local value, so it is at least 1
    /// inside the loop.
    /// </summary>
    private static ulong maxDgsSeriennummer;                    // MaxDgsSeriennummer laut Webservice
    private static int progressValue = 0;                       // Zaehler für die ProgressBar 

    /// <summary>
    /// These instance fields are shared between the worker thread and Form_FormClosing, which rolls
    /// back a transaction still left here.
    /// </summary>
    private SqlConnection connection;
    private SqlTransaction transaction;
    #endregion

    /// <summary>
    /// Cancellation support is only enabled here, and Form_FormClosing needs it, because
    /// CancelAsync throws when WorkerSupportsCancellation is false.
    /// </summary>
    public VideoImportForm()
    {
        InitializeComponent();
        backgroundWorker.WorkerReportsProgress = true;
        backgroundWorker.WorkerSupportsCancellation = true;
    }


    #region TASKS, PROCESSING

    private int GetProgress()
    {
        return progressValue;
    }

    /// <summary>
    /// Zieht die Videoinformationen aus dem CloudService vom PS des ZENBEVIK
    /// </summary>
    /// <returns></returns>
    public bool ImportDgsVideos()
    {
        string response;
        bool result = false;

        #region ErrorHandling
        int saveErrors = 0;         // Zählt die Errors abseits InvalidDgsInformationen
        int wsErrors = 0;           // Zählt die Fehlversuche DGSInformationen runterzuladen            
        int invalidCount = 0;       // Zählt ungültige Videoinformationen
        #endregion

        string errorMessage;                         // Error Message
        GARTELIX.XML_PS.FSODgsVideoList.DgsVideoList videoList;
        PsWebServiceClient client;

        string message;
        string maxDgsText = "";

        string xsdPath = InstanceSettings.XSDPath + "\\FSOGetDgsVideoInfoSection.xsd";

        GARTELIXUtility.XML.XMLValidationResult validationResult = null;
        videoList = null;
        string methodName = "FahrpruefungVerwaltung.VideoImportForm.ImportDgsVideos";
        try
        {
            business = new FahrpruefungVerwaltung.Business();
            client = new PsWebServiceClient();
            client.Timeout = 600000;
            // 1. MAX DGS-Seriennummer abfragen
            maxDgsText = client.GetMaxDgsSeriennummer();
            // Empty, negative or non-numeric text fails the parse; the user is told, a warning is
            // logged and the import ends before any database writes.
            if (!UInt64.TryParse(maxDgsText, out maxDgsSeriennummer))
            {
                message = "Bei der Übertragung der Videoinformationen ist ein Fehler aufgetreten." + Environment.NewLine + "Maximalen DGS-Informationen aus dem ZENBEVIK-Webservice konnten nicht empfangen werden!" + Environment.NewLine + "Bitte versuchen Sie es erneut, im Fehlerfall wenden Sie sich an den ZENBEVIK-Service 01/2345678.";
                MessageBox.Show(message, "Übertragung der Videoinformationen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                message = "Übertragung Videoinformationen fehlgeschlagen.";
                ServiceLogger.WriteWarnMsgToDatabaseDetailInfo(methodName, message, "Empfangene Max DGS Info: " + maxDgsText + " = keine gültige Zahl (muss eine positive Ganzzahl sein).");
                result = true;
                return result;
            }

            // True only when the stored maximum is below the service maximum and the user answers
            // Yes.
            if (ConfirmDownload())
            {
                // Start Datenabfrage
                do
                {
                    // Höchste DGS-Seriennummer aus PSDB
                    currentDgsSeriennummer = ReadMaxDgsSeriennummer();
                    newMaxDgsSeriennummer = currentDgsSeriennummer;

                    decimal current = Convert.ToDecimal(currentDgsSeriennummer);
                    decimal max = Convert.ToDecimal(maxDgsSeriennummer);

                    // ProgressBar
                    int percent = Convert.ToInt32(Math.Round(Math.Round(current / max, 2) * 100));
                    SetProgress(percent);
                    // ReportProgress raises ProgressChanged on the UI thread, while Invoke updates
                    // the text box synchronously from this worker thread.
                    backgroundWorker.ReportProgress(GetProgress());
                    percentTextBox.Invoke((MethodInvoker)delegate { percentTextBox.Text = percent.ToString() + " %"; });

                    // An empty answer moves the request forward by the step until something is
                    // returned or max is reached. With current 100 and max 112, sections 100, 105
                    // and 110 are tried, and then 115 stops the loop with an empty response.
                    do
                    {
                        // CloudService anfragen und empfangen
                        response = client.FSOGetDgsVideoInfoSection(InstanceSettings.Lizenznummer + "\\", InstanceSettings.Cert_ThumbPrint, InstanceSettings.BundeslandNr, System.Environment.MachineName, currentDgsSeriennummer);

                        if (String.IsNullOrEmpty(response) && currentDgsSeriennummer < maxDgsSeriennummer)
                        {
                            // Versuchen vom dennächsten Satz zu holen
                            currentDgsSeriennummer = currentDgsSeriennummer + seriennummerStep;
                        }
                    }
                    // Bis alle Sätze geholt worden sind
                    while (String.IsNullOrEmpty(response) && currentDgsSeriennummer < maxDgsSeriennummer);
                    // END WHILE BIS ALLE DGS-INFOS GEHOLT WORDEN SIND

                    if (IsErrorResponse(response))
                    {
                        // An error response is not empty, so the outer loop repeats after the
                        // one-second pause; the fourth consecutive error ends the import.
                        wsErrors++;
                        if (wsErrors > 3)
                        {
                            MessageBox.Show("Bei der Übertragung der Videoinformationen ist ein Fehler aufgetreten." + Environment.NewLine + "Leider konnten keine Videoinformationen geholt werden." + Environment.NewLine + "Bitte versuchen Sie es erneut, im Fehlerfall wenden Sie sich an den ZENBEVIK-Service 01/2345678.", "Videoinformationen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            result = true;
                            return result;
                        }

                        Thread.Sleep(1000);
                    }
                    else
                    {
                        wsErrors = 0;

                        if (!String.IsNullOrEmpty(response))
                        {
                            // geholte Daten der Webabfrage von 'DGSInformationen' auf Gültigkeit überprüfen!
                            videoList = (GARTELIX.XML_PS.FSODgsVideoList.DgsVideoList)XMLTransport.getObjectFromXMLString(response, xsdPath, typeof(GARTELIX.XML_PS.FSODgsVideoList.DgsVideoList), ref validationResult);

                            // Inside a do-while, continue jumps to the loop condition, which is
                            // true for a non-empty response. So up to three consecutive invalid
                            // answers are requested again, and the fourth ends the import.
                            if (!validationResult.IsValid)
                            {
                                invalidCount++;
                                errorMessage = "Bei der Übertragung der Videoinformationen ist ein Fehler aufgetreten.";
                                FahrpruefungVerwaltung.ServiceLogger.WriteWarnMsgToDatabaseDetailInfo(methodName, "Ungültige Videoinformationen vom CloudService: " + errorMessage, validationResult.ExceptionMessage.ToString());
                                if (invalidCount <= 3)
                                {
                                    continue;
                                }
                                errorMessage = errorMessage + Environment.NewLine + "Es konnte keine korrekte Antwort vom CloudService empfangen werden!";
                                MessageBox.Show(errorMessage, "Übertragung der Videoinformationen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                result = true;
                                return result;
                            }

                            invalidCount = 0;
                        }

                        // A new connection and transaction are opened on every pass, even for an
                        // empty response, in which case nothing is saved and the empty transaction
                        // is committed.
                        connection = business.getConnection();
                        transaction = connection.BeginTransaction();

                        if (!String.IsNullOrEmpty(response) && videoList != null)
                        {
                            // A failed save rolls back and retries with a fresh transaction. The
                            // continue re-evaluates saveErrors != 0, so three attempts are made in
                            // total, and the third consecutive failure ends the import.
                            do
                            {
                                #region Videoinformationen speichern
                                bool saved;
                                SaveVideoPackages(videoList, business, connection, transaction, out saved);
                                #endregion

                                if (!saved)
                                {
                                    saveErrors++;
                                    if (saveErrors <= 2)
                                    {
                                        transaction.Rollback();
                                        transaction = connection.BeginTransaction();
                                        continue;
                                    }
                                    MessageBox.Show("Bei der Übertragung der Videoinformationen ist ein Fehler aufgetreten." + Environment.NewLine + "Leider konnte die Datensicherung nicht durchgeführt werden." + Environment.NewLine + "Bitte versuchen Sie es erneut, im Fehlerfall wenden Sie sich an den ZENBEVIK-Service 01/2345678.", "Videoinformationen");
                                    result = true;
                                    return result;
                                }
                                saveErrors = 0;
                            }
                            while (saveErrors != 0);
                            // Nach dem letzten Record MAX DGS Info in Systemparameter updaten, damit wir nur die Delta Records bekommen.
                            business.UpdateSystemparameterByName(connection, transaction, GlobalStatics.SYSPARAM_KEY_PRV.MAX_DGS_SERIENNUMMER, GlobalStatics.SYSPARAM_TEILSYSTEME.PSDB, newMaxDgsSeriennummer);
                        }
                        // Nulling the committed transaction keeps the catch block and
                        // Form_FormClosing from rolling it back again.
                        transaction.Commit();
                        transaction = null;
                        connection.Close();
                    }
                }
                while (!String.IsNullOrEmpty(response) && !backgroundWorker.CancellationPending);
                // END WHILE !=NULL DGS
            }
            else
            {
                result = false;
                return result;
            }
        }
        catch (System.Exception ex)
        {
            // Undoes the current pass's database writes and releases the connection before the
            // user is told; a ThreadAbortException is neither shown nor logged.
            if (transaction != null)
            {
                transaction.Rollback();
                transaction = null;
            }
            if (connection != null)
            {
                connection.Close();
            }
            if (!(ex is System.Threading.ThreadAbortException))
            {
                MessageBox.Show("Ein unerwarteter technischer Fehler ist bei der Übertragung der Videoinformationen aufgetreten.\r\nBitte wenden Sie sich an den ZENBEVIK-Service 01/2345678.", "Übertragung der Videoinformationen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FahrpruefungVerwaltung.ServiceLogger.WriteWarnMsgToDatabaseDetailInfo("VideoImportForm::ImportDgsVideos", "Fehler (SYSTEM): ", ex.ToString());
            }
            result = false;
            return result;
        }

        return result;
    }

    /// <summary>
    /// Überprüft den gelieferten String auf Zeichenfolgen, die auf ein Problem hindeuten.
    /// Gibt true zurück, falls ein Problem festgestellt wurde.
    /// </summary>
    private static bool IsErrorResponse(string response)
    {
        // Null or empty text never counts as an error. A match logs the whole response before
        // returning true.
        if (!String.IsNullOrEmpty(response) && response.IndexOf(errorMarker, 0) > -1)
        {
            FahrpruefungVerwaltung.ServiceLogger.WriteWarnMsgToDatabaseDetailInfo("VideoImportForm::IsErrorResponse", "WS-Fehler: ", response);
            return true;
        }

        return false;
    }


    /// <summary>
    /// Reads every returned row and keeps the last one's DgsSeriennummer. Any exception is
    /// swallowed, and the method then returns whatever value the static field already held.
    /// </summary>
    private static ulong ReadMaxDgsSeriennummer()
    {
        try
        {
            foreach (DataRow row in business.GetDgsSeriennummer().Tables[0].Rows)
            {
                UInt64.TryParse(row["DgsSeriennummer"].ToString(), out currentDgsSeriennummer);
            }
        }
        catch { }

        return currentDgsSeriennummer;
    }

    /// <summary>
    /// For each package it builds an eight-entry list: ID, FrageNr, DgsSeriennummer, then five file
    /// names in the slots Intro, Outro, Question, Answer and SingleVideo, with unused slots left
    /// null. It downloads every video before inserting the row. The first failed video returns at
    /// once with success false, and the caller rolls back. An empty package list also leaves
    /// success false.
    /// </summary>
    private static void SaveVideoPackages(GARTELIX.XML_PS.FSODgsVideoList.DgsVideoList videoList, FahrpruefungVerwaltung.Business dataBusiness, SqlConnection dbConnection, SqlTransaction dbTransaction, out bool success)
    {
        success = false;
        string[] fileNames;
        System.Collections.ArrayList values = new System.Collections.ArrayList();
        int index;

        foreach (GARTELIX.XML_PS.FSODgsVideoList.DgsVideoListDgsVideoPackage package in videoList.DgsVideoPackage)
        {
            // A new list per package, so each insert gets only that package's values.
            values = new System.Collections.ArrayList();
            values.Add(package.ID);                                         //  1. Perpetuierungsindex        
            values.Add(package.FrageNr);                                    //  2. Frage_ID = FrageNr
            values.Add(package.DgsSeriennummer);                            //  3. DgsSeriennummer       
            fileNames = new string[5];

            foreach (GARTELIX.XML_PS.FSODgsVideoList.DgsVideoListDgsVideoPackageDgsVideo video in package.DgsVideo)
            {
                // The array slot written for each type is also the videoTyp number sent to
                // DownloadVideo, for example 2 for Question.
                switch (video.DgsVideoTyp)
                {
                    case GARTELIX.XML_PS.FSODgsVideoList.DgsVideoTyp.Intro:
                        fileNames[0] = video.FileName;
                        success = DownloadVideo(package.FrageNr, video.FileName, 0, dbConnection, dbTransaction);
                        break;
                    case GARTELIX.XML_PS.FSODgsVideoList.DgsVideoTyp.Outro:
                        fileNames[1] = video.FileName;
                        success = DownloadVideo(package.FrageNr, video.FileName, 1, dbConnection, dbTransaction);
                        break;
                    case GARTELIX.XML_PS.FSODgsVideoList.DgsVideoTyp.Question:
                        fileNames[2] = video.FileName;
                        success = DownloadVideo(package.FrageNr, video.FileName, 2, dbConnection, dbTransaction);
                        break;
                    case GARTELIX.XML_PS.FSODgsVideoList.DgsVideoTyp.Answer:
                        fileNames[3] = video.FileName;
                        success = DownloadVideo(package.FrageNr, video.FileName, 3, dbConnection, dbTransaction);
                        break;
                    case GARTELIX.XML_PS.FSODgsVideoList.DgsVideoTyp.SingleVideo: 
                        fileNames[4] = video.FileName;
                        success = DownloadVideo(package.FrageNr, video.FileName, 4, dbConnection, dbTransaction);
                        break;
                    // An unknown video type is logged and fails the whole save, so the caller
                    // rolls back.
                    default:
                        FahrpruefungVerwaltung.ServiceLogger.WriteWarnMsgToDatabaseDetailInfo("VideoImportForm::SaveVideoPackages", "Unbekannte Videolänge:", string.Format("Die Videolänge konnte für die Frage {0} nicht bestimmt werden!", package.FrageNr.ToString()));
                        success = false;
                        break;
                }

                if (!success)
                {
                    return;
                }
            }

            // Appends all five slots in order, so InsertDgsVideoInfos always receives the three
            // keys followed by five name positions.
            for (index = 0; index < fileNames.Length; index++)
            {
                values.Add(fileNames[index]);
            }
            dataBusiness.InsertDgsVideoInfos(values, dbConnection, dbTransaction);
            // Tracks the highest serial actually inserted; this is the value later stored as the
            // new local maximum.
            if (newMaxDgsSeriennummer < package.DgsSeriennummer)
            {
                newMaxDgsSeriennummer = package.DgsSeriennummer;
            }
        }
        return;
    }


    /// <summary>
    /// Holt das Video vom Webservice und sichert es unter verschlüsseltem Dateinamen
    /// </summary>
    private static bool DownloadVideo(long frageNr, string fileName, int videoTyp, SqlConnection dbConnection, SqlTransaction dbTransaction)
    {
        PsWebServiceClient client = new PsWebServiceClient();
        client.Timeout = 600000;
        int attempts = 0;

        fragenVersion = GetFragenVersion(frageNr, dbConnection, dbTransaction);

        byte[] videoData = client.FSOGetDgsVideo(InstanceSettings.Lizenznummer + "\\", InstanceSettings.Cert_ThumbPrint,
            InstanceSettings.BundeslandNr, System.Environment.MachineName, Convert.ToInt32(frageNr), Convert.ToInt32(fragenVersion), videoTyp);

        if (videoData != null)
        {
            // A blank encrypted name is retried; the third blank result in a row logs a warning
            // and returns false.
            while (true)
            {
                // Filename verschlüsseln
                string encryptedName = EncryptionHelper.EncpryptToString(fileName);
                if (String.IsNullOrWhiteSpace(encryptedName))
                {
                    attempts++;
                    if (attempts > 2)
                    {
                        ServiceLogger.writeInternalWarningMessage("Videoinformationen konnten nicht gesichert (verschlüsselt) werden.", "VideoImportForm::DownloadVideo");
                        return false;
                    }
                    continue;
                }
                attempts = 0;

                // Path.Combine with a single argument returns that path unchanged. CreateDirectory
                // also creates any missing parent folders.
                if (!Directory.Exists(Path.Combine(InstanceSettings.DgsVideoPath)))
                {
                    Directory.CreateDirectory(Path.Combine(InstanceSettings.DgsVideoPath));
                }

                // WriteAllBytes replaces any existing file with the same encrypted name, so a
                // repeated download overwrites the earlier copy.
                File.WriteAllBytes(Path.Combine(InstanceSettings.DgsVideoPath, encryptedName), videoData);
                break;
            }
        }
        else
        {
            ServiceLogger.writeInternalErrorMessage("Videoinformationen konnten nicht geholt werden.", "VideoImportForm::DownloadVideo");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Keeps the VersionNr of the last returned row. With no rows, or after a swallowed exception,
    /// the previous value of fragenVersion is returned, and an unparsable value gives 0.
    /// </summary>
    private static long GetFragenVersion(long frageNr, SqlConnection dbConnection, SqlTransaction dbTransaction)
    {
        try
        {
            foreach (DataRow row in business.GetVersionForFragenId(frageNr, dbConnection, dbTransaction).Tables[0].Rows)
            {
                Int64.TryParse(row["VersionNr"].ToString(), out fragenVersion);
            }
        }
        catch { }

        return fragenVersion;
    }

    /// <summary>
    /// Wenn der aktuelle DGS-Max aus PSDB nicht der selbe wie aus dem WebService ist, 
    /// dann wird auf die Bestätigung des Nutzes gepprüft, wenn dem so ist wird die Datenabfrage der DGS-Videoinformationen gestartet
    /// </summary>
    private static bool ConfirmDownload()
    {
        currentDgsSeriennummer = ReadMaxDgsSeriennummer();
        if (currentDgsSeriennummer < maxDgsSeriennummer)
        {
            DialogResult answer = MessageBox.Show("Es liegen einige neue Fragenversionen vor, die Videoinformationen sind daher zu aktualisieren!" + "\r\n" + "Soll dies jetzt durchgeführt werden?", "Übertragung der Videoinformationen", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                return true;
            }
            MessageBox.Show("Sie können auch zu einem späteren Zeitpunkt die Videoinformationen über den ZENBEVIK-Datendownload aktualisieren." + "\r\n" + "Sie finden die Funktion unter Programm/Service/ZENBEVIK-Datendownload.", "Übertragung der Videoinformationen", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        return false;
    }

    /// <summary>
    /// Abbruch
    /// </summary>
    private void CancelButton_Click(object sender, System.EventArgs e)
    {
        MessageBox.Show("Die Übertragung der Videoinformationen wird beendet.", "Übertragung der Videoinformationen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        Close();
    }

    /// <summary>
    /// Form Load
    /// </summary>
    private void Form_Load(object sender, System.EventArgs e)
    {
        if (InstanceSettings.Lizenznummer.Length > 0)
        {
            backgroundWorker.RunWorkerAsync();
            return;
        }

        MessageBox.Show("Der Nutzungcode ist nicht korrekt, die Videoinformationen können so nicht heruntergeladen werden!", "Übertragung der Videoinformationen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        Close();
        return;
    }

    private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        ImportDgsVideos();
    }

    /// <summary>
    /// Clamps the value to 0..100 because a ProgressBar with its default range rejects values
    /// outside it. For example, 130 becomes 100 and -5 becomes 0.
    /// </summary>
    private static void SetProgress(int value)
    {
        progressValue = value;
        progressValue = (progressValue > 100) ? 100 : (progressValue < 0) ? 0 : progressValue;
    }

    /// <summary>
    /// Runs on the UI thread, so the progress bar can be set directly.
    /// </summary>
    private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        progressBar.Value = e.ProgressPercentage;
    }

    /// <summary>
    /// Once the worker has finished, IsBusy is false and the close proceeds. Because every pass
    /// commits and nulls its transaction, a rollback here only covers one still left open.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
        // While the import runs, closing waits until the current pass ends. Otherwise an open
        // transaction is rolled back and the connection closed. Errors are ignored.
        if (backgroundWorker.IsBusy)
        {
            backgroundWorker.CancelAsync();
            e.Cancel = true;
            return;
        }
        if (transaction != null)
        {
            try
            {
                transaction.Rollback();

                if (connection != null)
                {
                    connection.Close();
                }
            }
            catch (Exception) { }
        }
    }

    #endregion

    #region STANDARD

    /// <summary>
    /// Releases the components container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region STANDARD VARS

    private System.ComponentModel.IContainer components;
    private System.ComponentModel.BackgroundWorker backgroundWorker;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.PictureBox pictureBox;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.TextBox percentTextBox;
    private System.Windows.Forms.TextBox titleTextBox;

    /// <summary>
    /// Builds the controls and wires the worker events. The RunWorkerCompleted handler closes the
    /// dialog when the import ends, whatever its outcome, and that second Close passes
    /// Form_FormClosing because the worker is no longer busy.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoImportForm));

        this.cancelButton = new System.Windows.Forms.Button();
        this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.pictureBox = new System.Windows.Forms.PictureBox();
        this.percentTextBox = new System.Windows.Forms.TextBox();
        this.titleTextBox = new System.Windows.Forms.TextBox();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
        this.SuspendLayout();

        // ***
        // *** Abbruch ****
        this.cancelButton.Location = new System.Drawing.Point(322, 104);
        this.cancelButton.Name = "aaf";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "&Abbruch";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);

        // ***
        // *** BACKGROUNDWORKER ***
        this.backgroundWorker.WorkerReportsProgress = true;
        this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_DoWork);
        this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker_ProgressChanged);
        this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(
            delegate (object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                this.Close();
                return;
            }
        );

        // ***
        // *** PROGRESSBAR ***
        this.progressBar.Location = new System.Drawing.Point(56, 62);
        this.progressBar.Name = "progressBar1";
        this.progressBar.Size = new System.Drawing.Size(351, 17);
        this.progressBar.TabIndex = 3;


        // ***
        // *** PICTURE - I ***
        this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox.Location = new System.Drawing.Point(12, 12);
        this.pictureBox.Name = "pictureBox1";
        this.pictureBox.Size = new System.Drawing.Size(32, 32);
        this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureBox.TabIndex = 4;
        this.pictureBox.TabStop = false;


        // ***
        // *** TEXTBOX - %  ***
        this.percentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.percentTextBox.Location = new System.Drawing.Point(202, 83);
        this.percentTextBox.Name = "textBox1";
        this.percentTextBox.ReadOnly = true;
        this.percentTextBox.Size = new System.Drawing.Size(41, 13);
        this.percentTextBox.TabIndex = 5;


        // ***
        // *** TEXTBOX - DATENDOWNLOAD ***
        this.titleTextBox.BackColor = System.Drawing.SystemColors.Control;
        this.titleTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.titleTextBox.Location = new System.Drawing.Point(128, 34);
        this.titleTextBox.Name = "textBox2";
        this.titleTextBox.Size = new System.Drawing.Size(198, 13);
        this.titleTextBox.TabIndex = 6;
        this.titleTextBox.Text = "Videoinformationen-Download";


        // ***
        // *** FORM EIGENSCH ***
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(420, 139);
        this.Controls.Add(this.titleTextBox);
        this.Controls.Add(this.percentTextBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.pictureBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "BDForm";
        this.ShowIcon = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Übertragung der Videoinformationen";


        // ***
        // *** Event Form Closing ***
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
        this.Load += new System.EventHandler(this.Form_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
