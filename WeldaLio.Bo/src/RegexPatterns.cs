using System.Text.RegularExpressions;

internal static class RegexPatterns
{
    /// <summary>
    /// Both code patterns share one format template and differ only in their two arguments.
    /// </summary>
    public static readonly Regex LicenseCodePattern =
        new Regex(string.Format(StringDecoder.ResolveString(152235755), StringDecoder.ResolveString(152235694), StringDecoder.ResolveString(152235711)),
                  RegexOptions.Compiled);

    public static readonly Regex RenewalCodePattern =
        new Regex(string.Format(StringDecoder.ResolveString(152235755), StringDecoder.ResolveString(152235584), StringDecoder.ResolveString(152235601)),
                  RegexOptions.Compiled);

    public static readonly Regex SimplePattern =
        new Regex(StringDecoder.ResolveString(152235618), RegexOptions.Compiled);
}
