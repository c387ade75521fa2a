// Stand-in for the maker's GARTELIXUtility.XML (also shipped as BMVITUtility.XML): XML
// (de)serialisation of the data classes with XmlSerializer, XSD validation with an XmlSchemaSet,
// XML signature check, and the name encoding the program uses for stored images.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace GARTELIXUtility.XML
{
    /// <summary>Outcome of a schema check (and, where asked for, of the signature check).</summary>
    public class XMLValidationResult
    {
        public bool IsValid { get; set; }
        public bool IsSignatureValid { get; set; }
        /// <summary>The schema's messages, one a line, or the exception's message.</summary>
        public string ExceptionMessage { get; set; }
    }

    public static class XMLTransport
    {
        /// <summary>A text replaced in the written XML before it is checked and returned.</summary>
        public class XmlStringReplacement
        {
            public string OldValue { get; private set; }
            public string NewValue { get; private set; }

            public XmlStringReplacement(string oldValue, string newValue)
            {
                OldValue = oldValue;
                NewValue = newValue;
            }
        }

        public static string getXMLStringForObject(object obj)
        {
            XMLValidationResult result = null;
            return getXMLStringForObject(obj, string.Empty, true, false, null, ref result);
        }

        public static string getXMLStringForObject(object obj, string xsdPath, ref XMLValidationResult result)
        {
            return getXMLStringForObject(obj, xsdPath, true, false, null, ref result);
        }

        public static string getXMLStringForObject(object obj, string xsdPath, bool indent, bool omitXmlDeclaration, ref XMLValidationResult result)
        {
            return getXMLStringForObject(obj, xsdPath, indent, omitXmlDeclaration, null, ref result);
        }

        /// <summary>
        /// Writes the object as XML (declaring utf-16, the encoding of a .NET string), applies the
        /// replacement and checks the outcome against the schema file (none when xsdPath is empty).
        /// </summary>
        public static string getXMLStringForObject(object obj, string xsdPath, bool indent, bool omitXmlDeclaration, XmlStringReplacement replacement, ref XMLValidationResult result)
        {
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = indent, OmitXmlDeclaration = omitXmlDeclaration }))
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            }
            string xml = text.ToString();
            if (replacement != null)
            {
                xml = xml.Replace(replacement.OldValue, replacement.NewValue);
                // An element renamed to a prefixed name ("<name" -> "<prefix:name") gets its end tag
                // renamed too, and the prefix is bound to the schema's target namespace.
                int colon = replacement.NewValue.IndexOf(':');
                if (replacement.OldValue.StartsWith("<") && replacement.NewValue.StartsWith("<") && colon > 0)
                {
                    xml = xml.Replace("</" + replacement.OldValue.Substring(1) + ">", "</" + replacement.NewValue.Substring(1) + ">");
                    xml = xml.Replace(replacement.NewValue, replacement.NewValue + " xmlns:" + replacement.NewValue.Substring(1, colon - 1) + "=\"" + TargetNamespace(xsdPath) + "\"");
                }
            }
            result = Validate(xml, xsdPath);
            return xml;
        }

        /// <summary>Reads the object, checking the schema and the document's own XML signature.</summary>
        public static object getObjectFromXMLString(string xml, string xsdPath, Type type, ref XMLValidationResult result)
        {
            return getObjectFromXMLString(xml, xsdPath, type, true, false, ref result);
        }

        /// <summary>
        /// Checks the text against the schema file and reads it as the type; the object is read even
        /// when the schema check fails. A text that cannot be read gives null and an invalid result,
        /// or the exception itself when throwOnError is set.
        /// </summary>
        public static object getObjectFromXMLString(string xml, string xsdPath, Type type, bool checkSignature, bool throwOnError, ref XMLValidationResult result)
        {
            result = Validate(xml, xsdPath);
            try
            {
                if (checkSignature)
                {
                    result.IsSignatureValid = IsSignatureValid(xml, null);
                }
                return new XmlSerializer(type).Deserialize(new StringReader(xml));
            }
            catch (Exception ex) when (!throwOnError)
            {
                result.IsValid = false;
                result.ExceptionMessage += ex.Message;
                return null;
            }
        }

        /// <summary>Reads the object from a document signed with the given certificate; throws when the signature does not hold.</summary>
        public static object getObjectFromXMLString(string xml, Type type, X509Certificate2 certificate)
        {
            if (!IsSignatureValid(xml, certificate))
            {
                throw new CryptographicException("Die Signatur des XML-Dokuments ist ungültig.");
            }
            return new XmlSerializer(type).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// Encodes a text with a pass phrase (HMAC-SHA256); asFileName gives lower-case hex digits
        /// that can stand in a file name, otherwise Base64.
        /// </summary>
        public static string encodeContentByPhrase(string content, string phrase, bool asFileName)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(phrase ?? string.Empty)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(content));
                return asFileName ? BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant() : Convert.ToBase64String(hash);
            }
        }

        /// <summary>The schema file's targetNamespace; empty when there is none or no readable file.</summary>
        private static string TargetNamespace(string xsdPath)
        {
            try
            {
                using (XmlReader schema = XmlReader.Create(new StreamReader(xsdPath)))
                {
                    schema.MoveToContent();
                    return schema.GetAttribute("targetNamespace") ?? string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static XMLValidationResult Validate(string xml, string xsdPath)
        {
            XMLValidationResult result = new XMLValidationResult { IsValid = true };
            if (string.IsNullOrEmpty(xsdPath))
            {
                return result;
            }
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
                using (StreamReader schema = new StreamReader(xsdPath))
                {
                    settings.Schemas.Add(null, XmlReader.Create(schema));
                }
                settings.ValidationEventHandler += (sender, e) =>
                {
                    result.IsValid = false;
                    result.ExceptionMessage += e.Message + Environment.NewLine;
                };
                using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
                {
                    while (reader.Read())
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.ExceptionMessage += ex.Message;
            }
            return result;
        }

        /// <summary>Checks the document's enveloped signature, against the certificate when one is given, else against the key in the signature.</summary>
        private static bool IsSignatureValid(string xml, X509Certificate2 certificate)
        {
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xml);
            XmlNodeList signatures = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (signatures.Count != 1)
            {
                return false;
            }
            SignedXml signed = new SignedXml(document);
            signed.LoadXml((XmlElement)signatures[0]);
            return certificate == null ? signed.CheckSignature() : signed.CheckSignature(certificate, true);
        }
    }
}
