/*
 * Static helpers for a Windows Forms client that exports or prints ActiveReports reports, maps
 * short codes to base and long forms, fills empty fields of exchange objects with defaults, and
 * clears files from a user-chosen drive. Most text, keys, file names and filter parts come from
 * StringLookup.gr, so comparisons and outputs depend on that table. Code resolution is layered:
 * MapToBaseCode normalises a code, MapToLongCode or a DataSet row expands it, TryResolveCode
 * combines both, and ResolveAllCodes runs TryResolveCode per token. ClearDriveFiles builds on
 * SelectDrive, and WriteExamStatistics builds on GetResultText. The class holds two pieces of
 * static state, TableIndexName and silentMode.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Data;
using System.IO;
using FahrpruefungVerwaltung;
using DataDynamics.ActiveReports.Export.Text;
using DataDynamics.ActiveReports.Export.Pdf;
using System.Collections;
using DataDynamics.ActiveReports;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Threading;

public static partial class ExamUtilities
{
    /// <summary>
    /// Initialised once, when the class is first used, from the first element of the shared index
    /// array; an empty array would make every member of this class fail on first use.
    /// </summary>
    public static string TableIndexName = GARTELIXUtility.CrossProjectStatics.TabellenIndex[0];

    /// <summary>
    /// Only read and written through GetSilentMode and SetSilentMode; nothing else in this class
    /// consults it.
    /// </summary>
    private static bool silentMode = false;
    public static bool GetSilentMode() {return silentMode;}
    public static void SetSilentMode(bool value) {silentMode = value;}

    /// <summary>
    /// Wraps cursor changes so that a null control is skipped and any exception from setting the
    /// cursor is ignored, which keeps a cursor problem from aborting an export.
    /// </summary>
    private static void SetCursor(Control control, Cursor cursor)
    {
        try
        {
            if (control != null)
                control.Cursor = cursor;
        }
        catch { }
    }

    /// <summary>
    /// Convenience overload that always runs the report before output.
    /// </summary>
    public static void ExportReport(Control control, ActiveReport3 report, string prefix, string type, bool print)
    { ExportReport(control, report, prefix, type, print, true); }
    /// <summary>
    /// Sends a report to the printer, a preview window, a text file or a PDF file, chosen by
    /// comparing type with lookup strings. An empty type selects the print or preview branch, and a
    /// type that matches none of the branches produces no output. With runReport false, the caller
    /// must already have run the report, because every branch works on report.Document. Exceptions
    /// are logged and not rethrown, and the finally block always restores the default cursor.
    /// </summary>
    public static void ExportReport(Control control, ActiveReport3 report, string prefix, string type, bool print, bool runReport)
    {
        try
        {
            SetCursor(control, Cursors.WaitCursor);

            // The base file name is the report directory, a lookup fragment, the current time
            // formatted by a lookup pattern, another fragment and the prefix; the text and PDF
            // branches append their own extension, so repeated exports differ by timestamp.
            string reportPath = InstanceSettings.ReportDirectory + StringLookup.gr(-613129285) + string.Format(StringLookup.gr(-613060087), DateTime.Now) + StringLookup.gr(-613142475) + prefix;

            if (type == "" || type == StringLookup.gr(-613067308))
            {
                // The printer is reset before the configured default printer and file name are
                // applied, so settings left by an earlier print do not carry over.
                report.Document.ResetPrinter();

                (report.Document.Printer as System.Drawing.Printing.PrintDocument).PrinterSettings.PrinterName = InstanceSettings.DefaultPrinter;
                (report.Document.Printer as System.Drawing.Printing.PrintDocument).PrinterSettings.PrintFileName = prefix;
                report.Document.Name = prefix;

                if (print)
                {
                    if (runReport)
                        report.Run();
                    // Fixed pauses of 250 ms before and 1250 ms after the print call block the
                    // calling thread for at least 1.5 seconds per printed report.
                    Thread.Sleep(250);
                    // Prints with no dialog, so no user confirmation happens here.
                    report.Document.Print(false, false);
                    Thread.Sleep(1250);
                }
                else
                {
                    // The viewer is shown modelessly, so this method returns while the preview is
                    // still open.
                    ReportViewerForm viewer = new ReportViewerForm(report, runReport);
                    viewer.Show();
                }
            }
            else if (type == StringLookup.gr(-613067303))
            {
                if (runReport)
                    report.Run();
                TextExport textExport = new TextExport();
                // The text export is written as Unicode, with fields split by the lookup
                // delimiter.
                textExport.Encoding = System.Text.Encoding.Unicode;
                textExport.TextDelimiter = StringLookup.gr(-613123549);
                textExport.Export(report.Document, reportPath + StringLookup.gr(-613059621));

                // The cursor is reset before the message box, so the wait cursor is not shown
                // while the user reads the confirmation; the finally block resets it again.
                SetCursor(control, Cursors.Default);
                MessageBox.Show(StringLookup.gr(-613059634) + InstanceSettings.ReportDirectory + StringLookup.gr(-613059613),
                                StringLookup.gr(-613131787),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
            else if (type == StringLookup.gr(-613067313))
            {
                if (runReport)
                    report.Run();
                // PDF export uses default PdfExport settings; only the target path varies.
                PdfExport export = new PdfExport();
                export.Export(report.Document, reportPath + StringLookup.gr(-613059682));

                SetCursor(control, Cursors.Default);
                MessageBox.Show(StringLookup.gr(-613059634) + InstanceSettings.ReportDirectory + StringLookup.gr(-613059613),
                                StringLookup.gr(-613131787),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            // Errors are only logged, so callers get no sign that the export failed.
            ServiceLogger.writeInternalErrorMessage(ex, StringLookup.gr(-613059707), StringLookup.gr(-613135151));
        }
        finally
        {
            // Runs after every branch and after exceptions, so the wait cursor never stays on.
            SetCursor(control, Cursors.Default);
        }
    }

    /// <summary>
    /// Shows the drive chooser modally. The chosen drive is read from the form's Tag when the
    /// dialog returns OK; any other result gives null. The cast requires Tag to hold a DriveInfo or
    /// null.
    /// </summary>
    public static DriveInfo SelectDrive(bool option)
    {
        DriveSelectionForm form = new DriveSelectionForm(option);

        if (form.ShowDialog() == DialogResult.OK)
        {
            return (DriveInfo)form.Tag;
        }

        return null;
    }

    /// <summary>
    /// Maps an input code, upper-cased and trimmed, to a base code. Some groups of two to four
    /// synonyms share one base code, and a few keys map to themselves. Any unknown key gives an
    /// empty string, which TryResolveCode treats as failure. A null code throws, because ToUpper is
    /// called on it.
    /// </summary>
    private static string MapToBaseCode(string code, DateTime date)
    {
        string result = string.Empty;
        string key = code.ToUpper().Trim();

        // The first matching branch wins. For example, any of the three keys in the next branch
        // gives the same base code, so later expansion cannot tell them apart.
        if (key == StringLookup.gr(-613127346))
            result = StringLookup.gr(-613127346);
        else if (key == StringLookup.gr(-613127285)
              || key == StringLookup.gr(-613127180)
              || key == StringLookup.gr(-613059656))
            result = StringLookup.gr(-613129249);
        else if (key == StringLookup.gr(-613126475)
              || key == StringLookup.gr(-613059679))
            result = StringLookup.gr(-613126484);
        else if (key == StringLookup.gr(-613059754))
            result = StringLookup.gr(-613126433);
        else if (key == StringLookup.gr(-613123428)
              || key == StringLookup.gr(-613126432))
            result = StringLookup.gr(-613126501);
        else if (key == StringLookup.gr(-613127631)
              || key == StringLookup.gr(-613123451))
            result = StringLookup.gr(-613126410);
        else if (key == StringLookup.gr(-613059745)
              || key == StringLookup.gr(-613059772)
              || key == StringLookup.gr(-613059763)
              || key == StringLookup.gr(-613059726))
            result = StringLookup.gr(-613129257);
        else if (key == StringLookup.gr(-613059717))
            result = StringLookup.gr(-613126789);
        else if (key == StringLookup.gr(-613129682))
            result = StringLookup.gr(-613129682);
        else
            result = string.Empty;

        return result;
    }

    /// <summary>
    /// Expands a base code to its long form by exact, case-sensitive comparison. Every base code
    /// that MapToBaseCode can return has a branch here, and two branches also accept a second,
    /// alternative input. An unknown code gives an empty string.
    /// </summary>
    private static string MapToLongCode(string code, DateTime date)
    {
        if (code == StringLookup.gr(-613127346))
            return StringLookup.gr(-613059744);

        if (code == StringLookup.gr(-613129249))
            return StringLookup.gr(-613059818);

        if (code == StringLookup.gr(-613126484))
            return StringLookup.gr(-613059812);

        if (code == StringLookup.gr(-613126433))
            return StringLookup.gr(-613059838);

        if (code == StringLookup.gr(-613126432) || code == StringLookup.gr(-613126501))
            return StringLookup.gr(-613059832);

        if (code == StringLookup.gr(-613127631) || code == StringLookup.gr(-613126410))
            return StringLookup.gr(-613059778);

        if (code == StringLookup.gr(-613129257))
            return StringLookup.gr(-613059804);

        if (code == StringLookup.gr(-613126789))
            return StringLookup.gr(-613059798);

        if (code == StringLookup.gr(-613129682))
            return StringLookup.gr(-613059376);

        return string.Empty;
    }

    /// <summary>
    /// Resolves without a DataSet: first to the base code, then, when resolve is true, to the long
    /// form from MapToLongCode. Returns true only when the final string is non-empty, so an unknown
    /// code gives false together with an empty out value.
    /// </summary>
    public static bool TryResolveCode(string some, bool resolve, DateTime some2, out string someout)
    {
        someout = MapToBaseCode(some, some2);
        if (resolve)
            someout = MapToLongCode(someout, some2);

        return !string.IsNullOrEmpty(someout);
    }
    /// <summary>
    /// Resolves using a DataSet. The first table is filtered with an expression built around the
    /// raw code, and the first matching row supplies a date parsed from a lookup column. With no
    /// match, the date stays at DateTime's default value. DateTime.Parse throws if that column does
    /// not hold a parsable date.
    /// </summary>
    public static bool TryResolveCode(string some, bool resolve, DataSet ds, out string someout)
    {
        someout = string.Empty;

        DateTime someTime = new DateTime();
        DataRow[] rowzzz = ds.Tables[0].Select(StringLookup.gr(-613059386) + some + StringLookup.gr(-613129666));
        if (rowzzz.Length > 0)
            someTime = DateTime.Parse(rowzzz[0][StringLookup.gr(-613059344)].ToString());

        // Without resolve, this delegates to the DateTime overload, which yields only the base
        // code.
        if (!resolve)
            ExamUtilities.TryResolveCode(some, false, someTime, out someout);
        else
        {
            someout = MapToBaseCode(some, someTime);
            // When the first table has rows, the long text comes from a lookup column of the first
            // row whose filter matches the base code, and it is empty when no row matches. Only an
            // empty table falls back to the built-in MapToLongCode mapping.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow[] rowe = ds.Tables[0].Select(StringLookup.gr(-613059386) + someout + StringLookup.gr(-613129666));
                if (rowe.Length >= 1)
                    someout = rowe[0][StringLookup.gr(-613123608)].ToString();
                else
                    someout = string.Empty;
            }
            else
                someout = ExamUtilities.MapToLongCode(someout, someTime);
        }

        return !string.IsNullOrEmpty(someout);
    }

    /// <summary>
    /// Keeps only the space-separated tokens that occur as a substring of one of six lookup
    /// keywords, after trimming and upper-casing each token. Each keyword can be consumed by one
    /// token only, because a matched keyword is removed from the list. Input equal to one lookup
    /// value after trimming is returned unchanged.
    /// </summary>
    public static string FilterSearchWords(string some)
    {
        if (string.IsNullOrEmpty(some))
            some = string.Empty;
        else
        {
            if (some.Trim().Equals(StringLookup.gr(-613129682)))
                return some;
        }

        // The candidate list is rebuilt on every call, so removals in one call never affect the
        // next.
        ArrayList al = new ArrayList();
        al.Add(StringLookup.gr(-613127346));
        al.Add(StringLookup.gr(-613059346));
        al.Add(StringLookup.gr(-613059439));
        al.Add(StringLookup.gr(-613059451));
        al.Add(StringLookup.gr(-613059404));
        al.Add(StringLookup.gr(-613059400));

        string s1 = string.Empty, s2;
        foreach (string someE in some.Split(' '))
        {
            s2 = string.Empty;

            foreach (string someEntity in al)
            {
                // The test checks whether the token is contained in the keyword, not the other way
                // round. An empty token from two spaces in a row gives an index of 0, so it
                // matches and consumes the first remaining keyword.
                if (someEntity.IndexOf(someE.Trim().ToUpper()) >= 0)
                {
                    s2 = someEntity;
                    // Kept tokens keep their original case and spacing, and each is prefixed with
                    // a lookup separator; the final Trim removes leading or trailing whitespace
                    // from the joined result.
                    s1 = s1 + StringLookup.gr(-613129690) + someE;
                    break;
                }
            }

            if (!string.IsNullOrEmpty(s2))
                al.Remove(s2);
        }

        return s1.Trim();
    }

    /// <summary>
    /// Collapses runs of spaces between words into one lookup separator and, when replaceCodes is
    /// set, rewrites code fragments through a fixed chain of Replace calls. Null, empty or
    /// whitespace-only text gives an empty string.
    /// </summary>
    public static string NormalizeText(string text, bool replaceCodes)
    {
        string result;
        string[] parts = new string[21];
        char[] separators = new char[1];
        result = string.Empty;
        if (!string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(text.Trim()))
        {
            // When one lookup fragment occurs in the text, a related fragment is removed before
            // splitting.
            if (text.IndexOf(StringLookup.gr(-613059679)) > -1)
                text = text.Replace(StringLookup.gr(-613126475), string.Empty);

            text = text.Trim();
            separators[0] = ' ';
            // Empty entries from consecutive spaces are skipped in the next loop, which makes the
            // separator appear only between real words.
            if (text.Length > 0)
                parts = text.Split(separators);
            foreach (string part in parts)
                if (part.Length > 0)
                    result = result.Length == 0 ? part : result + StringLookup.gr(-613152349) + part;
            // The replacements run in order on the growing result, so an earlier replacement's
            // output can be rewritten by a later one. Reordering these lines can change the
            // result.
            if (replaceCodes)
            {
                result = result.Replace(StringLookup.gr(-613127180), StringLookup.gr(-613129249));
                result = result.Replace(StringLookup.gr(-613059656), StringLookup.gr(-613127180));
                result = result.Replace(StringLookup.gr(-613126475), StringLookup.gr(-613059499));
                result = result.Replace(StringLookup.gr(-613059679), StringLookup.gr(-613126484));
                result = result.Replace(StringLookup.gr(-613123428), StringLookup.gr(-613126501));
                result = result.Replace(StringLookup.gr(-613123451), StringLookup.gr(-613126410));
                result = result.Replace(StringLookup.gr(-613059754), StringLookup.gr(-613126433));
                result = result.Replace(StringLookup.gr(-613059745), StringLookup.gr(-613126900));
                result = result.Replace(StringLookup.gr(-613059772), StringLookup.gr(-613126876));
                result = result.Replace(StringLookup.gr(-613059763), StringLookup.gr(-613127555));
                result = result.Replace(StringLookup.gr(-613059726), StringLookup.gr(-613126891));
                result = result.Replace(StringLookup.gr(-613059717), StringLookup.gr(-613126789));
                result = result.Replace(StringLookup.gr(-613139002), StringLookup.gr(-613153203));
                result = result.Replace(StringLookup.gr(-613138955), StringLookup.gr(-613153258));
                result = result.Replace(StringLookup.gr(-613138976), StringLookup.gr(-613059494));
                result = result.Replace(StringLookup.gr(-613139041), StringLookup.gr(-613059519));
            }
        }

        return result;
    }

    /// <summary>
    /// Splits the input on single spaces, resolves each trimmed token to its long form through the
    /// DataSet, and joins the successful results with a lookup separator. Tokens that fail to
    /// resolve are dropped silently. Null or empty input gives an empty string.
    /// </summary>
    public static string ResolveAllCodes(string codes, DataSet lookup)
    {
        string result = string.Empty;

        if (!string.IsNullOrEmpty(codes))
        {
            foreach (string s in codes.Split(' '))
            {
                string s12 = string.Empty;
                if (TryResolveCode(s.Trim(), true, lookup, out s12))
                    result += s12 + StringLookup.gr(-613123549);
            }
            // TrimEnd(';') removes any trailing semicolons after whitespace is trimmed.
            result = result.Trim().TrimEnd(';');
        }

        return result;
    }

    /// <summary>
    /// Scans the whole list and compares each element with ordinal, case-sensitive Equals. Each
    /// element is cast to string, so a non-string element throws InvalidCastException and a null
    /// element throws NullReferenceException.
    /// </summary>
    public static bool ContainsValue(ArrayList some, string some2)
    {
        bool b = false;
        foreach (object o in some)
        {
            if (((string)o).Equals(some2))
                b = true;
        }

        return b;
    }

    /// <summary>
    /// Returns the outdated-subsystem rows for one lookup key, or null when the first table has no
    /// rows, so callers must check for null rather than an empty set.
    /// </summary>
    public static DataSet GetOutdatedSubsystems(Business business)
    {
        DataSet ds = new DataSet();
        ds = business.getVeralteteTeilsystemeWithKennung(StringLookup.gr(-613115562));
        if (ds.Tables[0].Rows.Count <= 0)
            return null;

        return ds;
    }

    /// <summary>
    /// Reads the first testing-station row. When its flag column is true, the timer is enabled and
    /// the interval is set from a minutes column, for example 15 becomes 15 × 60 × 1000 = 900000
    /// ms. When the flag is false, the timer is disabled. With no rows or a DBNull flag, the timer
    /// is left unchanged. A non-numeric minutes value throws from int.Parse.
    /// </summary>
    public static void ConfigureTimer(Business business, System.Windows.Forms.Timer timer)
    {
        DataSet ds = new DataSet();
        ds = business.GetAllFromPruefstelle();
        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][StringLookup.gr(-613066615)] != DBNull.Value)
        {
            if (bool.Parse(ds.Tables[0].Rows[0][StringLookup.gr(-613066615)].ToString()))
            {
                timer.Enabled = true;
                timer.Interval = int.Parse(ds.Tables[0].Rows[0][StringLookup.gr(-613066587)].ToString()) * 60 * 1000;
            }
            else
                timer.Enabled = false;
        }
    }

    /// <summary>
    /// The check uses greater-or-equal, so a class exactly at its limit, for example Prozent 60
    /// with Limit 60, gets the first text.
    /// </summary>
    public static string GetResultText(Klasse klasse)
    {
        if (klasse.Prozent >= klasse.Limit)
            return StringLookup.gr(-613151925);
        else
            return StringLookup.gr(-613151877);
    }

    /// <summary>
    /// Writes one statistics entry per class with its result text, then returns an overall text. A
    /// failed write is ignored so that the remaining classes are still recorded.
    /// </summary>
    public static string WriteExamStatistics(ArrayList ba, int id, Business business)
    {
        bool atLeastOneRejected = false;
        bool allAccepted = true;
        string result = string.Empty;
        foreach (Klasse klasse in ba)
        {
            result = ExamUtilities.GetResultText(klasse);
            try
            {
                business.writeExamResultStatistikInfo(id, klasse.ID, -1, result);
            }
            catch { }

            // allAccepted stays true only while every class has returned the first result text. An
            // empty list leaves it true, so the method then returns that text.
            allAccepted = allAccepted & result.Equals(StringLookup.gr(-613151925));
            atLeastOneRejected = atLeastOneRejected | result.Equals(StringLookup.gr(-613151925));
        }

        if (allAccepted)
            return StringLookup.gr(-613151925);

        if (atLeastOneRejected)
            return StringLookup.gr(-613151979);

        return StringLookup.gr(-613151877);
    }

    public static string GetDefaultText()
    {
        return StringLookup.gr(-613117847);
    }

    /// <summary>
    /// Finds the name of the exam appointment whose date column, formatted with a lookup pattern,
    /// equals the given date formatted the same way, so the pattern decides how precise the match
    /// is. The first matching row wins. With no match, the default text is returned. A new Business
    /// object is created on each call.
    /// </summary>
    public static string GetTermNameForDate(DateTime waspruefung)
    {
        Business business = new Business();
        string resultStr = string.Empty;

        DataTable tblTermine = business.GetAllFromPruefungstermin().Tables[0];
        foreach (DataRow rw in tblTermine.Rows)
        {
            if (DateTime.Parse(rw[StringLookup.gr(-613142455)].ToString()).ToString(StringLookup.gr(-613134580)).Equals(waspruefung.ToString(StringLookup.gr(-613134580))))
            {
                resultStr = rw[StringLookup.gr(-613059468)].ToString();
                break;
            }
        }

        if (string.IsNullOrEmpty(resultStr))
            resultStr = ExamUtilities.GetDefaultText();

        return resultStr;
    }

    /// <summary>
    /// Shows nothing for a null result or an empty message. When an exception is attached, its
    /// message is appended and a warning icon is used; otherwise an information icon is used.
    /// </summary>
    public static void ShowLockResult(LockResult lockResult)
    {
        if (lockResult != null && !string.IsNullOrEmpty(lockResult.Message))
        {
            if (lockResult.Exception != null)
            {
                MessageBox.Show(lockResult.Message + StringLookup.gr(-613059478) + lockResult.Exception.Message, StringLookup.gr(-613132233), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(lockResult.Message, StringLookup.gr(-613131718), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }

    /// <summary>
    /// Rewrites the text in place: one lookup fragment is removed, then four substitutions follow.
    /// RestoreSpecialChars reverses these four substitutions in the same order. A null text throws
    /// inside the try, and the text stays null.
    /// </summary>
    public static void NormalizeSpecialChars(ref string text)
    {
        try
        {
            text = text.Replace(StringLookup.gr(-613059560), string.Empty);
            text = text.Replace(StringLookup.gr(-613059548), StringLookup.gr(-613059118));
            text = text.Replace(StringLookup.gr(-613059135), StringLookup.gr(-613059073));
            text = text.Replace(StringLookup.gr(-613059094), StringLookup.gr(-613059176));
            text = text.Replace(StringLookup.gr(-613059145), StringLookup.gr(-613059165));
        }
        catch { }
    }

    /// <summary>
    /// Fills empty string fields of the proof data and its entries with defaults so they are not
    /// null; an empty class field gets a lookup default instead of an empty string. A null object
    /// counts as success, and false is returned only when an exception occurs.
    /// </summary>
    public static bool EnsureNachweisDefaults(GARTELIX_V3_8.XML_FPV.FSOFSRExchange.NachweisPruefungDaten some)
    {
        try
        {
            if (some == null)
                return true;

            if (string.IsNullOrEmpty(some.StatusMessage))
                some.StatusMessage = string.Empty;


            if (some.NachweisCollection != null && some.NachweisCollection.Count > 0)
            {
                foreach (GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Nachweis n in some.NachweisCollection)
                {
                    if (string.IsNullOrEmpty(n.klasse))
                        n.klasse = StringLookup.gr(-613059234);
                    if (string.IsNullOrEmpty(n.status_code_text))
                        n.status_code_text = string.Empty;
                }
            }

            return true;
        }
        catch { }

        return false;
    }

    /// <summary>
    /// Fills defaults throughout a test-list response and each of its application entries,
    /// including nested person and application data when present. Flags and checksums that are not
    /// marked as specified are set to false or 0, and unspecified status codes are set to Item0. A
    /// null response counts as success, and false means an exception occurred partway, leaving
    /// earlier defaults in place.
    /// </summary>
    public static bool EnsurePruefListeDefaults(GARTELIX_V3_8.XML_FPV.FSOFSRExchange.PruefListe_Response some)
    {
        try
        {
            bool overrideStatus = false;

            if (some == null)
                return true;

            if (string.IsNullOrEmpty(some.Id))
                some.Id = string.Empty;
            if (!some.__StatusCodeSpecified)
                some.StatusCode = GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Status.Item0;
            if (string.IsNullOrEmpty(some.StatusMessage))
                some.StatusMessage = string.Empty;

            // A response status of Item1 is pushed down to every entry in the loop, replacing each
            // entry's own status code.
            if (some.StatusCode == GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Status.Item1)
                overrideStatus = true; 

            if (some != null && some.AntragPruefungCollection != null && some.AntragPruefungCollection.Count > 0)
            {
                foreach (GARTELIX_V3_8.XML_FPV.FSOFSRExchange.AntragPruefung seAP in some.AntragPruefungCollection)
                {
                    if (string.IsNullOrEmpty(seAP.Sprache))
                        seAP.Sprache = string.Empty;
                    if (!seAP.__StatusCodeSpecified)
                        seAP.StatusCode = GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Status.Item0;
                    if (overrideStatus)
                        seAP.StatusCode = GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Status.Item1;
                    // After this line, the message is never null, so the next check fires for
                    // every Item0 entry that had no message and gives it the lookup default text.
                    if (string.IsNullOrEmpty(seAP.StatusMessage))
                        seAP.StatusMessage = string.Empty;
                    if (string.IsNullOrEmpty(seAP.StatusMessage) && seAP.StatusCode == GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Status.Item0)
                        seAP.StatusMessage = StringLookup.gr(-613123446);
                    if (string.IsNullOrEmpty(seAP.Pruefmodellnummer))
                        seAP.Pruefmodellnummer = string.Empty;
                    if (string.IsNullOrEmpty(seAP.Pruefmodellgruppe))
                        seAP.Pruefmodellgruppe = string.Empty;
                    if (string.IsNullOrEmpty(seAP.Antrittnummer))
                        seAP.Antrittnummer = string.Empty;
                    if (!seAP.__SprachhelferSpecified)
                        seAP.Sprachhelfer = false;
                    if (!seAP.__InterAppCheckSumSpecified)
                        seAP.InterAppCheckSum = 0;
                    if (string.IsNullOrEmpty(seAP.IntId))
                        seAP.IntId = string.Empty;


                    if (seAP.PersonPruefung != null)
                    {
                        if (string.IsNullOrEmpty(seAP.PersonPruefung.AdrStaat))
                            seAP.PersonPruefung.AdrStaat = string.Empty;
                        if (string.IsNullOrEmpty(seAP.PersonPruefung.AdrPlz))
                            seAP.PersonPruefung.AdrPlz = string.Empty;
                        if (string.IsNullOrEmpty(seAP.PersonPruefung.AdrOrt))
                            seAP.PersonPruefung.AdrOrt = string.Empty;
                        if (string.IsNullOrEmpty(seAP.PersonPruefung.AdrStaat))
                            seAP.PersonPruefung.AdrStaat = string.Empty;
                    }

                    // Nested defaults are applied only to parts that exist; missing
                    // PersonPruefung, Antrag or Person objects are left null.
                    if (seAP.Antrag != null)
                    {
                        if (string.IsNullOrEmpty(seAP.Antrag.KlassenInBesitz))
                            seAP.Antrag.KlassenInBesitz = string.Empty;
                        if (string.IsNullOrEmpty(seAP.Antrag.Status))
                            seAP.Antrag.Status = string.Empty;
                        if (!seAP.Antrag.__BerufskraftfahrerSpecified)
                            seAP.Antrag.Berufskraftfahrer = false;
                        if (!seAP.Antrag.__InterAppCheckSumSpecified)
                            seAP.Antrag.InterAppCheckSum = 0;

                        if (seAP.Antrag.Person != null)
                        {
                            if (string.IsNullOrEmpty(seAP.Antrag.Person.GebName))
                                seAP.Antrag.Person.GebName = string.Empty;
                            if (string.IsNullOrEmpty(seAP.Antrag.Person.NameVorher))
                                seAP.Antrag.Person.NameVorher = string.Empty;
                            if (string.IsNullOrEmpty(seAP.Antrag.Person.Akadpre))
                                seAP.Antrag.Person.Akadpre = string.Empty;
                            if (string.IsNullOrEmpty(seAP.Antrag.Person.Akadpost))
                                seAP.Antrag.Person.Akadpost = string.Empty;
                            if (string.IsNullOrEmpty(seAP.Antrag.Person.NachweisIdentitaet))
                                seAP.Antrag.Person.NachweisIdentitaet = string.Empty;
                            if (string.IsNullOrEmpty(seAP.Antrag.Person.Blutgruppe))
                                seAP.Antrag.Person.Blutgruppe = string.Empty;
                            if (string.IsNullOrEmpty(seAP.Antrag.Person.VornameVater))
                                seAP.Antrag.Person.VornameVater = string.Empty;
                            if (string.IsNullOrEmpty(seAP.Antrag.Person.VornameMutter))
                                seAP.Antrag.Person.VornameMutter = string.Empty;
                        }

                    }
                }
            }

            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Applies the same defaults as the nested Antrag part of EnsurePruefListeDefaults, but without
    /// null checks. A null argument or null Person throws and returns false. For example, with
    /// Person null, the four application-level fields are already defaulted when false is returned.
    /// </summary>
    public static bool EnsureAntragDefaults(GARTELIX_V3_8.XML_FPV.FSOFSRExchange.Antrag some)
    {
        try
        {
            if (string.IsNullOrEmpty(some.KlassenInBesitz))
                some.KlassenInBesitz = string.Empty;
            if (!some.__BerufskraftfahrerSpecified)
                some.Berufskraftfahrer = false;
            if (string.IsNullOrEmpty(some.Status))
                some.Status = string.Empty;
            if (!some.__InterAppCheckSumSpecified)
                some.InterAppCheckSum = 0;

            if (string.IsNullOrEmpty(some.Person.GebName))
                some.Person.GebName = string.Empty;
            if (string.IsNullOrEmpty(some.Person.NameVorher))
                some.Person.NameVorher = string.Empty;
            if (string.IsNullOrEmpty(some.Person.Akadpost))
                some.Person.Akadpost = string.Empty;
            if (string.IsNullOrEmpty(some.Person.Akadpre))
                some.Person.Akadpre = string.Empty;
            if (string.IsNullOrEmpty(some.Person.NachweisIdentitaet))
                some.Person.NachweisIdentitaet = string.Empty;
            if (string.IsNullOrEmpty(some.Person.Blutgruppe))
                some.Person.Blutgruppe = string.Empty;
            if (string.IsNullOrEmpty(some.Person.VornameVater))
                some.Person.VornameVater = string.Empty;
            if (string.IsNullOrEmpty(some.Person.VornameMutter))
                some.Person.VornameMutter = string.Empty;

            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Replaces three pairs of lookup fragments with two common targets, then applies the reverse
    /// of the four substitutions in NormalizeSpecialChars. A null text throws inside the try, and
    /// the text stays null.
    /// </summary>
    public static void RestoreSpecialChars(ref string text)
    {
        try
        {
            text = text.Replace(StringLookup.gr(-613059257),StringLookup.gr(-613059256));
            text = text.Replace(StringLookup.gr(-613059202), StringLookup.gr(-613059232));
            text = text.Replace(StringLookup.gr(-613059306), StringLookup.gr(-613059256));
            text = text.Replace(StringLookup.gr(-613059301), StringLookup.gr(-613059232));
            text = text.Replace(StringLookup.gr(-613059315), StringLookup.gr(-613059256));
            text = text.Replace(StringLookup.gr(-613059266), StringLookup.gr(-613059232));
			
			text = text.Replace(StringLookup.gr(-613059118), StringLookup.gr(-613059548));
            text = text.Replace(StringLookup.gr(-613059073), StringLookup.gr(-613059135));
            text = text.Replace(StringLookup.gr(-613059176), StringLookup.gr(-613059094));
            text = text.Replace(StringLookup.gr(-613059165), StringLookup.gr(-613059145));
        }
        catch { }
    }

    /// <summary>
    /// Lets the user pick a drive, then deletes known files and one folder from its root and
    /// returns the drive, or null when the user cancels, declines a prompt, the marker check fails
    /// or an error occurs.
    /// </summary>
    public static DriveInfo ClearDriveFiles(bool includeMarkerFile, bool requireMarkerFile)
    {

        DriveInfo dr;

        dr = ExamUtilities.SelectDrive(true);

        if (dr != null)
        {
            // When a marker file is required and missing, the user is told and nothing is deleted.
            // An exception during this check is swallowed, and the deletion continues.
            if (requireMarkerFile)
            {
                string someDefaultReportDirPath;

                try
                {
                    someDefaultReportDirPath = Path.Combine(dr.RootDirectory.FullName, StringLookup.gr(-613148677));
                    if (!File.Exists(someDefaultReportDirPath))
                    {
                        MessageBox.Show(StringLookup.gr(-613120266), StringLookup.gr(-613136156), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return null;
                    }
                }
                catch { }
            }

            try
            {
                bool pError = false;
                // Root files are checked with a case-insensitive StartsWith test against a lookup
                // name, or the marker name when includeMarkerFile is set. Any match sets pError
                // and triggers a confirmation prompt.
                foreach (FileInfo fi in dr.RootDirectory.GetFiles())
                {
                    if (fi.Name.ToLower().StartsWith(StringLookup.gr(-613150997).ToLower()) || (includeMarkerFile && fi.Name.ToLower().StartsWith(StringLookup.gr(-613148677).ToLower())))
                    {
                        pError = true;
                        break;
                    }
                }

                if (pError)
                {
                    if (MessageBox.Show(StringLookup.gr(-613089622), StringLookup.gr(-613090320), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return null;
                }

                // When pError is set and this file exists, a second confirmation is asked before
                // it is deleted.
                string filePath = Path.Combine(dr.RootDirectory.FullName, StringLookup.gr(-613145103));
                if (File.Exists(filePath))
                {
                    if (pError)
                    {
                        if (MessageBox.Show(StringLookup.gr(-613059296), StringLookup.gr(-613090320), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return null;
                    }

                    // Deletions run in sequence without rollback, so an exception partway leaves
                    // earlier files already removed.
                    File.Delete(filePath);
                }

                filePath = Path.Combine(dr.RootDirectory.FullName, StringLookup.gr(-613089616));
                if (File.Exists(filePath))
                    File.Delete(filePath);


                filePath = Path.Combine(dr.RootDirectory.FullName, StringLookup.gr(-613150997));
                if (File.Exists(filePath))
                    File.Delete(filePath);

                filePath = Path.Combine(dr.RootDirectory.FullName, StringLookup.gr(-613151150));
                // The folder is deleted recursively, including all its contents.
                if (Directory.Exists(filePath))
                    Directory.Delete(filePath, true);

                // The marker file is removed only on request, so a later call with
                // requireMarkerFile set would then stop at the marker check.
                if (includeMarkerFile)
                {
                    filePath = Path.Combine(dr.RootDirectory.FullName, StringLookup.gr(-613148677));
                    if (File.Exists(filePath))
                        File.Delete(filePath);
                }

                return dr;
            }
           catch (Exception expc)
            {
               // Errors are shown to the user, and the method then returns null.
               MessageBox.Show(expc.Message, StringLookup.gr(-613131557), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        return null;
    }
}
