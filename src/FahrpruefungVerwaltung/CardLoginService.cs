/*
 * Wraps one shared smart-card object used to log a candidate in by card. LoginWithCard creates and
 * initializes the card, logs in, and builds a CandidateRecord from the card's identity and name
 * fields. CheckCard later verifies the card ID saved at login, creating the card object first if
 * none exists. ReleaseCard destroys the card and clears that ID. All state is static, so every
 * caller shares one card and one saved ID; CheckCard and ReleaseCard hold a lock, but
 * LoginWithCard does not. Failures are logged to the database under a per-site tag and returned as
 * false or a failed record instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography.X509Certificates;



namespace FahrpruefungVerwaltung
{
    public abstract class CardLoginService
    {

        /// <summary>
        /// Process-wide card instance; null before the first initialization and after ReleaseCard.
        /// </summary>
        private static ASignP11DotNetBridgeLib.cardClass card = null;

        /// <summary>
        /// Card ID captured at the last successful login and passed to CheckCard; it is empty
        /// before any login and after a release.
        /// </summary>
        private static string cardId = string.Empty;

        /// <summary>
        /// The lock is re-entrant, so CheckCard calling InitializeCard, which calls ReleaseCard,
        /// takes it again without deadlocking.
        /// </summary>
        private static object cardLock = new object();
        private static Dictionary<int,string> errorMessages = new Dictionary<int, string>() { 
                // 卡片取得時，解析傳回值內容(0)
                { 0, "Ok, No Error" },
                // 卡片取得時，解析傳回值內容(1)
                { 1, "Failure" },
                // 卡片取得時，解析傳回值內容(2)
                { 2, "Function not supported" },
                // 卡片取得時，解析傳回值內容(3)
                { 3, "MUTEX not available. Synchronization problems. [QUAVORIO] 無法取得卡片Library，請關­閉所有電子憑證應用程式後再試一次。" },
                // 卡片取得時，解析傳回值內容(4)
                { 4, "No driver loaded" },
                // 卡片取得時，解析傳回值內容(5)
                { 5, "Driver not loaded" },
                // 卡片取得時，解析傳回值內容(6)
                { 6, "Card not available [QUAVORIO] 讀卡機沒有感應到卡片，請將卡片置於感應區。有放卡片了，請重新拔插一次卡片。" },
                // 卡片取得時，解析傳回值內容(7)
                { 7, "Already initialized" },
                // 卡片取得時，解析傳回值內容(8)
                { 8, "Wrong PIN [QUAVORIO] 輸入的PIN碼不正確，請重試一次。" },
                // 卡片取得時，解析傳回值內容(9)
                { 9, "Wrong SOPIN" },
                // 卡片取得時，解析傳回值內容(10)
                { 10, "PIN locked" },
                // 卡片取得時，解析傳回值內容(11)
                { 11, "PIN not changed" },
                // 卡片取得時，解析傳回值內容(12)
                { 12, "PIN can change" },
                // 卡片取得時，解析傳回值內容(13)
                { 13, "PIN must change" },
                // 卡片取得時，解析傳回值內容(14)
                { 14, "PIN PAD too small" } };

        /// <summary>
        /// 直接建立並初始化一個ASignLIB物件
        /// </summary>
        private static void InitializeCard()
        {
            try
            {
                // An existing card is destroyed first, so only one card object is ever live and
                // the saved card ID is reset.
                if ((card != null))
                {
                    ReleaseCard();
                }
                card = new ASignP11DotNetBridgeLib.cardClass();

                try
                {
                    // If the registry key is missing, GetValue returns null and ToString throws;
                    // the empty catch below then skips logging and still lets Init run.
                    if (Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Taiwan eCA\\SCSign", "EnableLogging", "False").ToString() == "True")
                    {
                        if (!Directory.Exists(Path.Combine(Application.StartupPath, "Debug")))
                        {
                            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Debug"));
                        }
                        card.EnableLogging(Path.Combine(Application.StartupPath, "Debug") + "\\debug.txt");
                    }
                }
                catch
                {
                }

                // If the constructor or Init throws, the error is only logged, so callers may go
                // on to use a card that is null or not initialized.
                card.Init();
            }
            catch (Exception ex)
            {
                LogError("quavorioBll_Login1", ex);
            }
        }

        /// <summary>
        /// Login to the card.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static CandidateRecord LoginWithCard(System.Windows.Forms.Form parent)
        {
            try
            {
                if ((parent != null))
                    parent.Cursor = Cursors.WaitCursor;

                // InitializeCard reports no failure; a failed setup surfaces when Login or a
                // property access below throws.
                InitializeCard();

                if ((parent != null))
                    parent.Cursor = Cursors.Default;

                card.Login(4u);
                cardId = card.CardId;
                // Family and given names are re-decoded by FixEncoding; the other fields are used
                // as the card returns them.
                return new CandidateRecord(true, card.CardId, card.IdentityLink, FixEncoding(card.FamilyName), FixEncoding(card.GivenName), card.NameOfCardReader, card.LastError);
            }
            catch (Exception ex)
            {
                LogError("quavorioBll_Login2", ex);
            }
            finally
            {
                if ((parent != null))
                    parent.Cursor = Cursors.Default;
            }
            // If login failed, this reports whatever the card holds: empty fields and code 0 when
            // no card object exists, otherwise its ID, reader name and last error code.
            if (card == null)
                return new CandidateRecord(false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0);
            return new CandidateRecord(false, card.CardId, string.Empty, string.Empty, string.Empty, card.NameOfCardReader, card.LastError);
        }

        /// <summary>
        /// 解決因為.net已把大五碼的常見字當成一般UTF字來處理，造成出現許多未知字的問題。
        /// </summary>
        private static string FixEncoding(string str)
        {
            try
            {
                // Takes the bytes of the string in the system default code page and decodes them
                // as UTF-8. If this throws, for example on null input, the input is returned
                // unchanged.
                return Encoding.UTF8.GetString(Encoding.Default.GetBytes((str)));
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// 檢查卡片，是否可以正常使用
        /// </summary>
        public static bool CheckCard()
        {
            lock (cardLock)
            {
                try
                {
                    if ((card == null))
                    {
                        InitializeCard();
                    }
                    // Success means only that this call did not throw; any exception is logged and
                    // turns into false.
                    card.CheckCard(cardId);
                    return true;
                }
                catch (Exception ex)
                {
                    LogError("quavorioBll_Login3", ex);
                }
            }
            return false;
        }

        /// <summary>
        /// 釋放所有物件
        /// </summary>
        public static void ReleaseCard()
        {
            lock (cardLock)
            {
                try
                {
                    cardId = string.Empty;

                    if ((card != null))
                    {
                        card.Destroy();
                        card = null;
                    }
                }
                catch (Exception ex)
                {
                    LogError("quavorioBll_Login4", ex);
                }
            }
        }

        // 工具區;取出對應代碼
        public static string GetErrorMessage(int i)
        {
            try
            {
                // Codes of zero or below give an empty string. A positive code in the table, for
                // example 8, gives its text.
                if (i > 0)
                {
                    if (errorMessages.ContainsKey(i))
                        return errorMessages[i];
                }
                else
                    return string.Empty;
            }
            catch
            {
            }

            // A positive code missing from the table, for example 15, gets this fallback text with
            // the number appended.
            return "[E]卡號驗證失敗，請將卡片置於讀卡機感應區;E" + i.ToString();
        }

        private static void LogError(string ag, Exception by)
        {
            // The tag identifies the call site, followed by a marker and then the exception
            // message and stack trace.
            ServiceLogger.writeLogMessageToDataBase(GARTELIX.Global.Messages_CONST.MESSAGE_CODES.MCODE_SYSTEM_ERROR, "AsignP11Sample", ag + "[fne]" + by.Message + "" + by.StackTrace);
        }

    }
}
