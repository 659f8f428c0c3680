/*
 * Renders one recipe particle effect in two parts. The top part is a wrapping line of text made by
 * converting the Particle value with the RecipeParticleTextMap as converter parameter. Below it is
 * a horizontal row holding a "Color:" label, swatches for Color0 and Color1, a "Light Color:"
 * label and a LightColor swatch. Each label and swatch shows or hides through a binding on its
 * matching Raw property. As in the other template layouts, the instance cascades itself to its
 * elements, keeps the element passed to AddChild as Root and forwards load notices to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using Orientation = WpfLayout.Blazor.Orientation;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;

namespace PgSearch;

public class RecipeParticleTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    [Parameter] public IDataTemplateParent Parent { get; set; }

    [Parameter] public object DataContext { get; set; }

    [Parameter] public object HostReference { get; set; }

    /// <summary>
    /// Defaults to -1 until the host sets it as a component parameter.
    /// </summary>
    [Parameter] public int HostIndex { get; set; } = -1;

    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// No name lookup is kept here: for every name, child is null and the method returns false.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;

        return false;
    }

    /// <summary>
    /// Root holds only the most recent child, because each call overwrites it.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    /// <summary>
    /// Visibility changes from children are accepted and ignored, so they cause no work in this
    /// host.
    /// </summary>
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Forwards this host, not the loaded child, to Parent, and does nothing when Parent is null.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Renderer sequence numbers run from 0 to 85 in this method and must remain unique and
        // stable, since diffing matches frames by them. Renumbering or reusing one can make an
        // update patch the wrong element. The cascading value of this type is how nested elements
        // reach the host.
        __builder.OpenComponent<CascadingValue<RecipeParticleTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<DockPanel>(5);
            __builder2.AddAttribute(6, "Id", 188);
            __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<DockPanelContent>(8);
                // The text slot takes the top edge. The next slot is docked None and marked
                // IsLast, and holds the swatch row.
                __builder3.AddAttribute(9, "Dock", "Top");
                __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<DockPanelContainer>(11);
                    // This padding matches the TextBlock's margin below: 5 units on the right.
                    __builder4.AddAttribute(12, "Padding", new Thickness(0, 0, 5, 0));
                    __builder4.AddAttribute(13, "ChildContent", (RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<TextBlock>(14);
                        // The converter parameter is a static reference to RecipeParticleTextMap,
                        // so the displayed text comes from converting the Particle value with that
                        // map. TextWrap lets long text break over several lines.
                        __builder5.AddAttribute(15, "TextBinding", "{Binding Path=Particle, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeParticleTextMap}}");
                        __builder5.AddAttribute(16, "TextWrap", true);
                        __builder5.AddAttribute(17, "Id", 189);
                        __builder5.AddAttribute(18, "Margin", new Thickness(0, 0, 5, 0));
                        __builder5.CloseComponent();
                    }
                    ));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(19, "\r\n        ");
                    __builder4.OpenComponent<DockPanelContent>(20);
                    __builder4.AddAttribute(21, "Dock", "None");
                    __builder4.AddAttribute(22, "ChildContent", (RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<DockPanelContainer>(23);
                        // IsLast marks this container as the dock panel's final child, paired with
                        // the Dock None setting above.
                        __builder5.AddAttribute(24, "IsLast", true);
                        __builder5.AddAttribute(25, "ChildContent", (RenderFragment)((__builder6) => {
                            // Items are laid out left to right in the order they are added: label,
                            // Color0, Color1, light label, LightColor.
                            __builder6.OpenComponent<StackPanel>(26);
                            __builder6.AddAttribute(27, "Orientation", Orientation.Horizontal);
                            __builder6.AddAttribute(28, "Id", 190);
                            __builder6.AddAttribute(29, "ChildContent", (RenderFragment)((__builder7) => {
                                __builder7.OpenComponent<StackPanelContent>(30);
                                __builder7.AddAttribute(31, "ChildContent", (RenderFragment)((__builder8) => {
                                    __builder8.OpenComponent<TextBlock>(32);
                                    // TextInit sets fixed text, unlike the TextBinding used for
                                    // the particle line above.
                                    __builder8.AddAttribute(33, "TextInit", "Color:");
                                    __builder8.AddAttribute(34, "Id", 191);
                                    // This label shares its visibility binding with the Color0
                                    // swatch, since both read RawColor0, so they show and hide
                                    // together. The Color1 swatch has its own binding on RawColor1
                                    // and no label of its own.
                                    __builder8.AddAttribute(35, "VisibilityBinding", "{Binding Path=RawColor0, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    __builder8.AddAttribute(36, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Center));
                                    __builder8.CloseComponent();
                                }
                                ));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(37, "\r\n                    ");
                                __builder7.OpenComponent<StackPanelContent>(38);
                                // Each swatch slot pads 5 units left and right, matching the
                                // swatch margin, which keeps neighbouring swatches apart.
                                __builder7.AddAttribute(39, "Padding", new Thickness(5, 0, 5, 0));
                                __builder7.AddAttribute(40, "ChildContent", (RenderFragment)((__builder8) => {
                                    __builder8.OpenComponent<Border>(41);
                                    // The fill comes from Color0 through convRgbColorToBrush,
                                    // while visibility reads RawColor0, so the shown color and the
                                    // show/hide test use different properties.
                                    __builder8.AddAttribute(42, "BackgroundBinding", "{Binding Path=Color0, Converter=convRgbColorToBrush}");
                                    __builder8.AddAttribute(43, "BorderBrushColor", "#000000FF");
                                    // The border color string and 1-unit thickness are the same on
                                    // all three swatches; change them together to keep the
                                    // swatches alike.
                                    __builder8.AddAttribute(44, "BorderThickness", new Thickness(1));
                                    __builder8.AddAttribute(45, "Id", 192);
                                    __builder8.AddAttribute(46, "VisibilityBinding", "{Binding Path=RawColor0, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    __builder8.AddAttribute(47, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Center));
                                    __builder8.AddAttribute(48, "Margin", new Thickness(5, 0, 5, 0));
                                    // Every swatch is a fixed 48 by 16 box, so its size does not
                                    // depend on the bound color.
                                    __builder8.AddAttribute(49, "Dimension", new Dimension(48, 16));
                                    __builder8.CloseComponent();
                                }
                                ));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(50, "\r\n                    ");
                                __builder7.OpenComponent<StackPanelContent>(51);
                                __builder7.AddAttribute(52, "Padding", new Thickness(5, 0, 5, 0));
                                __builder7.AddAttribute(53, "ChildContent", (RenderFragment)((__builder8) => {
                                    __builder8.OpenComponent<Border>(54);
                                    // Same as the Color0 swatch except that it reads Color1 for
                                    // the fill and RawColor1 for visibility.
                                    __builder8.AddAttribute(55, "BackgroundBinding", "{Binding Path=Color1, Converter=convRgbColorToBrush}");
                                    __builder8.AddAttribute(56, "BorderBrushColor", "#000000FF");
                                    __builder8.AddAttribute(57, "BorderThickness", new Thickness(1));
                                    __builder8.AddAttribute(58, "Id", 193);
                                    __builder8.AddAttribute(59, "VisibilityBinding", "{Binding Path=RawColor1, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    __builder8.AddAttribute(60, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Center));
                                    __builder8.AddAttribute(61, "Margin", new Thickness(5, 0, 5, 0));
                                    __builder8.AddAttribute(62, "Dimension", new Dimension(48, 16));
                                    __builder8.CloseComponent();
                                }
                                ));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(63, "\r\n                    ");
                                __builder7.OpenComponent<StackPanelContent>(64);
                                // A 10-unit left pad, matching the label's margin, separates the
                                // light-color pair from the two swatches before it.
                                __builder7.AddAttribute(65, "Padding", new Thickness(10, 0, 0, 0));
                                __builder7.AddAttribute(66, "ChildContent", (RenderFragment)((__builder8) => {
                                    __builder8.OpenComponent<TextBlock>(67);
                                    __builder8.AddAttribute(68, "TextInit", "Light Color:");
                                    __builder8.AddAttribute(69, "Id", 194);
                                    // The light label and its swatch both read RawLightColor, so
                                    // they appear and disappear together.
                                    __builder8.AddAttribute(70, "VisibilityBinding", "{Binding Path=RawLightColor, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    __builder8.AddAttribute(71, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Center));
                                    __builder8.AddAttribute(72, "Margin", new Thickness(10, 0, 0, 0));
                                    __builder8.CloseComponent();
                                }
                                ));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(73, "\r\n                    ");
                                __builder7.OpenComponent<StackPanelContent>(74);
                                __builder7.AddAttribute(75, "Padding", new Thickness(5, 0, 5, 0));
                                __builder7.AddAttribute(76, "ChildContent", (RenderFragment)((__builder8) => {
                                    __builder8.OpenComponent<Border>(77);
                                    // This is the last item in the row; its slot pads like the
                                    // other swatch slots.
                                    __builder8.AddAttribute(78, "BackgroundBinding", "{Binding Path=LightColor, Converter=convRgbColorToBrush}");
                                    __builder8.AddAttribute(79, "BorderBrushColor", "#000000FF");
                                    __builder8.AddAttribute(80, "BorderThickness", new Thickness(1));
                                    __builder8.AddAttribute(81, "Id", 195);
                                    __builder8.AddAttribute(82, "VisibilityBinding", "{Binding Path=RawLightColor, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    __builder8.AddAttribute(83, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Center));
                                    __builder8.AddAttribute(84, "Margin", new Thickness(5, 0, 5, 0));
                                    __builder8.AddAttribute(85, "Dimension", new Dimension(48, 16));
                                    __builder8.CloseComponent();
                                }
                                ));
                                __builder7.CloseComponent();
                            }
                            ));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                    }
                    ));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        ));
        // Closing the cascading value ends the tree opened at sequence 0. Every Open above is
        // matched by a Close, innermost first.
        __builder.CloseComponent();
    }
}
