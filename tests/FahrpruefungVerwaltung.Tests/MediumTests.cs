/*
 * Tests the exam medium end to end. Antritt seeds one theory attempt with its appointment,
 * candidate, application and questions. The first test builds the exam, checks which question
 * versions it holds, and installs a certificate into the tests' own store. It sets that
 * certificate's thumbprint in the in-memory settings, zips the exam and reads it back through
 * DriveBrowserForm's private reader. The second test expects no ZIP without a certificate. The
 * third mounts a tmpfs, answers the drive dialog with a timer and checks which entries
 * ClearDriveFiles leaves on the medium.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using GARTELIXUtility.XML;
using GARTELIXUtility.ZIP;
using GARTELIX_V3_9.XML_FPV.FSOExamQuery;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>
    /// The exam medium as ExamAttemptsForm writes it (PruefungUtil) and DriveBrowserForm reads it, and
    /// ExamUtilities.ClearDriveFiles on a medium (a tmpfs mounted under /media: needs root, as CI runs).
    /// Mono keeps certificates under XDG_CONFIG_HOME/.mono: the tests' store is a folder of its own.
    /// </summary>
    public class MediumTests : IClassFixture<MediumTests.Speicher>
    {
        /// <summary>
        /// The process id in the folder name keeps test runs in different processes from sharing a
        /// store.
        /// </summary>
        private static readonly string Ordner = Path.Combine(Path.GetTempPath(), "fpv-medium-" + Process.GetCurrentProcess().Id);

        /// <summary>The tests' certificate store, from before the first test of the class to after the last.</summary>
        public sealed class Speicher : IDisposable
        {
            public Speicher()
            {
                Directory.CreateDirectory(Ordner);
                // The variable is set for the whole process. Child processes such as certmgr,
                // started with UseShellExecute false, inherit it, so they and this process use the
                // same folder.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Ordner);
            }

            public void Dispose()
            {
                // The recursive delete removes the store together with the PKCS#12 file written
                // into the folder.
                Directory.Delete(Ordner, true);
            }
        }

        /// <summary>
        /// Standard output is read to its end before WaitForExit so the child cannot block on a
        /// full pipe. A nonzero exit code fails the test with the command and its error output.
        /// </summary>
        private static void Run(string file, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, file + " " + args + ": " + p.StandardError.ReadToEnd());
            }
        }

        private static T Feld<T>(object o, string name)
        {
            // A wrong field name gives null from GetField and then a NullReferenceException, not a
            // clean failure.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>An attempt of Anna Berger in an appointment; questions 9001 and 9002 (twice) in the catalogue, 9003 inactive.</summary>
        private static Pruefung_Theorie Antritt(out Pruefungstermin termin)
        {
            // These rows have fixed ids, and ON CONFLICT DO NOTHING lets every test call Antritt
            // again. Question 9002 has versions 1 and 2, and 9003 is inactive.
            Business.ExecuteNonQuery("INSERT INTO SPRACHEN (ID, Version, Kuerzel, Bezeichnung) VALUES (4711, 1, 'DE', 'Deutsch') ON CONFLICT DO NOTHING;"
                + " INSERT INTO PRUEFUNGSMODELL (ID, Version, Kurzzeichen, Bezeichnung, Gueltig_Von) VALUES (4711, 1, 'GW-B', 'Grundwissen B', '2020-01-01') ON CONFLICT DO NOTHING;"
                + " INSERT INTO FRAGEN (ID, Version, Aktiv) VALUES (9001, 1, true), (9002, 1, true), (9002, 2, true), (9003, 1, false) ON CONFLICT DO NOTHING");
            // One statement chains the inserts in order: appointment, person, candidate,
            // application and attempt. Each step takes the id from the step before it. The
            // statement returns the attempt's id, and each call makes a new set of these rows.
            object id = Business.ExecuteScalar("WITH t AS (INSERT INTO PRUEFUNGSTERMIN (datum, NrProTag, typ, PLZ, ORT) VALUES ('2027-03-15 09:00', 1, 'T', 1010, 'Wien') RETURNING PT_ID),"
                + " p AS (INSERT INTO PERSONENSTAMMDATEN (Vorname, Nachname, Geschlecht) VALUES ('Anna', 'Berger', 'weiblich') RETURNING Personenstammdaten_ID),"
                + " k AS (INSERT INTO KANDIDAT (Personenstammdaten_ID, PLZ, Ort) SELECT Personenstammdaten_ID, '1020', 'Wien' FROM p RETURNING Kandidat_ID),"
                + " a AS (INSERT INTO ANTRAG (Kandidat_ID, Antragsnummer) SELECT Kandidat_ID, 'M-4711' FROM k RETURNING Antrag_ID)"
                + " INSERT INTO PRUEFUNG_THEORIE (PT_ID, Antrag_ID, AntrittNr, Theorie_Module, SprachenID) SELECT PT_ID, Antrag_ID, 2, '4711', 4711 FROM t, a RETURNING PTheorie_ID");
            // The joins give one row with the attempt's, application's, candidate's and person's
            // columns, from which Pruefung_Theorie is built.
            DataRow zeile = Business.ExecuteDataSet("SELECT p.*, a.*, k.*, s.* FROM PRUEFUNG_THEORIE p JOIN ANTRAG a ON a.Antrag_ID = p.Antrag_ID JOIN KANDIDAT k ON k.Kandidat_ID = a.Kandidat_ID"
                + " JOIN PERSONENSTAMMDATEN s ON s.Personenstammdaten_ID = k.Personenstammdaten_ID WHERE p.PTheorie_ID = " + id).Tables[0].Rows[0];
            Pruefung_Theorie antritt = new Pruefung_Theorie(zeile);
            termin = new Pruefungstermin(antritt.PT_ID);
            return antritt;
        }

        [Fact]
        public void ExamWrittenToTheMediumIsReadBackByTheDriveBrowser()
        {
            Pruefungstermin termin;
            Pruefung_Theorie antritt = Antritt(out termin);
            byte[] pruefung = null;
            Assert.True(PruefungUtil.CreateExam(antritt, termin, ExamUtilities.TableIndexName, true, ref pruefung));
            XMLValidationResult gelesen = null;
            ExamQuery abfrage = (ExamQuery)XMLTransport.getObjectFromXMLString(ZIPArchivUtility.getFileContentAsString(pruefung, StringLookup.gr(-613151101)), string.Empty, typeof(ExamQuery), false, true, ref gelesen);
            // ToDictionary throws on a repeated id, so each question must appear once. Question
            // 9002 must carry version 2, the higher of its two seeded versions, and the inactive
            // question 9003 must be left out.
            var fragen = abfrage.Fragen.FrageCollection.Cast<tFSPruefFrage>().ToDictionary(f => f.IDSER.ID, f => f.IDSER.VERSION);
            Assert.Equal(2L, fragen[9002]);
            Assert.False(fragen.ContainsKey(9003));

            // This installation's certificate, as certmgr puts it into the store, and its thumbprint in the settings.
            // One fixed key pair (Medium.pem: key and certificate): certmgr drops the private key of some keys.
            string c = Path.Combine(Path.GetDirectoryName(typeof(MediumTests).Assembly.Location), "Medium.pem"), z = Path.Combine(Ordner, "z.pfx");
            // openssl packs the PEM's key and certificate into a PKCS#12 file with password x,
            // using PBE-SHA1-3DES and a SHA-1 MAC. certmgr then adds that file to the My store
            // with the same password.
            Run("openssl", "pkcs12 -export -in " + c + " -out " + z + " -passout pass:x -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            Run("certmgr", "-add -c -p x My " + z);
            // Reflection reads InstanceSettings' private static configuration and takes its
            // Cert_ThumbPrint entry. The value is changed in memory only; nothing is saved.
            KeyValueConfigurationElement thumbprint = ((Configuration)typeof(InstanceSettings).GetField("config", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).AppSettings.Settings["Cert_ThumbPrint"];
            // The thumbprint comes from the same PEM that was imported, so it matches the stored
            // certificate.
            thumbprint.Value = new X509Certificate2(c).Thumbprint;
            try
            {
                string datei = Path.Combine(Ordner, StringLookup.gr(-613150997));
                File.WriteAllBytes(datei, PruefungUtil.createZIPFileForExamQuery(pruefung, ExamUtilities.TableIndexName));
                // A reader that goes by the XML declaration reads the exam file's bytes.
                using (ZipArchive zip = ZipFile.OpenRead(datei))
                {
                    // Load throws if the bytes do not decode as the declaration says, and that
                    // throw would fail the test.
                    new XmlDocument().Load(zip.GetEntry(StringLookup.gr(-613151101)).Open());
                }
                using (DriveBrowserForm browser = new DriveBrowserForm())
                {
                    // The private reader is invoked through reflection. An exception thrown inside
                    // it arrives wrapped in a TargetInvocationException.
                    typeof(DriveBrowserForm).GetMethod("ReadExamFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browser, new object[] { new FileInfo(datei) });
                    Assert.Equal("M-4711", Feld<TextBox>(browser, "applicationNumberTextBox").Text);
                    Assert.Equal("Anna Berger", Feld<TextBox>(browser, "nameTextBox").Text);
                    Assert.Equal("Grundwissen B", Feld<Label>(browser, "examModelNameLabel").Text);
                }
            }
            finally
            {
                // The thumbprint is emptied even on failure. Test order is not fixed, and the test
                // expecting no ZIP file needs the setting empty.
                thumbprint.Value = string.Empty;
            }
        }

        [Fact]
        public void WithoutTheInstallationsCertificateNoExamFileIsMade()
        {
            Pruefungstermin termin;
            Pruefung_Theorie antritt = Antritt(out termin);
            byte[] pruefung = null;
            Assert.True(PruefungUtil.CreateExam(antritt, termin, ExamUtilities.TableIndexName, true, ref pruefung));
            // The thumbprint setting is empty here, so no installation certificate is found and
            // the ZIP is null.
            Assert.Null(PruefungUtil.createZIPFileForExamQuery(pruefung, ExamUtilities.TableIndexName));
        }

        [Fact]
        public void ClearingTheMediumDeletesTheProgramsFilesOnly()
        {
            // The process id keeps the mount points of different test processes apart.
            string medium = "/media/fpvtest" + Process.GetCurrentProcess().Id;
            Directory.CreateDirectory(medium);
            // The medium is a 1 MB tmpfs. Mounting it needs root.
            Run("mount", "-t tmpfs -o size=1m /dev/fpvtest " + medium);
            try
            {
                // Three files named through StringLookup and one other file are written. A folder
                // holding a video is added next.
                foreach (string name in new[] { StringLookup.gr(-613145103), StringLookup.gr(-613089616), StringLookup.gr(-613148677), "Notiz.txt" })
                {
                    File.WriteAllText(Path.Combine(medium, name), "x");
                }
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(medium, StringLookup.gr(-613151150))).FullName, "v.mp4"), "x");
                // The user picks the medium in the drive dialog.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.OfType<DriveSelectionForm>().FirstOrDefault();
                    if (dialog != null)
                    {
                        timer.Stop();
                        // The list box must hold the mount path itself for this selection to take
                        // effect.
                        dialog.Controls.OfType<ListBox>().First().SelectedItem = medium;
                        dialog.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
                    }
                };
                timer.Start();
                Assert.Equal(medium, ExamUtilities.ClearDriveFiles(false, false).Name);
                // Only these two entries may remain. The expected array is written in ordinal
                // order to match the OrderBy.
                Assert.Equal(new[] { StringLookup.gr(-613148677), "Notiz.txt" }, Directory.GetFileSystemEntries(medium).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            }
            finally
            {
                // The medium is unmounted and its folder removed even when the test fails.
                Run("umount", medium);
                Directory.Delete(medium);
            }
        }
    }
}
