/*
 * Pulls question-bank and offline-user data from a remote service in numbered slices and writes
 * each slice to the database. ImportFsoData loops over serial-number windows. Each pass reads the
 * stored minimum, asks the service for a query list and a user list, validates both against XSD
 * files, unpacks any local import ZIP, and writes every record through Business inside one
 * transaction per pass. The process* helpers share the static fields _seriennummer_min,
 * _seriennummer_max and _queryAll: ImportFsoData sets the window, the helpers filter by it and
 * raise the maximum, and that maximum is stored before the commit. The loop ends when a pass
 * returns neither list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using FahrpruefungVerwaltung;
using FahrpruefungVerwaltung.Properties;
using System.Threading;
using System.Collections;
using GARTELIXUtility.ZIP;
using GARTELIXUtility.XML;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.Management;
using GARTELIX.XML_PS.FSOQueryList;
using GARTELIX_V3_5.XML_PS.FSOOfflineUserList;

public static partial class FsoDataImporter
{
    #region Private Members

    /// <summary>
    /// Business instance created at the start of each ImportFsoData run; getMinSeriennummer reads
    /// through it, so it must be set before that call.
    /// </summary>
    private static Business _fpvBusiness;
    /// <summary>
    /// Lower bound of the current window, one above the stored value, or 0 when nothing is stored.
    /// Most process* helpers skip records whose IDSER.SN is below it.
    /// </summary>
    private static ulong _seriennummer_min;
    /// <summary>
    /// Highest IDSER.SN written in the current pass. It starts at the stored minimum, is raised by
    /// every process* helper, and is written with updateSeriennummer before the commit.
    /// </summary>
    private static ulong _seriennummer_max;
    /// <summary>
    /// Loaded from resources once when the type initializes; isErrorMessageFromPS searches service
    /// replies for this text.
    /// </summary>
    private static readonly string REMOTE_TIMEOUT_STRING = Resources.HttpWebRequestTimedOut;
    /// <summary>
    /// Step by which the window's lower bound moves while both service calls return nothing, for
    /// example from 101 to 126.
    /// </summary>
    private static readonly ulong ANZAHL_ABFRAGEN_FPV = 25;
    /// <summary>
    /// True when no minimum is stored (getMinSeriennummer returned 0); the helpers that check it
    /// then import every record whatever its SN.
    /// </summary>
    private static bool _queryAll = false;

    #endregion

    #region Main

    /// <summary>
    /// Returns true when the run stopped early or failed, and false only after every slice was
    /// imported and the question-date parameter step finished. Each early exit shows a message box
    /// first.
    /// </summary>
    public static bool ImportFsoData()
    {
        SqlConnection connection = null;
        SqlTransaction tx = null;
        PsWebServiceClient ps_dt;
        // Each retry counter aborts the run on its fourth consecutive failure (> 3) and is reset
        // to 0 after a success of its kind.
        int iRetryCount_user = 0;
        int iRetryCount_abfrage = 0;
        int iRetryCount_zertifikat = 0;
        string strInfoTitle = "Export.Main";
        string strErrMsg;

        bool bRetVal = false;

        XMLValidationResult xmlValRes_ZIPimport = null;
        XMLValidationResult xmlValRes_benutzerList = null;

        // Ensures languages are written only once per call, on the first pass that brings a query
        // list.
        bool bSprachenImportiert = false;

        QueryList importObj_ZIPimport = null;
        OfflineUserList importObj_userlist = null;

        // Server-side XSD paths used to validate the two XML replies; the user-list XSD may be
        // overwritten below with a local copy.
        string XSDPath_ZIPimport = InstanceSettings.XSDPath + @"\" + ClassPSs.XsdPath;
        string XSDPath_Benutzerabfrage = InstanceSettings.XSDPath + @"\" + ClassPSs.XsdPath_Benutzerabfrage;


        try
        {
            string downloadPath_ZIPImport;
            _fpvBusiness = new Business();
            ps_dt = new PsWebServiceClient();
            // Set before any call, so every request below uses the same timeout.
            ps_dt.Timeout = 600000;

            // The upper serial bound from the service limits how far the empty-reply loop below
            // may step forward.
            string seriennummer_max = ps_dt.GetMaxSeriennummer();
            ulong seriennummer_max_ps = 0ul;

            // A reply that is not an unsigned number stops the whole run before any import. The
            // bad value is logged, and the method returns true like the other failure exits.
            if (!ulong.TryParse(seriennummer_max, out seriennummer_max_ps))
            {
                strErrMsg = Resources.Export_Main_ciphertextErr + Environment.NewLine + Resources.Export_Main_ContactEMail;
                strErrMsg += Environment.NewLine + Resources.Export_Main_noFurtherConnection;
                MessageBox.Show(strErrMsg, Resources.Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);

                string strInfoTitle_maxSN = Resources.Export_Main_ServiceInfoTitle;

                ServiceLogger.WriteWarnMsgToDatabaseDetailInfo(strInfoTitle, strInfoTitle_maxSN, Resources.Maximalseriennummer + seriennummer_max + Resources.Export_Main_MaximalSeriennummerNeedsToBeANumber);

                return true;
            }



            string filename_ZIP_online, filename_Benutzerabfrage_online;
            // Outer loop, one database transaction per pass. Any continue below jumps to the while
            // condition, which holds while either reply string is non-empty, so error replies and
            // invalid XML lead to another pass.
            do
            {
                // Re-read on every pass, so a pass starts right after whatever the previous pass
                // committed.
                _seriennummer_min = getMinSeriennummer();

                // The maximum starts at the stored value, so updateSeriennummer writes it back
                // unchanged if this pass imports nothing with a higher SN.
                _seriennummer_max = _seriennummer_min;
                // Example: stored value 100 gives a window from 101 with _queryAll false; stored
                // value 0 keeps the bound at 0 and sets _queryAll.
                if (_seriennummer_min > 0ul)
                {
                    _seriennummer_min++;
                    _queryAll = false;
                }
                else
                {
                    _queryAll = true;
                }
                // Steps the window forward while both lists come back empty. With a bound of 101
                // and a service maximum of 200 it tries 101, 126, 151, 176 and 201, and stops at
                // 201 because 201 is not below 200.
                do
                {
                    filename_ZIP_online = ps_dt.FSOGetQueryListSection(InstanceSettings.Lizenznummer + "_" + InstanceSettings.BundeslandPrefix, InstanceSettings.Cert_ThumbPrint, InstanceSettings.BundeslandNr, Environment.MachineName, _seriennummer_min);
                    filename_Benutzerabfrage_online = ps_dt.FSOGetOfflineActiveUserListSection(InstanceSettings.Lizenznummer + "_" + InstanceSettings.BundeslandPrefix, InstanceSettings.Cert_ThumbPrint, InstanceSettings.BundeslandNr, Environment.MachineName, _seriennummer_min);

                    if (string.IsNullOrEmpty(filename_ZIP_online) && string.IsNullOrEmpty(filename_Benutzerabfrage_online) && _seriennummer_min < seriennummer_max_ps)
                    {
                        _seriennummer_min = _seriennummer_min + ANZAHL_ABFRAGEN_FPV;
                    }
                } while (string.IsNullOrEmpty(filename_ZIP_online) && string.IsNullOrEmpty(filename_Benutzerabfrage_online) && _seriennummer_min < seriennummer_max_ps);

                // Only the timeout text counts as a service error here; any other non-empty reply
                // is treated as XML and validated below.
                if (isErrorMessageFromPS(filename_ZIP_online) || isErrorMessageFromPS(filename_Benutzerabfrage_online))
                {
                    iRetryCount_abfrage++;
                    if (iRetryCount_abfrage > 3)
                    {
                        MessageBox.Show(Resources.Export_Main_ListQueryFailed + Environment.NewLine + Resources.Export_Main_ContactEMail + Environment.NewLine + Resources.Export_Main_noFurtherConnection, Resources.Export_Main_ZaehlerFehlerAbfrageFPV_2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return true;
                    }
                    // After a short pause continue goes to the outer while; the error text is
                    // non-empty, so the loop runs again and the minimum is re-read.
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                else
                {
                    // Any pass without a timeout reply resets the counter, so only consecutive
                    // timeout passes count.
                    iRetryCount_abfrage = 0;
                }


                if (!string.IsNullOrEmpty(filename_ZIP_online))
                {
                    importObj_ZIPimport = (QueryList)XMLTransport.getObjectFromXMLString(filename_ZIP_online, XSDPath_ZIPimport, typeof(QueryList), ref xmlValRes_ZIPimport);

                    // An invalid query list is logged on every attempt, and a message box appears
                    // only on the fourth consecutive failure. Earlier failures loop again because
                    // the reply string is still non-empty.
                    if (!xmlValRes_ZIPimport.IsValid)
                    {
                        iRetryCount_zertifikat++;

                        strErrMsg = Resources.Export_Main_XMLListZIPFileDoesNotExit + Environment.NewLine + Resources.Export_Main_ContactEMail;
                        ServiceLogger.WriteWarnMsgToDatabaseDetailInfo(strInfoTitle, Resources.Missingerror + strErrMsg, xmlValRes_ZIPimport.ExceptionMessage.ToString());

                        if (iRetryCount_zertifikat > 3)
                        {
                            strErrMsg += Environment.NewLine + Resources.Export_Main_noFurtherConnection;
                            MessageBox.Show(strErrMsg, Resources.Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return true;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // A valid query list clears the failure count, so invalid passes must be
                        // consecutive to abort.
                        iRetryCount_zertifikat = 0;
                    }
                }


                // The user list gets the same treatment as the query list, plus one extra
                // validation attempt against a local XSD copy.
                if (!string.IsNullOrEmpty(filename_Benutzerabfrage_online))
                {
                    importObj_userlist = (OfflineUserList)XMLTransport.getObjectFromXMLString(filename_Benutzerabfrage_online, XSDPath_Benutzerabfrage, typeof(OfflineUserList), ref xmlValRes_benutzerList);

                    if (!xmlValRes_benutzerList.IsValid)
                    {
                        // The local XSD is taken from the program folder. If it exists it replaces
                        // the server-side file and the same XML is parsed again.
                        string strLocalPath = Path.Combine(InstanceSettings.ProgramPath + @"\" + InstanceSettings.XSDPath, ClassPSs.XsdPath_Benutzerabfrage_local);

                        if (File.Exists(strLocalPath))
                        {
                            File.Copy(strLocalPath, XSDPath_Benutzerabfrage, true); // true, damit File bereits existierendes File überschreibt

                            importObj_userlist = (OfflineUserList)XMLTransport.getObjectFromXMLString(filename_Benutzerabfrage_online, XSDPath_Benutzerabfrage, typeof(OfflineUserList), ref xmlValRes_benutzerList);
                        }

                        // Checked again because xmlValRes_benutzerList holds the result of the
                        // second parse when the local XSD was copied.
                        if (!xmlValRes_benutzerList.IsValid)
                        {
                            iRetryCount_user++;

                            strErrMsg = Resources.Export_Main_XMLUserDoesNotExit + Environment.NewLine + Resources.Export_Main_ContactEMail;

                            // Unlike the query list, each failed user-list attempt shows a message
                            // box, and the fourth failure shows a second one before returning
                            // true.
                            MessageBox.Show(strErrMsg, Resources.FehleraktiveBenutzer, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ServiceLogger.WriteWarnMsgToDatabaseDetailInfo(strInfoTitle, Resources.Missingerror + strErrMsg, xmlValRes_benutzerList.ExceptionMessage.ToString());


                            if (iRetryCount_user > 3)
                            {
                                strErrMsg += Environment.NewLine + Resources.Export_Main_noFurtherConnection;
                                MessageBox.Show(strErrMsg, Resources.FehleraktiveBenutzer, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return true;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            iRetryCount_user = 0;
                        }
                    }
                    else
                    {
                        iRetryCount_user = 0;
                    }
                }


                // ZIP handling uses only a file already present in the export folder; nothing in
                // this method downloads it.
                downloadPath_ZIPImport = InstanceSettings.ProgramPath + @"\" + InstanceSettings.ProgramPath_Export;

                string filename_Import_ZIP = ClassPSs.OutputPath_Import_ZIP;

                string path_ZIPImport = Path.Combine(downloadPath_ZIPImport, filename_Import_ZIP);


                // The archive name inserts an underscore and a yyyyMMddHHmm stamp before .zip. If
                // the configured name has no ".zip", Replace changes nothing and the archive keeps
                // the plain name.
                string path_Import_ZIP_old = Path.Combine(Path.Combine(downloadPath_ZIPImport, ClassPSs.OutputPath_Import_ZIP_old), filename_Import_ZIP.Replace(".zip", "_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".zip"));

                // Runs only when the import ZIP exists. Every file whose lower-cased path lacks
                // ".zip" is removed first so the unpacked files replace the old ones; delete
                // failures are ignored.
                if (Directory.Exists(downloadPath_ZIPImport) && File.Exists(path_ZIPImport))
                {
                    List<String> filelist = new List<String>(Directory.GetFiles(downloadPath_ZIPImport));

                    foreach (String file in filelist)
                    {
                        if (!file.ToLower().Contains(".zip"))
                        {
                            try
                            {
                                File.Delete(file);
                            }
                            catch { }
                        }
                    }

                    // The ZIP is archived and removed only after a successful unzip. A failed
                    // unzip is reported and logged, and the pass still goes on to the database
                    // import.
                    if (ZIPArchivUtility.UnzipAllFiles(path_ZIPImport, downloadPath_ZIPImport, null, false, true))
                    {
                        try
                        {
                            if (!Directory.Exists(Path.GetDirectoryName(path_Import_ZIP_old)))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(path_Import_ZIP_old));
                            }

                            // Copy before delete, so the ZIP stays in place if copying fails; the
                            // catch reports the error and the pass continues.
                            File.Copy(path_ZIPImport, path_Import_ZIP_old, true);
                            File.Delete(path_ZIPImport);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString(), Resources.ServiceFehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ServiceLogger.WriteWarnMsgToDatabaseDetailInfo(strInfoTitle, Resources.Missingerror, ex.ToString());
                        }
                    }
                    else
                    {
                        string strError = Resources.Export_Main_CouldNotUnzip;
                        MessageBox.Show(strError, Resources.ServiceFehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ServiceLogger.WriteWarnMsgToDatabaseDetailInfo(strInfoTitle, Resources.Missingerror, strError);
                    }
                }


                // A fresh connection and transaction per pass. The import steps and
                // updateSeriennummer share them, so a pass is committed or rolled back as a whole.
                connection = _fpvBusiness.getConnection();
                tx = connection.BeginTransaction();


                // The helpers run in this fixed order. Each raises _seriennummer_max, which is
                // stored after all of them have run.
                if (!string.IsNullOrEmpty(filename_ZIP_online) && importObj_ZIPimport != null)
                {
                    // Guarded by bSprachenImportiert, so later passes of the same call skip
                    // languages even if their lists contain new ones.
                    if (!bSprachenImportiert)
                    {
                        processLanguages(importObj_ZIPimport, _fpvBusiness, connection, tx);
                        bSprachenImportiert = true;
                    }

                    processDifficultyLevels(importObj_ZIPimport, _fpvBusiness, connection, tx);
                    processClasses(importObj_ZIPimport, _fpvBusiness, connection, tx);
                    processTopicGroups(importObj_ZIPimport, _fpvBusiness, connection, tx);
                    processTopics(importObj_ZIPimport, _fpvBusiness, connection, tx);
                    processModules(importObj_ZIPimport, _fpvBusiness, connection, tx);
                    processQuestions(importObj_ZIPimport, _fpvBusiness, connection, tx);
                    processMediaObjects(importObj_ZIPimport, _fpvBusiness, connection, tx);

                    // Records _seriennummer_max in the same transaction as the rows it covers.
                    _fpvBusiness.updateSeriennummer(_seriennummer_max, connection, tx);

                }

                // The user list is imported only when it parsed and holds at least one user;
                // updateSeriennummer is then written again with the maximum that the users may
                // have raised.
                if (!string.IsNullOrEmpty(filename_Benutzerabfrage_online) && importObj_userlist != null && importObj_userlist.BenutzerCollection != null && importObj_userlist.BenutzerCollection.Count > 0)
                {
                    processUserlist(importObj_userlist, _fpvBusiness, connection, tx);

                    _fpvBusiness.updateSeriennummer(_seriennummer_max, connection, tx);
                }
                else
                {
                    // A user list without users counts as no further user data.
                    filename_Benutzerabfrage_online = null;
                }

                // Committing before the loop check makes each finished pass permanent, even if a
                // later pass fails.
                tx.Commit();
                // Cleared so the catch block does not roll back a transaction that is already
                // committed.
                tx = null;
                connection.Close();
            }
            while (!string.IsNullOrEmpty(filename_ZIP_online) || !string.IsNullOrEmpty(filename_Benutzerabfrage_online));


            /**
             * Fragenstandsdatum nachdem alle Importdateien importiert wurden
             * in die Systemparameter Tabelle Updaten 
             */
            if (!string.IsNullOrEmpty(InstanceSettings.FRAGENSTANDSDATUM_SYSTEMPARAMETER_TMP))
            {
                // Uses a separate Business object outside any transaction, after the loop's last
                // connection is closed; an exception here still reaches the catch below, with tx
                // already null.
                Business nonTransactionalBusinessObj = new Business();
                if (nonTransactionalBusinessObj.existsSystemparameter(GARTELIX.Global.GlobalStatics.SYSPARAM_KEY_PRV.Pruef_Fragenstandsdatum.ToString(), GARTELIX.Global.GlobalStatics.SYSPARAM_TEILSYSTEME.FPV))
                {
                    nonTransactionalBusinessObj.updateSystemParameterFromPS(InstanceSettings.FRAGENSTANDSDATUM_SYSTEMPARAMETER_TMP, Helper.SYSPARAM_INFORMATION_FRAGESTDATUM, GARTELIX.Global.GlobalStatics.SYSPARAM_KEY_PRV.Pruef_Fragenstandsdatum.ToString(), GARTELIX.Global.GlobalStatics.SYSPARAM_TEILSYSTEME.FPV);
                }
                else
                {
                    nonTransactionalBusinessObj.insertSystemParameterFromPS(InstanceSettings.FRAGENSTANDSDATUM_SYSTEMPARAMETER_TMP, Helper.SYSPARAM_INFORMATION_FRAGESTDATUM, GARTELIX.Global.GlobalStatics.SYSPARAM_KEY_PRV.Pruef_Fragenstandsdatum.ToString(), GARTELIX.Global.GlobalStatics.SYSPARAM_TEILSYSTEME.FPV);
                }
            }


            // Reached only after the loop ended because a pass returned neither list.
            bRetVal = false;
        }
        catch (Exception exp)
        {
            // Rolls back only the pass in progress; passes committed earlier stay in the database.
            if (tx != null)
            {
                tx.Rollback();
            }
            if (connection != null)
            {
                connection.Close();
            }

            // A thread abort skips the message box and log entry but still returns true.
            if (!(exp is System.Threading.ThreadAbortException))
            {
                MessageBox.Show(Resources.Export_Main_ServicePSSErr + Environment.NewLine + Resources.Export_Main_ContactEMail + Environment.NewLine + Resources.Export_Main_noFurtherConnection, Resources.NachrichtService, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                ServiceLogger.WriteWarnMsgToDatabaseDetailInfo(strInfoTitle, Resources.CaptionTitle, exp.ToString());
            }
            bRetVal = true;
        }

        return bRetVal;
    }

    #endregion

    #region private Helper methods

    /// <summary>
    /// Returns true only when the reply is non-empty and contains the resource timeout text; that
    /// reply is logged. Null, empty and other replies return false.
    /// </summary>
    private static bool isErrorMessageFromPS(string psResult)
    {
        if (!string.IsNullOrEmpty(psResult) && psResult.IndexOf(REMOTE_TIMEOUT_STRING, 0) > -1)
        {
            string strtitle = Resources.Export_isErrorMessageFromPS_PSS_Error;
            ServiceLogger.WriteWarnMsgToDatabaseDetailInfo(strtitle, Resources.Missingerror, psResult);
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Builds one positional ArrayList per language and passes it to insertSprachen; the order of
    /// the Add calls is the column order that method receives.
    /// </summary>
    private static void processLanguages(QueryList exportobject, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        foreach (tFSSprache item in exportobject.Sprachen.SpracheCollection)
        {
            // With _queryAll every language is imported; otherwise only those at or above the
            // window's lower bound.
            if (_queryAll || item.IDSER.SN >= _seriennummer_min)
            {
                businesslist = new ArrayList();

                businesslist.Add(item.IDSER.ID);
                businesslist.Add(item.IDSER.VERSION);
                businesslist.Add(item.Kurzzeichen);
                businesslist.Add(item.Bezeichnung);
                businesslist.Add(item.AKTIV);

                business.insertSprachen(businesslist, connection, tx);
                // Raising the shared maximum lets the next pass start after the highest SN written
                // here.
                if (_seriennummer_max < item.IDSER.SN)
                {
                    _seriennummer_max = item.IDSER.SN;
                }
            }
        }
    }
    /// <summary>
    /// Only topic groups whose SN is at least _seriennummer_min are inserted; _queryAll is not
    /// consulted. When it is set the bound is 0, so every topic group passes anyway.
    /// </summary>
    private static void processTopicGroups(QueryList exportobject, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        foreach (tFSThemenGruppe item in exportobject.ThemenGruppen.ThemenGruppeCollection)
        {
            // The list carries the SN, validity range and KLASSEN_ID after the flags, in the order
            // insertThemagruppen reads them.
            if (item.IDSER.SN >= _seriennummer_min)
            {
                businesslist = new ArrayList();

                businesslist.Add(item.IDSER.ID);
                businesslist.Add(item.IDSER.VERSION);
                businesslist.Add(item.Bezeichnung);
                businesslist.Add(item.ZIVIL);
                businesslist.Add(item.AKTIV);
                businesslist.Add(item.IDSER.SN);
                businesslist.Add(item.Gueltig.Von);
                businesslist.Add(item.Gueltig.Bis);
                businesslist.Add(item.KLASSEN_ID);

                business.insertThemagruppen(businesslist, connection, tx);
                if (_seriennummer_max < item.IDSER.SN)
                {
                    _seriennummer_max = item.IDSER.SN;
                }
            }
        }
    }
    /// <summary>
    /// Inserts each topic in the window with its SN, validity range and THEMENGRUPPEID, then raises
    /// the shared maximum.
    /// </summary>
    private static void processTopics(QueryList exportobject, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        foreach (tFSThema item in exportobject.Themen.ThemaCollection)
        {
            if (_queryAll || item.IDSER.SN >= _seriennummer_min)
            {
                businesslist = new ArrayList();

                businesslist.Add(item.IDSER.ID);
                businesslist.Add(item.IDSER.VERSION);
                businesslist.Add(item.Bezeichnung);
                businesslist.Add(item.ZIVIL);
                businesslist.Add(item.AKTIV);
                businesslist.Add(item.IDSER.SN);
                businesslist.Add(item.Gueltig.Von);
                businesslist.Add(item.Gueltig.Bis);
                businesslist.Add(item.THEMENGRUPPEID);

                business.insertThemen(businesslist, connection, tx);
                if (_seriennummer_max < item.IDSER.SN)
                {
                    _seriennummer_max = item.IDSER.SN;
                }
            }
        }
    }

    /// <summary>
    /// Inserts each class in the window via insertKlassen and raises the shared maximum.
    /// </summary>
    private static void processClasses(QueryList exportobject, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        foreach (tFSKlasse item in exportobject.Klassen.KlasseCollection)
        {
            if (_queryAll || item.IDSER.SN >= _seriennummer_min)
            {
                businesslist = new ArrayList();

                businesslist.Add(item.IDSER.ID);
                businesslist.Add(item.IDSER.VERSION);
                businesslist.Add(item.Kurzzeichen);
                businesslist.Add(item.Bezeichnung);
                businesslist.Add(item.ZIVIL);
                businesslist.Add(item.AKTIV);
                businesslist.Add(item.IDSER.SN);
                businesslist.Add(item.Gueltig.Von);
                businesslist.Add(item.Gueltig.Bis);

                business.insertKlassen(businesslist, connection, tx);
                if (_seriennummer_max < item.IDSER.SN)
                {
                    _seriennummer_max = item.IDSER.SN;
                }
            }
        }
    }

    /// <summary>
    /// Inserts each difficulty level in the window, including its three rating values, via
    /// insertSchwierigkeitsklassen.
    /// </summary>
    private static void processDifficultyLevels(QueryList exportobject, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        foreach (tFSSchwierigkeit item in exportobject.Schwierigkeiten.SchwierigkeitCollection)
        {
            if (_queryAll || item.IDSER.SN >= _seriennummer_min)
            {
                businesslist = new ArrayList();

                businesslist.Add(item.IDSER.ID);
                businesslist.Add(item.IDSER.VERSION);
                businesslist.Add(item.Kurzzeichen);
                businesslist.Add(item.Bezeichnung);
                businesslist.Add(item.BewertHaupt);
                businesslist.Add(item.BewertZusatz1);
                businesslist.Add(item.BewertZusatz2);
                businesslist.Add(item.AKTIV);
                businesslist.Add(item.IDSER.SN);
                businesslist.Add(item.Gueltig.Von);
                businesslist.Add(item.Gueltig.Bis);

                business.insertSchwierigkeitsklassen(businesslist, connection, tx);
                if (_seriennummer_max < item.IDSER.SN)
                {
                    _seriennummer_max = item.IDSER.SN;
                }
            }
        }

    }

    /// <summary>
    /// Each model in the window is inserted first, then its class rows and their entries, all in
    /// the pass's transaction. The filter uses the lower bound only.
    /// </summary>
    private static void processModules(QueryList exportobject, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        foreach (tFSPruefungsmodell item in exportobject.Pruefungsmodelle.PruefungsmodellCollection)
        {
            if (item.IDSER.SN >= _seriennummer_min)
            {

                businesslist = new ArrayList();

                businesslist.Add(item.IDSER.ID);
                businesslist.Add(item.IDSER.VERSION);
                businesslist.Add(item.Kurzzeichen);
                businesslist.Add(item.Bezeichnung);
                businesslist.Add(item.Gesamtzeit);
                businesslist.Add(item.MinBildFragen);
                businesslist.Add(item.MaxBildFragen);
                businesslist.Add(item.AKTIV);
                businesslist.Add(item.IDSER.SN);
                businesslist.Add(item.Gueltig.Von);
                businesslist.Add(item.Gueltig.Bis);
                businesslist.Add(item.PV_KlassenText);
                businesslist.Add(item.PV_Programm_Code);
                businesslist.Add(item.PV_UBVERW_Besitzt);
                businesslist.Add(item.PV_UBVERW_Klassen);

                business.insertPruefungsmodell(businesslist, connection, tx);

                // Child rows go in right after their model row, using the model's ID and VERSION
                // as the link.
                processModuleClasses(item, business, connection, tx);

                if (_seriennummer_max < item.IDSER.SN)
                {
                    _seriennummer_max = item.IDSER.SN;
                }
            }
        }
    }

    /// <summary>
    /// Inserts every PMKlasse of the given model without any SN filter, then its topic-group
    /// entries. Every child row of the model is written whenever the model is.
    /// </summary>
    private static void processModuleClasses(tFSPruefungsmodell model, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist;
        long modelid = model.IDSER.ID;
        // VERSION is cast to long so the same typed value goes to both child inserts.
        long modelversion = (long)model.IDSER.VERSION;

        businesslist = new ArrayList();
        foreach (tFSPMKlasse item in model.PMKlassen.PMKlasseCollection)
        {
            businesslist = new ArrayList();
            businesslist.Add(modelid);
            businesslist.Add(modelversion);
            businesslist.Add(item.KLASSENID);
            businesslist.Add(item.AnzLeicht);
            businesslist.Add(item.AnzMittel);
            businesslist.Add(item.AnzSchwer);
            businesslist.Add(item.Limit);
            businesslist.Add(item.AKTIV);
            business.insertPM_Klasse(businesslist, connection, tx);

            processModuleClassEntries(item, business, modelid, modelversion, item.KLASSENID, connection, tx);
        }
    }

    /// <summary>
    /// Inserts every ThemaGruppe entry of one model class. The position is the second value, ahead
    /// of version, so the order differs from the parent lists.
    /// </summary>
    private static void processModuleClassEntries(tFSPMKlasse pmKlasse, Business business, long id, long version, long klassenid, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        foreach (tFSThemaGruppe item in pmKlasse.ThemaGruppen.ThemaGruppeCollection)
        {
            businesslist = new ArrayList();
            businesslist.Add(id);
            businesslist.Add(item.Position); // Pos
            businesslist.Add(version);
            businesslist.Add(klassenid);
            businesslist.Add(item.THEMENGRUPPEID);
            businesslist.Add(item.Anzahl);
            businesslist.Add(item.AKTIV);
            businesslist.Add(item.THEMAID);

            business.insertPM_Klasse_Entry(businesslist, connection, tx);
        }
    }

    /// <summary>
    /// Each question in the window is inserted together with its texts and its additional-question
    /// row; the SN filter applies to the question only, not to those children.
    /// </summary>
    private static void processQuestions(QueryList exportobject, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        foreach (tFSFrage item in exportobject.Fragen.FrageCollection)
        {
            if (_queryAll || item.IDSER.SN >= _seriennummer_min)
            {
                businesslist = new ArrayList();

                businesslist.Add(item.IDSER.ID);
                businesslist.Add((long)item.IDSER.VERSION);
                // A null Bezeichnung is stored as an empty string.
                businesslist.Add(item.Bezeichnung != null ? item.Bezeichnung : string.Empty);
                businesslist.Add(item.SCHWIERIGID);
                businesslist.Add(item.Zivil);
                // The four correct-answer values are read by index 0 to 3 with no count check. Any
                // exception this raises reaches ImportFsoData's catch and rolls back the pass.
                businesslist.Add(item.AntwortRichtig.RichtigCollection[0]);
                businesslist.Add(item.AntwortRichtig.RichtigCollection[1]);
                businesslist.Add(item.AntwortRichtig.RichtigCollection[2]);
                businesslist.Add(item.AntwortRichtig.RichtigCollection[3]);
                businesslist.Add(item.AKTIV);
                businesslist.Add(item.BildKlein);
                businesslist.Add(item.BildKleinAnimation);
                businesslist.Add(item.BildGross);
                businesslist.Add(item.BildGrossAnimation);
                businesslist.Add(item.VideoDateien);
                businesslist.Add(item.IDSER.SN);
                businesslist.Add(item.Gueltig.Von);
                businesslist.Add(item.Gueltig.Bis);
                businesslist.Add(item.THEMAID);

                business.insertFragen(businesslist, connection, tx);

                // Child inserts follow the question insert in the same transaction.
                processQuestionTexts(item, business, connection, tx);
                processQuestionAdditionalQuestions(item, business, connection, tx);

                if (_seriennummer_max < item.IDSER.SN)
                {
                    _seriennummer_max = item.IDSER.SN;
                }
            }
        }
    }

    /// <summary>
    /// Inserts one row per language text of a question, each carrying the question ID and VERSION
    /// (cast to long).
    /// </summary>
    private static void processQuestionTexts(tFSFrage question, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist;
        long questionid = question.IDSER.ID;
        long questionversion = (long)question.IDSER.VERSION;

        businesslist = new ArrayList();
        foreach (tFSFrageTexte item in question.FrageTexte.FrageTextCollection)
        {
            businesslist = new ArrayList();

            // Every text entry is expected to have at least four answer texts; they are read by
            // index without a count check.
            tFSMultimediaText text1 = item.AntwortTextCollection[0];
            tFSMultimediaText text2 = item.AntwortTextCollection[1];
            tFSMultimediaText text3 = item.AntwortTextCollection[2];
            tFSMultimediaText text4 = item.AntwortTextCollection[3];
            businesslist.Add(questionid);
            businesslist.Add(questionversion);
            businesslist.Add(item.Sprache);
            businesslist.Add(item.FrageText.Text);
            businesslist.Add(text1.Text);
            businesslist.Add(text2.Text);
            businesslist.Add(text3.Text);
            businesslist.Add(text4.Text);
            // From here the media values are positional: question video and audio, then audio and
            // video of answer 1, videos of answers 2–4, then audio of answers 2–4. Reordering
            // these Add calls changes which column each value reaches.
            businesslist.Add(item.FrageText.Video);
            businesslist.Add(item.FrageText.Audio);
            businesslist.Add(text1.Audio);
            businesslist.Add(text1.Video);
            businesslist.Add(text2.Video);
            businesslist.Add(text3.Video);
            businesslist.Add(text4.Video);
            businesslist.Add(text2.Audio);
            businesslist.Add(text3.Audio);
            businesslist.Add(text4.Audio);
            businesslist.Add(item.AKTIV);

            business.insertFragetexte(businesslist, connection, tx);
        }
    }

    /// <summary>
    /// Writes exactly one additional-question row per question, taking the level, ID and AKTIV flag
    /// from question.ZusatzFrage; nothing here guards against ZusatzFrage being null.
    /// </summary>
    private static void processQuestionAdditionalQuestions(tFSFrage question, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        businesslist.Add(question.ZusatzFrage.Fragen_Level);
        businesslist.Add(question.IDSER.ID);
        businesslist.Add(question.IDSER.VERSION);
        businesslist.Add(question.ZusatzFrage.ZusatzFragen_Id);
        businesslist.Add(question.ZusatzFrage.AKTIV);

        business.insertFragen_Zusatzfragen(businesslist, connection, tx);
    }

    /// <summary>
    /// Imports every user in the list with no SN filter; each row carries the user's ID, version,
    /// SN, two empty strings, BPK, one role code and the active flag.
    /// </summary>
    private static void processUserlist(OfflineUserList exportobject, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist;
        foreach (Benutzer item in exportobject.BenutzerCollection)
        {
            businesslist = new ArrayList();
            businesslist.Add(item.IDSER.ID);
            businesslist.Add(item.IDSER.VERSION);
            businesslist.Add(item.IDSER.SN);
            // These two empty strings fill fixed positions in the list passed to insertUser.
            businesslist.Add(string.Empty);
            businesslist.Add(string.Empty);
            businesslist.Add(item.BPK);

            // Role strings are compared exactly, so a different case or spelling is not
            // recognised.
            bool hasFahrlehrer = false, hasAdmin = false, hasApersonal = false;
            for (int i = 0; i < item.RolleCollection.Count; i++)
            {
                if (item.RolleCollection[i].Equals("fahrlehrer"))
                    hasFahrlehrer = true;
                if (item.RolleCollection[i].Equals("admin"))
                    hasAdmin = true;
                if (item.RolleCollection[i].Equals("apersonal"))
                    hasApersonal = true;
            }

            // The first matching branch wins. For example, "fahrlehrer" plus "apersonal" gives
            // FAHRLEHRER, and "admin" alone falls through to FAHRSCHUELER.
            if (hasFahrlehrer && hasAdmin)
            {
                businesslist.Add((int)FAHRPRUEFUNG_ROLES.SYSTEM_ADMIN_AND_FAHRLEHRER);
            }
            else if (hasFahrlehrer)
            {
                businesslist.Add((int)FAHRPRUEFUNG_ROLES.FAHRLEHRER);
            }
            else if (hasApersonal && hasAdmin)
            {
                businesslist.Add((int)FAHRPRUEFUNG_ROLES.SYSTEM_ASD_ADMIN_AND_APERSONAL);
            }
            else if (hasApersonal)
            {
                businesslist.Add((int)FAHRPRUEFUNG_ROLES.SYSTEM_ASD_APERSONAL);
            }
            else
            {
                businesslist.Add((int)FAHRPRUEFUNG_ROLES.FAHRSCHUELER);
            }



            businesslist.Add(item.Aktiv);

            business.insertUser(businesslist, connection, tx);

            // Users raise the shared maximum too, which is why updateSeriennummer runs again after
            // this list.
            if (item.IDSER.SN > _seriennummer_max)
            {
                _seriennummer_max = item.IDSER.SN;
            }
        }
    }

    /// <summary>
    /// Reads the stored minimum through _fpvBusiness, so _fpvBusiness must be created first. With
    /// several rows the last row wins. A value that does not parse sets the field to 0.
    /// </summary>
    private static ulong getMinSeriennummer()
    {
        try
        {
            DataSet seriennummern = _fpvBusiness.getSeriennummer();
            foreach (DataRow row in seriennummern.Tables[0].Rows)
            {
                // Parsing writes straight into the static field, which is also the return value.
                ulong.TryParse(row[COL_MINSERIENNR].ToString(), out _seriennummer_min);
            }
        }
        catch { }
        // If the read throws, the exception is swallowed and the field keeps its previous value,
        // which is returned instead.
        return _seriennummer_min;
    }

    /// <summary>
    /// Inserts every media object of the query list on every pass, without a window filter, while
    /// still raising the shared maximum from their SNs.
    /// </summary>
    private static void processMediaObjects(QueryList xmlzip, Business business, SqlConnection connection, SqlTransaction tx)
    {
        ArrayList businesslist = new ArrayList();

        // The third value is always an empty string; the file path and object content follow in
        // the order insertMedienObjekte receives them.
        foreach (tFSMedienObjekt item in xmlzip.MedienObjekte.MedienObjektCollection)
        {
            businesslist = new ArrayList();
            businesslist.Add(item.IDSER.ID);
            businesslist.Add(item.IDSER.VERSION);
            businesslist.Add(string.Empty);
            businesslist.Add(item.FilePath);
            businesslist.Add(item.Objekt);
            businesslist.Add(item.AKTIV);
            business.insertMedienObjekte(businesslist, connection, tx);
            if (_seriennummer_max < item.IDSER.SN)
            {
                _seriennummer_max = item.IDSER.SN;
            }
        }
    }

    #endregion
}
