/*
 * Edits one test-center record. On load, the form copies the first row from
 * business.GetAllFromPruefstelle into its text boxes, combos and check boxes, then binds both
 * postal-code combos to the table from GetAllFromPLZOrt. Picking a combo row copies that row's
 * city into the matching city box. On OK, the input is validated and the record is updated if a
 * row already exists or inserted if not; the refresh timer of an open MainForm2 is then
 * reconfigured through ExamUtilities.ConfigureTimer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FahrpruefungVerwaltung;
using Infragistics.Win.UltraWinGrid;

public sealed class TestCenterEditForm : Form {
    private DataSet cityData;
    private IContainer components;
    private TextBox codeTextBox;
    private TextBox nameTextBox;
    private TextBox name2TextBox;
    private GroupBox addressGroupBox;
    private TextBox cityTextBox;
    private TextBox streetTextBox;
    private Label postalCodeLabel;
    private Label streetLabel;
    private Label nameLabel;
    private Label codeLabel;
    private Button cancelButton;
    private Button okButton;
    private GroupBox serverGroupBox;
    private TextBox accessPasswordTextBox;
    private TextBox accessUserTextBox;
    private TextBox accessIdTextBox;
    private TextBox serverUrlTextBox;
    private Label accessPasswordLabel;
    private Label accessUserLabel;
    private Label accessIdLabel;
    private Label serverUrlLabel;
    private Label postalCode2Label;
    private TextBox city2TextBox;
    private GroupBox optionsGroupBox;
    private Label optionsLabel;
    private CheckBox option1CheckBox;
    private CheckBox option2CheckBox;
    private UltraCombo postalCodeCombo;
    private UltraCombo postalCode2Combo;
    private GroupBox autoRefreshGroupBox;
    private CheckBox autoRefreshCheckBox;
    private Label intervalUnitLabel;
    private Label intervalLabel;
    private TextBox intervalTextBox;
    private Button settingsButton;
    /// <summary>
    /// One Business instance serves loading, saving and city-list reloads for the lifetime of the
    /// form.
    /// </summary>
    private Business business = new Business();

    public TestCenterEditForm() {
        InitializeComponent();
    }

    private void CancelButton_Click(object sender, EventArgs e) {
        Close();
    }

    /// <summary>
    /// The int.Parse calls on the postal codes discard their result and only check the text: "12a"
    /// throws FormatException, which reaches the outer catch and shows an error without saving. An
    /// empty combo skips the check.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e) {
        try {
            DataSet testCenterData = business.GetAllFromPruefstelle();
            if (!string.IsNullOrEmpty(postalCodeCombo.Text)) {
                int.Parse(postalCodeCombo.Text);
            }
            if (!string.IsNullOrEmpty(postalCode2Combo.Text)) {
                int.Parse(postalCode2Combo.Text);
            }
            if (autoRefreshCheckBox.Checked) {
                // An empty interval shows the warning without parsing. "0" or "-5" parse to a
                // value of zero or less and also warn. "abc" throws FormatException and goes to
                // the outer catch.
                if (intervalTextBox.Text.Length == 0 || int.Parse(intervalTextBox.Text) <= 0) {
                    MessageBox.Show(StringLookup.Get(-613066887), StringLookup.Get(-613066951), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // When auto refresh is off, interval stays 0, so 0 is saved whatever the interval box
            // holds.
            int interval = 0;
            if (autoRefreshCheckBox.Checked) {
                interval = int.Parse(intervalTextBox.Text);
            }
            // If a row exists, it is updated, using an id parsed as int from a column of that
            // first row. Otherwise a new record is inserted. Both calls pass string.Empty in the
            // same argument slot.
            if (testCenterData.Tables[0].Rows.Count > 0) {
                business.updatePruefstelle(codeTextBox.Text, streetTextBox.Text, postalCodeCombo.Text, cityTextBox.Text, nameTextBox.Text, name2TextBox.Text, int.Parse(testCenterData.Tables[0].Rows[0][StringLookup.Get(-613142459)].ToString()), serverUrlTextBox.Text, accessIdTextBox.Text, accessUserTextBox.Text, accessPasswordTextBox.Text, postalCode2Combo.Text, city2TextBox.Text, string.Empty, option1CheckBox.Checked, option2CheckBox.Checked, autoRefreshCheckBox.Checked, interval);
            } else {
                business.insertPruefstelle(codeTextBox.Text, streetTextBox.Text, postalCodeCombo.Text, cityTextBox.Text, nameTextBox.Text, name2TextBox.Text, serverUrlTextBox.Text, accessIdTextBox.Text, accessUserTextBox.Text, accessPasswordTextBox.Text, postalCode2Combo.Text, city2TextBox.Text, string.Empty, option1CheckBox.Checked, option2CheckBox.Checked, autoRefreshCheckBox.Checked, interval);
            }
            // The first open MainForm2 found has its timer reconfigured. Any exception in this
            // block is swallowed, so a saved record still closes the dialog.
            try {
                MainForm2 mainForm = null;
                foreach (Form form in Application.OpenForms) {
                    if (form is MainForm2) {
                        mainForm = (MainForm2)form;
                        break;
                    }
                }
                if (mainForm != null) {
                    ExamUtilities.ConfigureTimer(business, mainForm.RefreshTimer);
                }
            } catch {
            }
            Close();
        } catch (FormatException) {
            MessageBox.Show(StringLookup.Get(-613066532), StringLookup.Get(-613131557), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Only the first row of the returned table is read. With no rows, every field keeps its
    /// designer default except the server URL.
    /// </summary>
    private void TestCenterEditForm_Load(object sender, EventArgs e) {
        DataSet testCenterData = business.GetAllFromPruefstelle();
        if (testCenterData.Tables[0].Rows.Count > 0) {
            DataRow row = testCenterData.Tables[0].Rows[0];
            codeTextBox.Text = row[StringLookup.Get(-613066516)].ToString();
            nameTextBox.Text = row[StringLookup.Get(-613107833)].ToString();
            name2TextBox.Text = row[StringLookup.Get(-613106814)].ToString();
            streetTextBox.Text = row[StringLookup.Get(-613140404)].ToString();
            cityTextBox.Text = row[StringLookup.Get(-613140410)].ToString();
            postalCodeCombo.Text = row[StringLookup.Get(-613140400)].ToString();
            city2TextBox.Text = row[StringLookup.Get(-613142529)].ToString();
            postalCode2Combo.Text = row[StringLookup.Get(-613142590)].ToString();
            serverUrlTextBox.Text = row[StringLookup.Get(-613092763)].ToString();
            // An empty stored server URL is replaced by the same default text that is used when no
            // row exists.
            if (string.IsNullOrEmpty(serverUrlTextBox.Text)) {
                serverUrlTextBox.Text = StringLookup.Get(-613066595);
            }
            accessIdTextBox.Text = row[StringLookup.Get(-613122264)].ToString();
            accessUserTextBox.Text = row[StringLookup.Get(-613154596)].ToString();
            accessPasswordTextBox.Text = row[StringLookup.Get(-613154624)].ToString();
            // Empty values leave these check boxes unchecked. A non-empty value that bool.Parse
            // rejects throws FormatException, and nothing in this handler catches it.
            if (!string.IsNullOrEmpty(row[StringLookup.Get(-613140100)].ToString())) {
                option1CheckBox.Checked = bool.Parse(row[StringLookup.Get(-613140100)].ToString());
            }
            if (!string.IsNullOrEmpty(row[StringLookup.Get(-613139505)].ToString())) {
                option2CheckBox.Checked = bool.Parse(row[StringLookup.Get(-613139505)].ToString());
            }
            if (!string.IsNullOrEmpty(row[StringLookup.Get(-613066615)].ToString())) {
                autoRefreshCheckBox.Checked = bool.Parse(row[StringLookup.Get(-613066615)].ToString());
                if (bool.Parse(row[StringLookup.Get(-613066615)].ToString())) {
                    // The interval controls are shown and filled only when the stored flag is
                    // true, so a stored interval is ignored when auto refresh is off.
                    SetIntervalVisible(true);
                    intervalTextBox.Text = row[StringLookup.Get(-613066587)].ToString();
                }
            }
        } else {
            serverUrlTextBox.Text = StringLookup.Get(-613066595);
        }
        // Both combos are bound to the same DataTable instance taken from cityData.
        ReloadCityLists();
    }

    public void ReloadCityLists() {
        cityData = business.GetAllFromPLZOrt();
        postalCodeCombo.DataSource = cityData.Tables[0];
        postalCode2Combo.DataSource = cityData.Tables[0];
    }

    /// <summary>
    /// When the row is null, the city text is left unchanged. The cell is read with the same lookup
    /// key that Load uses for the stored city column.
    /// </summary>
    private void PostalCodeCombo_RowSelected(object sender, RowSelectedEventArgs e) {
        if (e.Row != null) {
            cityTextBox.Text = e.Row.Cells[StringLookup.Get(-613140410)].Value.ToString();
        }
    }

    private void PostalCode2Combo_RowSelected(object sender, RowSelectedEventArgs e) {
        if (e.Row != null) {
            city2TextBox.Text = e.Row.Cells[StringLookup.Get(-613140410)].Value.ToString();
        }
    }

    /// <summary>
    /// The label, the text box and the unit label always change visibility together. The designer
    /// starts all three hidden.
    /// </summary>
    private void SetIntervalVisible(bool visible) {
        intervalLabel.Visible = visible;
        intervalTextBox.Visible = visible;
        intervalUnitLabel.Visible = visible;
    }

    /// <summary>
    /// Opens the settings dialog modally; its result is not used.
    /// </summary>
    private void SettingsButton_Click(object sender, EventArgs e) {
        new ClientSettingsForm().ShowDialog();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// AcceptButton and CancelButton let Enter trigger OK and Esc trigger Cancel. codeTextBox is
    /// hidden, yet Load still fills it and OK still saves its text.
    /// </summary>
    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TestCenterEditForm));
        this.codeTextBox = new TextBox();
        this.nameTextBox = new TextBox();
        this.name2TextBox = new TextBox();
        this.addressGroupBox = new GroupBox();
        this.postalCode2Combo = new UltraCombo();
        this.postalCodeCombo = new UltraCombo();
        this.postalCode2Label = new Label();
        this.city2TextBox = new TextBox();
        this.postalCodeLabel = new Label();
        this.cityTextBox = new TextBox();
        this.streetLabel = new Label();
        this.nameLabel = new Label();
        this.streetTextBox = new TextBox();
        this.codeLabel = new Label();
        this.cancelButton = new Button();
        this.okButton = new Button();
        this.serverGroupBox = new GroupBox();
        this.accessPasswordLabel = new Label();
        this.accessUserLabel = new Label();
        this.accessIdLabel = new Label();
        this.serverUrlLabel = new Label();
        this.accessPasswordTextBox = new TextBox();
        this.accessUserTextBox = new TextBox();
        this.accessIdTextBox = new TextBox();
        this.serverUrlTextBox = new TextBox();
        this.optionsGroupBox = new GroupBox();
        this.optionsLabel = new Label();
        this.option1CheckBox = new CheckBox();
        this.option2CheckBox = new CheckBox();
        this.autoRefreshGroupBox = new GroupBox();
        this.intervalUnitLabel = new Label();
        this.intervalLabel = new Label();
        this.intervalTextBox = new TextBox();
        this.autoRefreshCheckBox = new CheckBox();
        this.settingsButton = new Button();
        this.addressGroupBox.SuspendLayout();
        ((ISupportInitialize)this.postalCode2Combo).BeginInit();
        ((ISupportInitialize)this.postalCodeCombo).BeginInit();
        this.serverGroupBox.SuspendLayout();
        this.optionsGroupBox.SuspendLayout();
        this.autoRefreshGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // codeTextBox
        // 
        this.codeTextBox.Location = new Point(125, 10);
        this.codeTextBox.Name = StringLookup.Get(-613066659);
        this.codeTextBox.Size = new Size(69, 20);
        this.codeTextBox.TabIndex = 0;
        this.codeTextBox.Visible = false;
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new Point(125, 34);
        this.nameTextBox.Name = StringLookup.Get(-613066673);
        this.nameTextBox.Size = new Size(298, 20);
        this.nameTextBox.TabIndex = 1;
        // 
        // name2TextBox
        // 
        this.name2TextBox.Location = new Point(125, 60);
        this.name2TextBox.Name = StringLookup.Get(-613066626);
        this.name2TextBox.Size = new Size(298, 20);
        this.name2TextBox.TabIndex = 2;
        // 
        // addressGroupBox
        // 
        this.addressGroupBox.Controls.Add(this.postalCode2Combo);
        this.addressGroupBox.Controls.Add(this.postalCodeCombo);
        this.addressGroupBox.Controls.Add(this.postalCode2Label);
        this.addressGroupBox.Controls.Add(this.city2TextBox);
        this.addressGroupBox.Controls.Add(this.postalCodeLabel);
        this.addressGroupBox.Controls.Add(this.cityTextBox);
        this.addressGroupBox.Controls.Add(this.streetLabel);
        this.addressGroupBox.Controls.Add(this.nameLabel);
        this.addressGroupBox.Controls.Add(this.streetTextBox);
        this.addressGroupBox.Controls.Add(this.codeLabel);
        this.addressGroupBox.Controls.Add(this.codeTextBox);
        this.addressGroupBox.Controls.Add(this.name2TextBox);
        this.addressGroupBox.Controls.Add(this.nameTextBox);
        this.addressGroupBox.Location = new Point(13, 12);
        this.addressGroupBox.Name = StringLookup.Get(-613066655);
        this.addressGroupBox.Size = new Size(429, 176);
        this.addressGroupBox.TabIndex = 0;
        this.addressGroupBox.TabStop = false;
        this.addressGroupBox.Text = StringLookup.Get(-613066731);
        // 
        // postalCode2Combo
        // 
        this.postalCode2Combo.CharacterCasing = CharacterCasing.Normal;
        this.postalCode2Combo.DisplayMember = string.Empty;
        this.postalCode2Combo.Location = new Point(125, 139);
        this.postalCode2Combo.Name = StringLookup.Get(-613066750);
        this.postalCode2Combo.Size = new Size(91, 21);
        this.postalCode2Combo.TabIndex = 6;
        this.postalCode2Combo.ValueMember = string.Empty;
        this.postalCode2Combo.RowSelected += new RowSelectedEventHandler(this.PostalCode2Combo_RowSelected);
        // 
        // postalCodeCombo
        // 
        this.postalCodeCombo.CharacterCasing = CharacterCasing.Normal;
        this.postalCodeCombo.DisplayMember = string.Empty;
        this.postalCodeCombo.Location = new Point(125, 114);
        this.postalCodeCombo.Name = StringLookup.Get(-613066714);
        this.postalCodeCombo.Size = new Size(91, 21);
        this.postalCodeCombo.TabIndex = 4;
        this.postalCodeCombo.ValueMember = string.Empty;
        this.postalCodeCombo.RowSelected += new RowSelectedEventHandler(this.PostalCodeCombo_RowSelected);
        // 
        // postalCode2Label
        // 
        this.postalCode2Label.AutoSize = true;
        this.postalCode2Label.Location = new Point(66, 142);
        this.postalCode2Label.Name = StringLookup.Get(-613137343);
        this.postalCode2Label.Size = new Size(53, 13);
        this.postalCode2Label.TabIndex = 10;
        this.postalCode2Label.Text = StringLookup.Get(-613144123);
        // 
        // city2TextBox
        // 
        this.city2TextBox.Location = new Point(220, 140);
        this.city2TextBox.Name = StringLookup.Get(-613066276);
        this.city2TextBox.Size = new Size(203, 20);
        this.city2TextBox.TabIndex = 7;
        // 
        // postalCodeLabel
        // 
        this.postalCodeLabel.AutoSize = true;
        this.postalCodeLabel.Location = new Point(75, 116);
        this.postalCodeLabel.Name = StringLookup.Get(-613103424);
        this.postalCodeLabel.Size = new Size(44, 13);
        this.postalCodeLabel.TabIndex = 7;
        this.postalCodeLabel.Text = StringLookup.Get(-613144760);
        // 
        // cityTextBox
        // 
        this.cityTextBox.Location = new Point(220, 114);
        this.cityTextBox.Name = StringLookup.Get(-613125361);
        this.cityTextBox.Size = new Size(203, 20);
        this.cityTextBox.TabIndex = 5;
        // 
        // streetLabel
        // 
        this.streetLabel.AutoSize = true;
        this.streetLabel.Location = new Point(74, 89);
        this.streetLabel.Name = StringLookup.Get(-613125339);
        this.streetLabel.Size = new Size(45, 13);
        this.streetLabel.TabIndex = 6;
        this.streetLabel.Text = StringLookup.Get(-613124910);
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new Point(81, 37);
        this.nameLabel.Name = StringLookup.Get(-613124266);
        this.nameLabel.Size = new Size(38, 13);
        this.nameLabel.TabIndex = 5;
        this.nameLabel.Text = StringLookup.Get(-613144764);
        // 
        // streetTextBox
        // 
        this.streetTextBox.Location = new Point(125, 86);
        this.streetTextBox.Name = StringLookup.Get(-613124989);
        this.streetTextBox.Size = new Size(298, 20);
        this.streetTextBox.TabIndex = 3;
        // 
        // codeLabel
        // 
        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new Point(82, 13);
        this.codeLabel.Name = StringLookup.Get(-613066252);
        this.codeLabel.Size = new Size(37, 13);
        this.codeLabel.TabIndex = 4;
        this.codeLabel.Text = StringLookup.Get(-613066266);
        this.codeLabel.Visible = false;
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(367, 449);
        this.cancelButton.Name = StringLookup.Get(-613152695);
        this.cancelButton.Size = new Size(75, 23);
        this.cancelButton.TabIndex = 5;
        this.cancelButton.Text = StringLookup.Get(-613132041);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        // 
        // okButton
        // 
        this.okButton.Location = new Point(286, 449);
        this.okButton.Name = StringLookup.Get(-613152699);
        this.okButton.Size = new Size(75, 23);
        this.okButton.TabIndex = 4;
        this.okButton.Text = StringLookup.Get(-613128734);
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        // 
        // serverGroupBox
        // 
        this.serverGroupBox.Controls.Add(this.accessPasswordLabel);
        this.serverGroupBox.Controls.Add(this.accessUserLabel);
        this.serverGroupBox.Controls.Add(this.accessIdLabel);
        this.serverGroupBox.Controls.Add(this.serverUrlLabel);
        this.serverGroupBox.Controls.Add(this.accessPasswordTextBox);
        this.serverGroupBox.Controls.Add(this.accessUserTextBox);
        this.serverGroupBox.Controls.Add(this.accessIdTextBox);
        this.serverGroupBox.Controls.Add(this.serverUrlTextBox);
        this.serverGroupBox.Location = new Point(13, 243);
        this.serverGroupBox.Name = StringLookup.Get(-613066261);
        this.serverGroupBox.Size = new Size(429, 131);
        this.serverGroupBox.TabIndex = 2;
        this.serverGroupBox.TabStop = false;
        this.serverGroupBox.Text = StringLookup.Get(-613104987);
        // 
        // accessPasswordLabel
        // 
        this.accessPasswordLabel.AutoSize = true;
        this.accessPasswordLabel.Location = new Point(91, 100);
        this.accessPasswordLabel.Name = StringLookup.Get(-613066340);
        this.accessPasswordLabel.Size = new Size(28, 13);
        this.accessPasswordLabel.TabIndex = 11;
        this.accessPasswordLabel.Text = StringLookup.Get(-613105096);
        // 
        // accessUserLabel
        // 
        this.accessUserLabel.AutoSize = true;
        this.accessUserLabel.Location = new Point(98, 74);
        this.accessUserLabel.Name = StringLookup.Get(-613066353);
        this.accessUserLabel.Size = new Size(21, 13);
        this.accessUserLabel.TabIndex = 10;
        this.accessUserLabel.Text = StringLookup.Get(-613104686);
        // 
        // accessIdLabel
        // 
        this.accessIdLabel.AutoSize = true;
        this.accessIdLabel.Location = new Point(98, 48);
        this.accessIdLabel.Name = StringLookup.Get(-613066306);
        this.accessIdLabel.Size = new Size(21, 13);
        this.accessIdLabel.TabIndex = 9;
        this.accessIdLabel.Text = StringLookup.Get(-613104689);
        // 
        // serverUrlLabel
        // 
        this.serverUrlLabel.AutoSize = true;
        this.serverUrlLabel.Location = new Point(45, 22);
        this.serverUrlLabel.Name = StringLookup.Get(-613066335);
        this.serverUrlLabel.Size = new Size(74, 13);
        this.serverUrlLabel.TabIndex = 8;
        this.serverUrlLabel.Text = StringLookup.Get(-613066408);
        // 
        // accessPasswordTextBox
        // 
        this.accessPasswordTextBox.Location = new Point(125, 97);
        this.accessPasswordTextBox.Name = StringLookup.Get(-613066379);
        this.accessPasswordTextBox.PasswordChar = '*';
        this.accessPasswordTextBox.Size = new Size(298, 20);
        this.accessPasswordTextBox.TabIndex = 3;
        // 
        // accessUserTextBox
        // 
        this.accessUserTextBox.Location = new Point(125, 71);
        this.accessUserTextBox.Name = StringLookup.Get(-613066396);
        this.accessUserTextBox.Size = new Size(298, 20);
        this.accessUserTextBox.TabIndex = 2;
        // 
        // accessIdTextBox
        // 
        this.accessIdTextBox.Location = new Point(125, 45);
        this.accessIdTextBox.Name = StringLookup.Get(-613066473);
        this.accessIdTextBox.Size = new Size(298, 20);
        this.accessIdTextBox.TabIndex = 1;
        // 
        // serverUrlTextBox
        // 
        this.serverUrlTextBox.Location = new Point(125, 19);
        this.serverUrlTextBox.Name = StringLookup.Get(-613066490);
        this.serverUrlTextBox.Size = new Size(298, 20);
        this.serverUrlTextBox.TabIndex = 0;
        // 
        // optionsGroupBox
        // 
        this.optionsGroupBox.Controls.Add(this.optionsLabel);
        this.optionsGroupBox.Controls.Add(this.option1CheckBox);
        this.optionsGroupBox.Controls.Add(this.option2CheckBox);
        this.optionsGroupBox.Location = new Point(13, 194);
        this.optionsGroupBox.Name = StringLookup.Get(-613127305);
        this.optionsGroupBox.Size = new Size(429, 43);
        this.optionsGroupBox.TabIndex = 1;
        this.optionsGroupBox.TabStop = false;
        // 
        // optionsLabel
        // 
        this.optionsLabel.AutoSize = true;
        this.optionsLabel.Location = new Point(79, 16);
        this.optionsLabel.Name = StringLookup.Get(-613066447);
        this.optionsLabel.Size = new Size(40, 13);
        this.optionsLabel.TabIndex = 14;
        this.optionsLabel.Text = StringLookup.Get(-613066463);
        // 
        // option1CheckBox
        // 
        this.option1CheckBox.AutoSize = true;
        this.option1CheckBox.Location = new Point(125, 14);
        this.option1CheckBox.Name = StringLookup.Get(-613066029);
        this.option1CheckBox.RightToLeft = RightToLeft.Yes;
        this.option1CheckBox.Size = new Size(57, 17);
        this.option1CheckBox.TabIndex = 1;
        this.option1CheckBox.Text = StringLookup.Get(-613124791);
        this.option1CheckBox.UseVisualStyleBackColor = true;
        // 
        // option2CheckBox
        // 
        this.option2CheckBox.AutoSize = true;
        this.option2CheckBox.Location = new Point(188, 14);
        this.option2CheckBox.Name = StringLookup.Get(-613066047);
        this.option2CheckBox.RightToLeft = RightToLeft.Yes;
        this.option2CheckBox.Size = new Size(86, 17);
        this.option2CheckBox.TabIndex = 2;
        this.option2CheckBox.Text = StringLookup.Get(-613065989);
        this.option2CheckBox.UseVisualStyleBackColor = true;
        // 
        // autoRefreshGroupBox
        // 
        this.autoRefreshGroupBox.Controls.Add(this.intervalUnitLabel);
        this.autoRefreshGroupBox.Controls.Add(this.intervalLabel);
        this.autoRefreshGroupBox.Controls.Add(this.intervalTextBox);
        this.autoRefreshGroupBox.Controls.Add(this.autoRefreshCheckBox);
        this.autoRefreshGroupBox.Location = new Point(13, 380);
        this.autoRefreshGroupBox.Name = StringLookup.Get(-613066089);
        this.autoRefreshGroupBox.Size = new Size(429, 63);
        this.autoRefreshGroupBox.TabIndex = 3;
        this.autoRefreshGroupBox.TabStop = false;
        this.autoRefreshGroupBox.Text = StringLookup.Get(-613066104);
        // 
        // intervalUnitLabel
        // 
        this.intervalUnitLabel.AutoSize = true;
        this.intervalUnitLabel.Location = new Point(353, 32);
        this.intervalUnitLabel.Name = StringLookup.Get(-613066071);
        this.intervalUnitLabel.Size = new Size(45, 13);
        this.intervalUnitLabel.TabIndex = 14;
        this.intervalUnitLabel.Text = StringLookup.Get(-613066152);
        this.intervalUnitLabel.Visible = false;
        // 
        // intervalLabel
        // 
        this.intervalLabel.AutoSize = true;
        this.intervalLabel.Location = new Point(163, 32);
        this.intervalLabel.Name = StringLookup.Get(-613066166);
        this.intervalLabel.Size = new Size(127, 13);
        this.intervalLabel.TabIndex = 13;
        this.intervalLabel.Text = StringLookup.Get(-613066115);
        this.intervalLabel.Visible = false;
        // 
        // intervalTextBox
        // 
        this.intervalTextBox.Location = new Point(296, 26);
        this.intervalTextBox.Name = StringLookup.Get(-613066213);
        this.intervalTextBox.Size = new Size(51, 20);
        this.intervalTextBox.TabIndex = 1;
        this.intervalTextBox.Visible = false;
        // 
        // autoRefreshCheckBox
        // 
        this.autoRefreshCheckBox.AutoSize = true;
        this.autoRefreshCheckBox.Location = new Point(25, 31);
        this.autoRefreshCheckBox.Name = StringLookup.Get(-613066190);
        this.autoRefreshCheckBox.RightToLeft = RightToLeft.Yes;
        this.autoRefreshCheckBox.Size = new Size(113, 17);
        this.autoRefreshCheckBox.TabIndex = 0;
        this.autoRefreshCheckBox.Text = StringLookup.Get(-613066207);
        this.autoRefreshCheckBox.UseVisualStyleBackColor = true;
        this.autoRefreshCheckBox.CheckedChanged += (sender, e) => SetIntervalVisible(this.autoRefreshCheckBox.Checked);
        // 
        // settingsButton
        // 
        this.settingsButton.Location = new Point(12, 449);
        this.settingsButton.Name = StringLookup.Get(-613065768);
        this.settingsButton.Size = new Size(157, 23);
        this.settingsButton.TabIndex = 6;
        this.settingsButton.Text = StringLookup.Get(-613147277);
        this.settingsButton.UseVisualStyleBackColor = true;
        this.settingsButton.Click += new EventHandler(this.SettingsButton_Click);
        // 
        // TestCenterEditForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(455, 486);
        this.Controls.Add(this.settingsButton);
        this.Controls.Add(this.autoRefreshGroupBox);
        this.Controls.Add(this.optionsGroupBox);
        this.Controls.Add(this.serverGroupBox);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.addressGroupBox);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(StringLookup.Get(-613136833));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.Get(-613065739);
        this.ShowInTaskbar = false;
        this.Text = StringLookup.Get(-613065833);
        this.Load += new EventHandler(this.TestCenterEditForm_Load);
        this.addressGroupBox.ResumeLayout(false);
        this.addressGroupBox.PerformLayout();
        ((ISupportInitialize)this.postalCode2Combo).EndInit();
        ((ISupportInitialize)this.postalCodeCombo).EndInit();
        this.serverGroupBox.ResumeLayout(false);
        this.serverGroupBox.PerformLayout();
        this.optionsGroupBox.ResumeLayout(false);
        this.optionsGroupBox.PerformLayout();
        this.autoRefreshGroupBox.ResumeLayout(false);
        this.autoRefreshGroupBox.PerformLayout();
        this.ResumeLayout(false);
    }
}
