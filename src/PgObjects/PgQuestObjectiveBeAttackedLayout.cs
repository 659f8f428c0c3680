/*
 * Declares a layout component that renders one line of text from the bound data's Description,
 * Number, RawNumber and AnatomySkill_Key values, and also serves as host and parent for the
 * elements it creates. BuildRenderTree passes this instance to a cascading-value helper, renders
 * Body, then builds a wrap panel of three horizontal groups: a bullet with the description, a
 * count written as "(x" Number ")", and a parenthesised link. Elements built here report back in
 * two ways: AddChild records Root, and NotifyChildLoaded forwards the load to Parent. The four
 * Parameter properties are supplied by whoever places this component.
 */
namespace PgObjects;

/// <summary>
/// Implements IDataTemplateHost and IFrameworkElementParent alongside LayoutComponentBase, so one
/// instance is both the Blazor layout and the container that receives the element built below.
/// </summary>
public class PgQuestObjectiveBeAttackedLayout : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
{
    /// <summary>
    /// Holds the element last passed to AddChild, is null until the first call, and can only be set
    /// from inside this class.
    /// </summary>
    public System.Windows.FrameworkElement? Root { get; private set; }
    /// <summary>
    /// Performs no lookup: for any name, including null or empty, it sets child to null and returns
    /// false, so callers searching this host by name always take their not-found path.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// Each call replaces Root rather than adding to a list, so if several children are added only
    /// the last one stays reachable through Root.
    /// </summary>
    public void AddChild(System.Windows.FrameworkElement child)
    {
        Root = child;
    }

