using System;
using System.Globalization;

namespace WeldaLio.Services
{
    /// <summary>
    /// Shared parts of the offline code formats: fields are joined by partSep, text fields are
    /// cut to their length and stripped of the separator, dates are written as yyyyMMddHHmmss
    /// (an empty field for none), and the last field is the parse status.
    /// </summary>
    public abstract class OfflineCodeGeneratorBase
    {
        protected const string partSep = ";";
        private const string DateFormat = "yyyyMMddHHmmss";

        protected enum ParseStatus { Ok = 0, Failed = 1 }

        protected static string NormalizeBodyValue(string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            string normalized = value.Replace(partSep, string.Empty);
            return normalized.Length > maxLength ? normalized.Substring(0, maxLength) : normalized;
        }

        protected static string ToDateString(DateTime date)
        {
            return date.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        protected static string ToDateString(DateTime? date)
        {
            return date == null ? string.Empty : ToDateString(date.Value);
        }

        protected static DateTime GetDate(string text)
        {
            return DateTime.ParseExact(text, DateFormat, CultureInfo.InvariantCulture);
        }

        protected static DateTime? GetDateNullable(string text)
        {
            return string.IsNullOrEmpty(text) ? (DateTime?)null : GetDate(text);
        }
    }
}
