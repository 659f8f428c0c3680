/*
 * Formats a TimeSpan as a compact interval such as "2 d 5 min" for display.
 */
namespace Converters
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>A duration as days, hours, minutes and seconds, leaving out the parts that are zero.</summary>
    public class TimeSpanToIntervalConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything but a TimeSpan, null included, shows nothing.
            if (value is not TimeSpan span)
                return string.Empty;
            var parts = new List<string>();
            if (span.Days > 0) parts.Add($"{span.Days} d");
            if (span.Hours > 0) parts.Add($"{span.Hours} h");
            if (span.Minutes > 0) parts.Add($"{span.Minutes} min");
            // Seconds are added when no other part was, so a zero span reads "0 s" and not an
            // empty string; 1 day and 30 seconds gives "1 d 30 s".
            if (span.Seconds > 0 || parts.Count == 0) parts.Add($"{span.Seconds} s");
            return string.Join(" ", parts);
        }
    }
}
