using System.Windows.Forms;

sealed partial class AntragListForm
{
    private System.ComponentModel.IContainer components = null;

    #region Kontrollelemente

    private System.Windows.Forms.Panel x_p;
    private System.Windows.Forms.Button x_bwitAntragUebersicht;
    private System.Windows.Forms.Splitter x_smdAntragUebersicht;
    private System.Windows.Forms.Splitter x_satsAntragUebersicht;
    private System.Windows.Forms.Splitter x_smiAntragUebersicht;
    private System.Windows.Forms.ListView lvAntragsListe;
    private System.Windows.Forms.ColumnHeader x_hANachname;
    private System.Windows.Forms.ColumnHeader x_hAVorname;
    private System.Windows.Forms.ColumnHeader x_hAAdresse;
    private System.Windows.Forms.ColumnHeader x_hAPLZ;
    private System.Windows.Forms.ColumnHeader x_hAGebDatum;
    private System.Windows.Forms.ColumnHeader x_hANummer;
    private System.Windows.Forms.ComboBox cbfpvSelect;
    private System.Windows.Forms.Label x_lWaehlen;
    private System.Windows.Forms.Button btnFilter;
    private System.Windows.Forms.TextBox mstbVorname;
    private System.Windows.Forms.TextBox mstbNachname;
    private System.Windows.Forms.Button filterButtonGeburtsdatum;
    private System.Windows.Forms.MaskedTextBox mbrGebDatumFilter;
    private System.Windows.Forms.Button x_bctsmiAntragUebersicht;
    private System.Windows.Forms.Button x_bctsmiExportieren;
    private System.Windows.Forms.Button x_bctsmiLoeschen;
    private System.Windows.Forms.ContextMenuStrip x_Ctsm;
    private System.Windows.Forms.ToolStripMenuItem x_ctsmiAnzeigen;
    private System.Windows.Forms.ToolStripMenuItem x_ctsmiLoeschen;
    private System.Windows.Forms.ToolStripMenuItem x_ctsmiExportieren;
    private System.Windows.Forms.ToolStripSeparator x_stsmiPfadAendern;
    private System.Windows.Forms.ToolStripMenuItem x_ctsmiErgebnisseImportieren;
    private System.Windows.Forms.ToolStripSeparator x_stsmiErgebnisseImportieren;
    private System.Windows.Forms.ToolStripMenuItem x_ctsmiSchliessen;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.Button tsbtn_btsbBewerten;
    #endregion

    #region Komponenten Initialisierung

