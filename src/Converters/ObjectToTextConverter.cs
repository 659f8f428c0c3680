namespace Converters
{
    using System;
    using System.Globalization;
    using System.Reflection;

    /// <summary>
    /// The one-line text of an object: the TextOf method whose first parameter is the object's type says it, with
    /// the converter's parameter (a word such as Xp or RaceRestriction) as second argument. The methods of each
    /// family of objects stand in a file of their own.
    /// </summary>
    public partial class ObjectToTextConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.Empty;
            var method = GetType().GetMethod(nameof(TextOf), BindingFlags.Public | BindingFlags.Static, new[] { value.GetType(), typeof(string) });
            return method != null ? method.Invoke(null, new[] { value, parameter as string }) : value.ToString();
        }

        public static string TextOf(object value, string parameter) => value?.ToString() ?? string.Empty;
    }
}
