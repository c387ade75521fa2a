/*
 * Runs a staged update check in a dialog. On load it records the running assembly version. A
 * background worker then pulls system parameters for two subsystems, imports data and fetches an
 * update list from a web service. Four error flags, shared by these stages and the completion
 * handler, gate each next step, so the first failure skips everything after it. The completion
 * handler validates the update XML, writes entries and related parameters to the database, and
 * collects update files not yet on disk; if the user agrees, it hands them to the download
 * manager, whose finished callback closes the form. On every completion path it then compares
 * local and server serial numbers and warns on a mismatch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using static GARTELIX.Global.GlobalStatics;
using GARTELIX.XML_PS.FSOSystemParameterList;
using SystemParameter = GARTELIX.XML_PS.FSOSystemParameterList.SystemParameter;
using GARTELIX.XML_PS.FSOUpdateList;
using GARTELIX.XML_PS.FSOVersionList;
using GARTELIXUtility.XML;

using FahrpruefungVerwaltung;

using VELVANOR.Utils;

using VELVANORWebDownloadUtility;

/// <summary>
/// Dialog that checks the server for program updates and downloads them.
/// </summary>
public sealed class UpdateCheckForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Raw update-list XML from the web service. It is written on the worker by
	/// getLatestProgramUpdates and parsed by the completion handler. It is reset to empty at the
	/// start of each fetch, so a failed call leaves it empty rather than holding an older reply.
	/// </summary>
	private string xmlForProgramUpdates = string.Empty;
	/// <summary>
	/// Set from VersionNeu of the matching update entry while the download list is built.
	/// checkPruefungsSWServerVZ reads it for its message text and isFPVUpToDate for its comparison,
	/// so it must be assigned before either runs.
	/// </summary>
	private string fpvDownloadFolder = string.Empty;
	/// <summary>
	/// Error flags shared by the worker stages and the completion handler. Each stage runs only
	/// while all four are false. Within this class none of them ever goes from true back to false,
	/// so once one is set it stays set for the form's lifetime.
	/// </summary>
	private bool attachedWebCall = false;
	private bool attachedDbErrorWhileChecking = false;
	private bool versionErrorWhileChecking = false;
	private bool signatureErrorWhileChecking = false;
	/// <summary>
	/// Exposed through GetIsRunning and SetIsRunning. It is set true when the update-list fetch
	/// starts. In this class it is set false only on the path that closes because the server check
	/// failed.
	/// </summary>
	private bool isRunning = false;
	/// <summary>
	/// True when the update entry for the FZV program key has an InstallationBis of today or
	/// earlier. The completion handler resets it to false before scanning the list, and IsUpdateDue
	/// returns it.
	/// </summary>
	private bool blockUpdateBecauseOfServerProblems = false;
	private FahrpruefungVerwaltung.Business theBusinessLayer = new Business();

	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button btnCancel;
	private VELVANORBgWorker bwProgramUpadtesCheckWorker;
	// Download
	private VELVANORWebDownloadUtility.WebDownloadManager theWebDownloadManager;
	/// <summary>
	/// Progress panel embedded in the form. It shows a marquee while the check runs and is passed
	/// to the download manager to display file progress.
	/// </summary>
	private VELVANORWebDownloadUtility.WebContentDownloaderProgress webDialog;
	private System.Windows.Forms.PictureBox pictureBox1;

	public UpdateCheckForm()
	{
		InitializeComponent();

		try
		{
			// Bolds the two labels of the progress panel; any failure here is ignored so the form
			// still opens.
			webDialog.labelFileName.Font = new Font(webDialog.labelFileName.Font, FontStyle.Bold);
			webDialog.labelBulkName.Font = new Font(webDialog.labelBulkName.Font, FontStyle.Bold);
		}
		catch
		{
			// NOP
		}
	}

	public bool GetIsRunning()
	{
		return isRunning;
	}

	public void SetIsRunning(bool running)
	{
		isRunning = running;
	}

	/// <summary>
	/// Returns blockUpdateBecauseOfServerProblems, so it stays false until the completion handler
	/// has found a reached FZV deadline.
	/// </summary>
	public bool IsUpdateDue()
	{
		return blockUpdateBecauseOfServerProblems;
	}

	/// <summary>
	/// Stops the worker and any running download, then closes. FormClosing repeats the same two
	/// calls, so other ways of closing are covered too.
	/// </summary>
	private void btnCancel_Click(object sender, System.EventArgs e)
	{
		try
		{
			killBgWorkerIfBusy();
			abortDownloadIfActive();
		}
		catch
		{
			// NOP
		}

		this.Close();
	}

	/// <summary>
	/// Builds a version list from the running assembly version plus each distinct stored subsystem
	/// version, and sends it to the web service. The returned XML is kept in xmlForProgramUpdates
	/// for the completion handler. Failures set versionErrorWhileChecking, which makes the
	/// completion handler skip parsing.
	/// </summary>
	private void getLatestProgramUpdates()
	{
		tFSVersion versionFSO;
		tFSVersion versionTSVorKont;

		string methodName = StringLookup.gr(-613071814);
		xmlForProgramUpdates = string.Empty;

		try
		{
			SetIsRunning(true);

			//Version List
			GARTELIX.XML_PS.FSOVersionList.VersionList versionList = new GARTELIX.XML_PS.FSOVersionList.VersionList();

			// Version.ToString gives all four parts, for example 4.2.0.17.
			string actualProgramVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

			versionFSO = new GARTELIX.XML_PS.FSOVersionList.tFSVersion();
			versionFSO.TeilsystemKennung = InstanceSettings.Lizenznummer + StringLookup.gr(-613133607);
			versionFSO.Programm = StringLookup.gr(-613071399);
			versionFSO.TeilsystemTyp = StringLookup.gr(-613071372);
			versionFSO.Version = actualProgramVersion;
			versionList.VersionCollection.Add(versionFSO);

			DataSet theTestsDataSet = new DataSet();
			theTestsDataSet = theBusinessLayer.getTeilSystemeVersionenWithKennung(StringLookup.gr(-613115562));

			ArrayList typenColl = new ArrayList();
			if (theTestsDataSet.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in theTestsDataSet.Tables[0].Rows)
				{
					// Keeps only distinct column values. For example, rows holding 1.0, 1.0 and
					// 2.0 add two subsystem entries after the assembly entry.
					if (!ExamUtilities.ContainsValue(typenColl, (row[StringLookup.gr(-613071366)]).ToString()))
						typenColl.Add((row[StringLookup.gr(-613071366)]).ToString());
				}

				foreach (Object version in typenColl)
				{
					versionTSVorKont = new GARTELIX.XML_PS.FSOVersionList.tFSVersion();
					versionTSVorKont.TeilsystemKennung = InstanceSettings.Lizenznummer + StringLookup.gr(-613133607);
					versionTSVorKont.Programm = StringLookup.gr(-613071467);
					versionTSVorKont.TeilsystemTyp = StringLookup.gr(-613115562);
					versionTSVorKont.Version = version.ToString();
					versionList.VersionCollection.Add(versionTSVorKont);
				}
			}

			// Get Updates
			PsWebServiceClient providerGetUpdateList = new PsWebServiceClient();

			// A failure of the web call itself gets its own message here. Returning leaves
			// xmlForProgramUpdates empty and the error flag set.
			try
			{
				xmlForProgramUpdates = providerGetUpdateList.FSOGetUpdateList(
												InstanceSettings.Lizenznummer + StringLookup.gr(-613133607),
												InstanceSettings.Cert_ThumbPrint,
												InstanceSettings.BundeslandNr,
												Environment.MachineName,
												XMLTransport.getXMLStringForObject(versionList));
			}
			catch (Exception ex)
			{
				versionErrorWhileChecking = true;
				string message = StringLookup.gr(-613071488);
				MessageBox.Show(this, message, StringLookup.gr(-613131557), MessageBoxButtons.OK, MessageBoxIcon.Error);
				ServiceLogger.WriteWarnMsgToDatabase(methodName, message + StringLookup.gr(-613146495) + ex.ToString());

				return;
			}
		}
		catch (System.Threading.ThreadAbortException)
		{
			// Marks the check as aborted, so the completion handler skips all update processing.
			attachedWebCall = true;
			ServiceLogger.WriteWarnMsgToDatabase(methodName, StringLookup.gr(-613071140));
		}
		catch (Exception ex)
		{
			versionErrorWhileChecking = true;
			MessageBox.Show(StringLookup.gr(-613071232), StringLookup.gr(-613071242), MessageBoxButtons.OK, MessageBoxIcon.Warning);

			ServiceLogger.WriteWarnMsgToDatabase(methodName, StringLookup.gr(-613071341));
			ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070862) + ex.StackTrace);
		}
	}

	/// <summary>
	/// Fetches system parameters for one subsystem and checks schema and signature. It writes them
	/// to the database only if both checks pass. An empty or null reply returns without setting any
	/// flag, so the next stage still runs.
	/// </summary>
	private void getLatestSysparameterFromServer(SYSPARAM_TEILSYSTEME sysparString)
	{
		string methodName = StringLookup.gr(-613070972);
		string xmlStr = string.Empty;

		try
		{
			PsWebServiceClient providerGetSystemParameters = new PsWebServiceClient();
			xmlStr = providerGetSystemParameters.FSOGetSystemParameter(InstanceSettings.Lizenznummer + StringLookup.gr(-613133607),
													   InstanceSettings.Cert_ThumbPrint,
													   InstanceSettings.BundeslandNr,
													   Environment.MachineName,
													   sysparString.ToString());
			if (string.IsNullOrEmpty(xmlStr))
				return;

			string schemaValidationUri = InstanceSettings.XSDPath + StringLookup.gr(-613070931);
			XMLValidationResult valRes = null;
			SystemParameterList list = (SystemParameterList)XMLTransport.getObjectFromXMLString(
				xmlStr,
				schemaValidationUri,
				typeof(SystemParameterList),
				ref valRes);

			// Schema and signature failures are reported separately. Either one sets a flag that
			// stops all later stages.
			if (!valRes.IsValid)
			{
				string message = StringLookup.gr(-613071029);
				attachedDbErrorWhileChecking = true;
				MessageBox.Show(message, methodName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

				ServiceLogger.WriteWarnMsgToDatabase(methodName, message);
				ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070862) + valRes.ExceptionMessage?.ToString());
			}

			if (!valRes.IsSignatureValid)
			{
				signatureErrorWhileChecking = true;
				MessageBox.Show(StringLookup.gr(-613091205), methodName + StringLookup.gr(-613071046), MessageBoxButtons.OK, MessageBoxIcon.Hand);

				ServiceLogger.WriteWarnMsgToDatabase(methodName, StringLookup.gr(-613071057));
				ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070862) + valRes.ExceptionMessage?.ToString());
			}

			if (list != null && valRes.IsValid && valRes.IsSignatureValid)
			{
				foreach (SystemParameter param in (ArrayList)list.SystemParameterCollection)
				{
					// The FRAGENSTANDSDATUM parameter of the FZV subsystem is stored in
					// InstanceSettings, not in the database. Names are compared trimmed and
					// upper-cased.
					if (param.ParameterName.ToUpper().Trim() == SYSPARAM_KEY_PRV.FRAGENSTANDSDATUM.ToString().ToUpper() &&
						param.Teilsystem_Kennung.ToUpper().Trim() == SYSPARAM_TEILSYSTEME.FZV.ToString().ToUpper())
					{
						InstanceSettings.FRAGENSTANDSDATUM_SYSTEMPARAMETER_TMP =
							param.ParameterWert;
						continue;
					}

					// Upsert: a parameter that already exists for this subsystem is updated,
					// otherwise it is inserted.
					if (theBusinessLayer.existsSystemparameter(param.ParameterName, sysparString))
						theBusinessLayer.updateSystemParameterFromPS(param.ParameterWert,
																	 param.ParameterBeschreibung,
																	 param.ParameterName,
																	  sysparString);
					else
						theBusinessLayer.insertSystemParameterFromPS(param.ParameterWert,
																	 param.ParameterBeschreibung,
																	 param.ParameterName,
																	  sysparString);
				}
			}
		}
		catch (System.Threading.ThreadAbortException)
		{
			// --- Agent is aborted by user
			attachedWebCall = true;
			ServiceLogger.WriteWarnMsgToDatabase(methodName, StringLookup.gr(-613071140));
		}
		catch (Exception ex)
		{
			// --- Error while checking
			versionErrorWhileChecking = true;
			MessageBox.Show(StringLookup.gr(-613071232), StringLookup.gr(-613071242), MessageBoxButtons.OK, MessageBoxIcon.Warning);

			ServiceLogger.WriteWarnMsgToDatabase(methodName, StringLookup.gr(-613071341));
			ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070862) + ex.StackTrace);
		}
	}

	private void killBgWorkerIfBusy()
	{
		bwProgramUpadtesCheckWorker.killBackgroundWorker();
	}

	private void abortDownloadIfActive()
	{
		theWebDownloadManager.abortDownload();
	}

	/// <summary>
	/// The stages run in a fixed order: FZV parameters, FZV_Test parameters, data import, then the
	/// update list. Each later stage is gated on all four flags, so the first failure stops the
	/// chain. The return value of the import itself becomes the database-error flag.
	/// </summary>
	private void bwProgramUpadtesCheckWorker_DoWork(object sender, DoWorkEventArgs e)
	{
		string methodName = StringLookup.gr(-613070615);

		try
		{
			ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070660));
			getLatestSysparameterFromServer(SYSPARAM_TEILSYSTEME.FZV);

			if (!attachedWebCall && !versionErrorWhileChecking && !attachedDbErrorWhileChecking && !signatureErrorWhileChecking)
			{
				ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070775));
				ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070794));
				getLatestSysparameterFromServer(SYSPARAM_TEILSYSTEME.FZV_Test);
			}

			if (!attachedWebCall && !versionErrorWhileChecking && !attachedDbErrorWhileChecking && !signatureErrorWhileChecking)
			{
				ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070375));
				ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070435));
				attachedDbErrorWhileChecking = FsoDataImporter.ImportFsoData();
			}

			if (!attachedWebCall && !versionErrorWhileChecking && !attachedDbErrorWhileChecking && !signatureErrorWhileChecking)
			{
				ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070405));
				ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070516));
				getLatestProgramUpdates();
			}
		}
		catch (System.Threading.ThreadAbortException)
		{
			attachedWebCall = true;
			ServiceLogger.WriteWarnMsgToDatabase(methodName, StringLookup.gr(-613071140));
		}
		catch (Exception ex)
		{
			versionErrorWhileChecking = true;
			ServiceLogger.WriteWarnMsgToDatabase(methodName, StringLookup.gr(-613071341));
			ServiceLogger.WriteSystemLogToDatabase(methodName, StringLookup.gr(-613070862) + ex.StackTrace);
		}
	}

	/// <summary>
	/// Processes the update list after the worker ends. Order matters: database entries and
	/// counters come first, then the download list, which sets fpvDownloadFolder, then the server
	/// check that reads it. The finally block runs on every exit, including the early return after
	/// a failed server check.
	/// </summary>
	private void bwProgramUpadtesCheckWorker_RunWorkerCompleted(
											 object sender,
											 RunWorkerCompletedEventArgs e)
	{
		string medhodName = StringLookup.gr(-613070486);

		try
		{
			bool waitBeforeClosing = false;
			int downloadCountFPVactivateVar = 0;
			int downloadCountFZVprodVar     = 0;
			int downloadCountFPVdeliverVar  = 0;

			blockUpdateBecauseOfServerProblems = false;

			if (!attachedWebCall && !versionErrorWhileChecking && !attachedDbErrorWhileChecking && !signatureErrorWhileChecking)
			{
				// Clean Values in DB
				theBusinessLayer.unsetVersionAbgleichAndBisDatumInTeilsysteme(StringLookup.gr(-613115562));

				// xmlForProgramUpdates starts as an empty string, so this test skips only a null
				// reply from the service.
				if (xmlForProgramUpdates != null)
				{
					string schemaValidationUri = InstanceSettings.XSDPath + StringLookup.gr(-613070555);
					XMLValidationResult valRes = null;
					UpdateList updateList = new UpdateList();

					updateList = (UpdateList)XMLTransport.getObjectFromXMLString(
															xmlForProgramUpdates,
															schemaValidationUri,
															typeof(UpdateList),
															ref valRes);

					foreach (Update programmUpdate in (ArrayList)updateList.UpdateCollection)
					{
						if (programmUpdate.Programm.Equals(SYSPARAM_TEILSYSTEME.FZV + StringLookup.gr(-613070118)))
						{
							// For example, a deadline of yesterday gives true and one of tomorrow
							// gives false. If several entries match, the last one wins.
							blockUpdateBecauseOfServerProblems = (programmUpdate.InstallationBis <= DateTime.Today ? true : false);
						}
					}

					if (!valRes.IsValid)
					{
						attachedDbErrorWhileChecking = true;
						MessageBox.Show(StringLookup.gr(-613091102), StringLookup.gr(-613070134), MessageBoxButtons.OK, MessageBoxIcon.Hand);

						ServiceLogger.WriteWarnMsgToDatabase(medhodName, StringLookup.gr(-613070106));
						ServiceLogger.WriteSystemLogToDatabase(medhodName, StringLookup.gr(-613070152) + valRes.ExceptionMessage?.ToString());
					}

					if (!valRes.IsSignatureValid)
					{
						signatureErrorWhileChecking = true;
						MessageBox.Show(StringLookup.gr(-613091205), StringLookup.gr(-613135151), MessageBoxButtons.OK, MessageBoxIcon.Hand);

						ServiceLogger.WriteWarnMsgToDatabase(medhodName, StringLookup.gr(-613070270));
					}

					// Entries are stored only when both schema and signature are valid.
					if (updateList != null && !attachedDbErrorWhileChecking && !signatureErrorWhileChecking)
					{
						foreach (Update update in (ArrayList)updateList.UpdateCollection)
						{
							theBusinessLayer.insertUpdateListEntry(
									update.Programm,
									update.VersionAktuell,
									update.VersionNeu,
									update.UpdateURL,
									update.InstallationBis,
									update.InstallInfoText,
									update.InstallInfoURL,
									update.RequiredDBVersion);

							// For the FZV entry the deadline is also stored as a system parameter.
							// Each of the three recognised programs increments its counter when
							// its download folder is configured and the update file is not already
							// in it.
							if (update.Programm.Equals(SYSPARAM_TEILSYSTEME.FZV + StringLookup.gr(-613070118)))
							{
								theBusinessLayer.UpdateSystemparameterByName(
									SYSPARAM_KEY_PRV.FPVNEUERSTELLUNGMOEGLICHBIS,
									SYSPARAM_TEILSYSTEME.FZV,
									update.InstallationBis.ToString());

								if (!string.IsNullOrEmpty(InstanceSettings.FPVDownloadPath) &&
									!File.Exists(Path.Combine(InstanceSettings.FPVDownloadPath, update.UpdateURL)))
									downloadCountFPVactivateVar++;
							}
							else if (update.Programm.Equals(SYSPARAM_TEILSYSTEME.FZV_Test + StringLookup.gr(-613070118)))
							{
								theBusinessLayer.updateTeilSystemeVersionenWithKennung(update.VersionAktuell,
																					   update.VersionNeu,
																					   StringLookup.gr(-613115562),
																					   update.InstallationBis);

								if (!string.IsNullOrEmpty(InstanceSettings.PPCDownloadPath) &&
									!File.Exists(Path.Combine(InstanceSettings.PPCDownloadPath, update.UpdateURL)))
									downloadCountFZVprodVar++;
							}
							else if (update.Programm.Equals(SYSPARAM_TEILSYSTEME.FPV_Deliver + StringLookup.gr(-613070118)))
							{
								if (!string.IsNullOrEmpty(InstanceSettings.FPVDownloadPath) &&
									!File.Exists(Path.Combine(InstanceSettings.FPVDownloadPath, update.UpdateURL)))
									downloadCountFPVdeliverVar++;
							}
						}

						// The list is built in a second pass with its own program keys and tests
						// only the file-name part of UpdateURL. The count check further down
						// handles an empty result.
						if (downloadCountFPVactivateVar > 0 || downloadCountFZVprodVar > 0 || downloadCountFPVdeliverVar > 0)
						{
							List<RequestFile> updateFilesList = new List<RequestFile>();

							foreach (Update update in (ArrayList)updateList.UpdateCollection)
							{
								string programm = update.Programm;

								if (programm == StringLookup.gr(-613071399))
								{
									if (!File.Exists(Path.Combine(InstanceSettings.FPVDownloadPath, Path.GetFileName(update.UpdateURL))))
									{
										RequestFile requestedFile = new RequestFile(update.UpdateURL, InstanceSettings.FPVDownloadPath);
										updateFilesList.Add(requestedFile);
									}
								}
								else if (programm == StringLookup.gr(-613071467))
								{
									if (!File.Exists(Path.Combine(InstanceSettings.PPCDownloadPath, Path.GetFileName(update.UpdateURL))))
									{
										RequestFile requestedFile = new RequestFile(update.UpdateURL, InstanceSettings.PPCDownloadPath);
										updateFilesList.Add(requestedFile);
									}
								}
								else if (programm == StringLookup.gr(-613070312))
								{
									if (!File.Exists(Path.Combine(InstanceSettings.FPVDownloadPath, Path.GetFileName(update.UpdateURL))))
									{
										RequestFile requestedFile = new RequestFile(update.UpdateURL, InstanceSettings.FPVDownloadPath);
										updateFilesList.Add(requestedFile);
									}

									// Remembered for checkPruefungsSWServerVZ and isFPVUpToDate,
									// which run next.
									fpvDownloadFolder = update.VersionNeu;
								}
							}

							string errorMessageStr = string.Empty;

							if (downloadCountFPVactivateVar > 0 ||
								downloadCountFPVdeliverVar > 0)
							{
								// Aborts only when the server check fails and the FPV version also
								// differs from the expected one. The form closes here, but the
								// finally block still runs.
								if (!checkPruefungsSWServerVZ(out errorMessageStr) && !isFPVUpToDate())
								{
									MessageBox.Show(this, errorMessageStr, StringLookup.gr(-613131787), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									SetIsRunning(false);

									this.Close();
									return;
								}
							}

							if (updateFilesList != null && updateFilesList.Count > 0)
							{
								DialogResult question = MessageBox.Show(StringLookup.gr(-613070282),
																		StringLookup.gr(-613069846),
																		MessageBoxButtons.YesNo,
																		MessageBoxIcon.Question);

								ServiceLogger.WriteSystemLogToDatabase(
									medhodName,
									StringLookup.gr(-613069950));

								// On Yes the form stays open until downloadFinished closes it; on
								// No it closes right away.
								if (question == DialogResult.Yes)
								{
									webDialog.setInformationTextBeforeDownload(StringLookup.gr(-613147017));

									ServiceLogger.WriteSystemLogToDatabase(
										medhodName,
										StringLookup.gr(-613069907));

									waitBeforeClosing = true;
									downloadFilesInBackground(updateFilesList);
								}
							}
						}
					}
				}
			}

			// Every path that did not start a download closes here.
			if (!waitBeforeClosing)
				this.Close();

			return;
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringLookup.gr(-613069962),
								StringLookup.gr(-613071242),
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
			ServiceLogger.WriteWarnMsgToDatabase(medhodName, StringLookup.gr(-613070051));
			ServiceLogger.WriteSystemLogToDatabase(medhodName, StringLookup.gr(-613070018) + ex.StackTrace);

			this.Close();
			return;
		}
		finally
		{
			/*****************************************************************
			 * At the end of this process we have to check the last serial nr*
			 * locally and on the server                                     *
			 *****************************************************************/
			try
			{
				// A fresh local Business instance shadows the field here.
				Business theBusinessLayer = new Business();
				string localSerialNr = theBusinessLayer.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.LetzteSeriennummer, SYSPARAM_TEILSYSTEME.FZV).Trim();

				PsWebServiceClient providerGetMaxSerialNr = new PsWebServiceClient();
				// 10000 ms, i.e. a 10-second limit for the serial-number call.
				providerGetMaxSerialNr.Timeout = 10000;
				string serverSerialNr = providerGetMaxSerialNr.GetMaxSeriennummer().Trim();

				// Both values are trimmed before comparing. Any difference, including an empty
				// local value, triggers the warning.
				if (localSerialNr != serverSerialNr)
				{
					ServiceLogger.WriteWarnMsgToDatabase(medhodName, StringLookup.gr(-613069626));
					MessageBox.Show(StringLookup.gr(-613069595), StringLookup.gr(-613069711), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex)
			{
				ServiceLogger.WriteWarnMsgToDatabase(medhodName, StringLookup.gr(-613069807) + ex.Message);
				MessageBox.Show(StringLookup.gr(-613069356), StringLookup.gr(-613069433), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}

	/// <summary>
	/// Runs on load before the worker starts. If the business layer decides the stored installed
	/// version should change, it stores the running assembly version and clears the recreation
	/// deadline. The completion handler may set that deadline again from the update list. Errors
	/// are only logged.
	/// </summary>
	private void setActualProgramVersionAsDBParam()
	{
		try
		{
			string actProgVer = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			string actDbVer   = theBusinessLayer.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.FPVInstallierteVersion, SYSPARAM_TEILSYSTEME.FZV);

			if (theBusinessLayer.shouldUpdateAktProgrammVersion(actProgVer, actDbVer))
			{
				theBusinessLayer.UpdateSystemparameterByName(SYSPARAM_KEY_PRV.FPVInstallierteVersion, SYSPARAM_TEILSYSTEME.FZV, actProgVer);
				theBusinessLayer.UpdateSystemparameterByName(SYSPARAM_KEY_PRV.FPVNEUERSTELLUNGMOEGLICHBIS, SYSPARAM_TEILSYSTEME.FZV, string.Empty);
			}

		}
		catch (Exception ex)
		{
			ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613069483), StringLookup.gr(-613135151));
		}
	}

	/// <summary>
	/// Sets proxy and file mode, then starts the download; the manager reports back through
	/// downloadFinished. An empty list closes the form directly.
	/// </summary>
	private void downloadFilesInBackground(List<RequestFile> downloadFilesList)
	{
		try
		{
			if (downloadFilesList != null && downloadFilesList.Count > 0)
			{
				theWebDownloadManager.setProxy(InstanceSettings.getWebProxyForConnections());
				theWebDownloadManager.setDownloadFileMode(true);
				theWebDownloadManager.downloadInBackground(downloadFilesList, webDialog);
			}
			else
				this.Close();
		}
		catch (Exception)
		{
			MessageBox.Show(StringLookup.gr(-613071232), StringLookup.gr(-613069081), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}

	/// <summary>
	/// Download-finished callback and the only close path after a download was started. It switches
	/// the panel to a marquee. If anything failed, it lists the succeeded and failed files and, on
	/// Yes, shows the exception details for the failures.
	/// </summary>
	private void downloadFinished(bool everythingOk, ArrayList fileInfos)
	{
		try
		{
			webDialog.setInformationTextBeforeDownload(StringLookup.gr(-613069159));
			webDialog.setProgressBarToMarqueBeforeDownload();
			webDialog.Refresh();
			System.Threading.Thread.Sleep(50);
		}
		catch
		{
			// NOP
		}

		if (!everythingOk)
		{
			StringBuilder unsuccessfullyDownloaded = new StringBuilder();
			StringBuilder successfullyDownloaded = new StringBuilder();
			StringBuilder unsuccessfullyDownloadedContent = new StringBuilder();
			foreach (RequestFile fileInfo in fileInfos)
			{
				if (!fileInfo.SuccessfullyDownloaded)
				{
					unsuccessfullyDownloaded.AppendLine(StringLookup.gr(-613069148) + fileInfo.getFileNameWithoutPath());
					if (fileInfo.Ex != null)
					{
						// Add exception Message in verbose to dialog downloaded content
						unsuccessfullyDownloadedContent.AppendLine(fileInfo.getFileNameWithoutPath() + StringLookup.gr(-613069144) + fileInfo.Ex.Message + StringLookup.gr(-613137212) + fileInfo.Ex.StackTrace + StringLookup.gr(-613146495));
					}
				}
				else
				{
					successfullyDownloaded.AppendLine(StringLookup.gr(-613069231) + fileInfo.getFileNameWithoutPath());
				}
			}

			if (unsuccessfullyDownloaded.Length > 0)
			{
				string message = StringLookup.gr(-613069244);
				if (successfullyDownloaded != null && successfullyDownloaded.Length > 0)
				{
					message += StringLookup.gr(-613069301) + successfullyDownloaded.ToString() + StringLookup.gr(-613146495);
				}

				message += StringLookup.gr(-613068862) + unsuccessfullyDownloaded.ToString() + StringLookup.gr(-613139837);
				message += StringLookup.gr(-613068921);

				DialogResult userQuestion = MessageBox.Show(message, StringLookup.gr(-613131557),
															MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (userQuestion == DialogResult.Yes)
					MessageBox.Show(StringLookup.gr(-613068965) + unsuccessfullyDownloadedContent.ToString(), StringLookup.gr(-613068938), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		this.Close();
	}

	private void UpdateCheckForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// KeyPreview is enabled, so Escape reaches the form from any control and acts as Cancel.
		if (e.KeyCode == Keys.Escape)
			btnCancel.PerformClick();
	}

	private void UpdateCheckForm_Load(object sender, System.EventArgs e)
	{
		webDialog.setInformationTextBeforeDownload(StringLookup.gr(-613069451));
		webDialog.setProgressBarToMarqueBeforeDownload();

		// Without a license number nothing is checked and the form closes after a warning.
		if (InstanceSettings.Lizenznummer.Length > 0)
		{
			setActualProgramVersionAsDBParam();
			bwProgramUpadtesCheckWorker.RunWorkerAsync();
			return;
		}

		MessageBox.Show(StringLookup.gr(-613069547), StringLookup.gr(-613132505), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		this.Close();
	}

	/// <summary>
	/// Runs on every close, including the Close calls in the handlers, so the worker and the
	/// download are stopped whichever path closes the form.
	/// </summary>
	private void UpdateCheckForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		try
		{
			killBgWorkerIfBusy();
			abortDownloadIfActive();
		}
		catch
		{
			// NOP
		}
	}

	/// <summary>
	/// Probes the server URL. It returns false with a message when the reply contains either of two
	/// markers or an exception occurs; otherwise it returns true with the reply appended. The
	/// second marker is the prefix getPruefungsSWVzViaPing4 puts on any failed request, so
	/// unreachable servers and error statuses take that branch.
	/// </summary>
	private bool checkPruefungsSWServerVZ(out string Message)
	{
		bool ret = true;

		Message = string.Empty;
		string serverId = string.IsNullOrEmpty(fpvDownloadFolder) ? string.Empty : StringLookup.gr(-613068957) + fpvDownloadFolder;

		try
		{
			string response = getResponseOfUpdateUrl();
			if (response.Contains(StringLookup.gr(-613069025)))
			{
				Message += StringLookup.gr(-613069051) + Environment.NewLine + StringLookup.gr(-613069003) + serverId + StringLookup.gr(-613069012) + Environment.NewLine + StringLookup.gr(-613068602) + Environment.NewLine + StringLookup.gr(-613068647) + response;
				ret = false;
			}
			else if (response.Contains(StringLookup.gr(-613151343)))
			{
				string serverVZ = string.Empty;
				string fpvErlaubteVZ = theBusinessLayer.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.FPVErlaubteVZ, SYSPARAM_TEILSYSTEME.FZV);
				if (fpvErlaubteVZ.Contains(StringLookup.gr(-613068722)))
				{
					if (fpvErlaubteVZ.Contains(StringLookup.gr(-613068683)))
					{
						// Takes the text after the separator up to the first slash, trimmed. For
						// example, a value of the form 'a<sep> name/rest' gives 'name'. If the
						// separator is absent, indexing [1] throws and the catch returns false
						// with the exception text.
						serverVZ = fpvErlaubteVZ.Split(new string[] { StringLookup.gr(-613068693) }, StringSplitOptions.None)[1].Split('/')[0].Trim();
					}
					else
						serverVZ = fpvErlaubteVZ.Split(new string[] { StringLookup.gr(-613068679) }, StringSplitOptions.None)[1].Split('/')[0].Trim();

					Message += StringLookup.gr(-613068774) + Environment.NewLine + StringLookup.gr(-613069003) + serverId + StringLookup.gr(-613069012) + Environment.NewLine + StringLookup.gr(-613068788) + Environment.NewLine + StringLookup.gr(-613068378) + serverVZ + Environment.NewLine + response;
				}
				// Fails whether or not an allowed server entry was found; without one, Message
				// stays empty.
				ret = false;
			}
			else
				Message += StringLookup.gr(-613068457) + response + Environment.NewLine;
		}
		catch (Exception ex)
		{
			Message += StringLookup.gr(-613068473) + ex.Message + StringLookup.gr(-613146495) + ex.StackTrace + Environment.NewLine;
			ret = false;
		}

		return ret;
	}

	/// <summary>
	/// True when no target version was recorded or it equals the stored FPV_Deliver version. Any
	/// error also counts as up to date, so the caller does not abort on it.
	/// </summary>
	private bool isFPVUpToDate()
	{
		try
		{
			string actProgVer = theBusinessLayer.getSpecifiedSystemParameterAsString(SYSPARAM_KEY_PRV.FPVNeuVersion, SYSPARAM_TEILSYSTEME.FPV_Deliver);
			return (string.IsNullOrEmpty(fpvDownloadFolder) || fpvDownloadFolder == actProgVer);
		}
		catch
		{
			return true;
		}
	}

	#region SSL Checks
	/// <summary>
	/// FindServicePoint returns the existing ServicePoint for the URI or creates one. An invalid
	/// URI throws here, and getResponseOfUpdateUrl catches it.
	/// </summary>
	private static int getServicepointHashCode(string uri)
	{
		Uri pruefungsSWServer = new Uri(uri);

		ServicePoint servicePoint = ServicePointManager.FindServicePoint(pruefungsSWServer);

		return servicePoint.GetHashCode();
	}

	/// <summary>
	/// Waits 2 seconds, then sends a GET request. Success yields the status description plus a
	/// suffix. Any exception yields the failure marker followed by the message, including the
	/// WebException that GetResponse throws for error status codes. The response is always closed.
	/// </summary>
	private static string getPruefungsSWVzViaPing4(int hashCode, string uri)
	{
		string responseStr = string.Empty;
		HttpWebResponse httpResponse = null;

		Thread.Sleep(2000);

		try
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);

			httpResponse = (HttpWebResponse)request.GetResponse();
			responseStr = httpResponse.StatusDescription + StringLookup.gr(-613068529);
		}
		catch (Exception ex)
		{
			responseStr = StringLookup.gr(-613151343) + Environment.NewLine + ex.Message;
		}
		finally
		{
			if (httpResponse != null)
			{
				httpResponse.Close();
			}
		}

		return responseStr;
	}

	/// <summary>
	/// The probed URL comes from the string table. Failures before the request become a returned
	/// message instead of an exception.
	/// </summary>
	private static string getResponseOfUpdateUrl()
	{
		try
		{
			string uri = StringLookup.gr(-613068483);
			return getPruefungsSWVzViaPing4(
						getServicepointHashCode(uri), uri);
		}
		catch (Exception e)
		{
			return StringLookup.gr(-613068774) + Environment.NewLine + e.Message;
		}
	}
	#endregion

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. It wires the worker's DoWork and RunWorkerCompleted, the download manager's
	/// finished event, and the form's Load, FormClosing and KeyDown handlers.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateCheckForm));
		this.btnCancel = new System.Windows.Forms.Button();
		this.bwProgramUpadtesCheckWorker = new VELVANOR.Utils.VELVANORBgWorker();
		this.theWebDownloadManager = new VELVANORWebDownloadUtility.WebDownloadManager();
		this.webDialog = new VELVANORWebDownloadUtility.WebContentDownloaderProgress();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		this.SuspendLayout();
		// 
		// btnCancel
		// 
		this.btnCancel.Location = new System.Drawing.Point(322, 104);
		this.btnCancel.Name = StringLookup.gr(-613132092);
		this.btnCancel.Size = new System.Drawing.Size(75, 23);
		this.btnCancel.TabIndex = 2;
		this.btnCancel.Text = StringLookup.gr(-613132041);
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		// 
		// bwProgramUpadtesCheckWorker
		// 
		this.bwProgramUpadtesCheckWorker.WorkerSupportsCancellation = true;
		this.bwProgramUpadtesCheckWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwProgramUpadtesCheckWorker_DoWork);
		this.bwProgramUpadtesCheckWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwProgramUpadtesCheckWorker_RunWorkerCompleted);
		// 
		// theWebDownloadManager
		// 
		this.theWebDownloadManager.downloadFileFinished += new VELVANORWebDownloadUtility.WebDownloadManager.DownloadFileFinished(this.downloadFinished);
		// 
		// webDialog
		// 
		this.webDialog.Location = new System.Drawing.Point(56, 12);
		this.webDialog.Name = StringLookup.gr(-613146950);
		this.webDialog.Size = new System.Drawing.Size(351, 86);
		this.webDialog.TabIndex = 3;
		// 
		// pictureBox1
		// 
		this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.gr(-613137080))));
		this.pictureBox1.Location = new System.Drawing.Point(12, 12);
		this.pictureBox1.Name = StringLookup.gr(-613137056);
		this.pictureBox1.Size = new System.Drawing.Size(32, 32);
		this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.pictureBox1.TabIndex = 4;
		this.pictureBox1.TabStop = false;
		// 
		// UpdateCheckForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(420, 139);
		this.Controls.Add(this.pictureBox1);
		this.Controls.Add(this.webDialog);
		this.Controls.Add(this.btnCancel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.gr(-613136833))));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringLookup.gr(-613068044);
		this.ShowIcon = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = StringLookup.gr(-613068061);
		this.Load += new System.EventHandler(this.UpdateCheckForm_Load);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateCheckForm_FormClosing);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UpdateCheckForm_KeyDown);
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