    /// <summary>
    /// Ignores visibility changes from children whatever the force flag is; nothing is re-measured
    /// or passed on.
    /// </summary>
    public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Reports upward that this whole template has loaded, passing this host rather than the child.
    /// When Parent is null the null-conditional call does nothing and the notification is dropped.
    /// </summary>
    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        this.Parent?.NotifyTemplateLoaded(this);
    }

    /// <summary>
    /// The integer first argument of each builder call is a sequence number that Blazor uses to
    /// match frames between renders, so the numbers must stay fixed and rise in source order;
    /// reusing or reordering them would make diffing treat unchanged elements as new.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Hands this instance and all of the content below to the cascading-value helper, so the
        // tree is built inside that wrapper.
        __Blazor.PgObjects.PgQuestObjectiveBeAttackedLayout.TypeInference.CreateCascadingValue_0<PgQuestObjectiveBeAttackedLayout>(__builder, 0, 1, this, 2, (__builder2) => {
            // Body, the content placed into this layout, is rendered first, ahead of the wrap
            // panel.
            __builder2.AddContent(3, Body);
            // Literal whitespace between Body and the panel, kept as markup content.
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            // The outer WrapPanel places its three cells in a row and wraps them onto further
            // lines when space runs out. Ids in this tree run from 947 to 958, one per element.
            __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
            __builder2.AddAttribute(6, "Id", (int)(947));
            __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                // Thickness arguments are left, top, right, bottom, so Padding (0, 0, 5, 0) leaves
                // 5 units on the right only, spacing this cell from the next.
                __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                __builder3.AddAttribute(9, "Padding", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 5, 0)));
                __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // A horizontal stack keeps the bullet and the description on one line inside
                    // the cell.
                    __builder4.OpenComponent<System.Windows.Controls.StackPanel>(11);
                    __builder4.AddAttribute(12, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                    __builder4.AddAttribute(13, "Id", (int)(948));
                    __builder4.AddAttribute(14, "Margin", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 5, 0)));
                    __builder4.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(16);
                        // The bullet's cell has 2 units of right padding and its TextBlock a
                        // further 2 units of right margin, so the gap before the description is 4
                        // units.
                        __builder5.AddAttribute(17, "Padding", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 2, 0)));
                        __builder5.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(19);
                            // TextInit sets fixed text, whereas TextBinding below follows the
                            // data.
                            __builder6.AddAttribute(20, "TextInit", "•");
                            __builder6.AddAttribute(21, "Id", (int)(949));
                            __builder6.AddAttribute(22, "Margin", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 2, 0)));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(23, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(24);
                        __builder5.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(26);
                            // Shows the Description value of the bound data.
                            __builder6.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                            __builder6.AddAttribute(28, "Id", (int)(950));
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
                __builder3.AddMarkupContent(29, "\r\n    ");
                // Second cell, with the same 5-unit right padding as the first.
                __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(30);
                __builder3.AddAttribute(31, "Padding", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 5, 0)));
                __builder3.AddAttribute(32, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.StackPanel>(33);
                    __builder4.AddAttribute(34, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                    __builder4.AddAttribute(35, "Id", (int)(951));
                    // Visibility of the whole count group follows RawNumber through the converter
                    // named convIntGreaterThanOne, while the shown count comes from Number, so the
                    // text and the show or hide decision come from different paths.
                    __builder4.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                    __builder4.AddAttribute(37, "Margin", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 5, 0)));
                    __builder4.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(39);
                        __builder5.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(41);
                            // In the horizontal stack the three TextBlocks read as one token: if
                            // Number yields "3", the group shows "(x3)".
                            __builder6.AddAttribute(42, "TextInit", "(x");
                            __builder6.AddAttribute(43, "Id", (int)(952));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(44, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(45);
                        __builder5.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(47);
                            __builder6.AddAttribute(48, "TextBinding", "{Binding Path=Number}");
                            // Only this middle TextBlock may wrap; the fixed "(x" and ")" pieces
                            // do not set TextWrap.
                            __builder6.AddAttribute(49, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder6.AddAttribute(50, "Id", (int)(953));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(51, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(52);
                        __builder5.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(54);
                            __builder6.AddAttribute(55, "TextInit", ")");
                            __builder6.AddAttribute(56, "Id", (int)(954));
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
                __builder3.AddMarkupContent(57, "\r\n    ");
                // Third cell sets no Padding, unlike the first two, so no 5-unit gap follows it.
                __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(58);
                __builder3.AddAttribute(59, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.StackPanel>(60);
                    __builder4.AddAttribute(61, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                    __builder4.AddAttribute(62, "Id", (int)(955));
                    // Visibility depends on AnatomySkill_Key through convNullToObject with the
                    // CollapsedVisible static resource as converter parameter; that resource has
                    // to be resolvable where the binding is applied.
                    __builder4.AddAttribute(63, "VisibilityBinding", "{Binding Path=AnatomySkill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                    __builder4.AddAttribute(64, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(65);
                        __builder5.AddAttribute(66, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(67);
                            __builder6.AddAttribute(68, "TextInit", "(");
                            __builder6.AddAttribute(69, "Id", (int)(956));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(70, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(71);
                        __builder5.AddAttribute(72, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            // Clicking the link runs the command found under the key
                            // NavigateLinkCommand.
                            __builder6.OpenComponent<System.Windows.Documents.Hyperlink>(73);
                            __builder6.AddAttribute(74, "CommandKey", "NavigateLinkCommand");
                            // Command parameter and link text both start from AnatomySkill_Key
                            // with SkillObjects as parameter, but go through different converters:
                            // convKeyToObject for what the command receives, convKeyToObjectName
                            // for what is displayed.
                            __builder6.AddAttribute(75, "CommandParameterBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                            // Mode=OneWay lets the text flow only from the data to the link, never
                            // back.
                            __builder6.AddAttribute(76, "TextBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                            __builder6.AddAttribute(77, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder6.AddAttribute(78, "Id", (int)(957));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(79, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(80);
                        __builder5.AddAttribute(81, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(82);
                            __builder6.AddAttribute(83, "TextInit", ")");
                            __builder6.AddAttribute(84, "Id", (int)(958));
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
        );
    }
    #pragma warning disable 1591

    /// <summary>
    /// Template parent that NotifyChildLoaded reports to; if it is left null, load notifications go
    /// nowhere.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter] public WpfLayout.Blazor.IDataTemplateParent? Parent { get; set; }
    /// <summary>
    /// Supplied by the caller as a parameter; nothing in this class reads it directly.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter] public object? DataContext { get; set; }
    /// <summary>
    /// Set by the caller; not read anywhere in this class.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter] public object? HostReference { get; set; }
    /// <summary>
    /// Defaults to -1 when the caller gives no index; not read in this class.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter] public int HostIndex { get; set; } = -1;
    #pragma warning restore 1591
}