    /// <summary>
    /// Benutzte Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf
    /// nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AntragListForm));
        this.x_p = new System.Windows.Forms.Panel();
        this.tsbtn_btsbBewerten = new System.Windows.Forms.Button();
        this.x_bctsmiLoeschen = new System.Windows.Forms.Button();
        this.x_bctsmiAntragUebersicht = new System.Windows.Forms.Button();
        this.btnFilter = new System.Windows.Forms.Button();
        this.filterButtonGeburtsdatum = new System.Windows.Forms.Button();
        this.mbrGebDatumFilter = new System.Windows.Forms.MaskedTextBox();
        this.mstbVorname = new System.Windows.Forms.TextBox();
        this.mstbNachname = new System.Windows.Forms.TextBox();
        this.cbfpvSelect = new System.Windows.Forms.ComboBox();
        this.x_lWaehlen = new System.Windows.Forms.Label();
        this.x_bctsmiExportieren = new System.Windows.Forms.Button();
        this.x_bwitAntragUebersicht = new System.Windows.Forms.Button();
        this.x_smdAntragUebersicht = new System.Windows.Forms.Splitter();
        this.x_satsAntragUebersicht = new System.Windows.Forms.Splitter();
        this.x_smiAntragUebersicht = new System.Windows.Forms.Splitter();
        this.lvAntragsListe = new System.Windows.Forms.ListView();
        this.x_hANachname = new System.Windows.Forms.ColumnHeader();
        this.x_hAVorname = new System.Windows.Forms.ColumnHeader();
        this.x_hAAdresse = new System.Windows.Forms.ColumnHeader();
        this.x_hAPLZ = new System.Windows.Forms.ColumnHeader();
        this.x_hAGebDatum = new System.Windows.Forms.ColumnHeader();
        this.x_hANummer = new System.Windows.Forms.ColumnHeader();
        this.x_Ctsm = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.x_ctsmiAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
        this.x_ctsmiLoeschen = new System.Windows.Forms.ToolStripMenuItem();
        this.x_ctsmiExportieren = new System.Windows.Forms.ToolStripMenuItem();
        this.x_stsmiErgebnisseImportieren = new System.Windows.Forms.ToolStripSeparator();
        this.x_ctsmiErgebnisseImportieren = new System.Windows.Forms.ToolStripMenuItem();
        this.x_stsmiPfadAendern = new System.Windows.Forms.ToolStripSeparator();
        this.x_ctsmiSchliessen = new System.Windows.Forms.ToolStripMenuItem();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.x_p.SuspendLayout();
        this.x_Ctsm.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // x_p
        // 
        this.x_p.Controls.Add(this.tsbtn_btsbBewerten);
        this.x_p.Controls.Add(this.x_bctsmiLoeschen);
        this.x_p.Controls.Add(this.x_bctsmiAntragUebersicht);
        this.x_p.Controls.Add(this.btnFilter);
        this.x_p.Controls.Add(this.filterButtonGeburtsdatum);
        this.x_p.Controls.Add(this.mbrGebDatumFilter);
        this.x_p.Controls.Add(this.mstbVorname);
        this.x_p.Controls.Add(this.mstbNachname);
        this.x_p.Controls.Add(this.cbfpvSelect);
        this.x_p.Controls.Add(this.x_lWaehlen);
        this.x_p.Controls.Add(this.x_bctsmiExportieren);
        this.x_p.Controls.Add(this.x_bwitAntragUebersicht);
        this.x_p.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.x_p.Location = new System.Drawing.Point(0, 258);
        this.x_p.Name = "x_p";
        this.x_p.Size = new System.Drawing.Size(708, 77);
        this.x_p.TabIndex = 1;
        // 
        // tsbtn_btsbBewerten
        // 
        this.tsbtn_btsbBewerten.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.tsbtn_btsbBewerten.Enabled = false;
        this.tsbtn_btsbBewerten.Location = new System.Drawing.Point(234, 42);
        this.tsbtn_btsbBewerten.Name = "tsbtn_btsbBewerten";
        this.tsbtn_btsbBewerten.Size = new System.Drawing.Size(140, 23);
        this.tsbtn_btsbBewerten.TabIndex = 8;
        this.tsbtn_btsbBewerten.Text = "Bewerten";
        this.tsbtn_btsbBewerten.UseVisualStyleBackColor = true;
        this.tsbtn_btsbBewerten.Click += new System.EventHandler(this.tsbtn_btsbBewerten_Click);
        // 
        // x_bctsmiLoeschen
        // 
        this.x_bctsmiLoeschen.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.x_bctsmiLoeschen.Enabled = false;
        this.x_bctsmiLoeschen.Location = new System.Drawing.Point(542, 42);
        this.x_bctsmiLoeschen.Name = "x_bctsmiLoeschen";
        this.x_bctsmiLoeschen.Size = new System.Drawing.Size(75, 23);
        this.x_bctsmiLoeschen.TabIndex = 6;
        this.x_bctsmiLoeschen.Text = "Löschen";
        this.x_bctsmiLoeschen.UseVisualStyleBackColor = true;
        this.x_bctsmiLoeschen.Click += new System.EventHandler(this.x_bctsmiLoeschen_Click);
        // 
        // x_bctsmiAntragUebersicht
        // 
        this.x_bctsmiAntragUebersicht.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.x_bctsmiAntragUebersicht.Enabled = false;
        this.x_bctsmiAntragUebersicht.Location = new System.Drawing.Point(461, 42);
        this.x_bctsmiAntragUebersicht.Name = "x_bctsmiAntragUebersicht";
        this.x_bctsmiAntragUebersicht.Size = new System.Drawing.Size(75, 23);
        this.x_bctsmiAntragUebersicht.TabIndex = 5;
        this.x_bctsmiAntragUebersicht.Text = "&Checkliste Drucken";
        this.x_bctsmiAntragUebersicht.UseVisualStyleBackColor = true;
        this.x_bctsmiAntragUebersicht.Click += new System.EventHandler(this.x_bctsmiAntragUebersicht_Click);
        // 
        // btnFilter
        // 
        this.btnFilter.Location = new System.Drawing.Point(325, 2);
        this.btnFilter.Name = "btnFilter";
        this.btnFilter.Size = new System.Drawing.Size(70, 23);
        this.btnFilter.TabIndex = 3;
        this.btnFilter.Text = "Filter";
        this.btnFilter.UseVisualStyleBackColor = true;
        this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
        // 
        // filterButtonGeburtsdatum
        // 
        this.filterButtonGeburtsdatum.Location = new System.Drawing.Point(269, 2);
        this.filterButtonGeburtsdatum.Name = "filterButtonGeburtsdatum";
        this.filterButtonGeburtsdatum.Size = new System.Drawing.Size(21, 23);
        this.filterButtonGeburtsdatum.TabIndex = 2;
        this.filterButtonGeburtsdatum.Text = "...";
        this.filterButtonGeburtsdatum.UseVisualStyleBackColor = true;
        this.filterButtonGeburtsdatum.Visible = false;
        this.filterButtonGeburtsdatum.Click += new System.EventHandler(this.filterGebdatumButton_Click);
        // 
        // mbrGebDatumFilter
        // 
        this.mbrGebDatumFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.mbrGebDatumFilter.Location = new System.Drawing.Point(206, 4);
        this.mbrGebDatumFilter.Mask = "99\\.99\\.9999";
        this.mbrGebDatumFilter.Name = "mbrGebDatumFilter";
        this.mbrGebDatumFilter.Size = new System.Drawing.Size(63, 20);
        this.mbrGebDatumFilter.TabIndex = 1;
        this.mbrGebDatumFilter.ValidatingType = typeof(System.DateTime);
        this.mbrGebDatumFilter.Visible = false;
        this.mbrGebDatumFilter.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.mbrGebDatumFilter_Validating);
        this.mbrGebDatumFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mbrGebDatumFilter_KeyDown);
        // 
        // mstbVorname
        // 
        this.mstbVorname.Location = new System.Drawing.Point(206, 4);
        this.mstbVorname.Name = "mstbVorname";
        this.mstbVorname.Size = new System.Drawing.Size(100, 20);
        this.mstbVorname.TabIndex = 1;
        this.mstbVorname.Visible = false;
        this.mstbVorname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mstbVorname_KeyDown);
        this.mstbVorname.Leave += new System.EventHandler(this.mstbVorname_Leave);
        // 
        // mstbNachname
        // 
        this.mstbNachname.Location = new System.Drawing.Point(206, 4);
        this.mstbNachname.Name = "mstbNachname";
        this.mstbNachname.Size = new System.Drawing.Size(100, 20);
        this.mstbNachname.TabIndex = 1;
        this.mstbNachname.Visible = false;
        this.mstbNachname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mstbNachname_KeyDown);
        // 
        // cbfpvSelect
        // 
        this.cbfpvSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbfpvSelect.FormattingEnabled = true;
        this.cbfpvSelect.Items.AddRange(new object[] {
        "Name",
        "Vorname",
        "Geburt"});
        this.cbfpvSelect.Location = new System.Drawing.Point(78, 3);
        this.cbfpvSelect.Name = "cbfpvSelect";
        this.cbfpvSelect.Size = new System.Drawing.Size(121, 21);
        this.cbfpvSelect.TabIndex = 0;
        this.cbfpvSelect.SelectedIndexChanged += new System.EventHandler(this.cbfpvSelect_SelectedIndexChanged);
        // 
        // x_lWaehlen
        // 
        this.x_lWaehlen.AutoSize = true;
        this.x_lWaehlen.Location = new System.Drawing.Point(10, 7);
        this.x_lWaehlen.Name = "x_lWaehlen";
        this.x_lWaehlen.Size = new System.Drawing.Size(62, 13);
        this.x_lWaehlen.TabIndex = 2;
        this.x_lWaehlen.Text = "Suchen nach:";
        // 
        // x_bctsmiExportieren
        // 
        this.x_bctsmiExportieren.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.x_bctsmiExportieren.Enabled = false;
        this.x_bctsmiExportieren.Location = new System.Drawing.Point(380, 42);
        this.x_bctsmiExportieren.Name = "x_bctsmiExportieren";
        this.x_bctsmiExportieren.Size = new System.Drawing.Size(75, 23);
        this.x_bctsmiExportieren.TabIndex = 4;
        this.x_bctsmiExportieren.Text = "Exportieren";
        this.x_bctsmiExportieren.UseVisualStyleBackColor = true;
        this.x_bctsmiExportieren.Click += new System.EventHandler(this.x_bctsmi_Exportieren);
        // 
        // x_bwitAntragUebersicht
        // 
        this.x_bwitAntragUebersicht.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.x_bwitAntragUebersicht.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.x_bwitAntragUebersicht.Location = new System.Drawing.Point(623, 42);
        this.x_bwitAntragUebersicht.Name = "x_bwitAntragUebersicht";
        this.x_bwitAntragUebersicht.Size = new System.Drawing.Size(75, 23);
        this.x_bwitAntragUebersicht.TabIndex = 7;
        this.x_bwitAntragUebersicht.Text = "Schließen";
        this.x_bwitAntragUebersicht.UseVisualStyleBackColor = true;
        this.x_bwitAntragUebersicht.Click += new System.EventHandler(this.x_bwitAntragUebersicht_Click);
        // 
        // x_smdAntragUebersicht
        // 
        this.x_smdAntragUebersicht.Cursor = System.Windows.Forms.Cursors.Default;
        this.x_smdAntragUebersicht.Location = new System.Drawing.Point(0, 0);
        this.x_smdAntragUebersicht.Name = "x_smdAntragUebersicht";
        this.x_smdAntragUebersicht.Size = new System.Drawing.Size(10, 258);
        this.x_smdAntragUebersicht.TabIndex = 3;
        this.x_smdAntragUebersicht.TabStop = false;
        // 
        // x_satsAntragUebersicht
        // 
        this.x_satsAntragUebersicht.Cursor = System.Windows.Forms.Cursors.Default;
        this.x_satsAntragUebersicht.Dock = System.Windows.Forms.DockStyle.Top;
        this.x_satsAntragUebersicht.Location = new System.Drawing.Point(10, 0);
        this.x_satsAntragUebersicht.Name = "x_satsAntragUebersicht";
        this.x_satsAntragUebersicht.Size = new System.Drawing.Size(698, 10);
        this.x_satsAntragUebersicht.TabIndex = 4;
        this.x_satsAntragUebersicht.TabStop = false;
        // 
        // x_smiAntragUebersicht
        // 
        this.x_smiAntragUebersicht.Cursor = System.Windows.Forms.Cursors.Arrow;
        this.x_smiAntragUebersicht.Dock = System.Windows.Forms.DockStyle.Right;
        this.x_smiAntragUebersicht.Location = new System.Drawing.Point(698, 10);
        this.x_smiAntragUebersicht.Name = "x_smiAntragUebersicht";
        this.x_smiAntragUebersicht.Size = new System.Drawing.Size(10, 248);
        this.x_smiAntragUebersicht.TabIndex = 5;
        this.x_smiAntragUebersicht.TabStop = false;
        // 
        // lvAntragsListe
        // 
        this.lvAntragsListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.x_hANachname,
        this.x_hAVorname,
        this.x_hAAdresse,
        this.x_hAPLZ,
        this.x_hAGebDatum,
        this.x_hANummer});
        this.lvAntragsListe.ContextMenuStrip = this.x_Ctsm;
        this.lvAntragsListe.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lvAntragsListe.FullRowSelect = true;
        this.lvAntragsListe.HideSelection = false;
        this.lvAntragsListe.Location = new System.Drawing.Point(10, 10);
        this.lvAntragsListe.Name = "lvAntragsListe";
        this.lvAntragsListe.Size = new System.Drawing.Size(688, 248);
        this.lvAntragsListe.TabIndex = 0;
        this.lvAntragsListe.UseCompatibleStateImageBehavior = false;
        this.lvAntragsListe.View = System.Windows.Forms.View.Details;
        this.lvAntragsListe.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvAntragsListe_ColumnClick);
        this.lvAntragsListe.SelectedIndexChanged += new System.EventHandler(this.lvAntragsListe_SelectedIndexChanged);
        this.lvAntragsListe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAntragsListe_KeyDown);
        this.lvAntragsListe.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvAntragsListe_DoubleClick);
        // 
        // x_hANachname
        // 
        this.x_hANachname.Text = "Name";
        this.x_hANachname.Width = 142;
        // 
        // x_hAVorname
        // 
        this.x_hAVorname.Text = "Vorname";
        this.x_hAVorname.Width = 152;
        // 
        // x_hAAdresse
        // 
        this.x_hAAdresse.Text = "Adresse";
        this.x_hAAdresse.Width = 89;
        // 
        // x_hAPLZ
        // 
        this.x_hAPLZ.Text = "PLZ, Ort";
        this.x_hAPLZ.Width = 73;
        // 
        // x_hAGebDatum
        // 
        this.x_hAGebDatum.Text = "Geburt";
        this.x_hAGebDatum.Width = 96;
        // 
        // x_hANummer
        // 
        this.x_hANummer.Text = "Antragsnummer";
        this.x_hANummer.Width = 83;
        // 
        // x_Ctsm
        // 
        this.x_Ctsm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.x_ctsmiAnzeigen,
        this.x_ctsmiLoeschen,
        this.x_ctsmiExportieren,
        this.x_stsmiErgebnisseImportieren,
        this.x_ctsmiErgebnisseImportieren,
        this.x_stsmiPfadAendern,
        this.x_ctsmiSchliessen});
        this.x_Ctsm.Name = "contextStripProtokoll";
        this.x_Ctsm.Size = new System.Drawing.Size(162, 126);
        this.x_Ctsm.Opening += new System.ComponentModel.CancelEventHandler(this.x_Ctsm_Opening);
        // 
        // x_ctsmiAnzeigen
        // 
        this.x_ctsmiAnzeigen.Name = "x_ctsmiAnzeigen";
        this.x_ctsmiAnzeigen.ShortcutKeyDisplayString = "Return";
        this.x_ctsmiAnzeigen.Size = new System.Drawing.Size(161, 22);
        this.x_ctsmiAnzeigen.Text = "Öffnen";
        this.x_ctsmiAnzeigen.Click += new System.EventHandler(this.x_ctsmiAnzeigen_Click_1);
        // 
        // x_ctsmiLoeschen
        // 
        this.x_ctsmiLoeschen.Name = "x_ctsmiLoeschen";
        this.x_ctsmiLoeschen.ShortcutKeyDisplayString = "";
        this.x_ctsmiLoeschen.ShortcutKeys = System.Windows.Forms.Keys.Delete;
        this.x_ctsmiLoeschen.Size = new System.Drawing.Size(161, 22);
        this.x_ctsmiLoeschen.Text = "Löschen";
        this.x_ctsmiLoeschen.Click += new System.EventHandler(this.x_ctsmiLoeschen_Click);
        // 
        // x_ctsmiExportieren
        // 
        this.x_ctsmiExportieren.Name = "x_ctsmiExportieren";
        this.x_ctsmiExportieren.Size = new System.Drawing.Size(161, 22);
        this.x_ctsmiExportieren.Text = "Exportieren";
        this.x_ctsmiExportieren.Click += new System.EventHandler(this.x_ctsmi_Exportieren);
        // 
        // x_stsmiErgebnisseImportieren
        // 
        this.x_stsmiErgebnisseImportieren.Name = "x_stsmiErgebnisseImportieren";
        this.x_stsmiErgebnisseImportieren.Size = new System.Drawing.Size(158, 6);
        // 
        // x_ctsmiErgebnisseImportieren
        // 
        this.x_ctsmiErgebnisseImportieren.Name = "x_ctsmiErgebnisseImportieren";
        this.x_ctsmiErgebnisseImportieren.ShortcutKeys = System.Windows.Forms.Keys.F5;
        this.x_ctsmiErgebnisseImportieren.Size = new System.Drawing.Size(161, 22);
        this.x_ctsmiErgebnisseImportieren.Text = "Ergebnisse importieren";
        this.x_ctsmiErgebnisseImportieren.Click += new System.EventHandler(this.x_ctsmiErgebnisseImportieren_Click);
        // 
        // x_stsmiPfadAendern
        // 
        this.x_stsmiPfadAendern.Name = "x_stsmiPfadAendern";
        this.x_stsmiPfadAendern.Size = new System.Drawing.Size(158, 6);
        // 
        // x_ctsmiSchliessen
        // 
        this.x_ctsmiSchliessen.Name = "x_ctsmiSchliessen";
        this.x_ctsmiSchliessen.ShortcutKeyDisplayString = "Alt+F4";
        this.x_ctsmiSchliessen.Size = new System.Drawing.Size(161, 22);
        this.x_ctsmiSchliessen.Text = "Schließen";
        this.x_ctsmiSchliessen.Click += new System.EventHandler(this.x_ctsmiSchliessen_Click);
        // 
        // errorProvider
        // 
        this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        this.errorProvider.ContainerControl = this;
        // 
        // AntragListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.x_bwitAntragUebersicht;
        this.ClientSize = new System.Drawing.Size(708, 335);
        this.Controls.Add(this.lvAntragsListe);
        this.Controls.Add(this.x_smiAntragUebersicht);
        this.Controls.Add(this.x_satsAntragUebersicht);
        this.Controls.Add(this.x_smdAntragUebersicht);
        this.Controls.Add(this.x_p);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MinimumSize = new System.Drawing.Size(667, 39);
        this.Name = "FormAntragUebersicht";
        this.Text = "Antragsliste";
        this.Activated += new System.EventHandler(this.fpvAntragUebersicht_Activated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAntragUebersicht_FormClosing);
        this.Load += new System.EventHandler(this.fpvAntragUebersicht_Load);
        this.x_p.ResumeLayout(false);
        this.x_p.PerformLayout();
        this.x_Ctsm.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
