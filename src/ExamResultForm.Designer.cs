using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FahrpruefungVerwaltung;

public sealed class ExamResultForm : Form
{
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.GroupBox grpKandidat;
  private System.Windows.Forms.TextBox txtVorname;
  private System.Windows.Forms.Label lblGeburtsdatum;
  private System.Windows.Forms.Label lblVorname;
  private System.Windows.Forms.TextBox txtAntragskennzeichen;
  private System.Windows.Forms.Label lblAntragskennzeichen;

  private System.Windows.Forms.GroupBox grpErgebnis;
  private System.Windows.Forms.Button btnBeenden;
  private System.Windows.Forms.Button btnZuruecksetzen;
  private System.Windows.Forms.Button btnPruefen;
  private System.Windows.Forms.MaskedTextBox mtbGeburtsdatum;
  private System.Windows.Forms.ErrorProvider errorProvider;
  private System.Windows.Forms.RadioButton rbErgebnis3;
  private System.Windows.Forms.RadioButton rbErgebnis2;
  private System.Windows.Forms.RadioButton rbErgebnis1;
  private System.Windows.Forms.MaskedTextBox mtbPruefungsdatum;
  private System.Windows.Forms.Label lblPruefungsdatum;
  private System.Windows.Forms.PictureBox picErgebnis;
  private System.Windows.Forms.TextBox txtNachname;
  private System.Windows.Forms.Label lblNachname;

  public ExamResultForm()
  {
    InitializeComponent();
  }

  private void btnZuruecksetzen_Click(object sender, EventArgs e)
  {
    this.rbErgebnis1.Checked = true;
    foreach (Control control in this.grpKandidat.Controls)
    {
      if (control is TextBox || control is MaskedTextBox)
      {
        control.Text = string.Empty;
      }
    }
    this.picErgebnis.Image = ImageResources.GetBitmap12();
    this.Refresh();
  }

  private static string EscapeFilterValue(string value)
  {
    return value.Replace("'", "''");
  }

