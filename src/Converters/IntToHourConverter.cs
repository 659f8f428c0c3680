/*
 * Turns an hour number into 12-hour clock text.
 */
namespace Converters
{
    using System;
    using System.Globalization;

    /// <summary>An hour of the day, 0 to 23, as "12 AM" to "11 PM".</summary>
    public class IntToHourConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.Empty;
            // Values of 24 or more wrap round, so 25 shows as 1 AM.
            int hour = System.Convert.ToInt32(value, CultureInfo.InvariantCulture) % 24;
            // Hours 0 and 12 both show 12; 13 gives 1 PM.
            return $"{(hour % 12 == 0 ? 12 : hour % 12)} {(hour < 12 ? "AM" : "PM")}";
        }
    }
}
