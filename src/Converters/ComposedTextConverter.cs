namespace Converters
{
    using System;
    using System.Globalization;
    using System.Net;
    using System.Text.RegularExpressions;

    /// <summary>The parameter, its XML escapes undone, with each %%Name%% replaced by the bound value.</summary>
    public class ComposedTextConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Regex.Replace(WebUtility.HtmlDecode(parameter as string ?? string.Empty), "%%[A-Za-z_]+%%", _ => value?.ToString() ?? string.Empty);
    }
}
