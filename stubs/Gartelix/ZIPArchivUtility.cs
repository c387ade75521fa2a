// Stand-in for the maker's GARTELIXUtility.ZIP (also shipped as BMVITUtility.ZIP): reading ZIP
// archives with System.IO.Compression.
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;

namespace GARTELIXUtility.ZIP
{
    public static class ZIPArchivUtility
    {
        /// <summary>The text of one entry of the ZIP file (UTF-8 unless the entry has a byte order mark).</summary>
        public static string getFileContentAsString(string zipFile, string entryName)
        {
            return getFileContentAsString(File.ReadAllBytes(zipFile), entryName);
        }

        /// <summary>The text of one entry of a ZIP archive held in memory.</summary>
        public static string getFileContentAsString(byte[] zipData, string entryName)
        {
            using (StreamReader reader = new StreamReader(new MemoryStream(ReadEntry(zipData, entryName))))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>The certificate stored as one entry of the ZIP file.</summary>
        public static X509Certificate2 getFileContentAsCertificate(string zipFile, string entryName)
        {
            return new X509Certificate2(ReadEntry(File.ReadAllBytes(zipFile), entryName));
        }

        /// <summary>
        /// Extracts every entry into the folder (keeping the entries' folders) and reports whether
        /// that worked. System.IO.Compression reads no encrypted archives: the program passes no
        /// password.
        /// </summary>
        public static bool UnzipAllFiles(string zipFile, string targetFolder, string password, bool deleteZipFile, bool overwrite)
        {
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(zipFile))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string target = Path.Combine(targetFolder, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        if (entry.Name.Length > 0)
                        {
                            entry.ExtractToFile(target, overwrite);
                        }
                    }
                }
                if (deleteZipFile)
                {
                    File.Delete(zipFile);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The bytes of the named entry; FileNotFoundException when the archive has none.</summary>
        private static byte[] ReadEntry(byte[] zipData, string entryName)
        {
            using (ZipArchive archive = new ZipArchive(new MemoryStream(zipData), ZipArchiveMode.Read))
            {
                ZipArchiveEntry entry = archive.GetEntry(entryName);
                if (entry == null)
                {
                    throw new FileNotFoundException("Der Eintrag ist nicht im ZIP-Archiv.", entryName);
                }
                MemoryStream content = new MemoryStream();
                using (Stream stream = entry.Open())
                {
                    stream.CopyTo(content);
                }
                return content.ToArray();
            }
        }
    }
}
