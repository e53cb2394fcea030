using System;
using System.Diagnostics;
using System.Globalization;

namespace Seicomm
{
    internal static class Operations
    {
        /// <summary>
        /// Opens a file in the program the system associates with it. A failure is ignored.
        /// </summary>
        internal static void OpenWithDefaultProgram(string path)
        {
            try
            {
                using (Process.Start(path)) { }
            }
            catch
            {
            }
        }

        internal static string GetSerbianFormattedDate(DateTime date)
        {
            return date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        internal static string GetFormattedDateTime(DateTime date)
        {
            return date.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// "2024-03-01" or "2024-03-01 10:20:30" becomes "01.03.2024"; text that is no date comes back unchanged.
        /// </summary>
        internal static string FormatISO_8601DateToSerbian(string isoDate)
        {
            return FormatIsoText(isoDate, "dd.MM.yyyy");
        }

        internal static string FormatISO_8601DateTimeToSerbian(string isoDateTime)
        {
            return FormatIsoText(isoDateTime, "dd.MM.yyyy HH:mm:ss");
        }

        private static string FormatIsoText(string text, string format)
        {
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                return date.ToString(format, CultureInfo.InvariantCulture);
            return text;
        }

        /// <summary>
        /// Serbian name of a status of the service, in brackets after the English word: the grids
        /// test statuses by the English word, and a second pass reads it first again after a
        /// language switch. Storno is the same word in both languages.
        /// </summary>
        internal static string StatusNameAlterSerbian(string status)
        {
            string serbian;
            switch (status)
            {
                case "New": serbian = "Nova"; break;
                case "Seen": serbian = "Viđena"; break;
                case "Sent": serbian = "Poslata"; break;
                case "Sending": serbian = "Slanje"; break;
                case "Draft": serbian = "Nacrt"; break;
                case "Approved": serbian = "Prihvaćena"; break;
                case "Rejected": serbian = "Odbijena"; break;
                case "Cancelled": serbian = "Otkazana"; break;
                case "Mistake": serbian = "Greška"; break;
                case "Deleted": serbian = "Obrisana"; break;
                case "Unknown": serbian = "Nepoznat"; break;
                default: return status;
            }
            return status + " (" + TextConversion.Translate(serbian, null) + ")";
        }

        internal static string LeftStr(string text, int length)
        {
            if (text == null)
                return "";
            return text.Length <= length ? text : text.Substring(0, length);
        }

        /// <summary>
        /// Query part of the service's date filters, without the leading "?".
        /// </summary>
        internal static string GetDateSpan(DateTime from, DateTime to)
        {
            return "dateFrom=" + from.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "&dateTo=" + to.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