  private void btnPruefen_Click(object sender, EventArgs e)
  {
    string vorname = this.txtVorname.Text.Trim();
    string nachname = this.txtNachname.Text.Trim();
    string geburtsdatum = this.mtbGeburtsdatum.Text;
    string antragskennzeichen = this.txtAntragskennzeichen.Text;
    string pruefungsdatum = this.mtbPruefungsdatum.Text;
    Business business = new Business();
    Pruefung_Theorie pruefung = null;
    bool gefunden = false;

    if (!string.IsNullOrEmpty(this.errorProvider.GetError(this.mtbGeburtsdatum))
        || string.IsNullOrEmpty(vorname)
        || string.IsNullOrEmpty(nachname)
        || string.IsNullOrEmpty(geburtsdatum)
        || string.IsNullOrEmpty(antragskennzeichen)
        || string.IsNullOrEmpty(pruefungsdatum))
    {
      MessageBox.Show(StringLookup.GetString(-613144023), StringLookup.GetString(-613131787), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      return;
    }

    DataSet kandidaten = business.GetAllFromAntragKandidatPersonenstammdaten();
    UserRoles rolle = (UserRoles)business.getBenutzerRolleByID(InstanceSettings.AufsichtsPerson_FPVBenutzerID);
    string filterFormat = StringLookup.GetString(-613143835);
    DataRow[] rows = kandidaten.Tables[0].Select(string.Format(filterFormat, EscapeFilterValue(vorname), EscapeFilterValue(nachname), EscapeFilterValue(antragskennzeichen), EscapeFilterValue(geburtsdatum)));

    if (rows.Length != 1)
    {
      MessageBox.Show(StringLookup.GetString(-613144055), StringLookup.GetString(-613144039), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      this.picErgebnis.Image = ImageResources.GetBitmap12();
      this.Refresh();
      return;
    }

    foreach (DataRow row in business.GetAllFromPruefungTheorieByAntragsnummer(rows[0][StringLookup.GetString(-613143981)].ToString()).Tables[0].Rows)
    {
      pruefung = new Pruefung_Theorie(row);
      Pruefungstermin termin = new Pruefungstermin(pruefung.PT_ID);
      if (pruefungsdatum.Equals(termin.Datum.ToString(StringLookup.GetString(-613134580))))
      {
        if (rolle == UserRoles.AM_Pruefer || rolle == UserRoles.AM_Aufsicht || rolle == UserRoles.AM_Verwaltung)
        {
          string amModelId = business.GetAmPruefungsmodelID();
          if (!pruefung.Theorie_Module.Trim().Equals(amModelId))
          {
            MessageBox.Show(StringLookup.GetString(-613150576) + pruefung.TheorieKlassen + StringLookup.GetString(-613143985), StringLookup.GetString(-613128996), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
          }
        }
        if (this.rbErgebnis1.Checked && pruefung.Status.Equals(StringLookup.GetString(-613151925)))
        {
          gefunden = true;
        }
        else if (this.rbErgebnis2.Checked && pruefung.Status.Equals(StringLookup.GetString(-613151979)))
        {
          gefunden = true;
        }
        else if (this.rbErgebnis3.Checked && pruefung.Status.Equals(StringLookup.GetString(-613151877)))
        {
          gefunden = true;
        }
      }
      if (gefunden)
      {
        break;
      }
    }

    if (gefunden)
    {
      MessageBox.Show(StringLookup.GetString(-613143964), StringLookup.GetString(-613144039), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      this.picErgebnis.Image = ImageResources.GetBitmap11();
      this.Refresh();
      return;
    }
    MessageBox.Show(StringLookup.GetString(-613144055), StringLookup.GetString(-613144039), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    this.picErgebnis.Image = ImageResources.GetBitmap12();
    this.Refresh();
  }

  private void mtbGeburtsdatum_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
  {
    if (e.IsValidInput)
    {
      this.errorProvider.SetError(this.mtbGeburtsdatum, string.Empty);
      return;
    }
    this.errorProvider.SetError(this.mtbGeburtsdatum, StringLookup.GetString(-613143577));
  }

  private void mtbPruefungsdatum_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
  {
    if (e.IsValidInput)
    {
      this.errorProvider.SetError(this.mtbPruefungsdatum, string.Empty);
      return;
    }
    this.errorProvider.SetError(this.mtbPruefungsdatum, StringLookup.GetString(-613143577));
  }

  private void btnBeenden_Click(object sender, EventArgs e)
  {
    Close();
  }

    #region Implementierung IDisposable
    
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if( components != null )
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
      }
#endregion

private void InitializeComponent()
{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamResultForm));
			this.grpKandidat = new System.Windows.Forms.GroupBox();
			this.txtNachname = new System.Windows.Forms.TextBox();
			this.lblNachname = new System.Windows.Forms.Label();
			this.mtbPruefungsdatum = new System.Windows.Forms.MaskedTextBox();
			this.lblPruefungsdatum = new System.Windows.Forms.Label();
			this.mtbGeburtsdatum = new System.Windows.Forms.MaskedTextBox();
			this.txtAntragskennzeichen = new System.Windows.Forms.TextBox();
			this.lblAntragskennzeichen = new System.Windows.Forms.Label();
			this.txtVorname = new System.Windows.Forms.TextBox();
			this.lblGeburtsdatum = new System.Windows.Forms.Label();
			this.lblVorname = new System.Windows.Forms.Label();
			this.grpErgebnis = new System.Windows.Forms.GroupBox();
			this.rbErgebnis3 = new System.Windows.Forms.RadioButton();
			this.rbErgebnis2 = new System.Windows.Forms.RadioButton();
			this.rbErgebnis1 = new System.Windows.Forms.RadioButton();
			this.btnBeenden = new System.Windows.Forms.Button();
			this.btnZuruecksetzen = new System.Windows.Forms.Button();
			this.btnPruefen = new System.Windows.Forms.Button();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.picErgebnis = new System.Windows.Forms.PictureBox();
			this.grpKandidat.SuspendLayout();
			this.grpErgebnis.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picErgebnis)).BeginInit();
			this.SuspendLayout();
			// 
			// grpKandidat
			// 
			this.grpKandidat.Controls.Add(this.txtNachname);
			this.grpKandidat.Controls.Add(this.lblNachname);
			this.grpKandidat.Controls.Add(this.mtbPruefungsdatum);
			this.grpKandidat.Controls.Add(this.lblPruefungsdatum);
			this.grpKandidat.Controls.Add(this.mtbGeburtsdatum);
			this.grpKandidat.Controls.Add(this.txtAntragskennzeichen);
			this.grpKandidat.Controls.Add(this.lblAntragskennzeichen);
			this.grpKandidat.Controls.Add(this.txtVorname);
			this.grpKandidat.Controls.Add(this.lblGeburtsdatum);
			this.grpKandidat.Controls.Add(this.lblVorname);
			this.grpKandidat.Location = new System.Drawing.Point(13, 13);
			this.grpKandidat.Name = StringLookup.GetString(-613143666);
			this.grpKandidat.Size = new System.Drawing.Size(445, 108);
			this.grpKandidat.TabIndex = 0;
			this.grpKandidat.TabStop = false;
			this.grpKandidat.Text = StringLookup.GetString(-613143645);
			// 
			// txtNachname
			// 
			this.txtNachname.Location = new System.Drawing.Point(75, 48);
			this.txtNachname.Name = StringLookup.GetString(-613143713);
			this.txtNachname.Size = new System.Drawing.Size(364, 20);
			this.txtNachname.TabIndex = 1;
			// 
			// lblNachname
			// 
			this.lblNachname.Location = new System.Drawing.Point(9, 46);
			this.lblNachname.Name = StringLookup.GetString(-613136718);
			this.lblNachname.Size = new System.Drawing.Size(63, 23);
			this.lblNachname.TabIndex = 6;
			this.lblNachname.Text = StringLookup.GetString(-613124973);
			this.lblNachname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mtbPruefungsdatum
			// 
			this.mtbPruefungsdatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.mtbPruefungsdatum.Location = new System.Drawing.Point(202, 74);
			this.mtbPruefungsdatum.Mask = StringLookup.GetString(-613128646);
			this.mtbPruefungsdatum.Name = StringLookup.GetString(-613143690);
			this.mtbPruefungsdatum.Size = new System.Drawing.Size(65, 20);
			this.mtbPruefungsdatum.TabIndex = 3;
			this.mtbPruefungsdatum.ValidatingType = typeof(System.DateTime);
			this.mtbPruefungsdatum.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.mtbPruefungsdatum_TypeValidationCompleted);
			// 
			// lblPruefungsdatum
			// 
			this.lblPruefungsdatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblPruefungsdatum.Location = new System.Drawing.Point(146, 77);
			this.lblPruefungsdatum.Name = StringLookup.GetString(-613147788);
			this.lblPruefungsdatum.Size = new System.Drawing.Size(50, 13);
			this.lblPruefungsdatum.TabIndex = 5;
			this.lblPruefungsdatum.Text = StringLookup.GetString(-613143699);
			this.lblPruefungsdatum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mtbGeburtsdatum
			// 
			this.mtbGeburtsdatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.mtbGeburtsdatum.Location = new System.Drawing.Point(75, 74);
			this.mtbGeburtsdatum.Mask = StringLookup.GetString(-613128646);
			this.mtbGeburtsdatum.Name = StringLookup.GetString(-613143777);
			this.mtbGeburtsdatum.Size = new System.Drawing.Size(65, 20);
			this.mtbGeburtsdatum.TabIndex = 2;
			this.mtbGeburtsdatum.ValidatingType = typeof(System.DateTime);
			this.mtbGeburtsdatum.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.mtbGeburtsdatum_TypeValidationCompleted);
			// 
			// txtAntragskennzeichen
			// 
			this.txtAntragskennzeichen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtAntragskennzeichen.Location = new System.Drawing.Point(369, 74);
			this.txtAntragskennzeichen.MaxLength = 11;
			this.txtAntragskennzeichen.Name = StringLookup.GetString(-613143759);
			this.txtAntragskennzeichen.Size = new System.Drawing.Size(70, 20);
			this.txtAntragskennzeichen.TabIndex = 4;
			// 
			// lblAntragskennzeichen
			// 
			this.lblAntragskennzeichen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblAntragskennzeichen.Location = new System.Drawing.Point(274, 77);
			this.lblAntragskennzeichen.Name = StringLookup.GetString(-613137002);
			this.lblAntragskennzeichen.Size = new System.Drawing.Size(89, 13);
			this.lblAntragskennzeichen.TabIndex = 4;
			this.lblAntragskennzeichen.Text = StringLookup.GetString(-613143339);
			this.lblAntragskennzeichen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtVorname
			// 
			this.txtVorname.Location = new System.Drawing.Point(75, 22);
			this.txtVorname.Name = StringLookup.GetString(-613143346);
			this.txtVorname.Size = new System.Drawing.Size(364, 20);
			this.txtVorname.TabIndex = 0;
			// 
			// lblGeburtsdatum
			// 
			this.lblGeburtsdatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblGeburtsdatum.Location = new System.Drawing.Point(2, 77);
			this.lblGeburtsdatum.Name = StringLookup.GetString(-613137362);
			this.lblGeburtsdatum.Size = new System.Drawing.Size(69, 13);
			this.lblGeburtsdatum.TabIndex = 1;
			this.lblGeburtsdatum.Text = StringLookup.GetString(-613143304);
			this.lblGeburtsdatum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblVorname
			// 
			this.lblVorname.Location = new System.Drawing.Point(9, 20);
			this.lblVorname.Name = StringLookup.GetString(-613137343);
			this.lblVorname.Size = new System.Drawing.Size(63, 23);
			this.lblVorname.TabIndex = 0;
			this.lblVorname.Text = StringLookup.GetString(-613124878);
			this.lblVorname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpErgebnis
			// 
			this.grpErgebnis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.grpErgebnis.Controls.Add(this.rbErgebnis3);
			this.grpErgebnis.Controls.Add(this.rbErgebnis2);
			this.grpErgebnis.Controls.Add(this.rbErgebnis1);
			this.grpErgebnis.Location = new System.Drawing.Point(12, 137);
			this.grpErgebnis.Name = StringLookup.GetString(-613143402);
			this.grpErgebnis.Size = new System.Drawing.Size(141, 103);
			this.grpErgebnis.TabIndex = 1;
			this.grpErgebnis.TabStop = false;
			this.grpErgebnis.Text = StringLookup.GetString(-613143409);
			// 
			// rbErgebnis3
			// 
			this.rbErgebnis3.AutoSize = true;
			this.rbErgebnis3.Location = new System.Drawing.Point(6, 66);
			this.rbErgebnis3.Name = StringLookup.GetString(-613143362);
			this.rbErgebnis3.Size = new System.Drawing.Size(104, 17);
			this.rbErgebnis3.TabIndex = 2;
			this.rbErgebnis3.Text = StringLookup.GetString(-613151877);
			this.rbErgebnis3.UseVisualStyleBackColor = true;
			// 
			// rbErgebnis2
			// 
			this.rbErgebnis2.AutoSize = true;
			this.rbErgebnis2.Location = new System.Drawing.Point(6, 43);
			this.rbErgebnis2.Name = StringLookup.GetString(-613143457);
			this.rbErgebnis2.Size = new System.Drawing.Size(123, 17);
			this.rbErgebnis2.TabIndex = 1;
			this.rbErgebnis2.Text = StringLookup.GetString(-613151979);
			this.rbErgebnis2.UseVisualStyleBackColor = true;
			// 
			// rbErgebnis1
			// 
			this.rbErgebnis1.AutoSize = true;
			this.rbErgebnis1.Checked = true;
			this.rbErgebnis1.Location = new System.Drawing.Point(7, 20);
			this.rbErgebnis1.Name = StringLookup.GetString(-613143432);
			this.rbErgebnis1.Size = new System.Drawing.Size(76, 17);
			this.rbErgebnis1.TabIndex = 0;
			this.rbErgebnis1.TabStop = true;
			this.rbErgebnis1.Text = StringLookup.GetString(-613151925);
			this.rbErgebnis1.UseVisualStyleBackColor = true;
			// 
			// btnBeenden
			// 
			this.btnBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnBeenden.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnBeenden.Location = new System.Drawing.Point(383, 217);
			this.btnBeenden.Name = StringLookup.GetString(-613143524);
			this.btnBeenden.Size = new System.Drawing.Size(75, 23);
			this.btnBeenden.TabIndex = 4;
			this.btnBeenden.Text = StringLookup.GetString(-613127775);
			this.btnBeenden.UseVisualStyleBackColor = true;
			this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
			// 
			// btnZuruecksetzen
			// 
			this.btnZuruecksetzen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnZuruecksetzen.Location = new System.Drawing.Point(383, 166);
			this.btnZuruecksetzen.Name = StringLookup.GetString(-613143541);
			this.btnZuruecksetzen.Size = new System.Drawing.Size(75, 23);
			this.btnZuruecksetzen.TabIndex = 3;
			this.btnZuruecksetzen.Text = StringLookup.GetString(-613128072);
			this.btnZuruecksetzen.UseVisualStyleBackColor = true;
			this.btnZuruecksetzen.Click += new System.EventHandler(this.btnZuruecksetzen_Click);
			// 
			// btnPruefen
			// 
			this.btnPruefen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPruefen.Location = new System.Drawing.Point(383, 137);
			this.btnPruefen.Name = StringLookup.GetString(-613143513);
			this.btnPruefen.Size = new System.Drawing.Size(75, 23);
			this.btnPruefen.TabIndex = 2;
			this.btnPruefen.Text = StringLookup.GetString(-613144039);
			this.btnPruefen.UseVisualStyleBackColor = true;
			this.btnPruefen.Click += new System.EventHandler(this.btnPruefen_Click);
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			// 
			// picErgebnis
			// 
			this.picErgebnis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.picErgebnis.Image = ImageResources.GetBitmap12();
			this.picErgebnis.InitialImage = null;
			this.picErgebnis.Location = new System.Drawing.Point(230, 137);
			this.picErgebnis.Name = StringLookup.GetString(-613137056);
			this.picErgebnis.Size = new System.Drawing.Size(50, 100);
			this.picErgebnis.TabIndex = 13;
			this.picErgebnis.TabStop = false;
			// 
			// ExamResultForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnBeenden;
			this.ClientSize = new System.Drawing.Size(470, 253);
			this.Controls.Add(this.picErgebnis);
			this.Controls.Add(this.btnPruefen);
			this.Controls.Add(this.btnZuruecksetzen);
			this.Controls.Add(this.btnBeenden);
			this.Controls.Add(this.grpErgebnis);
			this.Controls.Add(this.grpKandidat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-613136833))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringLookup.GetString(-613143074);
			this.ShowInTaskbar = false;
			this.Text = StringLookup.GetString(-613143054);
			this.grpKandidat.ResumeLayout(false);
			this.grpKandidat.PerformLayout();
			this.grpErgebnis.ResumeLayout(false);
			this.grpErgebnis.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picErgebnis)).EndInit();
			this.ResumeLayout(false);

	}
}
