/*
 * Wraps one shared smart-card object behind static methods. LoginCard initializes the reader, logs
 * in and returns the holder's identity as an ItemInfo. VerifyCard later checks that the same card
 * is still present, and ReleaseReader destroys the object. The card, the stored id and the lock
 * are static, so all callers share one reader session, and failures are written to the database
 * log instead of being thrown.
 */
using ASignP11DotNetBridgeLib;
using ASignP11DotNetBridgeLib.Enum;
using GARTELIX.Global;
using FahrpruefungVerwaltung;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;

public abstract class CardReader
{
    /// <summary>
    /// Created only by InitializeCard and set back to null only by ReleaseReader.
    /// </summary>
    private static cardClass card = null;
    /// <summary>
    /// Set only after a successful login and cleared on release, so VerifyCard checks against the
    /// card that last logged in.
    /// </summary>
    private static string cardId = string.Empty;
    /// <summary>
    /// Guards VerifyCard and ReleaseReader; the lock is reentrant, so VerifyCard can reach
    /// ReleaseReader through InitializeCard without deadlocking.
    /// </summary>
    private static object syncRoot = new object();
    private static Dictionary<int, string> errorMessages = new Dictionary<int, string>
    {
        { 0, q.jh(-1142153279) },
        { 1, q.jh(-1142153258) },
        { 2, q.jh(-1142153300) },
        { 3, q.jh(-1142153374) },
        { 4, q.jh(-1142153449) },
        { 5, q.jh(-1142153421) },
        { 6, q.jh(-1142153509) },
        { 7, q.jh(-1142153565) },
        { 8, q.jh(-1142153643) },
        { 9, q.jh(-1142153623) },
        { 10, q.jh(-1142153679) },
        { 11, q.jh(-1142153766) },
        { 12, q.jh(-1142153836) },
        { 13, q.jh(-1142153912) },
        { 14, q.jh(-1142153983) }
    };

    /// <summary>
    /// Lets the catch below handle corrupted-state exceptions such as access violations from
    /// unmanaged code on .NET Framework, so they are logged instead of ending the process.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public static ItemInfo LoginCard(Form form)
    {
        try
        {
            if (form != null)
            {
                form.Cursor = Cursors.WaitCursor;
            }
            InitializeCard();
            if (form != null)
            {
                form.Cursor = Cursors.Default;
            }
            card.Login(4u);
            cardId = card.CardId;
            return new ItemInfo(true, card.CardId, card.IdentityLink, FixEncoding(card.FamilyName), FixEncoding(card.GivenName), card.NameOfCardReader, card.LastError);
        }
        catch (Exception exception)
        {
            LogError(q.jh(-1142154168), exception);
        }
        finally
        {
            if (form != null)
            {
                form.Cursor = Cursors.Default;
            }
        }
        // A failed login keeps the reader name and last error but returns empty identity fields;
        // without a card object every field is empty.
        if (card == null)
        {
            return new ItemInfo(false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0);
        }
        return new ItemInfo(false, card.CardId, string.Empty, string.Empty, string.Empty, card.NameOfCardReader, card.LastError);
    }

    public static bool VerifyCard()
    {
        lock (syncRoot)
        {
            try
            {
                // Creates the reader on demand, for example after ReleaseReader, in which case
                // cardId stays empty until the next login.
                if (card == null)
                {
                    InitializeCard();
                }
                // An exception from CheckCard, or a null card after a failed initialization, ends
                // in the log and a false result.
                card.CheckCard(cardId);
                return true;
            }
            catch (Exception exception)
            {
                LogError(q.jh(-1142154152), exception);
            }
        }
        return false;
    }

    public static void ReleaseReader()
    {
        lock (syncRoot)
        {
            try
            {
                // Cleared before Destroy, so the old id is gone even if Destroy throws.
                cardId = string.Empty;
                if (card != null)
                {
                    card.Destroy();
                    card = null;
                }
            }
            catch (Exception exception)
            {
                LogError(q.jh(-1142154123), exception);
            }
        }
    }

    public static string GetErrorMessage(int errorCode)
    {
        try
        {
            // Zero and negative codes give an empty string; a positive code without an entry, such
            // as 99, gives a fixed prefix followed by "99".
            if (errorCode > 0)
            {
                if (errorMessages.ContainsKey(errorCode))
                {
                    return errorMessages[errorCode];
                }
            }
            else
            {
                return string.Empty;
            }
        }
        catch
        {
        }
        return (q.jh(-1142154233) + errorCode.ToString());
    }

    private static void InitializeCard()
    {
        try
        {
            if (card != null)
            {
                ReleaseReader();
            }
            card = new cardClass();
            try
            {
                // A missing registry value makes ToString throw, and the empty catch lets
                // initialization continue without logging.
                if (Registry.GetValue(q.jh(-1142154046), q.jh(-1142153986), q.jh(-1142154092)).ToString() == q.jh(-1142154084))
                {
                    if (!Directory.Exists(Path.Combine(Application.StartupPath, q.jh(-1142154076))))
                    {
                        Directory.CreateDirectory(Path.Combine(Application.StartupPath, q.jh(-1142154076)));
                    }
                    card.EnableLogging(Path.Combine(Application.StartupPath, q.jh(-1142154076)) + q.jh(-1142154072));
                }
            }
            catch
            {
            }
            card.Init();
        }
        catch (Exception exception)
        {
            // Errors are logged, not rethrown, so the caller's next card call fails inside its own
            // try block.
            LogError(q.jh(-1142154053), exception);
        }
    }

    private static string FixEncoding(string text)
    {
        try
        {
            // Reinterprets the text's bytes in the system default code page as UTF-8; with
            // Windows-1252 as default, "Ã¼" becomes bytes C3 BC and so "ü".
            return Encoding.UTF8.GetString(Encoding.Default.GetBytes(text));
        }
        catch
        {
        }
        return text;
    }

    private static void LogError(string context, Exception exception)
    {
        ServiceLogger.writeLogMessageToDataBase(Messages_CONST.MESSAGE_CODES.UNKNOWN, q.jh(-1142154217), (q.jh(-1142154183) + context) + q.jh(-1142154291) + exception.Message + q.jh(-1142154281) + exception.StackTrace);
    }
}
