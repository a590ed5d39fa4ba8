/*
 * Extracts a PDF embedded in the executing assembly to a temp file and starts it with the shell's
 * print verb. That verb hands the file to whatever program is registered for PDFs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

public class PdfPrinter
{
    public static void PrintEmbeddedPdf(string resourceName)
    {
        // Skapa temporär sökväg
        string tempPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".pdf");

        // Extrahera embedded resource
        using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
        using (FileStream fileStream = new FileStream(tempPath, FileMode.Create, FileAccess.Write))
        {
            stream.CopyTo(fileStream);
        }

        // Försök skriva ut PDF:en via standardskrivare
        ProcessStartInfo psi = new ProcessStartInfo
        {
            Verb = "print",
            FileName = tempPath,
            CreateNoWindow = true,
            WindowStyle = ProcessWindowStyle.Hidden
        };

        Process.Start(psi);
    }
}
