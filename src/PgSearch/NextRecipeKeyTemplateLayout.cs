/*
 * Renders the layout's Body followed by a comma and a hyperlink. The link's command parameter and
 * text both come from converters given the parameter RecipeObjects. The class is both template
 * host and parent of the element built for it. AddChild stores that element in Root, and
 * NotifyChildLoaded passes the load up to Parent with this layout as the argument. A cascading
 * value of this instance surrounds the whole tree, so nested components can locate the host that
 * collects their element.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class NextRecipeKeyTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// When null, NotifyChildLoaded silently does nothing.
        /// </summary>
        [Parameter] public IDataTemplateParent Parent { get; set; }
        [Parameter] public object DataContext { get; set; }
        [Parameter] public object HostReference { get; set; }
        /// <summary>
        /// Holds -1 unless an index is passed in.
        /// </summary>
        [Parameter] public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Null until AddChild runs. Every later call overwrites the stored element.
        /// </summary>
        public FrameworkElement Root { get; private set; }
        /// <summary>
        /// Never finds a child: the result is false with a null out value for any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child) { child = null; return false; }
        public void AddChild(FrameworkElement child) { this.Root = child; }
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
        /// <summary>
        /// Reports the whole template, not the individual child, as loaded.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 30 are literals so diffing can match frames across renders.
            // Keep them unique and unchanged.
            builder.OpenComponent<CascadingValue<NextRecipeKeyTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                // Body is placed before the dock panel, inside the same cascading value.
                body.AddContent(3, Body);
                body.AddMarkupContent(4, "\r\n\r\n");
                body.OpenComponent<DockPanel>(5);
                body.AddAttribute(6, "Id", 46);
                body.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<DockPanelContent>(8);
                    panel.AddAttribute(9, "Dock", "Right");
                    // This Right-docked content's fragment builds both the comma container and the
                    // None-docked content that holds the link.
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(right =>
                    {
                        right.OpenComponent<DockPanelContainer>(11);
                        // With Thickness ordered left, top, right, bottom, the padding and the
                        // comma's margin each give 5 units on the right.
                        right.AddAttribute(12, "Padding", new Thickness(0, 0, 5, 0));
                        right.AddAttribute(13, "ChildContent", (RenderFragment)(container =>
                        {
                            container.OpenComponent<TextBlock>(14);
                            container.AddAttribute(15, "TextInit", ",");
                            container.AddAttribute(16, "Id", 47);
                            container.AddAttribute(17, "Margin", new Thickness(0, 0, 5, 0));
                            container.CloseComponent();
                        }));
                        right.CloseComponent();
                        right.AddMarkupContent(18, "\r\n        ");
                        right.OpenComponent<DockPanelContent>(19);
                        right.AddAttribute(20, "Dock", "None");
                        right.AddAttribute(21, "ChildContent", (RenderFragment)(rest =>
                        {
                            rest.OpenComponent<DockPanelContainer>(22);
                            rest.AddAttribute(23, "IsLast", true);
                            rest.AddAttribute(24, "ChildContent", (RenderFragment)(container =>
                            {
                                container.OpenComponent<Hyperlink>(25);
                                // The command is named by the key NavigateLinkCommand.
                                container.AddAttribute(26, "CommandKey", "NavigateLinkCommand");
                                // convKeyToObject with RecipeObjects turns the bound item into the
                                // command parameter. convKeyToObjectName with the same parameter
                                // supplies the text on the next line.
                                container.AddAttribute(27, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                                // OneWay carries values from the source into the text but never
                                // back.
                                container.AddAttribute(28, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                                container.AddAttribute(29, "TextWrap", true);
                                container.AddAttribute(30, "Id", 48);
                                container.CloseComponent();
                            }));
                            rest.CloseComponent();
                        }));
                        right.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
