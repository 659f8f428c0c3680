/*
 * Builds nested Blazor component trees from data. Element returns a fragment that opens a
 * TComponent and applies each name/value pair as an attribute. Any child fragments are wrapped by
 * Children into one ChildContent fragment.
 */
#nullable disable
namespace PgObjects
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;

    internal static class LayoutFragment
    {
        public static (string Name, object Value)[] Attributes(params (string Name, object Value)[] attributes)
            => attributes;

        public static RenderFragment Element<TComponent>((string Name, object Value)[] attributes, params RenderFragment[] children)
            where TComponent : IComponent
            => builder =>
            {
                builder.OpenComponent<TComponent>(0);

                // Attributes take sequence numbers from 1, after the component at 0. With two
                // pairs they get 1 and 2, and ChildContent gets 3.
                int sequence = 1;
                foreach ((string name, object value) in attributes)
                    builder.AddAttribute(sequence++, name, value);

                if (children.Length > 0)
                    builder.AddAttribute(sequence, "ChildContent", Children(children));

                builder.CloseComponent();
            };

        private static RenderFragment Children(RenderFragment[] children)
            => builder =>
            {
                for (int i = 0; i < children.Length; i++)
                    builder.AddContent(i, children[i]);
            };
    }
}
