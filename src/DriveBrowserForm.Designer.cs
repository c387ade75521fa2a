using GARTELIX.Global;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed class DriveBrowserForm : System.Windows.Forms.Form
{
	private static System.IO.DriveInfo selectedDrive;

	private bool autoDetectDrive;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Button okButton;

	private System.Windows.Forms.Button refreshButton;

	private System.Windows.Forms.Label driveContentLabel;

	private System.Windows.Forms.ListView fileListView;

	private System.Windows.Forms.ColumnHeader nameColumnHeader;

	private System.Windows.Forms.ColumnHeader sizeColumnHeader;

	private System.Windows.Forms.ColumnHeader dateColumnHeader;

	private System.Windows.Forms.Label statusLabel;

	private System.Windows.Forms.Button clearDriveButton;

	private System.Windows.Forms.Panel candidatePanel;

	private System.Windows.Forms.Label birthDateLabel;

	private System.Windows.Forms.Label genderLabel;

	private System.Windows.Forms.Label salutationLabel;

	private System.Windows.Forms.Label nameLabel;

	private System.Windows.Forms.Label streetLabel;

	private System.Windows.Forms.Label postalCodeCityLabel;

	private System.Windows.Forms.Label applicationNumberLabel;

	private System.Windows.Forms.TextBox birthDateTextBox;

	private System.Windows.Forms.TextBox postalCodeTextBox;

	private System.Windows.Forms.TextBox streetTextBox;

	private System.Windows.Forms.TextBox nameTextBox;

	private System.Windows.Forms.TextBox salutationTextBox;

	private System.Windows.Forms.RadioButton maleRadioButton;

	private System.Windows.Forms.RadioButton femaleRadioButton;

	private System.Windows.Forms.TextBox cityTextBox;

	private System.Windows.Forms.TextBox applicationNumberTextBox;

	private System.Windows.Forms.Panel examPanel;

	private System.Windows.Forms.Label attemptLabel;

	private System.Windows.Forms.Label languageLabel;

	private System.Windows.Forms.Label examModelLabel;

	private System.Windows.Forms.Label drivingSchoolLabel;

	private System.Windows.Forms.Label testCenterLabel;

	private System.Windows.Forms.Label appointmentLabel;

	private System.Windows.Forms.TextBox attemptTextBox;

	private System.Windows.Forms.TextBox languageCodeTextBox;

	private System.Windows.Forms.TextBox examModelCodeTextBox;

	private System.Windows.Forms.TextBox drivingSchoolPostalCodeTextBox;

	private System.Windows.Forms.TextBox testCenterPostalCodeTextBox;

	private System.Windows.Forms.TextBox appointmentTextBox;

	private System.Windows.Forms.CheckBox languageAidCheckBox;

	private System.Windows.Forms.Label languageNameLabel;

	private System.Windows.Forms.Label examModelNameLabel;

	private System.Windows.Forms.TextBox testCenterCityTextBox;

	private System.Windows.Forms.TextBox drivingSchoolCityTextBox;

	private System.Windows.Forms.TextBox catalogDateTextBox;

	private System.Windows.Forms.Label catalogDateLabel;

	private System.Windows.Forms.Button selectDriveButton;

	private System.Windows.Forms.CheckBox dgsExamCheckBox;

	private FahrpruefungVerwaltung.Business business = new FahrpruefungVerwaltung.Business();

	public DriveBrowserForm()
	{
		autoDetectDrive = true;
		InitializeComponent();
	}

	public DriveBrowserForm(System.IO.DriveInfo drive, bool showClearButton)
	{
		autoDetectDrive = false;
		InitializeComponent();
		DriveBrowserForm.selectedDrive = drive;
		clearDriveButton.Visible = showClearButton;
		clearDriveButton.Enabled = showClearButton;
		selectDriveButton.Visible = false;
		refreshButton.Enabled = true;
		LoadDriveContent();
	}

	private static string statusExamQueryText = StringLookup.gr(-613146068);

	private static string statusExamStartedText = StringLookup.gr(-613145611);

	private static string statusExamFinishedText = StringLookup.gr(-613145710);

	private void DriveBrowserForm_Load(object sender, System.EventArgs e)
	{
		if (!autoDetectDrive)
		{
			return;
		}
		System.Collections.ArrayList drives = RemovableDriveHelper.GetRemovableDrives();
		if (drives.Count > 1)
		{
			SelectDrive();
			return;
		}
		if (drives.Count > 0)
		{
			DriveBrowserForm.selectedDrive = (System.IO.DriveInfo)drives[0];
			clearDriveButton.Enabled = true;
			refreshButton.Enabled = true;
			LoadDriveContent();
			return;
		}
		System.Windows.Forms.MessageBox.Show(StringLookup.gr(-613145665), StringLookup.gr(-613131787), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
	}

	private void refreshButton_Click(object sender, System.EventArgs e)
	{
		fileListView.Items.Clear();
		LoadDriveContent();
	}

	private void selectDriveButton_Click(object sender, System.EventArgs e)
	{
		SelectDrive();
	}

	private void clearDriveButton_Click(object sender, System.EventArgs e)
	{
		if (DriveBrowserForm.selectedDrive == null)
		{
			System.Windows.Forms.MessageBox.Show(StringLookup.gr(-613145785), StringLookup.gr(-613131787), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			return;
		}
		if (System.Windows.Forms.MessageBox.Show(StringLookup.gr(-613145836), StringLookup.gr(-613145357), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
		{
			return;
		}
		base.Cursor = System.Windows.Forms.Cursors.WaitCursor;
		try
		{
			ProcessStartInfo startInfo = new ProcessStartInfo
			{
				UseShellExecute = false,
				WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
				CreateNoWindow = true,
				FileName = StringLookup.gr(-613145374),
				Arguments = StringLookup.gr(-613145368) + DriveBrowserForm.selectedDrive.RootDirectory.FullName.Replace(StringLookup.gr(-613129285), string.Empty) + StringLookup.gr(-613145469)
			};
			Process.Start(startInfo).WaitForExit(120000);
			fileListView.Items.Clear();
			ClearFields();
			statusLabel.Text = string.Empty;
		}
		catch
		{
			if (RemovableDriveHelper.WipeDrive(DriveBrowserForm.selectedDrive))
			{
				fileListView.Items.Clear();
				ClearFields();
				statusLabel.Text = string.Empty;
			}
		}
		base.Cursor = System.Windows.Forms.Cursors.Default;
	}

	private void ClearFields()
	{
		foreach (System.Windows.Forms.Control control in candidatePanel.Controls)
		{
			if (control is System.Windows.Forms.TextBox)
			{
				((System.Windows.Forms.TextBox)control).Text = string.Empty;
			}
		}
		foreach (System.Windows.Forms.Control examControl in examPanel.Controls)
		{
			if (examControl is System.Windows.Forms.TextBox)
			{
				((System.Windows.Forms.TextBox)examControl).Text = string.Empty;
			}
		}
		examModelNameLabel.Text = string.Empty;
		languageNameLabel.Text = string.Empty;
	}

	private void LoadDriveContent()
	{
		System.Windows.Forms.ListViewItem item = null;
		if (DriveBrowserForm.selectedDrive == null)
		{
			System.Windows.Forms.MessageBox.Show(StringLookup.gr(-613145510), StringLookup.gr(-613131787), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			return;
		}
		try
		{
			System.IO.DirectoryInfo[] directories = DriveBrowserForm.selectedDrive.RootDirectory.GetDirectories();
			System.DateTime lastWriteTime;
			for (int i = 0; i < directories.Length; i++)
			{
				System.IO.DirectoryInfo directoryInfo = directories[i];
				item = new System.Windows.Forms.ListViewItem(directoryInfo.Name);
				item.SubItems.Add(StringLookup.gr(-613137521));
				System.Windows.Forms.ListViewItem.ListViewSubItemCollection subItems = item.SubItems;
				lastWriteTime = directoryInfo.LastWriteTime;
				string dateText = lastWriteTime.ToString(StringLookup.gr(-613134580));
				string str = StringLookup.gr(-613129690);
				lastWriteTime = directoryInfo.LastWriteTime;
				subItems.Add(dateText + str + lastWriteTime.ToShortTimeString());
				fileListView.Items.Add(item);
			}
			System.IO.FileInfo[] files = DriveBrowserForm.selectedDrive.RootDirectory.GetFiles();
			for (int j = 0; j < files.Length; j++)
			{
				System.IO.FileInfo fileInfo = files[j];
				float num = fileInfo.Length / 1024L;
				item = new System.Windows.Forms.ListViewItem(fileInfo.Name);
				item.SubItems.Add(num.ToString() + StringLookup.gr(-613145495));
				System.Windows.Forms.ListViewItem.ListViewSubItemCollection subItems2 = item.SubItems;
				lastWriteTime = fileInfo.LastWriteTime;
				string dateText2 = lastWriteTime.ToString(StringLookup.gr(-613134580));
				string str2 = StringLookup.gr(-613129690);
				lastWriteTime = fileInfo.LastWriteTime;
				subItems2.Add(dateText2 + str2 + lastWriteTime.ToShortTimeString());
				fileListView.Items.Add(item);
				ReadExamFile(fileInfo);
			}
			if (fileListView.Items.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show(StringLookup.gr(-613145569), StringLookup.gr(-613131787), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
		}
		catch (System.Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(StringLookup.gr(-613145566) + ex.Message, StringLookup.gr(-613131557), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			ClearFields();
			fileListView.Items.Clear();
		}
	}

	private void ReadExamFile(System.IO.FileInfo file)
	{
		try
		{
			if (file.Name.ToLower().Equals(StringLookup.gr(-613150997).ToLower()))
			{
				string fileContentAsString = GARTELIXUtility.ZIP.ZIPArchivUtility.getFileContentAsString(file.FullName, StringLookup.gr(-613151101));
				System.Security.Cryptography.X509Certificates.X509Certificate2 fileContentAsCertificate = GARTELIXUtility.ZIP.ZIPArchivUtility.getFileContentAsCertificate(file.FullName, StringLookup.gr(-613145152));
				GARTELIX_V3_9.XML_FPV.FSOExamQuery.ExamQuery examQuery = (GARTELIX_V3_9.XML_FPV.FSOExamQuery.ExamQuery)GARTELIXUtility.XML.XMLTransport.getObjectFromXMLString(fileContentAsString, typeof(GARTELIX_V3_9.XML_FPV.FSOExamQuery.ExamQuery), fileContentAsCertificate);
				applicationNumberTextBox.Text = examQuery.Antragsnummer;
				salutationTextBox.Text = examQuery.Anrede;
				nameTextBox.Text = examQuery.Name.ToString();
				streetTextBox.Text = examQuery.Strasse;
				postalCodeTextBox.Text = examQuery.PLZ;
				cityTextBox.Text = examQuery.Ort;
				System.Windows.Forms.TextBox birthDateBox = birthDateTextBox;
				System.DateTime date = examQuery.GebDatum;
				birthDateBox.Text = date.ToString(StringLookup.gr(-613134580));
				if (!string.IsNullOrEmpty(examQuery.Geschlecht))
				{
					if (examQuery.Geschlecht == StringLookup.gr(-613127834))
					{
						maleRadioButton.Checked = true;
					}
					else
					{
						femaleRadioButton.Checked = true;
					}
				}
				languageAidCheckBox.Checked = examQuery.Sprachhilfe;
				if (IsDgsExamEnabled() || examQuery.DGSPruefung)
				{
					dgsExamCheckBox.Visible = true;
					dgsExamCheckBox.Checked = examQuery.DGSPruefung;
				}
				System.Windows.Forms.TextBox catalogDateBox = catalogDateTextBox;
				date = examQuery.DatumPruefungskatalog;
				catalogDateBox.Text = date.ToString(StringLookup.gr(-613134580));
				languageCodeTextBox.Text = examQuery.Sprache_Kurz;
				languageNameLabel.Text = examQuery.Sprache;
				attemptTextBox.Text = examQuery.Antritt.ToString();
				System.Windows.Forms.TextBox appointmentBox = appointmentTextBox;
				date = examQuery.Termin;
				appointmentBox.Text = date.ToString(StringLookup.gr(-613134580));
				examModelCodeTextBox.Text = examQuery.Pruefungsmodell_Kurz;
				examModelNameLabel.Text = examQuery.Pruefungsmodell;
				drivingSchoolPostalCodeTextBox.Text = examQuery.Fahrschule_PLZ;
				drivingSchoolCityTextBox.Text = examQuery.Fahrschule_Ort;
				testCenterPostalCodeTextBox.Text = examQuery.Pruefstelle_PLZ;
				testCenterCityTextBox.Text = examQuery.Pruefstelle_Ort;
				if (string.IsNullOrEmpty(statusLabel.Text))
				{
					statusLabel.Text = DriveBrowserForm.statusExamQueryText;
				}
			}
			if (file.Name.Equals(StringLookup.gr(-613145103)))
			{
				string fileContentAsString2 = GARTELIXUtility.ZIP.ZIPArchivUtility.getFileContentAsString(file.FullName, StringLookup.gr(-613145194));
				System.Security.Cryptography.X509Certificates.X509Certificate2 fileContentAsCertificate2 = GARTELIXUtility.ZIP.ZIPArchivUtility.getFileContentAsCertificate(file.FullName, StringLookup.gr(-613145202));
				try
				{
					GARTELIX_V2_0.XML_FPV.FSOExamResult.ExamResult examResult = (GARTELIX_V2_0.XML_FPV.FSOExamResult.ExamResult)GARTELIXUtility.XML.XMLTransport.getObjectFromXMLString(fileContentAsString2, typeof(GARTELIX_V2_0.XML_FPV.FSOExamResult.ExamResult), fileContentAsCertificate2);
					System.DateTime endeZeitUtc = examResult.EndeZeitUtc;
					if (endeZeitUtc.Year == 1)
					{
						statusLabel.Text = DriveBrowserForm.statusExamStartedText;
					}
					else
					{
						statusLabel.Text = DriveBrowserForm.statusExamFinishedText;
					}
				}
				catch
				{
				}
			}
		}
		catch (System.Exception ex)
		{
			FahrpruefungVerwaltung.ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613145153), StringLookup.gr(-613135151));
		}
	}

	private void SelectDrive()
	{
		System.IO.DriveInfo drive = ExamUtilities.SelectDrive(false);
		if (drive != null)
		{
			DriveBrowserForm.selectedDrive = drive;
			if (DriveBrowserForm.selectedDrive != null)
			{
				base.Text = StringLookup.gr(-613145258) + DriveBrowserForm.selectedDrive.Name;
				refreshButton.Enabled = true;
				clearDriveButton.Enabled = true;
				fileListView.Items.Clear();
				LoadDriveContent();
			}
		}
	}

	private bool IsDgsExamEnabled()
	{
		if (business.existsSystemparameter(GlobalStatics.SYSPARAM_KEY_PRV.DGS_PRUEFUNG.ToString(), GlobalStatics.SYSPARAM_TEILSYSTEME.FPV))
		{
			if (business.getSpecifiedSystemParameter(GlobalStatics.SYSPARAM_KEY_PRV.DGS_PRUEFUNG.ToString(), GlobalStatics.SYSPARAM_TEILSYSTEME.FPV, 0, null).ToString() == StringLookup.gr(-613137521))
			{
				return true;
			}
		}
		return false;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DriveBrowserForm));
		okButton = new System.Windows.Forms.Button();
		refreshButton = new System.Windows.Forms.Button();
		driveContentLabel = new System.Windows.Forms.Label();
		fileListView = new System.Windows.Forms.ListView();
		nameColumnHeader = new System.Windows.Forms.ColumnHeader();
		sizeColumnHeader = new System.Windows.Forms.ColumnHeader();
		dateColumnHeader = new System.Windows.Forms.ColumnHeader();
		statusLabel = new System.Windows.Forms.Label();
		clearDriveButton = new System.Windows.Forms.Button();
		candidatePanel = new System.Windows.Forms.Panel();
		languageAidCheckBox = new System.Windows.Forms.CheckBox();
		maleRadioButton = new System.Windows.Forms.RadioButton();
		femaleRadioButton = new System.Windows.Forms.RadioButton();
		cityTextBox = new System.Windows.Forms.TextBox();
		applicationNumberTextBox = new System.Windows.Forms.TextBox();
		birthDateTextBox = new System.Windows.Forms.TextBox();
		postalCodeTextBox = new System.Windows.Forms.TextBox();
		streetTextBox = new System.Windows.Forms.TextBox();
		nameTextBox = new System.Windows.Forms.TextBox();
		salutationTextBox = new System.Windows.Forms.TextBox();
		birthDateLabel = new System.Windows.Forms.Label();
		genderLabel = new System.Windows.Forms.Label();
		salutationLabel = new System.Windows.Forms.Label();
		nameLabel = new System.Windows.Forms.Label();
		streetLabel = new System.Windows.Forms.Label();
		postalCodeCityLabel = new System.Windows.Forms.Label();
		applicationNumberLabel = new System.Windows.Forms.Label();
		examPanel = new System.Windows.Forms.Panel();
		catalogDateTextBox = new System.Windows.Forms.TextBox();
		catalogDateLabel = new System.Windows.Forms.Label();
		languageNameLabel = new System.Windows.Forms.Label();
		examModelNameLabel = new System.Windows.Forms.Label();
		testCenterCityTextBox = new System.Windows.Forms.TextBox();
		drivingSchoolCityTextBox = new System.Windows.Forms.TextBox();
		attemptTextBox = new System.Windows.Forms.TextBox();
		languageCodeTextBox = new System.Windows.Forms.TextBox();
		examModelCodeTextBox = new System.Windows.Forms.TextBox();
		drivingSchoolPostalCodeTextBox = new System.Windows.Forms.TextBox();
		testCenterPostalCodeTextBox = new System.Windows.Forms.TextBox();
		appointmentTextBox = new System.Windows.Forms.TextBox();
		attemptLabel = new System.Windows.Forms.Label();
		languageLabel = new System.Windows.Forms.Label();
		examModelLabel = new System.Windows.Forms.Label();
		drivingSchoolLabel = new System.Windows.Forms.Label();
		testCenterLabel = new System.Windows.Forms.Label();
		appointmentLabel = new System.Windows.Forms.Label();
		selectDriveButton = new System.Windows.Forms.Button();
		dgsExamCheckBox = new System.Windows.Forms.CheckBox();
		candidatePanel.SuspendLayout();
		examPanel.SuspendLayout();
		base.SuspendLayout();
		okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		okButton.Location = new System.Drawing.Point(623, 397);
		okButton.Name = StringLookup.gr(-613128359);
		okButton.Size = new System.Drawing.Size(75, 23);
		okButton.TabIndex = 0;
		okButton.Text = StringLookup.gr(-613127775);
		okButton.UseVisualStyleBackColor = true;
		refreshButton.Enabled = false;
		refreshButton.Location = new System.Drawing.Point(542, 397);
		refreshButton.Name = StringLookup.gr(-613145248);
		refreshButton.Size = new System.Drawing.Size(75, 23);
		refreshButton.TabIndex = 1;
		refreshButton.Text = StringLookup.gr(-613127736);
		refreshButton.UseVisualStyleBackColor = true;
		refreshButton.Click += new System.EventHandler(refreshButton_Click);
		driveContentLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		driveContentLabel.Location = new System.Drawing.Point(12, 9);
		driveContentLabel.Name = StringLookup.gr(-613137343);
		driveContentLabel.Size = new System.Drawing.Size(294, 24);
		driveContentLabel.TabIndex = 2;
		driveContentLabel.Text = StringLookup.gr(-613145323);
		driveContentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		fileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
		{
			nameColumnHeader,
			sizeColumnHeader,
			dateColumnHeader
		});
		fileListView.FullRowSelect = true;
		fileListView.HideSelection = false;
		fileListView.Location = new System.Drawing.Point(12, 36);
		fileListView.Name = StringLookup.gr(-613145286);
		fileListView.Size = new System.Drawing.Size(294, 384);
		fileListView.TabIndex = 3;
		fileListView.UseCompatibleStateImageBehavior = false;
		fileListView.View = System.Windows.Forms.View.Details;
		nameColumnHeader.Text = StringLookup.gr(-613135872);
		nameColumnHeader.Width = 139;
		sizeColumnHeader.Text = StringLookup.gr(-613144874);
		sizeColumnHeader.Width = 47;
		dateColumnHeader.Text = StringLookup.gr(-613144870);
		dateColumnHeader.Width = 101;
		statusLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		statusLabel.Location = new System.Drawing.Point(312, 9);
		statusLabel.Name = StringLookup.gr(-613144888);
		statusLabel.Size = new System.Drawing.Size(387, 24);
		statusLabel.TabIndex = 4;
		statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		clearDriveButton.Enabled = false;
		clearDriveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		clearDriveButton.Location = new System.Drawing.Point(312, 397);
		clearDriveButton.Name = StringLookup.gr(-613144863);
		clearDriveButton.Size = new System.Drawing.Size(75, 23);
		clearDriveButton.TabIndex = 5;
		clearDriveButton.Text = StringLookup.gr(-613128611);
		clearDriveButton.UseVisualStyleBackColor = true;
		clearDriveButton.Click += new System.EventHandler(clearDriveButton_Click);
		candidatePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		candidatePanel.Controls.Add(dgsExamCheckBox);
		candidatePanel.Controls.Add(languageAidCheckBox);
		candidatePanel.Controls.Add(maleRadioButton);
		candidatePanel.Controls.Add(femaleRadioButton);
		candidatePanel.Controls.Add(cityTextBox);
		candidatePanel.Controls.Add(applicationNumberTextBox);
		candidatePanel.Controls.Add(birthDateTextBox);
		candidatePanel.Controls.Add(postalCodeTextBox);
		candidatePanel.Controls.Add(streetTextBox);
		candidatePanel.Controls.Add(nameTextBox);
		candidatePanel.Controls.Add(salutationTextBox);
		candidatePanel.Controls.Add(birthDateLabel);
		candidatePanel.Controls.Add(genderLabel);
		candidatePanel.Controls.Add(salutationLabel);
		candidatePanel.Controls.Add(nameLabel);
		candidatePanel.Controls.Add(streetLabel);
		candidatePanel.Controls.Add(postalCodeCityLabel);
		candidatePanel.Controls.Add(applicationNumberLabel);
		candidatePanel.Location = new System.Drawing.Point(312, 36);
		candidatePanel.Name = StringLookup.gr(-613144943);
		candidatePanel.Size = new System.Drawing.Size(387, 193);
		candidatePanel.TabIndex = 6;
		languageAidCheckBox.AutoSize = true;
		languageAidCheckBox.Enabled = false;
		languageAidCheckBox.Location = new System.Drawing.Point(296, 14);
		languageAidCheckBox.Name = StringLookup.gr(-613144958);
		languageAidCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		languageAidCheckBox.Size = new System.Drawing.Size(86, 17);
		languageAidCheckBox.TabIndex = 18;
		languageAidCheckBox.Text = StringLookup.gr(-613144900);
		languageAidCheckBox.UseVisualStyleBackColor = true;
		maleRadioButton.AutoSize = true;
		maleRadioButton.Enabled = false;
		maleRadioButton.Location = new System.Drawing.Point(317, 154);
		maleRadioButton.Name = StringLookup.gr(-613144917);
		maleRadioButton.Size = new System.Drawing.Size(63, 17);
		maleRadioButton.TabIndex = 17;
		maleRadioButton.TabStop = true;
		maleRadioButton.Text = StringLookup.gr(-613144997);
		maleRadioButton.TextAlign = System.Drawing.ContentAlignment.TopRight;
		maleRadioButton.UseVisualStyleBackColor = true;
		femaleRadioButton.AutoSize = true;
		femaleRadioButton.Enabled = false;
		femaleRadioButton.Location = new System.Drawing.Point(246, 155);
		femaleRadioButton.Name = StringLookup.gr(-613145014);
		femaleRadioButton.Size = new System.Drawing.Size(67, 17);
		femaleRadioButton.TabIndex = 16;
		femaleRadioButton.TabStop = true;
		femaleRadioButton.Text = StringLookup.gr(-613144964);
		femaleRadioButton.UseVisualStyleBackColor = true;
		cityTextBox.Enabled = false;
		cityTextBox.Location = new System.Drawing.Point(175, 129);
		cityTextBox.Name = StringLookup.gr(-613144977);
		cityTextBox.Size = new System.Drawing.Size(207, 20);
		cityTextBox.TabIndex = 15;
		applicationNumberTextBox.Enabled = false;
		applicationNumberTextBox.Location = new System.Drawing.Point(102, 14);
		applicationNumberTextBox.Name = StringLookup.gr(-613145059);
		applicationNumberTextBox.Size = new System.Drawing.Size(100, 20);
		applicationNumberTextBox.TabIndex = 14;
		birthDateTextBox.Enabled = false;
		birthDateTextBox.Location = new System.Drawing.Point(102, 152);
		birthDateTextBox.Name = StringLookup.gr(-613145038);
		birthDateTextBox.Size = new System.Drawing.Size(67, 20);
		birthDateTextBox.TabIndex = 13;
		postalCodeTextBox.Enabled = false;
		postalCodeTextBox.Location = new System.Drawing.Point(102, 129);
		postalCodeTextBox.Name = StringLookup.gr(-613145043);
		postalCodeTextBox.Size = new System.Drawing.Size(67, 20);
		postalCodeTextBox.TabIndex = 11;
		streetTextBox.Enabled = false;
		streetTextBox.Location = new System.Drawing.Point(102, 84);
		streetTextBox.Multiline = true;
		streetTextBox.Name = StringLookup.gr(-613144613);
		streetTextBox.Size = new System.Drawing.Size(280, 40);
		streetTextBox.TabIndex = 10;
		nameTextBox.Enabled = false;
		nameTextBox.Location = new System.Drawing.Point(102, 60);
		nameTextBox.Name = StringLookup.gr(-613144587);
		nameTextBox.Size = new System.Drawing.Size(280, 20);
		nameTextBox.TabIndex = 9;
		salutationTextBox.Enabled = false;
		salutationTextBox.Location = new System.Drawing.Point(102, 37);
		salutationTextBox.Name = StringLookup.gr(-613144608);
		salutationTextBox.Size = new System.Drawing.Size(100, 20);
		salutationTextBox.TabIndex = 8;
		birthDateLabel.Location = new System.Drawing.Point(18, 152);
		birthDateLabel.Name = StringLookup.gr(-613144675);
		birthDateLabel.Size = new System.Drawing.Size(80, 20);
		birthDateLabel.TabIndex = 7;
		birthDateLabel.Text = StringLookup.gr(-613152950);
		birthDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		genderLabel.AutoSize = true;
		genderLabel.Location = new System.Drawing.Point(175, 155);
		genderLabel.Name = StringLookup.gr(-613144689);
		genderLabel.Size = new System.Drawing.Size(64, 13);
		genderLabel.TabIndex = 6;
		genderLabel.Text = StringLookup.gr(-613144656);
		salutationLabel.Location = new System.Drawing.Point(16, 37);
		salutationLabel.Name = StringLookup.gr(-613144658);
		salutationLabel.Size = new System.Drawing.Size(80, 20);
		salutationLabel.TabIndex = 5;
		salutationLabel.Text = StringLookup.gr(-613152963);
		salutationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		nameLabel.Location = new System.Drawing.Point(18, 60);
		nameLabel.Name = StringLookup.gr(-613144749);
		nameLabel.Size = new System.Drawing.Size(80, 20);
		nameLabel.TabIndex = 4;
		nameLabel.Text = StringLookup.gr(-613144764);
		nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		streetLabel.Location = new System.Drawing.Point(18, 80);
		streetLabel.Name = StringLookup.gr(-613136718);
		streetLabel.Size = new System.Drawing.Size(80, 20);
		streetLabel.TabIndex = 2;
		streetLabel.Text = StringLookup.gr(-613152997);
		streetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		postalCodeCityLabel.Location = new System.Drawing.Point(18, 129);
		postalCodeCityLabel.Name = StringLookup.gr(-613147788);
		postalCodeCityLabel.Size = new System.Drawing.Size(80, 20);
		postalCodeCityLabel.TabIndex = 1;
		postalCodeCityLabel.Text = StringLookup.gr(-613144760);
		postalCodeCityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		applicationNumberLabel.Location = new System.Drawing.Point(3, 14);
		applicationNumberLabel.Name = StringLookup.gr(-613137002);
		applicationNumberLabel.Size = new System.Drawing.Size(93, 20);
		applicationNumberLabel.TabIndex = 0;
		applicationNumberLabel.Text = StringLookup.gr(-613144712);
		applicationNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		examPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		examPanel.Controls.Add(catalogDateTextBox);
		examPanel.Controls.Add(catalogDateLabel);
		examPanel.Controls.Add(languageNameLabel);
		examPanel.Controls.Add(examModelNameLabel);
		examPanel.Controls.Add(testCenterCityTextBox);
		examPanel.Controls.Add(drivingSchoolCityTextBox);
		examPanel.Controls.Add(attemptTextBox);
		examPanel.Controls.Add(languageCodeTextBox);
		examPanel.Controls.Add(examModelCodeTextBox);
		examPanel.Controls.Add(drivingSchoolPostalCodeTextBox);
		examPanel.Controls.Add(testCenterPostalCodeTextBox);
		examPanel.Controls.Add(appointmentTextBox);
		examPanel.Controls.Add(attemptLabel);
		examPanel.Controls.Add(languageLabel);
		examPanel.Controls.Add(examModelLabel);
		examPanel.Controls.Add(drivingSchoolLabel);
		examPanel.Controls.Add(testCenterLabel);
		examPanel.Controls.Add(appointmentLabel);
		examPanel.Location = new System.Drawing.Point(312, 236);
		examPanel.Name = StringLookup.gr(-613144811);
		examPanel.Size = new System.Drawing.Size(387, 155);
		examPanel.TabIndex = 7;
		catalogDateTextBox.Enabled = false;
		catalogDateTextBox.Location = new System.Drawing.Point(315, 8);
		catalogDateTextBox.Name = StringLookup.gr(-613144826);
		catalogDateTextBox.Size = new System.Drawing.Size(67, 20);
		catalogDateTextBox.TabIndex = 23;
		catalogDateLabel.Location = new System.Drawing.Point(233, 8);
		catalogDateLabel.Name = StringLookup.gr(-613153812);
		catalogDateLabel.Size = new System.Drawing.Size(80, 20);
		catalogDateLabel.TabIndex = 22;
		catalogDateLabel.Text = StringLookup.gr(-613144774);
		catalogDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		languageNameLabel.Location = new System.Drawing.Point(175, 54);
		languageNameLabel.Name = StringLookup.gr(-613144361);
		languageNameLabel.Size = new System.Drawing.Size(205, 20);
		languageNameLabel.TabIndex = 21;
		languageNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		examModelNameLabel.Location = new System.Drawing.Point(175, 77);
		examModelNameLabel.Name = StringLookup.gr(-613144381);
		examModelNameLabel.Size = new System.Drawing.Size(205, 20);
		examModelNameLabel.TabIndex = 20;
		examModelNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		testCenterCityTextBox.Enabled = false;
		testCenterCityTextBox.Location = new System.Drawing.Point(175, 124);
		testCenterCityTextBox.Name = StringLookup.gr(-613144334);
		testCenterCityTextBox.Size = new System.Drawing.Size(207, 20);
		testCenterCityTextBox.TabIndex = 19;
		drivingSchoolCityTextBox.Enabled = false;
		drivingSchoolCityTextBox.Location = new System.Drawing.Point(175, 101);
		drivingSchoolCityTextBox.Name = StringLookup.gr(-613144425);
		drivingSchoolCityTextBox.Size = new System.Drawing.Size(207, 20);
		drivingSchoolCityTextBox.TabIndex = 18;
		attemptTextBox.Enabled = false;
		attemptTextBox.Location = new System.Drawing.Point(102, 32);
		attemptTextBox.Name = StringLookup.gr(-613144445);
		attemptTextBox.Size = new System.Drawing.Size(67, 20);
		attemptTextBox.TabIndex = 17;
		languageCodeTextBox.Enabled = false;
		languageCodeTextBox.Location = new System.Drawing.Point(102, 55);
		languageCodeTextBox.Name = StringLookup.gr(-613144387);
		languageCodeTextBox.Size = new System.Drawing.Size(67, 20);
		languageCodeTextBox.TabIndex = 16;
		examModelCodeTextBox.Enabled = false;
		examModelCodeTextBox.Location = new System.Drawing.Point(102, 78);
		examModelCodeTextBox.Name = StringLookup.gr(-613144493);
		examModelCodeTextBox.Size = new System.Drawing.Size(67, 20);
		examModelCodeTextBox.TabIndex = 15;
		drivingSchoolPostalCodeTextBox.Enabled = false;
		drivingSchoolPostalCodeTextBox.Location = new System.Drawing.Point(102, 101);
		drivingSchoolPostalCodeTextBox.Name = StringLookup.gr(-613144500);
		drivingSchoolPostalCodeTextBox.Size = new System.Drawing.Size(67, 20);
		drivingSchoolPostalCodeTextBox.TabIndex = 14;
		testCenterPostalCodeTextBox.Enabled = false;
		testCenterPostalCodeTextBox.Location = new System.Drawing.Point(102, 124);
		testCenterPostalCodeTextBox.Name = StringLookup.gr(-613144456);
		testCenterPostalCodeTextBox.Size = new System.Drawing.Size(67, 20);
		testCenterPostalCodeTextBox.TabIndex = 13;
		appointmentTextBox.Enabled = false;
		appointmentTextBox.Location = new System.Drawing.Point(102, 8);
		appointmentTextBox.Name = StringLookup.gr(-613144547);
		appointmentTextBox.Size = new System.Drawing.Size(67, 20);
		appointmentTextBox.TabIndex = 12;
		attemptLabel.Location = new System.Drawing.Point(16, 32);
		attemptLabel.Name = StringLookup.gr(-613153152);
		attemptLabel.Size = new System.Drawing.Size(80, 20);
		attemptLabel.TabIndex = 7;
		attemptLabel.Text = StringLookup.gr(-613144523);
		attemptLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		languageLabel.Location = new System.Drawing.Point(18, 55);
		languageLabel.Name = StringLookup.gr(-613153102);
		languageLabel.Size = new System.Drawing.Size(80, 20);
		languageLabel.TabIndex = 6;
		languageLabel.Text = StringLookup.gr(-613153519);
		languageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		examModelLabel.Location = new System.Drawing.Point(18, 78);
		examModelLabel.Name = StringLookup.gr(-613153116);
		examModelLabel.Size = new System.Drawing.Size(80, 20);
		examModelLabel.TabIndex = 5;
		examModelLabel.Text = StringLookup.gr(-613153325);
		examModelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		drivingSchoolLabel.Location = new System.Drawing.Point(18, 101);
		drivingSchoolLabel.Name = StringLookup.gr(-613144540);
		drivingSchoolLabel.Size = new System.Drawing.Size(80, 20);
		drivingSchoolLabel.TabIndex = 4;
		drivingSchoolLabel.Text = StringLookup.gr(-613144106);
		drivingSchoolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		testCenterLabel.Location = new System.Drawing.Point(18, 124);
		testCenterLabel.Name = StringLookup.gr(-613153798);
		testCenterLabel.Size = new System.Drawing.Size(80, 20);
		testCenterLabel.TabIndex = 3;
		testCenterLabel.Text = StringLookup.gr(-613144123);
		testCenterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		appointmentLabel.Location = new System.Drawing.Point(18, 8);
		appointmentLabel.Name = StringLookup.gr(-613153890);
		appointmentLabel.Size = new System.Drawing.Size(80, 20);
		appointmentLabel.TabIndex = 1;
		appointmentLabel.Text = StringLookup.gr(-613144077);
		appointmentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		selectDriveButton.Location = new System.Drawing.Point(393, 396);
		selectDriveButton.Name = StringLookup.gr(-613144095);
		selectDriveButton.Size = new System.Drawing.Size(143, 23);
		selectDriveButton.TabIndex = 8;
		selectDriveButton.Text = StringLookup.gr(-613144191);
		selectDriveButton.UseVisualStyleBackColor = true;
		selectDriveButton.Click += new System.EventHandler(selectDriveButton_Click);
		dgsExamCheckBox.AutoSize = true;
		dgsExamCheckBox.Enabled = false;
		dgsExamCheckBox.Location = new System.Drawing.Point(266, 37);
		dgsExamCheckBox.Name = StringLookup.gr(-613144160);
		dgsExamCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		dgsExamCheckBox.Size = new System.Drawing.Size(116, 17);
		dgsExamCheckBox.TabIndex = 18;
		dgsExamCheckBox.Text = StringLookup.gr(-613144227);
		dgsExamCheckBox.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(710, 432);
		base.Controls.Add(selectDriveButton);
		base.Controls.Add(examPanel);
		base.Controls.Add(candidatePanel);
		base.Controls.Add(clearDriveButton);
		base.Controls.Add(statusLabel);
		base.Controls.Add(fileListView);
		base.Controls.Add(driveContentLabel);
		base.Controls.Add(refreshButton);
		base.Controls.Add(okButton);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringLookup.gr(-613136833));
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringLookup.gr(-613144203);
		base.ShowInTaskbar = false;
		this.Text = StringLookup.gr(-613144216);
		base.Load += new System.EventHandler(DriveBrowserForm_Load);
		base.KeyDown += delegate(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				Close();
			}
		};
		candidatePanel.ResumeLayout(false);
		candidatePanel.PerformLayout();
		examPanel.ResumeLayout(false);
		examPanel.PerformLayout();
		base.ResumeLayout(false);
	}
}
