namespace FahrpruefungVerwaltung.PS_WebService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace = "http://www.gartelix.at/service")]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class ZertificateStoreInternal
    {

        private string publicCertField;

        private byte[] privateCertField;

        public ZertificateStoreInternal()
        {
        }

        public string publicCert
        {
            get
            {
                return this.publicCertField;
            }
            set
            {
                this.publicCertField = value;
            }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] privateCert
        {
            get
            {
                return this.privateCertField;
            }
            set
            {
                this.privateCertField = value;
            }
        }
    }
}
