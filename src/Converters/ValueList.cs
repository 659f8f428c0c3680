namespace Converters
{
    using System.Collections.Generic;
    using WpfLayout.Blazor;

    /// <summary>
    /// Values picked by a converter: the first for false, null, zero or none, the second for true or found, the
    /// third, where there is one, for a null boolean.
    /// </summary>
    public class ValueList : List<object>, IResource
    {
        public ValueList(params object[] values) : base(values)
        {
        }

        public object Pick(bool? value) => value switch
        {
            true => this[1],
            false => this[0],
            null => Count > 2 ? this[2] : this[0],
        };
    }
}
