/*
 * Shows one row in which the user assigns a single candidate, drawn from a shared pool, to a fixed
 * number that is displayed read-only next to a name. The pool list is held by reference. Picking a
 * candidate removes it from the pool and puts the previous one back. Clearing the row also puts
 * its candidate back. After either change the row calls the parent's NotifyChanged with itself.
 * Handlers registered through AddChangedHandler then rebuild the other rows' lists. A row can be
 * edited only while the exam box is checked and the done box is not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GARTELIX.Global;
using System.ComponentModel;
using FahrpruefungVerwaltung;

public sealed class CandidateSelector : UserControl
{
    /// <summary>
    /// Candidate currently assigned to this row, or null. While it is assigned it is kept out of
    /// m_availableKandidaten, and the row's own list adds it back.
    /// </summary>
    private KandidatInternalAllocation m_kandidat;
    /// <summary>
    /// The caller's list instance itself, not a copy, so every Add and Remove here changes the pool
    /// that anyone else holding the list sees.
    /// </summary>
    private List<KandidatInternalAllocation> m_availableKandidaten;
    private AllocationForm m_parent;
    private IContainer components;
    private ComboBox comboBoxZuordnung;
    private TextBox textBoxJohNr;
    private Label label1;
    private Label LabelName;
    private PictureBox pictureBox1;
    private BindingSource bindingSource1;
    private Label labelKandidatenZuordnung;
    private Button buttonSelectKandidat;
    private CheckBox checkBoxExam;
    private CheckBox checkBoxDone;

    public CandidateSelector()
    {
        InitializeComponent();
    }

    public CandidateSelector(AllocationForm parent, string johNummer, string name, string status, KandidatInternalAllocation kand, ref List<KandidatInternalAllocation> possKandidaten)
    {
        InitializeComponent();
        m_parent = parent;
        // Registers FreeUnusedExamHandler so that changes made in other rows refresh this row's
        // choices.
        m_parent.AddChangedHandler(new AllocationForm.AllocationChangedHandler(FreeUnusedExamHandler));

        m_availableKandidaten = possKandidaten;
        textBoxJohNr.Text = johNummer;
        LabelName.Text = name;
        // A null status or any other value leaves the exam box unchecked, which keeps the combo
        // box disabled.
        if (status != null && status.Equals(FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.ressourcensystem_leer))
        {
            checkBoxExam.Checked = true;
        }
        // The done box is still unchecked here, so this follows the exam box alone.
        // RefreshCandidateList recomputes it once the done state is known.
        comboBoxZuordnung.Enabled = checkBoxExam.Checked && !checkBoxDone.Checked;

        if (kand != null)
        {
            m_kandidat = kand;
            RefreshCandidateList();
        }
        // Without a candidate, RefreshCandidateList is not called and the binding keeps the
        // designer's type source, which has no items. SelectedItem is then null and the button
        // starts disabled.
        buttonSelectKandidat.Enabled = comboBoxZuordnung.SelectedItem != null;
    }

    public void RefreshCandidateList()
    {
        try
        {
            comboBoxZuordnung.BeginUpdate();
            // A copy, so that adding this row's own candidate does not put it back into the shared
            // pool. For example, a pool of {A, B} with current candidate C binds {A, B, C}.
            List<KandidatInternalAllocation> list = new List<KandidatInternalAllocation>(m_availableKandidaten);
            if (m_kandidat != null)
            {
                list.Add(m_kandidat);
            }
            // Detached while rebinding, so that the programmatic selection does not run
            // KandidatZurodnung_ComboboxChange as if the user had picked an entry, which would
            // call back into this method.
            comboBoxZuordnung.SelectedIndexChanged -= KandidatZurodnung_ComboboxChange;
            bindingSource1.DataSource = list;
            bindingSource1.ResetBindings(false);
            // When m_kandidat is null this clears the selection.
            comboBoxZuordnung.SelectedItem = m_kandidat;
            comboBoxZuordnung.SelectedIndexChanged += KandidatZurodnung_ComboboxChange;
            updateSinglesKandidatView(m_kandidat);
        }
        catch { }
        finally
        {
            // Runs even if binding threw, so EndUpdate always pairs with BeginUpdate and the
            // button and checkbox states are recomputed.
            comboBoxZuordnung.EndUpdate();
            buttonSelectKandidat.Enabled = comboBoxZuordnung.SelectedItem != null;
            if (m_kandidat == null)
            {
                checkBoxDone.Checked = false;
            }
            else
            {
                // The done box mirrors ExamStarted. Once it is checked, the combo box is locked by
                // the next line.
                checkBoxDone.Checked = m_kandidat.ExamStarted;
            }
            comboBoxZuordnung.Enabled = checkBoxExam.Checked && !checkBoxDone.Checked;
        }
    }

    private void updateSinglesKandidatView(KandidatInternalAllocation kandidat)
    {
        if (kandidat != null)
        {
            labelKandidatenZuordnung.Text = FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.status_key + kandidat.Status
                + FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.modell_label + kandidat.Pruefungsmodell_Kurz;
        }
        else
        {
            labelKandidatenZuordnung.Text = string.Empty;
        }
    }

    /// <summary>
    /// Skips the notifying row, because that row already refreshed itself before calling
    /// NotifyChanged.
    /// </summary>
    private void FreeUnusedExamHandler(CandidateSelector sender)
    {
        if (this != sender)
        {
            RefreshCandidateList();
        }
    }

    private void KandidatZurodnung_ComboboxChange(object sender, EventArgs e)
    {
        if (comboBoxZuordnung.SelectedItem != null)
        {
            KandidatInternalAllocation dummy = (KandidatInternalAllocation)comboBoxZuordnung.SelectedItem;

            // Reselecting the current candidate changes nothing.
            if (dummy == m_kandidat)
            {
                return;
            }

            // Puts the previous candidate back into the pool. The Contains check keeps it from
            // being listed twice.
            if (m_kandidat != null && !m_availableKandidaten.Contains(m_kandidat))
            {
                m_availableKandidaten.Add(m_kandidat);
            }

            m_kandidat = dummy;

            // Example: pool {A, B}, current C, user picks A. The pool becomes {B, C} and this row
            // binds {B, C, A}.
            m_availableKandidaten.Remove(m_kandidat);
            // The assignment stays in place even when CanAssignCandidate refuses; the user only
            // sees a message.
            if (!m_parent.CanAssignCandidate(m_kandidat))
            {
                MessageBox.Show(FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.intervall_notinbound, FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.appname_messagebox);
            }
            RefreshCandidateList();
            m_parent.NotifyChanged(this);
        }
    }

    /// <summary>
    /// Clears the row's assignment. If the done box is checked, the user must confirm first. On Yes
    /// with a candidate set, the removal is logged with the name, Antragsnummer, the date as
    /// dd.MM.yyyy and this row's number, and a warning is shown.
    /// </summary>
    private void buttonSelectKandidat_Click(object sender, EventArgs e)
    {
        if (checkBoxDone.Checked)
        {
            if (MessageBox.Show(FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.remove_one, FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.remove_confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
            {
                return;
            }
            else
            {
                if (m_kandidat != null)
                {
                    ServiceLogger.writeLogMessageToDataBase(Messages_CONST.MESSAGE_CODES.User_selected_Kandidate_for_remove, "Zuordnung entfernt", FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.remove_of + m_kandidat.Name + FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.remove_comma +
                        m_kandidat.Antragsnummer + FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.remove_comma +
                        m_kandidat.Termin.ToString("dd.MM.yyyy") + FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.remove_parenstart + GetNumber() +
                        FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.remove_parenEnd);
                    MessageBox.Show(FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.remove_text_1, FahrpruefungVerwaltung.FreeDevelopmentParamsCreator.remove_text_2, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        // Reached directly when the done box is unchecked, or after the user confirms.
        if (m_kandidat != null && !m_availableKandidaten.Contains(m_kandidat))
        {
            m_availableKandidaten.Add(m_kandidat);
        }
        m_kandidat = null;
        RefreshCandidateList();
        m_parent.NotifyChanged(this);
    }

    /// <summary>
    /// Returns null while the row has no assignment.
    /// </summary>
    public KandidatInternalAllocation GetSelectedCandidate()
    {
        return m_kandidat;
    }

    public string GetNumber()
    {
        return textBoxJohNr.Text;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The combo box shows each candidate's Name property and does not allow typed text. Both
    /// checkboxes are disabled, so only code changes their state.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        comboBoxZuordnung = new ComboBox();
        bindingSource1 = new BindingSource(components);
        textBoxJohNr = new TextBox();
        label1 = new Label();
        LabelName = new Label();
        pictureBox1 = new PictureBox();
        labelKandidatenZuordnung = new Label();
        buttonSelectKandidat = new Button();
        checkBoxExam = new CheckBox();
        checkBoxDone = new CheckBox();
        ((ISupportInitialize)bindingSource1).BeginInit();
        ((ISupportInitialize)pictureBox1).BeginInit();
        SuspendLayout();
        // comboBoxZuordnung
        comboBoxZuordnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        comboBoxZuordnung.DataSource = bindingSource1;
        comboBoxZuordnung.DisplayMember = "Name";
        comboBoxZuordnung.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxZuordnung.FormattingEnabled = true;
        comboBoxZuordnung.Location = new Point(282, 3);
        comboBoxZuordnung.Name = "comboBoxZuordnung";
        comboBoxZuordnung.Size = new Size(395, 21);
        comboBoxZuordnung.TabIndex = 0;
        comboBoxZuordnung.SelectedIndexChanged += KandidatZurodnung_ComboboxChange;
        // bindingSource1
        bindingSource1.DataSource = typeof(KandidatInternalAllocation);
        bindingSource1.Sort = "Name";
        // textBoxJohNr
        textBoxJohNr.Location = new Point(88, 4);
        textBoxJohNr.Name = "textBoxJohNr";
        textBoxJohNr.ReadOnly = true;
        textBoxJohNr.Size = new Size(179, 20);
        textBoxJohNr.TabIndex = 1;
        // label1
        label1.AutoSize = true;
        label1.Location = new Point(88, 28);
        label1.Name = "label1";
        label1.Size = new Size(45, 13);
        label1.TabIndex = 2;
        label1.Text = "Name:";
        // LabelName
        LabelName.AutoSize = true;
        LabelName.Location = new Point(133, 28);
        LabelName.Name = "LabelName";
        LabelName.Size = new Size(0, 13);
        LabelName.TabIndex = 3;
        // pictureBox1
        pictureBox1.Image = ImageResources.GetBitmap22();
        pictureBox1.Location = new Point(46, 5);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(34, 36);
        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBox1.TabIndex = 4;
        pictureBox1.TabStop = false;
        // labelKandidatenZuordnung
        labelKandidatenZuordnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        labelKandidatenZuordnung.AutoSize = true;
        labelKandidatenZuordnung.Location = new Point(282, 27);
        labelKandidatenZuordnung.Name = "labelKandidatenZuordnung";
        labelKandidatenZuordnung.Size = new Size(0, 13);
        labelKandidatenZuordnung.TabIndex = 5;
        // buttonSelectKandidat
        buttonSelectKandidat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonSelectKandidat.Image = ImageResources.GetBitmap16();
        buttonSelectKandidat.ImageAlign = ContentAlignment.MiddleLeft;
        buttonSelectKandidat.Location = new Point(699, 3);
        buttonSelectKandidat.Name = "buttonSelectKandidat";
        buttonSelectKandidat.Size = new Size(101, 38);
        buttonSelectKandidat.TabIndex = 6;
        buttonSelectKandidat.Text = "Entfernen";
        buttonSelectKandidat.TextImageRelation = TextImageRelation.ImageBeforeText;
        buttonSelectKandidat.UseVisualStyleBackColor = true;
        buttonSelectKandidat.Click += buttonSelectKandidat_Click;
        // checkBoxExam
        checkBoxExam.AutoSize = true;
        checkBoxExam.Enabled = false;
        checkBoxExam.Location = new Point(13, 17);
        checkBoxExam.Name = "checkBoxExam";
        checkBoxExam.Size = new Size(15, 14);
        checkBoxExam.TabIndex = 7;
        checkBoxExam.UseVisualStyleBackColor = true;
        // checkBoxDone
        checkBoxDone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        checkBoxDone.AutoSize = true;
        checkBoxDone.Enabled = false;
        checkBoxDone.Location = new Point(815, 17);
        checkBoxDone.Name = "checkBoxDone";
        checkBoxDone.Size = new Size(15, 14);
        checkBoxDone.TabIndex = 8;
        checkBoxDone.UseVisualStyleBackColor = true;
        // CandidateSelector
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(checkBoxDone);
        Controls.Add(checkBoxExam);
        Controls.Add(buttonSelectKandidat);
        Controls.Add(labelKandidatenZuordnung);
        Controls.Add(pictureBox1);
        Controls.Add(LabelName);
        Controls.Add(label1);
        Controls.Add(textBoxJohNr);
        Controls.Add(comboBoxZuordnung);
        Name = "CandidateSelector";
        Size = new Size(850, 49);
        ((ISupportInitialize)bindingSource1).EndInit();
        ((ISupportInitialize)pictureBox1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
