// Stand-in for the Ghostscript-based PDF converter (not available here): runs the Ghostscript program (Debian package ghostscript, "gs"; GS_PATH overrides it).
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

/// <summary>
/// Renders PDF pages to image files through Ghostscript. OutputFormat is a Ghostscript device
/// ("png16m", "jpeg", ...). With OutputToMultipleFile every page gets its own file: the output name
/// gets the page number before its extension (a.png -> a1.png, a2.png, ...).
/// </summary>
public class PDFConvertor
{
    public bool OutputToMultipleFile { get; set; }
    /// <summary>First/last page to render; -1 (or 0) means from the first / to the last page.</summary>
    public int FirstPageToConvert { get; set; } = -1;
    public int LastPageToConvert { get; set; } = -1;
    public bool FitPage { get; set; }
    public int JPEGQuality { get; set; } = 75;
    public string OutputFormat { get; set; } = "png16m";
    /// <summary>Ghostscript's messages of the last conversion.</summary>
    public string Output { get; private set; }

    public bool Convert(string inputFile, string outputFile)
    {
        if (!File.Exists(inputFile)) return false;

        string target = outputFile;
        if (OutputToMultipleFile)
            target = Path.Combine(Path.GetDirectoryName(outputFile) ?? "", Path.GetFileNameWithoutExtension(outputFile) + "%d" + Path.GetExtension(outputFile));

        StringBuilder args = new StringBuilder("-dBATCH -dNOPAUSE -dSAFER -q");
        args.Append(" -sDEVICE=").Append(OutputFormat);
        if (FirstPageToConvert > 0) args.Append(" -dFirstPage=").Append(FirstPageToConvert);
        if (LastPageToConvert > 0) args.Append(" -dLastPage=").Append(LastPageToConvert);
        if (FitPage) args.Append(" -dPDFFitPage");
        if (OutputFormat.StartsWith("jpeg", StringComparison.OrdinalIgnoreCase)) args.Append(" -dJPEGQ=").Append(JPEGQuality);
        args.Append(" -sOutputFile=\"").Append(target).Append("\" \"").Append(inputFile).Append('"');

        ProcessStartInfo start = new ProcessStartInfo(Environment.GetEnvironmentVariable("GS_PATH") ?? "gs", args.ToString());
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.RedirectStandardError = true;
        start.CreateNoWindow = true;
        try
        {
            using (Process gs = Process.Start(start))
            {
                Output = gs.StandardOutput.ReadToEnd() + gs.StandardError.ReadToEnd();
                gs.WaitForExit();
                if (gs.ExitCode != 0) return false;
            }
        }
        catch (System.ComponentModel.Win32Exception e)
        {
            Output = e.Message;
            return false;
        }
        return OutputToMultipleFile ? File.Exists(target.Replace("%d", "1")) : File.Exists(target);
    }
}
