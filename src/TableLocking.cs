/*
 * Lists the records currently locked through TableLocking and lets the user free the selected
 * locks or all locks, or reload the list. Each action calls TableLocking and then fillList, which
 * rebuilds the list from a fresh query. An extra button is shown only when
 * InstanceSettings.isAufsichtspersonConnected is true and AufsichtsPersonHost is not this machine.
 * After confirmation, that button rewrites several signature-related system parameters.
 * CandidateRecord holds values fixed at construction and exposes them through getters. Its status
 * text comes from CardLoginService.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GARTELIX.Global;
using FahrpruefungVerwaltung;

public sealed class LockedRecordsDialog : Form
{
    private IContainer components;
    private ListView listViewLocked;
    private Button buttonClose;
    private Button buttonUnlockAll;
    private Label label1;
    private Button buttonUnlock;
    private ColumnHeader columnHeaderTable;
    private ColumnHeader columnHeaderID;
    private ColumnHeader columnHeaderTeilsystem;
    private ColumnHeader columnHeaderUser;
    private ColumnHeader columnHeaderLockTime;
    private LinkLabel linkLabelRefresh;
    private Button labelUnlock;

    public LockedRecordsDialog()
    {
        InitializeComponent();
        labelUnlock.Visible = InstanceSettings.isAufsichtspersonConnected;
        // Trimmed, case-insensitive comparison, so " PC01 " matches "pc01". On the supervising
        // host itself the button stays hidden.
        if (InstanceSettings.isAufsichtspersonConnected && InstanceSettings.AufsichtsPersonHost.ToLower().Trim() == Environment.MachineName.ToLower().Trim())
        {
            labelUnlock.Visible = false; 
        }
        fillList();
    }

    private void fillList()
    {
        List<RowTag> list = FahrpruefungVerwaltung.TableLocking.getCurrentlyLockedRecords();
        listViewLocked.Items.Clear();
        foreach (RowTag item in list)
        {
            // Columns run table, ID, Teilsystem, user and lock time. Tag keeps the RowTag, so
            // unlocking reads the table, ID and Teilsystem from it rather than from the displayed
            // text.
            ListViewItem temp = new ListViewItem(item.Table);
            temp.SubItems.Add(item.ID.ToString());
            temp.SubItems.Add(item.Teilsystem);
            temp.SubItems.Add(item.Username);
            // Day.month.year with 24-hour time and seconds.
            temp.SubItems.Add(item.LockTime.ToString("dd.MM.yyyy HH:mm:ss"));
            temp.Tag = item;
            listViewLocked.Items.Add(temp);
        }
    }

    private void buttonUnlock_Click(object sender, EventArgs e)
    {
        // Frees the lock for each selected row, then rebuilds the list once after the loop. With
        // nothing selected, the list is only reloaded.
        foreach (ListViewItem item in listViewLocked.SelectedItems)
        {
            RowTag current = (RowTag)item.Tag;
            FahrpruefungVerwaltung.TableLocking.freeDataRowLock(current.Table, current.ID, current.Teilsystem);
        }
        fillList();
    }

    private void allLockUnlock_Click(object sender, EventArgs e)
    {
        // The parameterless overload, wired to the "Alle freigeben" button.
        FahrpruefungVerwaltung.TableLocking.freeDataRowLock();
        fillList();
    }

    private void linkLabelRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        fillList();
    }

    /// <summary>
    /// Answering No does nothing. The list is not reloaded here because only system parameters
    /// change, not locks.
    /// </summary>
    private void labelUnlock_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(FreeDevelopmentParamsCreator.refresh_text_1, FreeDevelopmentParamsCreator.refresh_text_2, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            try
            {
                // The signature state, certificate ID, HSM flag, PIN, path and the Thales numbers
                // are all cleared. Any failure is reported to the user, since the reset may then
                // be incomplete.
                InstanceSettings.InternalBusiness.UpdateSystemparameterByName(GlobalStatics.SYSPARAM_KEY_PRV.FPV_NebenstellenSupervisingPersonSignatureState, GlobalStatics.SYSPARAM_TEILSYSTEME.None, string.Empty);
                InstanceSettings.InternalBusiness.UpdateSystemparameterByName(GlobalStatics.SYSPARAM_KEY_PRV.FPV_ZertifikatsID, GlobalStatics.SYSPARAM_TEILSYSTEME.None, string.Empty);
                // Stored as false.ToString(), which is "False", unlike the other parameters, which
                // are set to empty strings.
                InstanceSettings.InternalBusiness.UpdateSystemparameterByName(GlobalStatics.SYSPARAM_KEY_PRV.FPV_UseHSM, GlobalStatics.SYSPARAM_TEILSYSTEME.None, false.ToString());
                InstanceSettings.InternalBusiness.UpdateSystemparameterByName(GlobalStatics.SYSPARAM_KEY_PRV.FPV_SignaturverfahrenPIN, GlobalStatics.SYSPARAM_TEILSYSTEME.None, string.Empty);
                InstanceSettings.InternalBusiness.UpdateSystemparameterByName(GlobalStatics.SYSPARAM_KEY_PRV.FPV_SignaturverfahrenPath, GlobalStatics.SYSPARAM_TEILSYSTEME.None, string.Empty);
                InstanceSettings.InternalBusiness.UpdateSystemparameterByName(GlobalStatics.SYSPARAM_KEY_PRV.FPV_SignaturverfahrenThalesNrEin, GlobalStatics.SYSPARAM_TEILSYSTEME.None, string.Empty);
                InstanceSettings.InternalBusiness.UpdateSystemparameterByName(GlobalStatics.SYSPARAM_KEY_PRV.FPV_SignaturverfahrenThalesNrOut, GlobalStatics.SYSPARAM_TEILSYSTEME.None, string.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, FreeDevelopmentParamsCreator.refresh_text_2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LockedRecordsDialog));
        listViewLocked = new ListView();
        columnHeaderTable = new ColumnHeader();
        columnHeaderID = new ColumnHeader();
        columnHeaderTeilsystem = new ColumnHeader();
        columnHeaderUser = new ColumnHeader();
        columnHeaderLockTime = new ColumnHeader();
        buttonClose = new Button();
        buttonUnlockAll = new Button();
        label1 = new Label();
        buttonUnlock = new Button();
        linkLabelRefresh = new LinkLabel();
        labelUnlock = new Button();
        SuspendLayout();
        // listViewLocked
        listViewLocked.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        listViewLocked.Columns.AddRange(new ColumnHeader[] { columnHeaderTable, columnHeaderID, columnHeaderTeilsystem, columnHeaderUser, columnHeaderLockTime });
        listViewLocked.FullRowSelect = true;
        listViewLocked.GridLines = true;
        listViewLocked.HideSelection = false;
        listViewLocked.Location = new Point(13, 33);
        listViewLocked.Name = "listViewLocked";
        listViewLocked.Size = new Size(547, 265);
        listViewLocked.TabIndex = 0;
        listViewLocked.UseCompatibleStateImageBehavior = false;
        listViewLocked.View = View.Details;
        // columnHeaderTable
        columnHeaderTable.Text = "Tabelle";
        columnHeaderTable.Width = 124;
        // columnHeaderID
        columnHeaderID.Text = "ID";
        columnHeaderID.Width = 46;
        // columnHeaderTeilsystem
        columnHeaderTeilsystem.Text = "Teilsystem";
        columnHeaderTeilsystem.Width = 87;
        // columnHeaderUser
        columnHeaderUser.Text = "Benutzer";
        columnHeaderUser.Width = 96;
        // columnHeaderLockTime
        columnHeaderLockTime.Text = "Gesperrt seit";
        columnHeaderLockTime.Width = 108;
        // buttonClose
        buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonClose.DialogResult = DialogResult.Cancel;
        buttonClose.Location = new Point(485, 304);
        buttonClose.Name = "buttonClose";
        buttonClose.Size = new Size(75, 24);
        buttonClose.TabIndex = 3;
        buttonClose.Text = "Schließen";
        buttonClose.UseVisualStyleBackColor = true;
        // buttonUnlockAll
        buttonUnlockAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonUnlockAll.Location = new Point(392, 304);
        buttonUnlockAll.Name = "buttonUnlockAll";
        buttonUnlockAll.Size = new Size(87, 24);
        buttonUnlockAll.TabIndex = 2;
        buttonUnlockAll.Text = "Alle freigeben";
        buttonUnlockAll.UseVisualStyleBackColor = true;
        buttonUnlockAll.Click += allLockUnlock_Click;
        // label1
        label1.AutoSize = true;
        label1.Location = new Point(13, 14);
        label1.Name = "label1";
        label1.Size = new Size(113, 13);
        label1.TabIndex = 3;
        label1.Text = "Gesperrte Datensätze:";
        // buttonUnlock
        buttonUnlock.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonUnlock.Location = new Point(270, 304);
        buttonUnlock.Name = "buttonUnlock";
        buttonUnlock.Size = new Size(116, 24);
        buttonUnlock.TabIndex = 1;
        buttonUnlock.Text = "Auswahl freigeben";
        buttonUnlock.UseVisualStyleBackColor = true;
        buttonUnlock.Click += buttonUnlock_Click;
        // linkLabelRefresh
        linkLabelRefresh.AutoSize = true;
        linkLabelRefresh.Location = new Point(10, 304);
        linkLabelRefresh.Name = "linkLabelRefresh";
        linkLabelRefresh.Size = new Size(67, 13);
        linkLabelRefresh.TabIndex = 4;
        linkLabelRefresh.TabStop = true;
        linkLabelRefresh.Text = "Aktualisieren";
        linkLabelRefresh.LinkClicked += linkLabelRefresh_LinkClicked;
        // labelUnlock
        labelUnlock.Location = new Point(270, 8);
        labelUnlock.Name = "labelUnlock";
        labelUnlock.Size = new Size(290, 24);
        labelUnlock.TabIndex = 5;
        labelUnlock.Text = FreeDevelopmentParamsCreator.refresh_text_2;
        labelUnlock.UseVisualStyleBackColor = true;
        labelUnlock.Click += labelUnlock_Click;
        // LockedRecordsDialog
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = buttonClose;
        ClientSize = new Size(572, 336);
        Controls.Add(labelUnlock);
        Controls.Add(linkLabelRefresh);
        Controls.Add(buttonUnlock);
        Controls.Add(label1);
        Controls.Add(buttonUnlockAll);
        Controls.Add(buttonClose);
        Controls.Add(listViewLocked);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "LockedRecordsDialog";
        ShowInTaskbar = false;
        Text = "Gesperrte Datensätze";
        ResumeLayout(false);
        PerformLayout();
    }
}

/// <summary>
/// Private fields set only in the constructor and exposed through getters, so an instance never
/// changes after creation.
/// </summary>
public sealed class CandidateRecord
{
    private bool m_flagged;
    private string m_identifier;
    private string m_category;
    private string m_title;
    private string m_detail;
    private string m_remark;
    private int m_statusCode = -1;

    public CandidateRecord(bool flagged, string title, string detail, string category, string identifier, string remark, int statusCode)
    {
        m_flagged = flagged;
        m_title = title;
        m_detail = detail;
        m_category = category;
        m_identifier = identifier;
        m_remark = remark;
        m_statusCode = statusCode;
    }

    public bool GetFlagged()
    {
        return m_flagged;
    }

    public string GetIdentifier()
    {
        return m_identifier;
    }

    public string GetCategory()
    {
        return m_category;
    }

    public string GetTitle()
    {
        return m_title;
    }

    public string GetDetail()
    {
        return m_detail;
    }

    public string GetRemark()
    {
        return m_remark;
    }

    public string GetStatusText()
    {
        // The code is passed to CardLoginService.GetErrorMessage on every call; the resulting text
        // is never stored.
        return CardLoginService.GetErrorMessage(m_statusCode);
    }
}
