// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Text;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Rich text: Rtf holds the document; Text is its plain text.</summary>
    public partial class XRRichText : XRLabel
    {
        string rtf;
        public string Rtf
        {
            get { return rtf; }
            // The real XRRichText keeps and prints the RTF formatting; this stub keeps only the
            // plain text from the scan below.
            set { rtf = value; base.Text = RtfToText(value); }
        }

        /// <summary>The plain text of an RTF document (groups of destinations skipped, \par as new line, \'hh and \uN decoded).</summary>
        public static string RtfToText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf) || !rtf.StartsWith("{\\rtf")) return rtf ?? string.Empty;
            StringBuilder sb = new StringBuilder();
            int depth = 0, skipDepth = -1, ucSkip = 0;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { depth++; continue; }
                if (c == '}') { if (depth == skipDepth) skipDepth = -1; depth--; continue; }
                if (c == '\\' && i + 1 < rtf.Length)
                {
                    char n = rtf[i + 1];
                    if (n == '\\' || n == '{' || n == '}') { if (skipDepth < 0) sb.Append(n); i++; continue; }
                    if (n == '*') { if (skipDepth < 0) skipDepth = depth; i++; continue; }
                    if (n == '\'' && i + 3 < rtf.Length)
                    {
                        if (skipDepth < 0 && ucSkip == 0) sb.Append((char)System.Convert.ToInt32(rtf.Substring(i + 2, 2), 16));
                        if (ucSkip > 0) ucSkip--;
                        i += 3; continue;
                    }
                    int j = i + 1;
                    while (j < rtf.Length && char.IsLetter(rtf[j])) j++;
                    string word = rtf.Substring(i + 1, j - i - 1);
                    int k = j;
                    if (k < rtf.Length && (rtf[k] == '-' || char.IsDigit(rtf[k]))) { k++; while (k < rtf.Length && char.IsDigit(rtf[k])) k++; }
                    string arg = rtf.Substring(j, k - j);
                    if (k < rtf.Length && rtf[k] == ' ') k++;
                    i = k - 1;
                    if (skipDepth >= 0) continue;
                    if (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict") skipDepth = depth;
                    else if (word == "par" || word == "line") sb.Append("\r\n");
                    else if (word == "tab") sb.Append('\t');
                    else if (word == "u" && arg.Length > 0) { int v = int.Parse(arg); sb.Append((char)(v < 0 ? v + 65536 : v)); ucSkip = 1; }
                    continue;
                }
                if (c == '\r' || c == '\n') continue;
                if (skipDepth >= 0) continue;
                if (ucSkip > 0) { ucSkip--; continue; }
                sb.Append(c);
            }
            return sb.ToString().TrimEnd('\r', '\n');
        }
    }
}
