// Stands in for the card reader bridge ASignP11DotNetBridgeLib (cardClass). There is no reader:
// the inserted card is a text file of key=value lines (CardId, IdentityLink, FamilyName,
// GivenName) whose path is the appSettings key "CardFile" (default: card.txt next to the
// program). No file means no card in the reader.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using ASignP11DotNetBridgeLib.Enum;

namespace ASignP11DotNetBridgeLib.Enum
{
    /// <summary>The return codes the bridge leaves in LastError.</summary>
    public enum ReturnCode
    {
        Ok = 0,
        Failure = 1,
        DriverNotLoaded = 5,
        CardNotAvailable = 6,
        AlreadyInitialized = 7
    }
}

namespace ASignP11DotNetBridgeLib
{
    /// <summary>
    /// A failing call sets LastError and throws; the card fields are filled by Login.
    /// </summary>
    public class cardClass
    {
        private bool initialized;
        private string logFile;

        public string CardId { get; private set; } = string.Empty;

        public string IdentityLink { get; private set; } = string.Empty;

        public string FamilyName { get; private set; } = string.Empty;

        public string GivenName { get; private set; } = string.Empty;

        public string NameOfCardReader { get; private set; } = string.Empty;

        public int LastError { get; private set; }

        private static string CardFile
        {
            get { return ConfigurationManager.AppSettings["CardFile"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card.txt"); }
        }

        /// <summary>From now on every call is written to the given file.</summary>
        public void EnableLogging(string file)
        {
            logFile = file;
        }

        public void Init()
        {
            if (initialized)
            {
                Fail("Init", ReturnCode.AlreadyInitialized);
            }
            initialized = true;
            NameOfCardReader = CardFile;
            Done("Init", ReturnCode.Ok);
        }

        /// <summary>Reads the inserted card. The one reader has one card, so the slot is not used.</summary>
        public void Login(uint slot)
        {
            Dictionary<string, string> fields = ReadCard("Login");
            CardId = Field(fields, "CardId");
            IdentityLink = Field(fields, "IdentityLink");
            FamilyName = Field(fields, "FamilyName");
            GivenName = Field(fields, "GivenName");
            Done("Login", ReturnCode.Ok);
        }

        /// <summary>Fails unless the card with the given id is in the reader.</summary>
        public void CheckCard(string cardId)
        {
            if (Field(ReadCard("CheckCard"), "CardId") != cardId)
            {
                Fail("CheckCard", ReturnCode.Failure);
            }
            Done("CheckCard", ReturnCode.Ok);
        }

        public void Destroy()
        {
            initialized = false;
            CardId = IdentityLink = FamilyName = GivenName = string.Empty;
            Done("Destroy", ReturnCode.Ok);
        }

        private Dictionary<string, string> ReadCard(string call)
        {
            if (!initialized)
            {
                Fail(call, ReturnCode.DriverNotLoaded);
            }
            if (!File.Exists(CardFile))
            {
                Fail(call, ReturnCode.CardNotAvailable);
            }
            Dictionary<string, string> fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(CardFile))
            {
                int split = line.IndexOf('=');
                if (split > 0)
                {
                    fields[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                }
            }
            return fields;
        }

        private static string Field(Dictionary<string, string> fields, string key)
        {
            string value;
            return fields.TryGetValue(key, out value) ? value : string.Empty;
        }

        private void Done(string call, ReturnCode code)
        {
            LastError = (int)code;
            if (logFile != null)
            {
                File.AppendAllText(logFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2} ({3}){4}", DateTime.Now, call, code, LastError, Environment.NewLine));
            }
        }

        private void Fail(string call, ReturnCode code)
        {
            Done(call, code);
            throw new InvalidOperationException(call + ": " + code + " (" + LastError + ")");
        }
    }
}
