/*
 * Renders a three-part line stating a fae energy cost: a fixed "Consumes" label, the bound Delta
 * value, and a fixed "Fae Energy" label, laid out in a WrapPanel after the layout's Body. The
 * component cascades itself to its descendants, records the element that registers through
 * AddChild as Root, and reports that element's load to Parent. The host supplies the DataContext
 * from which the Delta binding reads.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using Microsoft.AspNetCore.Components.Routing;

using Microsoft.Extensions.DependencyInjection;

using Blazored.LocalStorage;

using WpfLayout;
using WpfLayout.Blazor;

using System.Net.Http;
using Blazored.LocalStorage;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace PgObjects
{
    public class PgRecipeResultDeltaFairyEnergyLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

        public FrameworkElement Root { get; private set; }

        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!
            ;

        [Parameter]
        public object DataContext { get; set; } = default!;
        [Parameter]
        public object HostReference { get; set; } = default!;
        // e.g. index of row
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Visibility changes from the child are ignored; unlike load notices, nothing is forwarded
        /// to Parent.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgRecipeResultDeltaFairyEnergyLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 1645);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        cell.AddAttribute(12, "TextInit", "Consumes");
                        cell.AddAttribute(13, "Id", 1646);
                        cell.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(16);
                    // The first two cells carry a right padding and a right margin of 5 each,
                    // while the last cell has neither, so the spacing separates the three parts
                    // without adding trailing space after "Fae Energy".
                    panel.AddAttribute(17, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(18, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(19);
                        // The Delta binding names only a path, with no converter, so the value is
                        // shown in whatever text form the binding produces; for example, a Delta
                        // of 10 would read "Consumes 10 Fae Energy".
                        cell.AddAttribute(20, "TextBinding", "{Binding Path=Delta}");
                        cell.AddAttribute(21, "Id", 1647);
                        cell.AddAttribute(22, "Margin", new Thickness(0, 0, 5, 0));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(23, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(24);
                    panel.AddAttribute(25, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(26);
                        cell.AddAttribute(27, "TextInit", "Fae Energy");
                        cell.AddAttribute(28, "Id", 1648);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
