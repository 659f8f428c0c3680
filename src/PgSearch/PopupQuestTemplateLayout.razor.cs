/*
 * Renders a quest entry as the layout Body followed by a grid whose single cell holds only a
 * hyperlink. The hyperlink shows ObjectName and runs NavigateLinkCommand with the bound item. The
 * layout cascades itself to descendants and keeps the last element given to AddChild as Root. It
 * relays child-loaded notices to Parent as itself and ignores name lookups and visibility changes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using PgObjects;
using PgSearch;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class PopupQuestTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PopupQuestTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Controls.Grid>(5);
                content.AddAttribute(6, "Id", 120);
                content.AddAttribute(7, "Content", (RenderFragment)(gridContent =>
                {
                    gridContent.OpenComponent<GridContent>(8);
                    gridContent.AddAttribute(9, "Padding", new System.Windows.Thickness(0, 2, 0, 0));
                    gridContent.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        // Unlike the icon rows of the other popup layouts, the hyperlink sits
                        // directly in the grid cell and carries the margin that those layouts put
                        // on their StackPanel.
                        cell.OpenComponent<Hyperlink>(11);
                        cell.AddAttribute(12, "CommandKey", "NavigateLinkCommand");
                        // The bare {Binding} passes the whole data item to the command as its
                        // parameter.
                        cell.AddAttribute(13, "CommandParameterBinding", "{Binding}");
                        cell.AddAttribute(14, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                        cell.AddAttribute(15, "Id", 121);
                        cell.AddAttribute(16, "Margin", new System.Windows.Thickness(0, 2, 0, 0));
                        cell.CloseComponent();
                    }));
                    gridContent.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        public System.Windows.FrameworkElement Root { get; private set; }
        [Parameter]
        public IDataTemplateParent Parent { get; set; }
        [Parameter]
        public object DataContext { get; set; }
        [Parameter]
        public int HostIndex { get; set; } = -1;
        [Parameter]
        public object HostReference { get; set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // No named children can be found: child is null and false is returned for any name.
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Overwrites Root, so only the newest element is kept.
            Root = child;
        }
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Sends this template, not the child, to Parent. Nothing happens when Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }
    }
}
