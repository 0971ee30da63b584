using System.Text.RegularExpressions;

internal static class KeyValidator
{
    public static bool IsValidPrimaryCode(string code)
    {
        if (string.IsNullOrEmpty(code))
        {
            return false;
        }

        // Strip the ignored characters from input
        string cleanCode = RegexPatterns.SimplePattern.Replace(code, string.Empty);

        // Match the input to the regular expression
        Match match = RegexPatterns.LicenseCodePattern.Match(cleanCode);
        if (!match.Success)
        {
            return false;
        }
        if (match.Groups.Count != 2 + 2)
        {
            return false;
        }

        // Get the groups
        string prefix = (!match.Groups[1].Success) ? string.Empty : match.Groups[1].Value;
        string body = (!match.Groups[2].Success) ? string.Empty : match.Groups[2].Value;
        string hash = (!match.Groups[3].Success) ? string.Empty : match.Groups[3].Value;

        // Check the code
        if (prefix == StringDecoder.ResolveString(152228288))
        {
            return VerifyCode(body, hash);
        }
        return false;
    }

    public static bool IsValidSecondaryCode(string code)
    {
        if (string.IsNullOrEmpty(code))
        {
            return false;
        }

        // Strip the ignored characters from input
        string cleanCode = RegexPatterns.SimplePattern.Replace(code, string.Empty);

        // Match the input to the regular expression
        Match match = RegexPatterns.RenewalCodePattern.Match(cleanCode);
        if (!match.Success)
        {
            return false;
        }
        if (match.Groups.Count != 2 + 2)
        {
            return false;
        }

        // Get the groups
        string prefix = (!match.Groups[1].Success) ? string.Empty : match.Groups[1].Value;
        string body = (!match.Groups[2].Success) ? string.Empty : match.Groups[2].Value;
        string hash = (!match.Groups[3].Success) ? string.Empty : match.Groups[3].Value;

        // Check the code
        if (prefix == StringDecoder.ResolveString(152228288))
        {
            return VerifyCode(body, hash);
        }
        return false;
    }

    private static bool VerifyCode(string body, string expectedHash)
    {
        if (string.IsNullOrEmpty(body))
        {
            return false;
        }

        // Uppercase
        string upperBody = body.ToUpper();

        // Get input bytes
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(upperBody);

        // Compute hash code
        string computedHash = HashUtil.CalculateChecksum(bytes).ToString(StringDecoder.ResolveString(152228296)).ToUpper();

        // Comparison is case sensitive
        return string.Compare(computedHash, expectedHash, System.StringComparison.InvariantCulture) == 0;
    }
}
