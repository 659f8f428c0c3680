/*
 * Builds, entirely in code, the render tree of an effect particle template as nested
 * WpfLayout.Blazor components: a DockPanel that shows the particle text at the top, then a
 * horizontal row with an AoE color swatch and an AoE range, each with its label. The component
 * cascades itself to everything it renders, keeps the one framework element handed back through
 * AddChild as Root, and passes that element's load notice on to the Parent parameter. Parent,
 * DataContext, HostReference and HostIndex arrive as component parameters from whichever component
 * renders this layout. The bindings are only strings handed to the child components, and this
 * class does not evaluate them.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using System;
using System.Windows;
using System.Windows.Controls;

using WpfLayout.Blazor;
using PgObjects;

namespace PgSearch;
public class EffectParticleTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Set only by AddChild, so it stays null until the child element has been added.
    /// </summary>
    public FrameworkElement Root { get; private set; }
    /// <summary>
    /// Lookup by name never succeeds here: whatever the name, child comes back null and the result
    /// is false.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child) { child = null; return false; }
    /// <summary>
    /// Each call replaces Root, so if more than one element were added, only the last would be
    /// kept.
    /// </summary>
    public void AddChild(FrameworkElement child) { Root = child; }
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    /// <summary>
    /// Reports the whole template as loaded once its child loads; when Parent is not set, the
    /// null-conditional skips the call and nothing is reported.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

    /// <summary>
    /// The sequence numbers are fixed literals that rise through the whole method, nested fragments
    /// included, because Blazor matches successive renders by these numbers; keep them constant and
    /// unique when the structure changes.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The CascadingValue carries this instance, so any descendant component can receive it as
        // a cascading parameter of type EffectParticleTemplateLayout.
        builder.OpenComponent<CascadingValue<EffectParticleTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            // Body from LayoutComponentBase is emitted ahead of the template's own elements; the
            // markup content after it is only whitespace.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<DockPanel>(5);
            // Id values 70 through 76 are each given to exactly one element in this template.
            content.AddAttribute(6, "Id", 70);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(dock =>
            {
                dock.OpenComponent<DockPanelContent>(8);
                dock.AddAttribute(9, "Dock", "Top");
                dock.AddAttribute(10, "ChildContent", (RenderFragment)(top =>
                {
                    top.OpenComponent<DockPanelContainer>(11);
                    // The container's Padding repeats the Margin of the TextBlock inside it. The
                    // other padded containers and stack items in this file follow the same
                    // pairing, so editing one value without the other makes them disagree.
                    top.AddAttribute(12, "Padding", new Thickness(0, 0, 5, 0));
                    top.AddAttribute(13, "ChildContent", (RenderFragment)(container =>
                    {
                        container.OpenComponent<TextBlock>(14);
                        // The particle text comes from Particle, passed through convEnumToText
                        // with the PgObjects effect particle text map as converter parameter.
                        // Because the binding is a plain string, a mistyped path or converter name
                        // is not caught at compile time.
                        container.AddAttribute(15, "TextBinding", "{Binding Path=Particle, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectParticleTextMap}}");
                        container.AddAttribute(16, "TextWrap", true);
                        container.AddAttribute(17, "Id", 71);
                        container.AddAttribute(18, "Margin", new Thickness(0, 0, 5, 0));
                        container.CloseComponent();
                    }));
                    top.CloseComponent();
                    top.AddMarkupContent(19, "\r\n        ");
                    top.OpenComponent<DockPanelContent>(20);
                    top.AddAttribute(21, "Dock", "None");
                    top.AddAttribute(22, "ChildContent", (RenderFragment)(rest =>
                    {
                        rest.OpenComponent<DockPanelContainer>(23);
                        // IsLast is set only on this second container, the one under the
                        // DockPanelContent whose Dock is "None".
                        rest.AddAttribute(24, "IsLast", true);
                        rest.AddAttribute(25, "Padding", new Thickness(0, 10, 0, 0));
                        rest.AddAttribute(26, "ChildContent", (RenderFragment)(container =>
                        {
                            container.OpenComponent<StackPanel>(27);
                            // Qualified with WpfLayout.Blazor because System.Windows.Controls,
                            // also imported, has its own Orientation, and a bare name would be
                            // ambiguous.
                            container.AddAttribute(28, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                            container.AddAttribute(29, "Id", 72);
                            container.AddAttribute(30, "Margin", new Thickness(0, 10, 0, 0));
                            container.AddAttribute(31, "ChildContent", (RenderFragment)(stack =>
                            {
                                stack.OpenComponent<StackPanelContent>(32);
                                stack.AddAttribute(33, "ChildContent", (RenderFragment)(item =>
                                {
                                    item.OpenComponent<TextBlock>(34);
                                    item.AddAttribute(35, "TextInit", "AoE Color:");
                                    item.AddAttribute(36, "Id", 73);
                                    // The label and the swatch beside it share this visibility
                                    // binding on RawAoEColor, so they hide and show together. The
                                    // range label and range value do the same on RawAoERange.
                                    item.AddAttribute(37, "VisibilityBinding", "{Binding Path=RawAoEColor, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    item.AddAttribute(38, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Center));
                                    item.CloseComponent();
                                }));
                                stack.CloseComponent();
                                stack.AddMarkupContent(39, "\r\n                    ");
                                stack.OpenComponent<StackPanelContent>(40);
                                stack.AddAttribute(41, "Padding", new Thickness(5, 0, 5, 0));
                                stack.AddAttribute(42, "ChildContent", (RenderFragment)(item =>
                                {
                                    item.OpenComponent<Border>(43);
                                    // The swatch fill binds to AoEColor through
                                    // convRgbColorToBrush, while its visibility follows
                                    // RawAoEColor, so two separate properties drive this one
                                    // element.
                                    item.AddAttribute(44, "BackgroundBinding", "{Binding Path=AoEColor, Converter=convRgbColorToBrush}");
                                    item.AddAttribute(45, "BorderBrushColor", "#000000FF");
                                    item.AddAttribute(46, "BorderThickness", new Thickness(1));
                                    item.AddAttribute(47, "Id", 74);
                                    item.AddAttribute(48, "VisibilityBinding", "{Binding Path=RawAoEColor, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    item.AddAttribute(49, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Center));
                                    item.AddAttribute(50, "Margin", new Thickness(5, 0, 5, 0));
                                    // The swatch has no child content; its size is fixed here at
                                    // 48 by 16.
                                    item.AddAttribute(51, "Dimension", new Dimension(48, 16));
                                    item.CloseComponent();
                                }));
                                stack.CloseComponent();
                                stack.AddMarkupContent(52, "\r\n                    ");
                                stack.OpenComponent<StackPanelContent>(53);
                                stack.AddAttribute(54, "Padding", new Thickness(10, 0, 0, 0));
                                stack.AddAttribute(55, "ChildContent", (RenderFragment)(item =>
                                {
                                    item.OpenComponent<TextBlock>(56);
                                    item.AddAttribute(57, "TextInit", "AoE Range:");
                                    item.AddAttribute(58, "Id", 75);
                                    item.AddAttribute(59, "VisibilityBinding", "{Binding Path=RawAoERange, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    item.AddAttribute(60, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Center));
                                    item.AddAttribute(61, "Margin", new Thickness(10, 0, 0, 0));
                                    item.CloseComponent();
                                }));
                                stack.CloseComponent();
                                stack.AddMarkupContent(62, "\r\n                    ");
                                stack.OpenComponent<StackPanelContent>(63);
                                stack.AddAttribute(64, "Padding", new Thickness(5, 0, 5, 0));
                                stack.AddAttribute(65, "ChildContent", (RenderFragment)(item =>
                                {
                                    item.OpenComponent<TextBlock>(66);
                                    // The range value binds to RawAoERange with no converter. The
                                    // same property also controls whether the value is visible.
                                    item.AddAttribute(67, "TextBinding", "{Binding Path=RawAoERange}");
                                    item.AddAttribute(68, "TextWrap", true);
                                    item.AddAttribute(69, "Id", 76);
                                    item.AddAttribute(70, "VisibilityBinding", "{Binding Path=RawAoERange, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    item.AddAttribute(71, "Margin", new Thickness(5, 0, 5, 0));
                                    item.CloseComponent();
                                }));
                                stack.CloseComponent();
                            }));
                            container.CloseComponent();
                        }));
                        rest.CloseComponent();
                    }));
                    top.CloseComponent();
                }));
                dock.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    [Parameter]
    public IDataTemplateParent Parent { get; set; }
    [Parameter]
    public object DataContext { get; set; }
    [Parameter]
    public object HostReference { get; set; }
    /// <summary>
    /// Stays -1 unless the rendering component supplies a HostIndex.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;
}
