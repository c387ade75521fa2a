/*
 * Builds a printable exam protocol report: a header with the exam title, start time and duration,
 * a detail area laid out in code, and a footer with the candidate, classes, measured duration and
 * sheet number. BuildReport is the single entry point and must run before the report is rendered.
 * It fills the fixed labels, then calls CreateKlassenAndLine and CreateInitLine in that order.
 * Both place controls by hand through a shared cursor (_CurrTop for the vertical position,
 * _LeftColCounter for the horizontal one), so each step starts where the last one stopped.
 * createPicture also moves that cursor while it builds the answer-mark pictures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DataDynamics.ActiveReports;
using System.Data;
using FahrpruefungVerwaltung;

public sealed class ExamProtocolReport : DataDynamics.ActiveReports.ActiveReport3
{
	private DataDynamics.ActiveReports.PageHeader ReportHeader;
	private DataDynamics.ActiveReports.Detail Detail;
	private DataDynamics.ActiveReports.PageFooter ReportFooter;
	private System.ComponentModel.Container components;
	private DataDynamics.ActiveReports.Label lblDaten;
	private DataDynamics.ActiveReports.Label lblDa;
	private DataDynamics.ActiveReports.Line line7;
	private DataDynamics.ActiveReports.Line line11;
	private DataDynamics.ActiveReports.Label label11;
	private DataDynamics.ActiveReports.Label label14;
	private DataDynamics.ActiveReports.Label lblDauer;
	private DataDynamics.ActiveReports.Label lblBlattnummer;
	private DataDynamics.ActiveReports.Label lblZugelassen;
	private DataDynamics.ActiveReports.Picture picture3;
	private DataDynamics.ActiveReports.Label lblUnterschriftDarf;
	private DataDynamics.ActiveReports.Picture picture2;
	private DataDynamics.ActiveReports.Label lblDatum;
	private DataDynamics.ActiveReports.Label lblDarf;
	private DataDynamics.ActiveReports.Picture picture1;

	/// <summary>
	/// Holds the class list passed to BuildReport. Both layout methods walk it after BuildReport
	/// has replaced it.
	/// </summary>
	private System.Collections.ArrayList _klassenList = new System.Collections.ArrayList();
	/// <summary>
	/// Layout constants are in report units (inches, matching the 6.27 print width). _LeftFalsch is
	/// the left indent, _TopLeftFalsch is the row height and _LeftAbfrage is the gap added after
	/// each row or column.
	/// </summary>
	private float _LeftKlasse = 0.05f;
	private float _LeftAbfrage = 0.05f;
	private float _LeftColCounter = 0f;
	private float _LeftFalsch = 0.13f;
	private float _TopLeftFalsch = 0.2f;
	private float _Left = 0f;
	/// <summary>
	/// This is the running vertical cursor shared by every layout method. It is only ever
	/// increased, so the order of calls fixes where each block appears.
	/// </summary>
	private float _CurrTop = 0f;
	/// <summary>
	/// Counts footer prints. It starts at 0 when the object is constructed and is not reset by
	/// BuildReport.
	/// </summary>
	private int _Seite = 0;
	private System.Data.DataSet schwierigkeitsklasse;

	/// <summary>
	/// The designer sets up the fixed header and footer controls, so BuildReport can only change
	/// their texts afterwards.
	/// </summary>
	public ExamProtocolReport()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
	}

	/// <summary>
	/// Fills the report for one exam and its class list. invTeilnahme adds a suffix to the title
	/// and addWdhName adds a prefix. Because the suffix is appended before the prefix is inserted
	/// at index 0, both flags together produce "Wiederholung: " + title + suffix.
	/// </summary>
	public void BuildReport( Pruefung_Theorie aPT, System.Collections.ArrayList klassenList, bool invTeilnahme, bool addWdhName)
	{
		this._klassenList = klassenList;

		int DauerInMin;
		string klassenText;
		Business busines = new Business();
		System.Data.DataSet getpruefung_theorie_AllFuromPruefstelleResult = busines.GetAllFromPruefstelle();
		this.schwierigkeitsklasse = busines.GetAllFromSchwierigkeitsklassen();
		#region calc

		// Adds up the time spent on every question of every class, counting from DateTime's
		// minimum value, so only the hour, minute and second parts carry the total.
		System.DateTime dauerWirklich = new DateTime();
		foreach(Klasse klasses in klassenList)
		{
			foreach(Pruefungsfrage pf in klasses.Fragen)
			{
				dauerWirklich = dauerWirklich.AddSeconds((double)pf.GetDauerInSeconds());
			}
		}
		{
			// Converts the summed time back to seconds. For example, 1:05:07 gives 3600 + 300 + 7
			// = 3907.
			long DauerWirklichInSec = (dauerWirklich.Hour*3600) + (dauerWirklich.Minute*60) + (dauerWirklich.Second);
			DauerInMin = 0;
			int addFuerSprachhelfer = 0;
			// With Sprachhelfer or DgsPruefung set, 20 minutes are added once for each exam model,
			// not once per exam.
			if(aPT.Sprachhelfer || aPT.DgsPruefung)
				addFuerSprachhelfer = 20;
			
			klassenText = string.Empty;
			foreach(Pruefungsmodell aPM in aPT.Pruefungsmodell)
			{
				// Worked example: two models with Gesamtzeit 30 and 45 plus the 20-minute addition
				// give 30+20+45+20 = 115 minutes, and klassenText collects each KlassenText
				// followed by ", ".
				DauerInMin += aPM.Gesamtzeit + addFuerSprachhelfer;
				klassenText += aPM.KlassenText + ", ";
			}

			// Caps the measured duration at the allowed duration. If questions took 7200 s but
			// only 115 min (6900 s) are allowed, the displayed time becomes exactly 115:00.
			if(DauerWirklichInSec > (DauerInMin*60))
			{
				dauerWirklich = new DateTime();
				dauerWirklich = dauerWirklich.AddMinutes(DauerInMin);
			}
			if(invTeilnahme)
				lblDaten.Text += " – nicht zugelassene Kandidaten";
			if(addWdhName)
				lblDaten.Text = lblDaten.Text.Insert(0, "Wiederholung: ");

			// Reads the exam centre number from the first row of the first table. An empty result
			// set makes this line throw.
			lblDa.Text = string.Format("Beginn: {0} Prüfungsdauer: {1} Minuten Pruefstelle-Nr: {2}", aPT.Beginn.ToString("dd.MM.yyyy HH:mm"), DauerInMin, getpruefung_theorie_AllFuromPruefstelleResult.Tables[0].Rows[0]["Pruefstellennummer"]);
			string sDauerSek;
			
			string sLabel = "Kandidat:  {0}, {1}, {2}";
			string vorname = aPT.Antrag.Kandidat.Vorname + " " + aPT.Antrag.Kandidat.Nachname;
			string strasse = aPT.Antrag.Kandidat.Strasse;
			string ort = aPT.Antrag.Kandidat.PLZ + " " + aPT.Antrag.Kandidat.Ort;
			// Pads seconds to two digits, so 7 becomes "07".
			if (dauerWirklich.Second < 10)
				sDauerSek = "0"+dauerWirklich.Second.ToString();
			else
				sDauerSek = dauerWirklich.Second.ToString();

			// Minutes are hours*60 plus minutes, so 1:05:07 prints as "65 Min. 07".
			lblDauer.Text = "Prüfungsdauer: "+((dauerWirklich.Hour*60) + dauerWirklich.Minute)+" Min. "+sDauerSek;
			// Trims the trailing ", " left by the loop above. An empty model list leaves only the
			// label's fixed text.
			label14.Text += " " + klassenText.Trim(new char[]{',', ' '});

			label11.Text = string.Format(sLabel,vorname, strasse, ort);
			// The order matters: CreateInitLine continues from the _CurrTop value left by
			// CreateKlassenAndLine.
			CreateKlassenAndLine();
			CreateInitLine();
		}
		#endregion
	}

	/// <summary>
	/// Lists, for each class, a bold heading followed by the IDs of all its questions in a grid. It
	/// then draws a full-width rule under the grid and sets the detail height to the end of that
	/// rule.
	/// </summary>
	private void CreateKlassenAndLine()
	{
		DataDynamics.ActiveReports.Label klasse;
		DataDynamics.ActiveReports.Line line;
		int index;
		float height = 0.5f;

		this._LeftColCounter = _LeftFalsch;
		// Resets the cursor to the top of the detail section, since _Left is 0.
		this._CurrTop = _Left;
		
		index = 0;
		foreach(Klasse k in this._klassenList)
		{
			klasse = new DataDynamics.ActiveReports.Label();
			klasse.Text = "Klasse: " + k.Kurzzeichen;

			klasse.Style = "font-weight: bold;";
			// The heading sits one row step (0.2 + 0.05) below the cursor, and the cursor is then
			// moved down to it.
			klasse.Location = new PointF(this._LeftFalsch, this._CurrTop + _TopLeftFalsch + _LeftAbfrage);
			klasse.Width = 1.5f;
			
			this.Detail.Controls.Add(klasse);
			
			this._CurrTop += this._TopLeftFalsch + _LeftAbfrage;
			this._LeftColCounter = _LeftFalsch;
			index = 0;
			foreach(Pruefungsfrage p in k.Fragen)
			{
				klasse = new DataDynamics.ActiveReports.Label();
				klasse.Text = p.HauptFrage.Id.ToString();
				klasse.Width = height;
				klasse.Height = _TopLeftFalsch;
				klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
				// Every 11th question starts a new row 0.25 lower at the left indent. The other
				// questions move 0.55 to the right. Index 0 lands at x 0.13 and index 10 at 0.13 +
				// 10*0.55 = 5.63, and index 11 wraps. index is reset for each class, so each class
				// starts a fresh row.
				if((index)%11 == 0)
				{
					this._LeftColCounter = _LeftFalsch;
					this._CurrTop = this._CurrTop + this._TopLeftFalsch + _LeftAbfrage;
				}
				else
					this._LeftColCounter = this._LeftColCounter + height + _LeftAbfrage;
				index++;
				klasse.Location = new PointF(_LeftColCounter, this._CurrTop);
				this.Detail.Controls.Add(klasse);
			}
		}
		
		// The rule is drawn one row step below the last question row. A class with no questions
		// still leaves its heading and this spacing.
		this._CurrTop += this._TopLeftFalsch + _LeftAbfrage;
		line = new DataDynamics.ActiveReports.Line();
		line.LineWeight = 1f;
		line.X1 = 0f;
		line.X2 = 6.25f;
		line.Y1 = this._CurrTop;
		line.Y2 = this._CurrTop;
		this.Detail.Controls.Add(line);
		
		this.Detail.Height = this._CurrTop;
	}
	/// <summary>
	/// Writes the header row and then one row for each wrong question (FalscheFragen) of each
	/// class. Each cell's width plus the 0.05 gap matches the header column built in
	/// CreateKopfzeile, so the two must be changed together.
	/// </summary>
	private void CreateInitLine()
	{
		CreateKopfzeile();

		DataDynamics.ActiveReports.Label klasse = null;

		foreach(Klasse kl in this._klassenList)
		{
			foreach(Pruefungsfrage p in kl.FalscheFragen)
			{
				// Each row starts again at the left indent. _CurrTop moves down 0.25 only after
				// the whole row has been placed.
				this._LeftColCounter = _LeftFalsch;

				klasse = new DataDynamics.ActiveReports.Label();
				klasse.Text = p.HauptFrage.Id.ToString();
				klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
				klasse.Size = new System.Drawing.SizeF(0.5f, _TopLeftFalsch);
				klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
				this.Detail.Controls.Add(klasse);

				this._LeftColCounter += klasse.Width + _LeftAbfrage;

				klasse = new DataDynamics.ActiveReports.Label();
				klasse.Text = kl.Kurzzeichen;
				klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
				klasse.Size = new System.Drawing.SizeF(0.5f, _TopLeftFalsch);
				klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
				this.Detail.Controls.Add(klasse);
	
				this._LeftColCounter += klasse.Width + _LeftAbfrage;

				klasse = new DataDynamics.ActiveReports.Label();
				klasse.Text = p.HauptFrage.Themagruppen_ID.ToString();
				klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
				klasse.Size = new System.Drawing.SizeF(0.4f, _TopLeftFalsch);
				klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
				this.Detail.Controls.Add(klasse);

				this._LeftColCounter += klasse.Width + _LeftAbfrage;

				klasse = new DataDynamics.ActiveReports.Label();
				klasse.Text = p.HauptFrage.Themen_ID.ToString();
				klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
				klasse.Size = new System.Drawing.SizeF(0.5f, _TopLeftFalsch);
				klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
				this.Detail.Controls.Add(klasse);

				this._LeftColCounter += klasse.Width + _LeftAbfrage;

				// This label is added even when the question has no image. The empty cell keeps
				// the column position for the cells after it.
				klasse = new DataDynamics.ActiveReports.Label();
				if(p.HauptFrage.hasImage())
				{
					try
					{
						string fullPath = p.HauptFrage.GetFilenameByID(p.HauptFrage.Bildklein_ID);
						klasse.Text = System.IO.Path.GetFileNameWithoutExtension(fullPath);
						// Drops the extension and then the last character, so a file named
						// 1234a.png would show as "1234". If that throws, for example on an empty
						// or null name, the full name returned by GetFilenameByID is shown
						// instead.
						klasse.Text = klasse.Text.Substring(0,klasse.Text.Length - 1); //letzter Index
					}
					catch
					{
						klasse.Text = p.HauptFrage.GetFilenameByID(p.HauptFrage.Bildklein_ID);
					}
				}
				klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
				klasse.Size = new System.Drawing.SizeF(1f, _TopLeftFalsch);
				klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
				this.Detail.Controls.Add(klasse);

				this._LeftColCounter += klasse.Width + _LeftAbfrage;

				klasse = new DataDynamics.ActiveReports.Label();
				try
				{
					if(schwierigkeitsklasse != null)
					{
						System.Data.DataTable t = schwierigkeitsklasse.Tables[0];

						// Looks up the difficulty row by Id with a DataTable filter expression and
						// shows its Kurzzeichen. If there is no match, no table, or any exception,
						// it falls back to the raw Schwierigkeitsklasse_ID.
						System.Data.DataRow[] result = t.Select("Id = " + p.HauptFrage.Schwierigkeitsklasse_ID.ToString().Trim());
						if ((result != null) && (result.Length > 0))
						{
							klasse.Text = result[0]["Kurzzeichen"].ToString();
						}
						else
						{
							klasse.Text = p.HauptFrage.Schwierigkeitsklasse_ID.ToString();
						}
					}
					else
					{
						klasse.Text = p.HauptFrage.Schwierigkeitsklasse_ID.ToString();
					}
				}
				catch
				{
					klasse.Text = p.HauptFrage.Schwierigkeitsklasse_ID.ToString();
				}
				klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
				klasse.Size = new System.Drawing.SizeF(0.3f, _TopLeftFalsch);
				klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
				this.Detail.Controls.Add(klasse);

				this._LeftColCounter += klasse.Width + _LeftAbfrage;


				// Each call places a mark at the current cursor and moves it 0.35 to the right.
				// The four calls line up with the V1 to V4 header columns (0.3 wide + 0.05 gap).
				this.Detail.Controls.Add(this.createPicture(p.HauptFrage.Richtig1 , p.Antwort1));

				this.Detail.Controls.Add(this.createPicture(p.HauptFrage.Richtig2 , p.Antwort2));

				this.Detail.Controls.Add(this.createPicture(p.HauptFrage.Richtig3 , p.Antwort3));

				this.Detail.Controls.Add(this.createPicture(p.HauptFrage.Richtig4 , p.Antwort4));

				klasse = new DataDynamics.ActiveReports.Label();
				klasse.Text = p.Dauer;
				klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
				klasse.Size = new System.Drawing.SizeF(0.4f, _TopLeftFalsch);
				klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
				this.Detail.Controls.Add(klasse);

				this._LeftColCounter += klasse.Width + _LeftAbfrage;
				
				klasse = new DataDynamics.ActiveReports.Label();
				klasse.Text = p.HauptFrage.getErreichbarePunkte().ToString();
				klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
				klasse.Size = new System.Drawing.SizeF(0.4f, _TopLeftFalsch);
				klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
				this.Detail.Controls.Add(klasse);

				this._CurrTop += this._TopLeftFalsch + _LeftAbfrage;
			}
		}
		
		// Replaces the height set by CreateKlassenAndLine, adding 0.75 below the last row.
		this.Detail.Height = this._CurrTop + 0.75f;
	}

	/// <summary>
	/// Moves the cursor one row step down and writes a bold "Kopfzeile" title and the column
	/// captions at the widths the data rows use. It then draws a rule, leaving _CurrTop one row
	/// step below the rule so the first data row starts there.
	/// </summary>
	private void CreateKopfzeile()
	{
		this._LeftColCounter = _LeftFalsch;
		this._CurrTop += this._TopLeftFalsch + _LeftAbfrage;

		DataDynamics.ActiveReports.Label klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "Kopfzeile";
		klasse.Style = "font-weight: bold;";
		klasse.Location = new PointF(this._LeftFalsch, _CurrTop);
		klasse.Size = new System.Drawing.SizeF(5f, _TopLeftFalsch);
		this.Detail.Controls.Add(klasse);

		this._CurrTop += this._TopLeftFalsch;

		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "AI";
		klasse.Size = new System.Drawing.SizeF(0.5f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;

		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "Klasse";
		klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
		klasse.Size = new System.Drawing.SizeF(0.5f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;
		
		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "TG";
		klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
		klasse.Size = new System.Drawing.SizeF(0.4f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;

		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "Th.";
		klasse.Size = new System.Drawing.SizeF(0.5f, _TopLeftFalsch);
		klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;
		
		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "Bild-Nr.";
		klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
		klasse.Size = new System.Drawing.SizeF(1f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;

		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "SK";
		klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
		klasse.Size = new System.Drawing.SizeF(0.3f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;

		
		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "V1";
		klasse.Size = new System.Drawing.SizeF(0.3f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;
		
		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "V2";
		klasse.Size = new System.Drawing.SizeF(0.3f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;

		
		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "V3";
		klasse.Size = new System.Drawing.SizeF(0.3f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;

		
		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "V4";
		klasse.Size = new System.Drawing.SizeF(0.3f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;



		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "Dauer(s)";
		klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
		klasse.Size = new System.Drawing.SizeF(0.4f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);

		this._LeftColCounter += klasse.Width + _LeftAbfrage;
		

		klasse = new DataDynamics.ActiveReports.Label();
		klasse.Text = "P";
		klasse.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
		klasse.Size = new System.Drawing.SizeF(0.4f, _TopLeftFalsch);
		klasse.Location = new PointF(this._LeftColCounter, _CurrTop);
		this.Detail.Controls.Add(klasse);
		
		this._LeftColCounter += klasse.Width + _LeftAbfrage;

		this._CurrTop += this._TopLeftFalsch + _LeftAbfrage;
		DataDynamics.ActiveReports.Line line = new DataDynamics.ActiveReports.Line();
		line.X1 = 0f;
		line.X2 = 6.25f;
		line.Y1 = this._CurrTop;
		line.Y2 = this._CurrTop;
		line.LineWeight = 1f;
		this.Detail.Controls.Add(line);
		this._CurrTop += this._TopLeftFalsch + _LeftAbfrage;
	}
	
	
	/// <summary>
	/// Builds a 0.2-square mark at the current cursor. The icon is chosen from four by the
	/// combination of r (passed HauptFrage.RichtigN) and a (passed AntwortN). The position is
	/// captured before the cursor moves 0.35 right. If loading an icon throws, the exception is
	/// logged to the database and null is returned.
	/// </summary>
	private DataDynamics.ActiveReports.Picture createPicture(bool r , bool a)
	{
		DataDynamics.ActiveReports.Picture p =  new DataDynamics.ActiveReports.Picture();

		p.Size = new System.Drawing.SizeF(0.2f , 0.2f);
		p.Location = new PointF(_LeftColCounter , _CurrTop);

		this._LeftColCounter += _LeftAbfrage + 0.3f; 

		try
		{

			if(r)
			{
				if(a)
					p.Image = ImageResources.GetIcon05().ToBitmap();
				else
					p.Image = ImageResources.GetIcon04().ToBitmap();
			}
			else
			{
				if(a)
					p.Image = ImageResources.GetIcon07().ToBitmap();
				else
					p.Image = ImageResources.GetIcon06().ToBitmap();
			}
			return p;
		}
		catch(Exception ex)
		{
			ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.EXC, "CreatePicture", "Exception : " + ex.Message);
			ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.EXC, "CreatePicture", "Exception : " + ex.StackTrace);
			return null;
		}
	}
	/// <summary>
	/// Builds a stretched 1 x 0.75 picture at the cursor from the large image file under
	/// BilderPath\B2. It only loads when Bildgross_ID is positive and a file name is found. A name
	/// without ".png" is first run through encodeContentByPhrase and then given that extension. It
	/// returns null when no image applies or when loading throws, and logs the exception.
	/// </summary>
	private DataDynamics.ActiveReports.Picture createImage(Pruefungsfrage p)
	{
		try
		{
			DataDynamics.ActiveReports.Picture img = new DataDynamics.ActiveReports.Picture();
			img.Size = new System.Drawing.SizeF(1f, 0.75f);
			img.Location = new PointF(this._LeftColCounter, this._CurrTop);
			img.SizeMode = SizeModes.Stretch;

			string z;
			string path = InstanceSettings.BilderPath + "B2\\";
			if (p.HauptFrage.Bildgross_ID > 0)
			{
				z = p.HauptFrage.GetFilenameByID(p.HauptFrage.Bildgross_ID);
				if (!string.IsNullOrEmpty(z))
				{
					string name = z;
					if (!name.EndsWith(".png"))
						name = GARTELIXUtility.XML.XMLTransport.encodeContentByPhrase(name, GARTELIX.Global.GlobalStatics.getSpecialData("B2"), true) + ".png";
					img.Image = System.Drawing.Image.FromFile(path + name);
					return img; 
				}
			}
		}
		catch(Exception ex)
		{
			ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.EXC, "CreateImage", "Exception : " + ex.Message);
			ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.EXC, "CreateImage", "Exception : " + ex.StackTrace);
		}
		return null;
	}

	/// <summary>
	/// Wired to the footer's BeforePrint, so the sheet number rises by one each time the footer is
	/// printed, giving "Blatt 1", "Blatt 2" and so on.
	/// </summary>
	private void PruefungProtokoll_Theorie_PageStart(object sender, System.EventArgs eArgs)
	{
		this._Seite += 1;
		this.lblBlattnummer.Text = "Blatt " + this._Seite.ToString();
	}

	#region Vom Komponenten-Designer generierter Code
	/// <summary>
	/// Sets up the three sections (page header, Detail with height 0 that BuildReport fills, and a
	/// fixed-height footer), A4 paper with 0.5 top and bottom margins, the named styles, and the
	/// footer's BeforePrint handler.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamProtocolReport));
		this.ReportHeader = new DataDynamics.ActiveReports.PageHeader();
		this.lblDaten = new DataDynamics.ActiveReports.Label();
		this.lblDa = new DataDynamics.ActiveReports.Label();
		this.line7 = new DataDynamics.ActiveReports.Line();
		this.Detail = new DataDynamics.ActiveReports.Detail();
		this.ReportFooter = new DataDynamics.ActiveReports.PageFooter();
		this.line11 = new DataDynamics.ActiveReports.Line();
		this.label11 = new DataDynamics.ActiveReports.Label();
		this.label14 = new DataDynamics.ActiveReports.Label();
		this.lblDauer = new DataDynamics.ActiveReports.Label();
		this.lblBlattnummer = new DataDynamics.ActiveReports.Label();
		this.lblZugelassen = new DataDynamics.ActiveReports.Label();
		this.lblUnterschriftDarf = new DataDynamics.ActiveReports.Label();
		this.lblDatum = new DataDynamics.ActiveReports.Label();
		this.lblDarf = new DataDynamics.ActiveReports.Label();
		this.picture3 = new DataDynamics.ActiveReports.Picture();
		this.picture2 = new DataDynamics.ActiveReports.Picture();
		this.picture1 = new DataDynamics.ActiveReports.Picture();
		((System.ComponentModel.ISupportInitialize)(this.lblDaten)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblDa)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblDauer)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblBlattnummer)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblZugelassen)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblUnterschriftDarf)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lblDarf)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.picture3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		// 
		// ReportHeader
		// 
		this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.lblDaten,
																						this.lblDa,
																						this.line7});
		this.ReportHeader.Height = 1.0625F;
		this.ReportHeader.Name = "ReportHeader";
		// 
		// lblDaten
		// 
		this.lblDaten.Border.BottomColor = System.Drawing.Color.Black;
		this.lblDaten.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDaten.Border.LeftColor = System.Drawing.Color.Black;
		this.lblDaten.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDaten.Border.RightColor = System.Drawing.Color.Black;
		this.lblDaten.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDaten.Border.TopColor = System.Drawing.Color.Black;
		this.lblDaten.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDaten.ClassName = "Heading1";
		this.lblDaten.Height = 0.25F;
		this.lblDaten.HyperLink = null;
		this.lblDaten.Left = 0F;
		this.lblDaten.Name = "lblDaten";
		this.lblDaten.Style = "text-align: center; font-size: 12pt; font-weight: bold; ";
		this.lblDaten.Text = "Verfassung praktische Fahrprüfung";
		this.lblDaten.Top = 0.13F;
		this.lblDaten.Width = 6.27F;
		// 
		// lblDa
		// 
		this.lblDa.Border.BottomColor = System.Drawing.Color.Black;
		this.lblDa.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDa.Border.LeftColor = System.Drawing.Color.Black;
		this.lblDa.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDa.Border.RightColor = System.Drawing.Color.Black;
		this.lblDa.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDa.Border.TopColor = System.Drawing.Color.Black;
		this.lblDa.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDa.ClassName = "Heading4";
		this.lblDa.Height = 0.25F;
		this.lblDa.HyperLink = null;
		this.lblDa.Left = 0F;
		this.lblDa.Name = "lblDa";
		this.lblDa.Style = "text-align: center; font-size: 10pt; ";
		this.lblDa.Text = "";
		this.lblDa.Top = 0.6875F;
		this.lblDa.Width = 6.25F;
		// 
		// line7
		// 
		this.line7.Border.BottomColor = System.Drawing.Color.Black;
		this.line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.line7.Border.LeftColor = System.Drawing.Color.Black;
		this.line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.line7.Border.RightColor = System.Drawing.Color.Black;
		this.line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.line7.Border.TopColor = System.Drawing.Color.Black;
		this.line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.line7.Height = 0F;
		this.line7.Left = 0F;
		this.line7.LineWeight = 1F;
		this.line7.Name = "line7";
		this.line7.Top = 1F;
		this.line7.Width = 6.25F;
		this.line7.X1 = 0F;
		this.line7.X2 = 6.25F;
		this.line7.Y1 = 1F;
		this.line7.Y2 = 1F;
		// 
		// Detail
		// 
		this.Detail.ColumnSpacing = 0F;
		this.Detail.Height = 0F;
		this.Detail.Name = "Detail";
		// 
		// ReportFooter
		// 
		this.ReportFooter.CanGrow = false;
		this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							this.line11,
																							this.label11,
																							this.label14,
																							this.lblDauer,
																							this.lblBlattnummer,
																							this.lblZugelassen,
																							this.picture3,
																							this.lblUnterschriftDarf,
																							this.picture2,
																							this.lblDatum,
																							this.lblDarf,
																							this.picture1});
		this.ReportFooter.Height = 1.177083F;
		this.ReportFooter.Name = "ReportFooter";
		this.ReportFooter.BeforePrint += new System.EventHandler(this.PruefungProtokoll_Theorie_PageStart);
		// 
		// line11
		// 
		this.line11.Border.BottomColor = System.Drawing.Color.Black;
		this.line11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.line11.Border.LeftColor = System.Drawing.Color.Black;
		this.line11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.line11.Border.RightColor = System.Drawing.Color.Black;
		this.line11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.line11.Border.TopColor = System.Drawing.Color.Black;
		this.line11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.line11.Height = 0F;
		this.line11.Left = 0F;
		this.line11.LineWeight = 1F;
		this.line11.Name = "line11";
		this.line11.Top = 0.5625F;
		this.line11.Width = 6.25F;
		this.line11.X1 = 0F;
		this.line11.X2 = 6.25F;
		this.line11.Y1 = 0.5625F;
		this.line11.Y2 = 0.5625F;
		// 
		// label11
		// 
		this.label11.Border.BottomColor = System.Drawing.Color.Black;
		this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.label11.Border.LeftColor = System.Drawing.Color.Black;
		this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.label11.Border.RightColor = System.Drawing.Color.Black;
		this.label11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.label11.Border.TopColor = System.Drawing.Color.Black;
		this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.label11.Height = 0.1875F;
		this.label11.HyperLink = null;
		this.label11.Left = 0F;
		this.label11.Name = "label11";
		this.label11.Style = "";
		this.label11.Text = "";
		this.label11.Top = 0.625F;
		this.label11.Width = 4.4375F;
		// 
		// label14
		// 
		this.label14.Border.BottomColor = System.Drawing.Color.Black;
		this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.label14.Border.LeftColor = System.Drawing.Color.Black;
		this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.label14.Border.RightColor = System.Drawing.Color.Black;
		this.label14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.label14.Border.TopColor = System.Drawing.Color.Black;
		this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.label14.Height = 0.1875F;
		this.label14.HyperLink = null;
		this.label14.Left = 0F;
		this.label14.Name = "label14";
		this.label14.Style = "";
		this.label14.Text = "Prüfungsdauer in Minuten gesamt:";
		this.label14.Top = 0.25F;
		this.label14.Width = 4F;
		// 
		// lblDauer
		// 
		this.lblDauer.Border.BottomColor = System.Drawing.Color.Black;
		this.lblDauer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDauer.Border.LeftColor = System.Drawing.Color.Black;
		this.lblDauer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDauer.Border.RightColor = System.Drawing.Color.Black;
		this.lblDauer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDauer.Border.TopColor = System.Drawing.Color.Black;
		this.lblDauer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDauer.Height = 0.1875F;
		this.lblDauer.HyperLink = null;
		this.lblDauer.Left = 4.8125F;
		this.lblDauer.Name = "lblDauer";
		this.lblDauer.Style = "font-weight: bold; ";
		this.lblDauer.Text = "Prüfungsdauer: ";
		this.lblDauer.Top = 0.25F;
		this.lblDauer.Width = 1.4375F;
		// 
		// lblBlattnummer
		// 
		this.lblBlattnummer.Border.BottomColor = System.Drawing.Color.Black;
		this.lblBlattnummer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblBlattnummer.Border.LeftColor = System.Drawing.Color.Black;
		this.lblBlattnummer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblBlattnummer.Border.RightColor = System.Drawing.Color.Black;
		this.lblBlattnummer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblBlattnummer.Border.TopColor = System.Drawing.Color.Black;
		this.lblBlattnummer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblBlattnummer.Height = 0.1875F;
		this.lblBlattnummer.HyperLink = null;
		this.lblBlattnummer.Left = 4.8125F;
		this.lblBlattnummer.Name = "lblBlattnummer";
		this.lblBlattnummer.Style = "font-weight: bold; ";
		this.lblBlattnummer.Text = "";
		this.lblBlattnummer.Top = 0.625F;
		this.lblBlattnummer.Width = 1.4375F;
		// 
		// lblZugelassen
		// 
		this.lblZugelassen.Border.BottomColor = System.Drawing.Color.Black;
		this.lblZugelassen.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblZugelassen.Border.LeftColor = System.Drawing.Color.Black;
		this.lblZugelassen.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblZugelassen.Border.RightColor = System.Drawing.Color.Black;
		this.lblZugelassen.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblZugelassen.Border.TopColor = System.Drawing.Color.Black;
		this.lblZugelassen.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblZugelassen.Height = 0.1875F;
		this.lblZugelassen.HyperLink = null;
		this.lblZugelassen.Left = 0F;
		this.lblZugelassen.Name = "lblZugelassen";
		this.lblZugelassen.Style = "";
		this.lblZugelassen.Text = "Datum und Unterschrift der Prüfungsbehörde:";
		this.lblZugelassen.Top = 0.9375F;
		this.lblZugelassen.Width = 0.6875F;
		// 
		// lblUnterschriftDarf
		// 
		this.lblUnterschriftDarf.Border.BottomColor = System.Drawing.Color.Black;
		this.lblUnterschriftDarf.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblUnterschriftDarf.Border.LeftColor = System.Drawing.Color.Black;
		this.lblUnterschriftDarf.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblUnterschriftDarf.Border.RightColor = System.Drawing.Color.Black;
		this.lblUnterschriftDarf.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblUnterschriftDarf.Border.TopColor = System.Drawing.Color.Black;
		this.lblUnterschriftDarf.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblUnterschriftDarf.Height = 0.1875F;
		this.lblUnterschriftDarf.HyperLink = null;
		this.lblUnterschriftDarf.Left = 1F;
		this.lblUnterschriftDarf.Name = "lblUnterschriftDarf";
		this.lblUnterschriftDarf.Style = "";
		this.lblUnterschriftDarf.Text = "Unterschrift/Name PP";
		this.lblUnterschriftDarf.Top = 0.9375F;
		this.lblUnterschriftDarf.Width = 1.0625F;
		// 
		// lblDatum
		// 
		this.lblDatum.Border.BottomColor = System.Drawing.Color.Black;
		this.lblDatum.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDatum.Border.LeftColor = System.Drawing.Color.Black;
		this.lblDatum.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDatum.Border.RightColor = System.Drawing.Color.Black;
		this.lblDatum.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDatum.Border.TopColor = System.Drawing.Color.Black;
		this.lblDatum.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDatum.Height = 0.1875F;
		this.lblDatum.HyperLink = null;
		this.lblDatum.Left = 2.3125F;
		this.lblDatum.Name = "lblDatum";
		this.lblDatum.Style = "";
		this.lblDatum.Text = "Datum";
		this.lblDatum.Top = 0.9375F;
		this.lblDatum.Width = 1.0625F;
		// 
		// lblDarf
		// 
		this.lblDarf.Border.BottomColor = System.Drawing.Color.Black;
		this.lblDarf.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDarf.Border.LeftColor = System.Drawing.Color.Black;
		this.lblDarf.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDarf.Border.RightColor = System.Drawing.Color.Black;
		this.lblDarf.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDarf.Border.TopColor = System.Drawing.Color.Black;
		this.lblDarf.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.lblDarf.Height = 0.1875F;
		this.lblDarf.HyperLink = null;
		this.lblDarf.Left = 3.6875F;
		this.lblDarf.Name = "lblDarf";
		this.lblDarf.Style = "";
		this.lblDarf.Text = "Datum und Unterschrift des Beifahrers:";
		this.lblDarf.Top = 0.9375F;
		this.lblDarf.Width = 1.375F;
		// 
		// picture3
		// 
		this.picture3.Border.BottomColor = System.Drawing.Color.Black;
		this.picture3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture3.Border.LeftColor = System.Drawing.Color.Black;
		this.picture3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture3.Border.RightColor = System.Drawing.Color.Black;
		this.picture3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture3.Border.TopColor = System.Drawing.Color.Black;
		this.picture3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture3.Height = 0.2F;
		this.picture3.Image = ((System.Drawing.Image)(resources.GetObject("picture3.Image")));
		this.picture3.ImageData = ((System.IO.Stream)(resources.GetObject("picture3.ImageData")));
		this.picture3.Left = 0.75F;
		this.picture3.LineWeight = 0F;
		this.picture3.Name = "picture3";
		this.picture3.Top = 0.9375F;
		this.picture3.Width = 0.2F;
		// 
		// picture2
		// 
		this.picture2.Border.BottomColor = System.Drawing.Color.Black;
		this.picture2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture2.Border.LeftColor = System.Drawing.Color.Black;
		this.picture2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture2.Border.RightColor = System.Drawing.Color.Black;
		this.picture2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture2.Border.TopColor = System.Drawing.Color.Black;
		this.picture2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture2.Height = 0.2F;
		this.picture2.Image = ((System.Drawing.Image)(resources.GetObject("picture2.Image")));
		this.picture2.ImageData = ((System.IO.Stream)(resources.GetObject("picture2.ImageData")));
		this.picture2.Left = 2.0625F;
		this.picture2.LineWeight = 0F;
		this.picture2.Name = "picture2";
		this.picture2.Top = 0.9375F;
		this.picture2.Width = 0.2F;
		// 
		// picture1
		// 
		this.picture1.Border.BottomColor = System.Drawing.Color.Black;
		this.picture1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture1.Border.LeftColor = System.Drawing.Color.Black;
		this.picture1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture1.Border.RightColor = System.Drawing.Color.Black;
		this.picture1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture1.Border.TopColor = System.Drawing.Color.Black;
		this.picture1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		this.picture1.Height = 0.2F;
		this.picture1.Image = ((System.Drawing.Image)(resources.GetObject("picture1.Image")));
		this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
		this.picture1.Left = 3.4375F;
		this.picture1.LineWeight = 0F;
		this.picture1.Name = "picture1";
		this.picture1.Top = 0.9375F;
		this.picture1.Width = 0.2F;
		// 
		// ExamProtocolReport
		// 
		this.MasterReport = false;
		this.PageSettings.DefaultPaperSize = false;
		this.PageSettings.Margins.Bottom = 0.5F;
		this.PageSettings.Margins.Top = 0.5F;
		this.PageSettings.PaperHeight = 11.69291F;
		this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
		this.PageSettings.PaperWidth = 8.267716F;
		this.PrintWidth = 6.27F;
		this.Sections.Add(this.ReportHeader);
		this.Sections.Add(this.Detail);
		this.Sections.Add(this.ReportFooter);
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; font-variant: normal; font-weigh" +
			"t: normal; font-size: 9pt; ", "Normal"));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-weight: bold; font-size: 12pt; font-style: norma" +
			"l; text-align: center", "Heading1", "Normal"));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Tahoma; font-style: italic; font-variant: normal; font-weig" +
			"ht: bold; font-size: 10pt; ", "Heading4", "Normal"));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Tahoma; font-style: italic; font-variant: normal; font-weig" +
			"ht: normal; font-size: 8.5pt; ", "Note", "Normal"));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Verdana; font-style: normal; font-variant: normal; font-wei" +
			"ght: bold; font-size: 8pt; ", "PageHeader"));
		((System.ComponentModel.ISupportInitialize)(this.lblDaten)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblDa)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblDauer)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblBlattnummer)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblZugelassen)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblUnterschriftDarf)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lblDarf)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.picture3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();

	}
	#endregion

	/// <summary>
	/// Disposes the components container when disposing is true, then lets the base report release
	/// its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose (disposing);
	}
}
