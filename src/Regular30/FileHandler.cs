/*
 * Finds, lists and deletes files on disk, lists the names of the program's embedded resources, and
 * opens or prints PDF data handed in as bytes. FileHandler is a set of static helpers:
 * SearchFolder yields paths for a folder and pattern, FindOldFiles picks those paths whose bare
 * file name matches a name in a given list, and RemoveFiles deletes a list of paths. PdfOpener
 * keeps one piece of shared state, the path of the last PDF written to the temp folder.
 * OpenEmbeddedPdf sets it, HasLastPdf and PrintLastPdf read it, and ForgetLastPdf clears it, so
 * printing works only after a successful open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Regular30.Properties;
using Microsoft.Win32;
using System.Windows.Forms;
using Regular30.Licensing;

namespace Regular30
{
    /// <summary>
    /// Hanterar filåtkomst för Regular30.
    /// </summary>
    public class FileHandler
    {
        /// <summary>
        /// Shell-executing the folder path opens it in the default folder view instead of trying to
        /// run it as a program.
        /// </summary>
        public static void OpenTempFolder()
        {
            string tempPath = Path.GetTempPath(); // Hämta sökvägen till Temp-katalogen

            // Öppna Temp-katalogen i filhanteraren som normal användare
            Process.Start(new ProcessStartInfo
            {
                FileName = tempPath,
                UseShellExecute = true,
                Verb = "open" // Mapp öppnas i Windows Filhandlare
            });
        }

        /// <summary>
        /// Returns one path per file in FolderName whose name matches the wildcard pattern
        /// FileType, such as "*.pdf", without searching subfolders. Each path is FolderName
        /// followed directly by the file name, so "C:\Data\" and "a.pdf" give "C:\Data\a.pdf". The
        /// folder string must end with a separator to form a valid path. A missing folder throws
        /// from GetFiles.
        /// </summary>
        public static List<string> SearchFolder(string FolderName, string FileType)
        {
            List<string> files = new List<string>();

            DirectoryInfo Folder = new DirectoryInfo(FolderName);
            foreach (FileInfo File in Folder.GetFiles(FileType))
            {
                files.Add(FolderName + File.Name);
            }

            return files;
        }


        /// <summary>
        /// Deletes each path in order. A DirectoryNotFoundException skips the remaining paths and
        /// appends the exception message to the caller's list, after the foreach has already been
        /// left. Any other exception, such as a file in use, goes up to the caller.
        /// </summary>
        public static void RemoveFiles(List<string> FilesToRemove)
        {
            try
            {
                foreach (string File in FilesToRemove)
                {
                    System.IO.File.Delete(File);
                }
            }
            catch (DirectoryNotFoundException e)
            {
                FilesToRemove.Add(e.Message);
            }
        }


        /// <summary>
        /// Reads the resource set for the current UI culture, creating it if needed and falling
        /// back to parent cultures, and collects every resource key. The keys are sorted with the
        /// default string comparer, so their order does not depend on the order of the resource
        /// set.
        /// </summary>
        public static List<string> SearchAndShowAllInternalFiles()
        {
            List<string> list = new List<string>();
            
            // Iterera genom alla tillgängliga resurser
            foreach (System.Collections.DictionaryEntry resource in Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true))
            {
                string resourceName = resource.Key.ToString();
                list.Add(resourceName);
                
            }
            list.Sort();

            return list;
        }

        /// <summary>
        /// Returns the disk paths whose bare file name equals an entry in IncludedList. Both input
        /// lists are sorted in place, so the caller sees them reordered afterwards.
        /// </summary>
        public static List<string> FindOldFiles(List<string> IncludedList, List<string> OnDisk)
        {
            List<string> ToBeRemoved = new List<string>();
            List<string> OnDiskInternal = new List<string>();
            
            IncludedList.Sort();
            OnDisk.Sort();

            for (int i = 0; i < OnDisk.Count; i++)
            {
                // Each path is cut at backslashes and dots, and the second-to-last piece is taken
                // as the bare name: "C:\Temp\manual.pdf" gives "C:", "Temp", "manual", "pdf", so
                // "manual". A path with no backslash or dot has one piece, and index -1 throws. A
                // name with extra dots, such as "a.b.pdf", yields only "b".
                string[] temp = SplitString(OnDisk[i]);
                OnDiskInternal.Add(temp[temp.Count() - 2]);
            }

            // OnDiskInternal is filled in the same order as the sorted OnDisk, so index j refers
            // to the same file in both lists. The match is exact and case-sensitive. A name listed
            // twice in IncludedList adds the same path twice.
            for (int i = 0; i < IncludedList.Count; i++)
            {
                for (int j = 0; j < OnDiskInternal.Count; j++)
                {
                    if (IncludedList[i] == OnDiskInternal[j])
                    {
                        ToBeRemoved.Add(OnDisk[j]);
                    }
                }

            }

            return ToBeRemoved;
        }

        /// <summary>
        /// Splits on both backslash and dot and keeps empty pieces, so a trailing backslash gives
        /// an empty last element.
        /// </summary>
        public static string[] SplitString(string SplitMe)
        {
            char[] splitter = { '\\', '.' };
            string[] output;

            output = SplitMe.Split(splitter);
            return output;
        }
    }

    /// <summary>
    /// Öppnar och skriver ut PDF-filer från inbäddade resurser.
    /// </summary>
    public static class PdfOpener
    {
        // Lokal variabel för att lagra sökvägen till den senast öppnade PDF-filen
        private static string _lastPdfFilePath;

        /// <summary>
        /// Öppnar en PDF från embedded resources med Acrobat Reader om möjligt,
        /// annars sparas filen i Temp och öppnas med standardprogram, eller erbjuds sparning.
        /// </summary>
        public static void OpenEmbeddedPdf(byte[] pdfData)
        {
            // Licensvillkor: om kriterierna inte uppfylls avbryts
            // öppningen helt och ingen fil sparas till disk.
            if (!He3BallLicensePolicy.CanOpenPdf(pdfData))
            {
                // Returning before anything is written means a refused PDF leaves no temp file and
                // keeps the previous last path.
                return;
            }
            // --- steg 1: spara filen lokalt (temp) ---
            string tempPath = Path.GetTempPath();
            // A new GUID name on each call gives each opened PDF its own temp file, so a file
            // still open in a viewer is not overwritten. These files are not deleted here.
            string tempFile = Path.Combine(tempPath, Guid.NewGuid().ToString() + ".pdf");
            try
            {
                // The last path is updated only after the write succeeds, so a failed write leaves
                // the previous path in place.
                File.WriteAllBytes(tempFile, pdfData);
                // Spara den senaste PDF-genererade sökvägen
                _lastPdfFilePath = tempFile;
            }
            catch (Exception ex)
            {
               MessageBox.Show("Kunde inte spara PDF‑filen till temporärt läge: " + ex.Message,
                                "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // --- steg 2: öppna filen ---
            string acrobatPath;
            // Acrobat Reader is started directly with the temp path as its argument, quoted so
            // that a path containing spaces stays one argument. A failed start only shows an error
            // and does not fall back to the default program.
            if (TryGetAcrobatPath(out acrobatPath))
            {
                try
                {
                    var psi = new ProcessStartInfo
                    {
                        FileName = acrobatPath,
                        Arguments = "\"" + tempFile + "\"",
                        UseShellExecute = true
                    };
                    Process.Start(psi);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Kunde inte öppna PDF‑filen med Acrobat Reader: " + ex.Message,
                                    "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Fallback: försök med standardprogram, eller erbjud sparning.
                try
                {
                    // Shell-executing the file itself opens it with the program associated with
                    // .pdf. If that throws, the user is offered to save the bytes elsewhere
                    // instead.
                    var psi = new ProcessStartInfo
                    {
                        FileName = tempFile,
                        UseShellExecute = true
                    };
                    Process.Start(psi);
                }
                catch (Exception)
                {
                    var result = MessageBox.Show("PDF‑filen kunde inte öppnas. Vill du spara filen istället?",
                                                 "Öppna PDF",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        using (var saveDialog = new SaveFileDialog())
                        {
                            saveDialog.Filter = "PDF‑filer (*.pdf)|*.pdf";
                            saveDialog.FileName = "fil.pdf";
                            if (saveDialog.ShowDialog() == DialogResult.OK)
                            {
                                try
                                {
                                    // The bytes passed in are written again rather than copying
                                    // the temp file.
                                    File.WriteAllBytes(saveDialog.FileName, pdfData);
                                    MessageBox.Show("PDF‑filen sparades.", "Sparad",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Kunde inte spara PDF‑filen: " + ex.Message,
                                                    "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Försöker hämta Acrobat Reader sökvägen från registret.
        /// </summary>
        private static bool TryGetAcrobatPath(out string acrobatPath)
        {
            // Checks the App Paths entry for AcroRd32.exe in two registry locations and returns
            // the default, unnamed value of the first one that has it. Any exception while
            // reading, such as missing access rights, is swallowed and reported as false. The
            // returned path is not checked for existence.
            acrobatPath = null;
            try
            {
                // Primärt försök: 64-bitars register (HKLM)
                using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe"))
                {
                    if (key != null)
                    {
                        object o = key.GetValue("");
                        if (o != null)
                        {
                            acrobatPath = o.ToString();
                            return true;
                        }
                    }
                }
                // Fallback: 32-bitars register (HKLM)
                using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe"))
                {
                    if (key != null)
                    {
                        object o = key.GetValue("");
                        if (o != null)
                        {
                            acrobatPath = o.ToString();
                            return true;
                        }
                    }
                }
            }
            catch
            {
                // enkel hantering – om det inte finns så returneras false
            }
            return false;
        }

        /// <summary>
        /// Glöm den sparade PDF-sökvägen utan att röra filen på disk.
        /// </summary>
        internal static void ForgetLastPdf()
        {
            // Only the reference is dropped; the temp file stays on disk and HasLastPdf becomes
            // false.
            _lastPdfFilePath = null;
        }

        /// <summary>Är det ok att plocka upp den senast genererade PDF-filen.</summary>
        public static bool HasLastPdf
        {
            // True only if a path was recorded and the file still exists, so a temp file deleted
            // by the user or by a cleanup tool counts as no PDF.
            get { return !string.IsNullOrEmpty(_lastPdfFilePath) && File.Exists(_lastPdfFilePath); }
        }

        /// <summary>
        /// Skriv ut den senast genererade PDF-filen.
        /// </summary>
        public static void PrintLastPdf()
        {
            if (!HasLastPdf)
            {
                MessageBox.Show("Ingen PDF är sparad för utskrift.", "Info",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // När He3Ball är upplåst kontrolleras licensen för PDF:en igen.
            // Vid läsfel eller om den inte godkänns glöms referensen.
            if (LockPicker.GetUnlockHE3Ball())
            {
                // The check uses the file's current bytes on disk, not the bytes once passed to
                // OpenEmbeddedPdf. IOException and UnauthorizedAccessException drop the reference
                // silently, while any other exception goes up to the caller.
                try
                {
                    if (!He3BallLicensePolicy.CanOpenPdf(File.ReadAllBytes(_lastPdfFilePath)))
                    {
                        ForgetLastPdf();
                        return;
                    }
                }
                catch (IOException) { ForgetLastPdf(); return; }
                catch (UnauthorizedAccessException) { ForgetLastPdf(); return; }
            }

            using (PrintDialog printDialog = new PrintDialog())
            {
                printDialog.AllowSomePages = false; // Hide "Sidor" alternativ
                printDialog.AllowSelection = false; // Hide "Markering" alternativ

                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the printer name from the dialog is used; copies and other settings
                    // chosen there are not passed on.
                    string selectedPrinter = printDialog.PrinterSettings.PrinterName;

                    // The printto verb hands the file and the quoted printer name to the program
                    // registered for printing PDFs, so printing depends on that program supporting
                    // the verb. A missing handler surfaces as an exception and an error message.
                    try
                    {
                        // Använd "PrintTo" för att skriva ut direkt utan AcroRd32.exe
                        Process.Start(new ProcessStartInfo
                        {
                            Verb = "printto", // Kommando för utskrift
                            FileName = _lastPdfFilePath,
                            Arguments = $"\"{selectedPrinter}\"",
                            CreateNoWindow = true,
                            WindowStyle = ProcessWindowStyle.Hidden,
                            UseShellExecute = true
                        });
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"Kunde inte skriva ut PDF-filen: {ex.Message}", "Fel",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
