/*
 * A Windows form that enters new exam appointments or edits existing ones, reading records from a
 * ListView supplied by the caller and writing through the Business instance in kern. The caller
 * passes in the list with SetAppointmentList and then the mode with SetMode, which fills the
 * controls; Load fills them again. Saving validates the fields, builds the date and time, checks
 * for duplicates, and then inserts or updates depending on modus. In edit mode the arrow buttons
 * save the shown record, release its row lock, move selectedItemIndex and pt_id to the neighbour
 * and test that record's lock. Closing the form releases the lock held on the current pt_id.
 */
using System;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GARTELIX.Global;
using FahrpruefungVerwaltung;
using System.Data;
using Infragistics.Win.UltraWinGrid;

	/// <summary>
	/// Zusammenfassung für PruefungstermineNeuEdit.
	/// </summary>
	public sealed class ExamAppointmentForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Starts as an empty ListView, so code that reads Items before SetAppointmentList is
        /// called sees zero items rather than null, and the fill methods then leave the controls
        /// unchanged.
        /// </summary>
        private ListView list = new ListView();
        /// <summary>
        /// One of "neuEinfuegen", "neuEintrag" or "editEintrag". Both setForGui and the save
        /// handler switch on this value. Any other value leaves the controls as the designer set
        /// them, and the save handler then skips the insert and update branches.
        /// </summary>
        private string modus;
        /// <summary>
        /// Position in list of the record shown in edit mode. setNextPrevGui sets it and the arrow
        /// buttons move it by one; it is the index passed to setDataForGui.
        /// </summary>
        private int selectedItemIndex = 0;
        /// <summary>
        /// Key of the record currently shown. It is 0 when no record was loaded. The save handler,
        /// the arrow buttons and FormClosed all release the "PruefungsTermin" row lock under this
        /// value, so it must follow every change of selectedItemIndex.
        /// </summary>
        private int pt_id;
        /// <summary>
        /// Postal-code table loaded once in the constructor. It is the data source of plzCombo, and
        /// plzCombo_Leave searches it to accept or reject a typed code.
        /// </summary>
        private DataSet dsPLZ;
        /// <summary>
        /// Filled through the ref argument of TableLocking.isDataRowLocked. When that call returns
        /// false, ExamUtilities.ShowLockResult displays it.
        /// </summary>
        private LockResult lockResult;
        /// <summary>
        /// Category passed to every insert. Only checkBoxKursCheckedChanged assigns it, so it keeps
        /// its default 0 until the check box actually changes state.
        /// </summary>
        private int iModulKategorie;
        /// <summary>
        /// Set once in the constructor from the white list. When true, chboxCheckCourses forces the
        /// course check box on and locks it each time the controls are refilled.
        /// </summary>
        private bool showCourseCheckbox = false;

        private Business kern = new Business();
        /// <summary>
        /// Holds "next" or "prev" while an arrow button calls the save handler. A non-empty value
        /// stops the edit branch from closing the form after saving. That branch empties it again
        /// at its end.
        /// </summary>
        private string nextPrevNextState = string.Empty;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnSchliessen;
		private System.Windows.Forms.Button btnUebernehmen;
		private System.Windows.Forms.Button btnPrev;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.DateTimePicker dtpDatum;
		private System.Windows.Forms.Label lblDatum;
		private System.Windows.Forms.Label lblUhrzeit;
		private System.Windows.Forms.MaskedTextBox txtUhrzeit;
		private System.Windows.Forms.Label lblStrasse;
		private System.Windows.Forms.TextBox txtStrasse;
		private System.Windows.Forms.Label lblOrt;
		private System.Windows.Forms.Label lblPlz;
		private System.Windows.Forms.TextBox txtOrt;
		private System.Windows.Forms.RadioButton rbTheoretisch;
		private System.Windows.Forms.RadioButton rbPraktisch;
		private System.Windows.Forms.TextBox txtTerminnummer;
        private Infragistics.Win.UltraWinGrid.UltraCombo plzCombo;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxKurs;

		public ExamAppointmentForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
            initializeComponents();
            // Subscribed here so the row lock is released no matter how the form closes: through
            // the close button, the Escape key, a Close call inside the save handler, or the
            // window frame.
            this.FormClosed += new FormClosedEventHandler(this.examAppointmentForm_FormClosed);
            // The postal-code source is bound before any mode is applied, because the fill methods
            // write plzCombo.Text and plzCombo_Leave searches dsPLZ.
            fillComboWithPLZ();

            try
            {
                //Abfrage nach MODUL_ID
                DataSet dsWhiteListModules = kern.GetWhiteList();
                // The flag is evaluated only when the white list has at most one row, and it reads
                // the text of the second column of the first row. Example: if that text contains
                // the KURSHELFER enum name, course entry is forced. If the lookup throws, the
                // message below is shown, the error is logged, and the flag stays false.
                if (dsWhiteListModules.Tables[0].Rows.Count <= 1)
                {
                    showCourseCheckbox = dsWhiteListModules.Tables[0].Rows[0].ItemArray[1].ToString().Contains(GlobalStatics.MODUL_KATEGORIE.KURSHELFER.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Beim Zugriff auf die Berechtigungen Ihres Moduls ist ein Fehler aufgetreten." + Environment.NewLine + Environment.NewLine + "Bitte verständigen Sie den Support.");
                ServiceLogger.writeLogMessageToDataBase(Messages_CONST.MESSAGE_CODES.ERROR, "Pruefungstermin - kern.getWhiteList", ex.Message);
            }


        }

        /// <summary>
        /// Stores the mode and fills the controls at once. Call SetAppointmentList first, because
        /// the copy and edit fills read list. The Load handler applies the same mode a second time.
        /// </summary>
        public void SetMode(string m)
        {
            modus = m;
            setForGui();
        }

        /// <summary>
        /// Keeps a reference to the caller's ListView, not a copy. Each item's Tag must hold a
        /// Pruefungstermin, because the copy, edit and navigation code casts Tag to that type.
        /// </summary>
        public void SetAppointmentList(ListView l)
        {
            list = l;
        }

        #region Initialisierung, Datafilling
        /// <summary>
        /// Applies the mode again after the form is created. In "neuEinfuegen" mode this means the
        /// defaults are loaded again from the database.
        /// </summary>
        private void Pruefungstermin_Load(object sender, System.EventArgs e)
        {
            setForGui();
        }

        /// <summary>
        /// Reloads every open AppointmentListForm after a save or a navigation step, so those lists
        /// show the changed data.
        /// </summary>
        private void openChildForms()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is AppointmentListForm)
                {
                    ((AppointmentListForm)f).LoadAppointments();
                }
            }
        }

        /// <summary>
        /// Table 0 of the business call becomes the combo's row source; the same DataSet is kept
        /// for the lookup on leaving the combo.
        /// </summary>
        private void fillComboWithPLZ()
        {
            dsPLZ = kern.GetAllFromPLZOrt();
            plzCombo.DataSource = dsPLZ.Tables[0];
        }
        #endregion

        /// <summary>
        /// Enable oder Disables der Controls je nachdem, in welchem Modus die Klasse gestartet wurde.
        /// </summary>
        private void setForGui()
        {
            // Only the three known mode strings change the form; any other value leaves the
            // buttons and fields as the designer set them.
            switch (modus)
            {
                // Blank entry with defaults. After each successful save the save handler calls
                // setNextGui again, so the form stays open for the next appointment.
                case "neuEinfuegen":
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    setNextGui();
                    btnSchliessen.Text = "Abbrechen";
                    break;
                // Copies the selected appointment as a template. A successful save inserts a new
                // record and closes the form.
                case "neuEintrag":
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnSchliessen.Text = "Abbrechen";
                    setCopyGui();
                    break;
                // Edits the existing records with navigation enabled. The course check box cannot
                // change here, because the update call takes no category.
                case "editEintrag":
                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;
                    checkBoxKurs.Enabled = false;
                    setNextPrevGui();
                    break;
            }
        }

        /// <summary>
        /// Daten des ausgewählten Termins als Vorlage für einen neuen Termin
        /// </summary>
        private void setCopyGui()
        {
            // An empty list leaves the fields at their designer values. A list with items but no
            // selection falls through to the first item.
            if (list.Items.Count > 0)
            {
                if (list.SelectedItems.Count > 0)
                {
                    ListViewItem item = list.SelectedItems[0];
                    // The sub-items are read by position: date, time, number, type letter, and
                    // "postal code and place" as a single string.
                    dtpDatum.Text = item.SubItems[0].Text;
                    txtUhrzeit.Text = item.SubItems[1].Text;
                    txtTerminnummer.Text = item.SubItems[2].Text;
                    string typText = item.SubItems[3].Text;
                    // "T" selects theory and "P" selects practice. Any other letter leaves the
                    // radio buttons as they are.
                    if (typText == "T")
                    {
                        rbTheoretisch.Checked = true;
                    }
                    else if (typText == "P")
                    {
                        rbPraktisch.Checked = true;
                    }
                    string plzOrt = item.SubItems[4].Text;
                    // Splits at the first space. Example: "1010 Wien" puts "1010" in the combo and
                    // "Wien" in the place field.
                    plzCombo.Text = plzOrt.Substring(0, plzOrt.IndexOf(" "));
                    txtOrt.Text = plzOrt.Substring(plzOrt.IndexOf(" ") + 1);
                    // The street is not among the sub-items, so it comes from the Pruefungstermin
                    // stored in the item's Tag.
                    Pruefungstermin p = (Pruefungstermin)item.Tag;
                    txtStrasse.Text = p.Strasse;
                    if (p.Modul_kategorie.Equals(GlobalStatics.MODUL_KATEGORIE.KURSHELFER))
                    {
                        checkBoxKurs.Checked = true;
                    }
                    // Runs after the copied values so that a forced course setting from the white
                    // list overrides the template's category.
                    chboxCheckCourses(showCourseCheckbox);
                    // Returns so the fallback below, which loads the first item, does not
                    // overwrite the selected template.
                    return;
                }
                // No selection: the first item serves as the template. It is loaded through
                // setDataForGui, which also enables or disables the inputs according to the
                // record's status.
                setDataForGui(0);
            }
        }

        /// <summary>
        /// Daten "leeren" - Default-Werte
        /// </summary>
        private void setNextGui()
        {
            // The date defaults to today, written as text in the same format that setDataForGui
            // uses.
            dtpDatum.Text = DateTime.Now.ToString("dd.MM.yyyy");
            // Leaves every time position unfilled, so MaskCompleted is false and formValuesValid
            // rejects the save until a time is typed.
            txtUhrzeit.Text = "__:__";
            rbTheoretisch.Checked = true;
            txtTerminnummer.Text = "1";
            ////Verwendete Daten laden wir aus dem Pruefstelle für diesen Arbeitsplatz
            DataSet ds = kern.GetAllFromPruefstelle();
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtStrasse.Text = ds.Tables[0].Rows[0]["STRASSE"].ToString();
                txtOrt.Text = ds.Tables[0].Rows[0]["ORT"].ToString();
                plzCombo.Text = ds.Tables[0].Rows[0]["PLZ"].ToString();
            }
            else
            {
                txtStrasse.Text = string.Empty;
                txtOrt.Text = string.Empty;
                plzCombo.Text = string.Empty;
            }

            // Applied last so that the forced course setting wins over the defaults set above.
            chboxCheckCourses(showCourseCheckbox);
        }

        /// <summary>
        /// Daten für nächstes oder vorheriges Fahrpruefungen
        /// </summary>
        private void setNextPrevGui()
        {
            btnSchliessen.Text = "Abbrechen";
            // Resets the index and key so that an empty list leaves pt_id at 0, and FormClosed
            // then releases the lock under 0.
            selectedItemIndex = 0;
            pt_id = 0;
            if (list.Items.Count > 0)
            {
                if (list.SelectedItems.Count > 0)
                {
                    // The selected row's index becomes the start point for the arrow buttons.
                    selectedItemIndex = list.SelectedItems[0].Index;
                    pt_id = ((Pruefungstermin)(list.SelectedItems[0].Tag)).PT_ID; //Wichtig: Tag muss gesetzt werden!
                    setDataForGui(selectedItemIndex);
                }
                else
                {
                    // With no selection, the first item is shown, and its key is the one released
                    // later.
                    pt_id = ((Pruefungstermin)(list.Items[0].Tag)).PT_ID;
                    setDataForGui(0);
                }
                // With exactly one item there is nowhere to move, so both arrows are disabled and
                // the close button reads "Schließen".
                if ((list.Items.Count == 1))
                {
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                    btnSchliessen.Text = "Schließen";
                }
            }
        }
        
        /// <summary>
        /// Controls werden mit den Daten des Termins an der Position index befüllt
        /// </summary>
        /// <param name="index"></param>
        private void setDataForGui(int index)
        {

            // Reads the record from the item's Tag instead of the sub-items, because the street,
            // status and category are only there.
            Pruefungstermin p = (Pruefungstermin)(list.Items[index].Tag);
            // The check box is set before the type. Its CheckedChanged handler forces theory and
            // disables practice, and the Typ branch below then sets the record's actual type.
            checkBoxKurs.Checked = p.Modul_kategorie.Equals(GlobalStatics.MODUL_KATEGORIE.KURSHELFER);
            dtpDatum.Text = p.Datum.ToString("dd.MM.yyyy");
            // Writes the time of day into the masked "00:00" field. Example: a Datum of 14:30
            // fills the field with 14:30.
            txtUhrzeit.Text = p.Datum.ToShortTimeString();
            txtTerminnummer.Text = p.Nr.ToString();
            // 'P' selects practice. Every other type character falls to theory.
            if (p.Typ == 'P')
            {
                rbPraktisch.Checked = true;
            }
            else
            {
                rbTheoretisch.Checked = true;
            }

            plzCombo.Text = p.Plz;
            txtOrt.Text = p.Ort;
            txtStrasse.Text = p.Strasse;
            // Records with status FSR_GELOECHT are shown read-only, and the course box is locked
            // as well. Every other status enables the inputs again, so stepping from a locked
            // record to an open one unlocks the fields.
            if (p.FSRStatus.Equals(GlobalStatics.PRUEFUNGSTERMIN_STATUS.FSR_GELOECHT))
            {
                setFormValuesEnabled(false);
                checkBoxKurs.Enabled = false;
            }
            else
            {
                setFormValuesEnabled(true);
            }
            // Applied after the status handling so that a forced course setting also disables the
            // practice button on editable records.
            chboxCheckCourses(showCourseCheckbox);
        }

        /// <summary>
        /// Eingabefelder aktivieren oder deaktivieren
        /// </summary>
        private void setFormValuesEnabled(bool enabled)
        {
            // The place field and the course check box are not touched here. The place field stays
            // disabled from the designer, and callers handle the check box.
            dtpDatum.Enabled = enabled;
            txtUhrzeit.Enabled = enabled;
            txtTerminnummer.Enabled = enabled;
            plzCombo.Enabled = enabled;
            txtStrasse.Enabled = enabled;
            rbPraktisch.Enabled = enabled;
            rbTheoretisch.Enabled = enabled;
        }

        /// <summary>
        /// Prüft, ob alle Eingaben gültig sind
        /// </summary>
        private bool formValuesValid()
        {
            // Checks on leaving a field set the errors that are read here. Time, street and postal
            // code are checked again directly, because an untouched field would carry no error yet.
            bool valid = true;
            // MaskCompleted is false while any position of "00:00" is empty. Example: "8:3_"
            // fails.
            if (!txtUhrzeit.MaskCompleted)
            {
                errorProvider1.SetError(txtUhrzeit, "Bitte geben Sie die Uhrzeit ein.");
                valid = false;
            }
            // Also rejects a complete but impossible time. Example: "25:00" fails the DateTime
            // check in txtUhrzeit_TypeValidationCompleted, which leaves an error on the field.
            if (!string.IsNullOrEmpty(errorProvider1.GetError(txtUhrzeit)))
            {
                valid = false;
            }
            // The appointment number is checked only through the error left by
            // txtTerminnummer_Leave. A number field that was never left counts as valid here.
            if (!string.IsNullOrEmpty(errorProvider1.GetError(txtTerminnummer)))
            {
                valid = false;
            }
            // Whitespace-only counts as empty. The error set here is cleared only by
            // txtStrasse_Leave.
            if (string.IsNullOrEmpty(txtStrasse.Text.Trim()))
            {
                errorProvider1.SetError(txtStrasse, "Bitte geben Sie eine Straße ein.");
                valid = false;
            }
            // Carries the result of plzCombo_Leave. Example: a four-digit code missing from dsPLZ
            // is rejected.
            if (!string.IsNullOrEmpty(errorProvider1.GetError(plzCombo)))
            {
                valid = false;
            }
            if (string.IsNullOrEmpty(plzCombo.Text))
            {
                errorProvider1.SetError(plzCombo, "Bitte geben Sie eine Postleitzahl ein.");
                valid = false;
            }
            return valid;
        }

        #region Events
        /// <summary>
        /// Close raises FormClosed, which releases the lock. The button's DialogResult is Cancel,
        /// and it is the form's CancelButton, so Escape has the same effect.
        /// </summary>
        private void btnSchliessen_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the row lock of the current appointment however the form is closed. Otherwise
        /// the record would stay locked for other users.
        /// </summary>
        private void examAppointmentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // pt_id is the record shown last. After navigation this is the neighbour that was
            // moved to, not the record the form opened with.
            TableLocking.freeDataRowLock("PruefungsTermin", pt_id);
        }

        private void prevNextButton_Click(object sender, System.EventArgs e)
        {
            // Acts only while there is a following item. Example: with 3 items, indexes 0 and 1
            // move forward, and index 2 takes the branch that disables the button.
            if (selectedItemIndex < list.Items.Count - 1)
            {
                // Set before the save call so that the edit branch saves without closing the form.
                nextPrevNextState = "next";
                // The shown record is saved before moving. The save handler returns silently when
                // the input is invalid or is refused.
                btnUebernehmen_Click(this, new EventArgs());

                // Validity is checked again because the save handler gives no result. Navigation
                // goes ahead only when the fields pass these checks.
                if(this.formValuesValid())
                {
                    openChildForms();
                    //releasing current 
                    pt_id = ((Pruefungstermin)(list.Items[selectedItemIndex].Tag)).PT_ID;
                    TableLocking.freeDataRowLock("PruefungsTermin", pt_id);

                    //set next one
                    selectedItemIndex++;
                    pt_id = ((Pruefungstermin)(list.Items[selectedItemIndex].Tag)).PT_ID;
                    lockResult = null;
                    // When this call returns true, the next record is displayed and Previous is
                    // enabled. When it returns false, the index and key return to the record
                    // before it, and the lock result is shown.
                    if (TableLocking.isDataRowLocked("PruefungsTermin", "PT_ID", pt_id, ref lockResult))
                    {
                        setDataForGui(selectedItemIndex);
                        btnSchliessen.Text = "Abbrechen";
                        btnPrev.Enabled = true;
                    }
                    else
                    {
                        //DS_locked
                        selectedItemIndex--;
                        // At this point the lock of the record returned to has already been
                        // released by the code above.
                        pt_id = ((Pruefungstermin)(list.Items[selectedItemIndex].Tag)).PT_ID;
                        ExamUtilities.ShowLockResult(lockResult);
                    }
                    
                }
            }
            else if (selectedItemIndex == list.Items.Count - 1)
            {
                // At the last item the Next button switches off, and closing is offered as
                // "Schließen" instead of cancelling.
                btnNext.Enabled = false;
                btnSchliessen.Text = "Schließen";
            }
        }

        private void btnUebernehmen_Click(object sender, System.EventArgs e)
        {
            // Invalid input saves nothing, but execution still reaches the lock release at the end
            // of the method.
            if (formValuesValid())
            {
                DataSet ds = null;
                DateTime datum;
                // The type is stored as a single character: 'P' when practice is checked,
                // otherwise 'T'.
                char typ = ((rbPraktisch.Checked == true) ? 'P' : 'T');
                // Only the date part of the picker is kept. The time is added from the masked
                // field below.
                datum = DateTime.Parse(dtpDatum.Text).Date;
                // There is no second check of the time text here. formValuesValid already
                // makes sure the mask is complete before double.Parse is reached.
                double dStunde = (double.Parse(txtUhrzeit.Text.Substring(0, txtUhrzeit.Text.IndexOf(":"))));
                // Minutes are the text after the colon. Example: "14:30" gives 14 hours and 30
                // minutes added to midnight of the picked date.
                double dMinute = (double.Parse(txtUhrzeit.Text.Substring(txtUhrzeit.Text.IndexOf(":") + 1)));
                datum = datum.AddHours(dStunde);
                datum = datum.AddMinutes(dMinute);

                // This value, derived from the full date and time, is passed as the last status
                // argument to both insert and update.
                string FSR_Status = ExamUtilities.GetTermNameForDate(datum);



                // The new-entry modes check for duplicates here by date, type and number. Edit
                // mode runs its own check further down, which excludes the record itself.
                if (!modus.Equals("editEintrag"))
                {
                    if (kern.checkPruefungstermineWithDateAndNumber(datum, typ, int.Parse(txtTerminnummer.Text)).Tables[0].Rows.Count > 0)
                    {
                        string sTyp = ((rbPraktisch.Checked == true) ? rbPraktisch.Text : rbTheoretisch.Text);
                        MessageBox.Show("Fahrprüfungstermin vom " + datum.ToString("dd.MM.yyyy") + " mit der Nummer " + int.Parse(txtTerminnummer.Text) + " " + sTyp + " ist bereits vorhanden.", "Doppelte Fahrprüfungstermin-Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                switch (modus)
                {
                    // Inserts a new record with status FSR_OFFEN, refreshes the open list forms,
                    // and resets the fields for the next entry without closing.
                    case "neuEinfuegen":

                        kern.insertPruefungstermin(  datum, 
                                                    int.Parse(txtTerminnummer.Text),
                                                        typ, 
                                                        int.Parse(plzCombo.Text), 
                                                        txtOrt.Text, 
                                                        txtStrasse.Text, 
                                                        GlobalStatics.PRUEFUNGSTERMIN_STATUS.FSR_OFFEN,
                                                        FSR_Status,
                                                        iModulKategorie);
                        openChildForms();
                        
                        setNextGui();
                        break;
                    case "neuEintrag":
                        // Same insert as above, but the form closes afterwards, and FormClosed
                        // releases the lock.
                        kern.insertPruefungstermin(datum,
                                                    int.Parse(txtTerminnummer.Text),
                                                        typ, 
                                                        int.Parse(plzCombo.Text), 
                                                        txtOrt.Text, 
                                                        txtStrasse.Text,
                                                        GlobalStatics.PRUEFUNGSTERMIN_STATUS.FSR_OFFEN, 
                                                        FSR_Status,
                                                        iModulKategorie);
                        Close();
                        break;
                    //Ändern eines alten Eintrages
                    case "editEintrag":
                        // The stored row is reloaded so the typed values can be compared with what
                        // is stored, not with the list item.
                        ds = kern.getPruefungsterminWithID(pt_id);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // The stored type, not the typed one, is named in the messages below.
                            string strTyp = string.Empty;
                            if (ds.Tables[0].Rows[0]["typ"].ToString().Equals("P"))
                            {
                                strTyp = "Praxis";
                            }
                            else
                            {
                                strTyp = "Theorie";
                            }

                            // A stored record with status FSR_GELOECHT accepts no change to its
                            // date, number, type, street, postal code or place. The comparison is
                            // done on strings. Example: moving the time by one minute changes
                            // datum.ToString() and blocks the save.
                            if (ds.Tables[0].Rows[0]["FSR_Status"].Equals(GlobalStatics.PRUEFUNGSTERMIN_STATUS.FSR_GELOECHT))
                            {
                                if (!ds.Tables[0].Rows[0]["datum"].ToString().Equals(datum.ToString()) ||
                                    !ds.Tables[0].Rows[0]["NrProTag"].ToString().Equals(txtTerminnummer.Text) ||
                                    !ds.Tables[0].Rows[0]["typ"].ToString().Equals(typ.ToString()) ||
                                    !ds.Tables[0].Rows[0]["STRASSE"].ToString().Equals(txtStrasse.Text) ||
                                    !ds.Tables[0].Rows[0]["PLZ"].ToString().Equals(plzCombo.Text) ||
                                    !ds.Tables[0].Rows[0]["ORT"].ToString().Equals(txtOrt.Text))
                                {
                                    MessageBox.Show
                                        ("Fahrprüfungstermin vom " + DateTime.Parse(ds.Tables[0].Rows[0]["datum"].ToString()).ToString("dd.MM.yyyy") +
                                        " mit der Nummer " + ds.Tables[0].Rows[0]["NrProTag"].ToString() + " " + strTyp +
                                        " ist bereits an die Behörde übermittelt worden und darf daher nicht verändert werden." +
                                        Environment.NewLine + Environment.NewLine +
                                        "Wollen Sie den Fahrprüfungstermin löschen, muss dies bei der Behörde beantragt werden.", "Änderung nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }

                            // The duplicate check for edits excludes the record's own pt_id, so
                            // saving unchanged values does not count as a duplicate.
                            if (kern.getPruefungstermineWithParametersForUpdate(datum, typ, int.Parse(txtTerminnummer.Text), pt_id).Tables[0].Rows.Count > 0)
                            {
                                string sTyp = ((rbPraktisch.Checked == true) ? rbPraktisch.Text : rbTheoretisch.Text);
                                MessageBox.Show("Fahrprüfungstermin vom " + datum.ToString("dd.MM.yyyy") + " mit der Nummer " + int.Parse(txtTerminnummer.Text) + " " + sTyp + " ist bereits vorhanden.", "Doppelte Fahrprüfungstermin-Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // A change of type is refused while any attempt rows exist for this
                            // pt_id.
                            if (!ds.Tables[0].Rows[0]["typ"].ToString().Equals(typ.ToString()))
                            {
                                if (kern.GetAllAntritteByPT_IDSuchenAb(pt_id, string.Empty).Tables[0].Rows.Count > 0)
                                {
                                    MessageBox.Show("Fahrprüfungstermin vom " + ds.Tables[0].Rows[0]["datum"].ToString() +
                                        " mit der Nummer " + ds.Tables[0].Rows[0]["NrProTag"].ToString() + " " + strTyp +
                                        " ist bereits an die Behörde übermittelt worden und darf daher nicht durch Eintrag einer Person verändert werden." +
                                        Environment.NewLine + Environment.NewLine +
                                        "Wollen Sie die Änderung des Fahrprüfungstermin-Typ, so müssen Sie die Personen im Termin löschen.", "Änderung des Fahrprüfungstermin-Typ nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            // Stays empty unless the case below applies, and the empty value is
                            // what the update receives.
                            string newFSR_Status = string.Empty;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // A stored record with status FSR_GESENDET is set back to
                                // FSR_OFFEN when any of the six compared fields differs. An
                                // unchanged record keeps the empty value.
                                if (ds.Tables[0].Rows[0]["FSR_Status"].Equals(GlobalStatics.PRUEFUNGSTERMIN_STATUS.FSR_GESENDET))
                                {
                                    if (!ds.Tables[0].Rows[0]["datum"].ToString().Equals(datum.ToString()) ||
                                        !ds.Tables[0].Rows[0]["NrProTag"].ToString().Equals(txtTerminnummer.Text) ||
                                        !ds.Tables[0].Rows[0]["typ"].ToString().Equals(typ.ToString()) ||
                                        !ds.Tables[0].Rows[0]["STRASSE"].ToString().Equals(txtStrasse.Text) ||
                                        !ds.Tables[0].Rows[0]["PLZ"].ToString().Equals(plzCombo.Text) ||
                                        !ds.Tables[0].Rows[0]["ORT"].ToString().Equals(txtOrt.Text))
                                    {
                                        newFSR_Status = GlobalStatics.PRUEFUNGSTERMIN_STATUS.FSR_OFFEN;
                                    }
                                }
                            }
                           

                            // The update passes no category, so the course setting of an existing
                            // record is not changed by this form.
                            kern.updatePruefungstermin(pt_id, datum, int.Parse(txtTerminnummer.Text), typ, int.Parse(plzCombo.Text), txtOrt.Text, txtStrasse.Text, newFSR_Status, FSR_Status);

                            // update the title of open person forms of this appointment
                            string pruefungstemin = "Fahrprüfungstermin: " + datum.ToString("dd.MM.yyyy") + " " + datum.ToShortTimeString() + " Nr. " + txtTerminnummer.Text;

                            foreach (Form openForms in Application.OpenForms)
                            {
                                // The matching forms are found by the PT_ID of the Pruefungstermin
                                // held in their Tag. They are renamed and brought to the front.
                                if ((openForms is ExamAttemptsForm) && (((Pruefungstermin)openForms.Tag).PT_ID == pt_id))
                                {
                                    openForms.Text = pruefungstemin;
                                    openForms.Activate();
                                }
                            }

                            // The form closes only on a direct save, not while an arrow button is
                            // saving.
                            if (nextPrevNextState.Length == 0)
                            {
                                Close();
                            }
                        }
                        else
                        {
                            // The stored row was not found under pt_id. After the user confirms,
                            // the typed values are inserted as a new record, after their own
                            // duplicate check.
                            DialogResult result = MessageBox.Show("Wollen Sie die PLZ und den Ort einfügen?", "Prüfungstermin Dupletten", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                if (kern.getPruefungstermineWithParameters(datum, typ, int.Parse(txtTerminnummer.Text)).Tables[0].Rows.Count > 0)
                                {
                                    string sTyp = ((rbPraktisch.Checked == true) ? rbPraktisch.Text : rbTheoretisch.Text);
                                    MessageBox.Show("Fahrprüfungstermin vom " + datum.ToString("dd.MM.yyyy") + " mit der Nummer " + int.Parse(txtTerminnummer.Text) + " " + sTyp + " ist bereits vorhanden.", "Doppelte Fahrprüfungstermin-Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // Inserted with status FSR_OFFEN and the current category, like
                                // the new-entry modes.
                                kern.insertPruefungstermin(datum,
                                                            int.Parse(txtTerminnummer.Text),
                                                               typ, 
                                                               int.Parse(plzCombo.Text), 
                                                               txtOrt.Text, 
                                                               txtStrasse.Text,
                                                               GlobalStatics.PRUEFUNGSTERMIN_STATUS.FSR_OFFEN, 
                                                               FSR_Status,
                                                               iModulKategorie);


                                if (nextPrevNextState.Length == 0)
                                {
                                    Close();
                                }
                            }
                        }
                        // Reached by every edit path that does not return early, so the next
                        // direct save closes the form again.
                        nextPrevNextState = string.Empty;
                        break;

                }
            }

            // Reached after every path without an early return, including invalid input. A record
            // saved with the form still open is no longer locked afterwards.
            TableLocking.freeDataRowLock("PruefungsTermin", pt_id);
        }

        private void prevButton_Click(object sender, System.EventArgs e)
        {
            // Acts only while a preceding item exists. At index 0 the branch below disables the
            // button.
            if (selectedItemIndex > 0)
            {
                // Set so the save call below does not close the form.
                nextPrevNextState = "prev";
                btnUebernehmen_Click(this, new EventArgs());

                // As with Next, moving requires fields that pass validation after the save
                // attempt.
                if (this.formValuesValid())
                {
                    openChildForms();
                    //releasing current 
                    pt_id = ((Pruefungstermin)(list.Items[selectedItemIndex].Tag)).PT_ID;
                    // Releases the lock of the record being left, under its key read fresh from
                    // the list.
                    TableLocking.freeDataRowLock("PruefungsTermin", pt_id);

                    selectedItemIndex--; 
                    pt_id = ((Pruefungstermin)(list.Items[selectedItemIndex].Tag)).PT_ID;

                    lockResult = null;
                    // When this call returns true, the previous record is shown and Next is
                    // enabled. When it returns false, the index and key move forward again and the
                    // lock result is shown.
                    if (TableLocking.isDataRowLocked("PruefungsTermin", "PT_ID", pt_id, ref lockResult))
                    {
                        setDataForGui(selectedItemIndex);
                        btnSchliessen.Text = "Abbrechen";
                        btnNext.Enabled = true;
                    }
                    else
                    {
                        //DS_locked
                        selectedItemIndex++;
                        pt_id = ((Pruefungstermin)(list.Items[selectedItemIndex].Tag)).PT_ID;
                        ExamUtilities.ShowLockResult(lockResult);
                    }

                }
            }
            else if (selectedItemIndex == 0)
            {
                // At the first item the Previous button switches off, and closing is offered as
                // "Schließen".
                btnPrev.Enabled = false;
                btnSchliessen.Text = "Schließen";
            }
        }
        private void flightSchoolLinkArgs(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            // Selecting a combo row copies its ORT cell into the read-only place field. A null
            // row, such as a cleared selection, changes nothing.
            if (e.Row != null)
            {
                txtOrt.Text = e.Row.Cells["ORT"].Value.ToString();
            }
        }

        private void txtUhrzeit_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Raised when the masked time is checked against DateTime. A valid time clears the
            // error that formValuesValid reads.
            if (e.IsValidInput)
            {
                errorProvider1.SetError(txtUhrzeit, string.Empty);
            }
            else if (string.IsNullOrEmpty(txtUhrzeit.Text))
            {
                errorProvider1.SetError(txtUhrzeit, "Bitte geben Sie die Uhrzeit ein.");
            }
            else
            {
                // Non-empty text that does not form a time, for example "99:99", gets the general
                // input error.
                errorProvider1.SetError(txtUhrzeit, "Die Eingabe ist nicht korrekt.");
            }
        }

        private void txtTerminnummer_Leave(object sender, System.EventArgs e)
        {
            // The check runs when focus leaves the field. MaxLength 2 limits valid numbers to 1
            // through 99. Example: "0" or "-1" parses but fails the greater-than-zero rule, and
            // "ab" fails parsing.
            if (string.IsNullOrEmpty(txtTerminnummer.Text))
            {
                errorProvider1.SetError(txtTerminnummer, "Bitte geben Sie die Terminnummer ein.");
            }
            else
            {
                int iTerminnummer;
                if (int.TryParse(txtTerminnummer.Text, out iTerminnummer))
                {
                    if (iTerminnummer > 0)
                    {
                        errorProvider1.SetError(txtTerminnummer, string.Empty);
                    }
                    else
                    {
                        errorProvider1.SetError(txtTerminnummer, "Die Terminnummer muss größer 0 sein.");
                    }
                }
                else
                {
                    errorProvider1.SetError(txtTerminnummer, "Die Eingabe ist nicht korrekt.");
                }
            }
            
        }
        /// <summary>
        /// Validierung der Straße
        /// </summary>
        private void txtStrasse_Leave(object sender, EventArgs e)
        {
            // Whitespace-only counts as empty. Any other text clears the error.
            if (string.IsNullOrEmpty(txtStrasse.Text.Trim()))
            {
                errorProvider1.SetError(txtStrasse, "Bitte geben Sie eine Straße ein.");
            }
            else
            {
                errorProvider1.SetError(txtStrasse, string.Empty);
            }
        }

        private void plzCombo_Leave(object sender, EventArgs e)
        {
            int plz = 0;
            // The code is trimmed, must be an integer, and must exist in dsPLZ. Example: "1010" is
            // looked up with the filter "PLZ=1010".
            if (string.IsNullOrEmpty(plzCombo.Text.Trim()))
            {
                errorProvider1.SetError(plzCombo, "Bitte geben Sie eine Postleitzahl ein.");
            }
            else
            {
                // The integer check comes before Select, so only numeric text reaches the filter
                // expression.
                if (!int.TryParse(plzCombo.Text.Trim(), out plz))
                {
                    errorProvider1.SetError(plzCombo, "Die Eingabe ist nicht korrekt.");
                }
                else
                {
                    // Any matching row clears the error. No match leaves the error that
                    // formValuesValid later reads.
                    if (dsPLZ.Tables[0].Select("PLZ=" + plzCombo.Text.Trim()).Length != 0)
                    {
                        errorProvider1.SetError(plzCombo, string.Empty);
                    }
                    else
                    {
                        errorProvider1.SetError(plzCombo, "Die Postleitzahl wird nicht verwendet.");    
                    }
                }
            }
        }

        private void rbCheckChanged(object sender, System.EventArgs e)
        {
        }

        private void checkBoxKursCheckedChanged(object sender, System.EventArgs e)
        {
            // Course appointments are theory only. Checking the box sets the KURSHELFER category,
            // selects theory and disables practice.
            if (checkBoxKurs.Checked)
            {
                iModulKategorie = (int) GlobalStatics.MODUL_KATEGORIE.KURSHELFER;
                rbPraktisch.Checked = false;
                rbPraktisch.Enabled = false;
                rbTheoretisch.Checked = true;
            }
            else
            {
                // Unchecking sets the WEITERBILDNER category and enables practice again, but
                // leaves theory selected.
                iModulKategorie = (int)GlobalStatics.MODUL_KATEGORIE.WEITERBILDNER;
                rbPraktisch.Enabled = true;
            }
        }
        /// <summary>
        /// Bei statewechsel vom anwendungsfall werden sie kursprüfungen disabled
        /// </summary>
        /// <param name="bStatus"></param>
        private void chboxCheckCourses(bool bStatus)
        {
            // Only true has an effect. Setting Checked raises checkBoxKursCheckedChanged when the
            // state changes, which sets the category and selects theory. False leaves the check
            // box as the caller set it.
            if (bStatus)
            {
                checkBoxKurs.Checked = true; // set checkbox to true
                checkBoxKurs.Enabled = false; // disable to check
                rbPraktisch.Enabled = false;
            }
        }
        #endregion
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit dispose. The container holds the
			// ErrorProvider created with it.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region Windows Form Designer generated code
        private void initializeComponents()
        {
            // The container created here receives the ErrorProvider, which lets Dispose release
            // it.
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamAppointmentForm));
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.btnUebernehmen = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.lblDatum = new System.Windows.Forms.Label();
            this.lblUhrzeit = new System.Windows.Forms.Label();
            this.txtUhrzeit = new System.Windows.Forms.MaskedTextBox();
            this.lblStrasse = new System.Windows.Forms.Label();
            this.txtStrasse = new System.Windows.Forms.TextBox();
            this.lblOrt = new System.Windows.Forms.Label();
            this.lblPlz = new System.Windows.Forms.Label();
            this.txtOrt = new System.Windows.Forms.TextBox();
            this.rbTheoretisch = new System.Windows.Forms.RadioButton();
            this.rbPraktisch = new System.Windows.Forms.RadioButton();
            this.txtTerminnummer = new System.Windows.Forms.TextBox();
            this.plzCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            // Registered with components, so Dispose releases it together with the form.
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxKurs = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.plzCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSchliessen.Location = new System.Drawing.Point(314, 182);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(75, 23);
            this.btnSchliessen.TabIndex = 8;
            this.btnSchliessen.Text = "Abbrechen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Location = new System.Drawing.Point(233, 182);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(75, 23);
            this.btnUebernehmen.TabIndex = 7;
            this.btnUebernehmen.Text = "Speichern";
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.AccessibleDescription = "";
            // Both arrow buttons start disabled, and only edit mode enables them.
            this.btnPrev.Enabled = false;
            this.btnPrev.Location = new System.Drawing.Point(12, 185);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(23, 20);
            this.btnPrev.TabIndex = 8;
            this.btnPrev.Text = "<";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleDescription = "";
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(32, 185);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 20);
            this.btnNext.TabIndex = 9;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.prevNextButton_Click);
            // 
            // dtpDatum
            // 
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDatum.Location = new System.Drawing.Point(82, 15);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(87, 20);
            this.dtpDatum.TabIndex = 0;
            this.dtpDatum.Value = new System.DateTime(2006, 10, 23, 0, 0, 0, 0);
            this.dtpDatum.Leave += new System.EventHandler(this.rbCheckChanged);
            // 
            // lblDatum
            // 
            this.lblDatum.AutoSize = true;
            this.lblDatum.Location = new System.Drawing.Point(35, 19);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(41, 13);
            this.lblDatum.TabIndex = 5;
            this.lblDatum.Text = "Datum:";
            // 
            // lblUhrzeit
            // 
            this.lblUhrzeit.AutoSize = true;
            this.lblUhrzeit.Location = new System.Drawing.Point(180, 18);
            this.lblUhrzeit.Name = "lblUhrzeit";
            this.lblUhrzeit.Size = new System.Drawing.Size(43, 13);
            this.lblUhrzeit.TabIndex = 6;
            this.lblUhrzeit.Text = "Uhrzeit:";
            // 
            // txtUhrzeit
            // 
            this.txtUhrzeit.Location = new System.Drawing.Point(229, 15);
            // Fixed two-digit hour and minute positions. The save handler splits this text at the
            // colon.
            this.txtUhrzeit.Mask = "00:00";
            this.txtUhrzeit.Name = "txtUhrzeit";
            this.txtUhrzeit.Size = new System.Drawing.Size(37, 20);
            this.txtUhrzeit.TabIndex = 1;
            this.txtUhrzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // With this type set, leaving the field raises TypeValidationCompleted, which checks
            // that the text forms a valid time.
            this.txtUhrzeit.ValidatingType = typeof(System.DateTime);
            this.txtUhrzeit.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.txtUhrzeit_TypeValidationCompleted);
            // 
            // lblStrasse
            // 
            this.lblStrasse.AutoSize = true;
            this.lblStrasse.Location = new System.Drawing.Point(292, 19);
            this.lblStrasse.Name = "lblStrasse";
            this.lblStrasse.Size = new System.Drawing.Size(49, 13);
            this.lblStrasse.TabIndex = 8;
            this.lblStrasse.Text = "Standort:";
            // 
            // txtStrasse
            // 
            this.txtStrasse.Location = new System.Drawing.Point(82, 49);
            // Street text is limited to 50 characters.
            this.txtStrasse.MaxLength = 50;
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Size = new System.Drawing.Size(307, 20);
            this.txtStrasse.TabIndex = 3;
            this.txtStrasse.Leave += new System.EventHandler(this.txtStrasse_Leave);
            // 
            // lblOrt
            // 
            this.lblOrt.AutoSize = true;
            this.lblOrt.Location = new System.Drawing.Point(35, 52);
            this.lblOrt.Name = "lblOrt";
            this.lblOrt.Size = new System.Drawing.Size(41, 13);
            this.lblOrt.TabIndex = 13;
            this.lblOrt.Text = "Straße:";
            // 
            // lblPlz
            // 
            this.lblPlz.AutoSize = true;
            this.lblPlz.Location = new System.Drawing.Point(32, 76);
            this.lblPlz.Name = "lblPlz";
            this.lblPlz.Size = new System.Drawing.Size(43, 13);
            this.lblPlz.TabIndex = 14;
            this.lblPlz.Text = "Postleit.:";
            // 
            // txtOrt
            // 
            this.txtOrt.Enabled = false;
            this.txtOrt.Location = new System.Drawing.Point(196, 76);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Size = new System.Drawing.Size(193, 20);
            this.txtOrt.TabIndex = 5;
            // 
            // rbTheoretisch
            // 
            this.rbTheoretisch.AutoSize = true;
            this.rbTheoretisch.Checked = true;
            this.rbTheoretisch.Location = new System.Drawing.Point(9, 19);
            this.rbTheoretisch.Name = "rbTheoretisch";
            this.rbTheoretisch.Size = new System.Drawing.Size(61, 17);
            this.rbTheoretisch.TabIndex = 5;
            this.rbTheoretisch.TabStop = true;
            this.rbTheoretisch.Text = "Theorie";
            this.rbTheoretisch.UseVisualStyleBackColor = true;
            // 
            // rbPraktisch
            // 
            this.rbPraktisch.AutoSize = true;
            this.rbPraktisch.Location = new System.Drawing.Point(9, 42);
            this.rbPraktisch.Name = "rbPraktisch";
            this.rbPraktisch.Size = new System.Drawing.Size(53, 17);
            this.rbPraktisch.TabIndex = 6;
            this.rbPraktisch.Text = "Praxis";
            this.rbPraktisch.UseVisualStyleBackColor = true;
            // 
            // txtTerminnummer
            // 
            this.txtTerminnummer.Location = new System.Drawing.Point(348, 15);
            // Two characters at most, which together with the Leave check keeps numbers between 1
            // and 99.
            this.txtTerminnummer.MaxLength = 2;
            this.txtTerminnummer.Name = "txtTerminnummer";
            this.txtTerminnummer.Size = new System.Drawing.Size(41, 20);
            this.txtTerminnummer.TabIndex = 2;
            this.txtTerminnummer.Leave += new System.EventHandler(this.txtTerminnummer_Leave);
            // 
            // plzCombo
            // 
            this.plzCombo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.plzCombo.DisplayMember = "";
            this.plzCombo.Location = new System.Drawing.Point(82, 76);
            // Four characters at most for a postal code.
            this.plzCombo.MaxLength = 4;
            this.plzCombo.Name = "plzCombo";
            this.plzCombo.Size = new System.Drawing.Size(91, 21);
            this.plzCombo.TabIndex = 4;
            this.plzCombo.ValueMember = "";
            // Choosing a row fills the place field, and leaving the combo validates the code
            // against dsPLZ.
            this.plzCombo.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.flightSchoolLinkArgs);
            this.plzCombo.Leave += new System.EventHandler(this.plzCombo_Leave);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbTheoretisch);
            this.groupBox1.Controls.Add(this.rbPraktisch);
            this.groupBox1.Location = new System.Drawing.Point(79, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(90, 71);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Typ";
            // 
            // checkBoxKurs
            // 
            this.checkBoxKurs.AutoSize = true;
            this.checkBoxKurs.Location = new System.Drawing.Point(186, 124);
            this.checkBoxKurs.Name = "checkBoxKurs";
            this.checkBoxKurs.Size = new System.Drawing.Size(82, 17);
            this.checkBoxKurs.TabIndex = 21;
            this.checkBoxKurs.Text = "Sicherheit ";
            this.checkBoxKurs.UseVisualStyleBackColor = true;
            this.checkBoxKurs.CheckedChanged += new System.EventHandler(this.checkBoxKursCheckedChanged);
            // 
            // ExamAppointmentForm
            // 
            this.AcceptButton = this.btnUebernehmen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSchliessen;
            this.ClientSize = new System.Drawing.Size(418, 217);
            this.Controls.Add(this.checkBoxKurs);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.plzCombo);
            this.Controls.Add(this.txtTerminnummer);
            this.Controls.Add(this.txtOrt);
            this.Controls.Add(this.lblPlz);
            this.Controls.Add(this.lblOrt);
            this.Controls.Add(this.txtStrasse);
            this.Controls.Add(this.lblStrasse);
            this.Controls.Add(this.txtUhrzeit);
            this.Controls.Add(this.lblUhrzeit);
            this.Controls.Add(this.lblDatum);
            this.Controls.Add(this.dtpDatum);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Pruefungstermin - kern.getWhiteList";
            this.Text = "Fahrprüfungstermin";
            // The Load handler applies the mode again after the controls exist.
            this.Load += new System.EventHandler(this.Pruefungstermin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.plzCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
