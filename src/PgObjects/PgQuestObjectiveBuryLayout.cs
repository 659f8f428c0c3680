/*
 * Declares a layout component with the same structure and behaviour as
 * PgQuestObjectiveBeAttackedLayout, differing only in class name and in element Ids, which run
 * here from 959 to 970. It renders Body, then a wrap panel holding a bulleted Description, a count
 * written as "(x" Number ")" shown according to RawNumber, and a parenthesised link built from
 * AnatomySkill_Key. AddChild records the element that becomes Root, and NotifyChildLoaded tells
 * Parent that this template has loaded. Parent, DataContext, HostReference and HostIndex are
 * component parameters set by the code that places this layout.
 */
namespace PgObjects;

/// <summary>
/// Acts at once as the Blazor layout and as the IDataTemplateHost and IFrameworkElementParent that
/// receives the element built in BuildRenderTree.
/// </summary>
public class PgQuestObjectiveBuryLayout : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
{
    /// <summary>
    /// Element last passed to AddChild; null before the first call and writable only inside this
    /// class.
    /// </summary>
    public System.Windows.FrameworkElement? Root { get; private set; }
    /// <summary>
    /// Never finds anything: child is set to null and false is returned for every name, including
    /// null or empty.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// Overwrites Root on each call, so after several calls only the last child is kept.
    /// </summary>
    public void AddChild(System.Windows.FrameworkElement child)
    {
        Root = child;
    }

    /// <summary>
    /// Intentionally empty body: visibility changes from children are neither handled nor
    /// forwarded, with or without force.
    /// </summary>
    public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Forwards the load as a notice that this template, not the particular child, has loaded; with
    /// no Parent the call is skipped.
    /// </summary>
    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        this.Parent?.NotifyTemplateLoaded(this);
    }

    /// <summary>
    /// Each builder call's first integer is a Blazor sequence number used to pair frames across
    /// renders; these must remain constant and ascending in source order for diffing to recognise
    /// unchanged elements.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The cascading-value helper receives this instance and a fragment containing everything
        // below.
        __Blazor.PgObjects.PgQuestObjectiveBuryLayout.TypeInference.CreateCascadingValue_0<PgQuestObjectiveBuryLayout>(__builder, 0, 1, this, 2, (__builder2) => {
            // Body is emitted before the panel, so the page content comes first.
            __builder2.AddContent(3, Body);
            // Whitespace kept as literal markup between Body and the panel.
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            // The WrapPanel lays out its three cells side by side and moves cells to a new line
            // when they no longer fit.
            __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
            __builder2.AddAttribute(6, "Id", (int)(959));
            __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                // Padding (0, 0, 5, 0) is left, top, right, bottom, giving 5 units on the right
                // only.
                __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                __builder3.AddAttribute(9, "Padding", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 5, 0)));
                __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // Horizontal orientation keeps the bullet beside the description rather than
                    // above it.
                    __builder4.OpenComponent<System.Windows.Controls.StackPanel>(11);
                    __builder4.AddAttribute(12, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                    __builder4.AddAttribute(13, "Id", (int)(960));
                    __builder4.AddAttribute(14, "Margin", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 5, 0)));
                    __builder4.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(16);
                        // Cell padding of 2 plus the TextBlock's right margin of 2 puts 4 units
                        // between the bullet and the description.
                        __builder5.AddAttribute(17, "Padding", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 2, 0)));
                        __builder5.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(19);
                            // Fixed bullet text, set once through TextInit rather than bound.
                            __builder6.AddAttribute(20, "TextInit", "•");
                            __builder6.AddAttribute(21, "Id", (int)(961));
                            __builder6.AddAttribute(22, "Margin", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 2, 0)));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(23, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(24);
                        __builder5.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(26);
                            // Displays the bound Description value.
                            __builder6.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                            __builder6.AddAttribute(28, "Id", (int)(962));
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
                // Second cell repeats the 5-unit right padding.
                __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(30);
                __builder3.AddAttribute(31, "Padding", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 5, 0)));
                __builder3.AddAttribute(32, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.StackPanel>(33);
                    __builder4.AddAttribute(34, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                    __builder4.AddAttribute(35, "Id", (int)(963));
                    // The group's visibility is driven by RawNumber through convIntGreaterThanOne,
                    // while the number shown comes from Number, so two different values are read.
                    __builder4.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                    __builder4.AddAttribute(37, "Margin", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new System.Windows.Thickness(0, 0, 5, 0)));
                    __builder4.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(39);
                        __builder5.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(41);
                            // Read together in the horizontal stack, "(x", Number and ")" form one
                            // token: a Number of "12" shows as "(x12)".
                            __builder6.AddAttribute(42, "TextInit", "(x");
                            __builder6.AddAttribute(43, "Id", (int)(964));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(44, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(45);
                        __builder5.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(47);
                            __builder6.AddAttribute(48, "TextBinding", "{Binding Path=Number}");
                            // Wrapping is allowed only for the Number text; the fixed brackets
                            // around it do not wrap.
                            __builder6.AddAttribute(49, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder6.AddAttribute(50, "Id", (int)(965));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(51, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(52);
                        __builder5.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(54);
                            __builder6.AddAttribute(55, "TextInit", ")");
                            __builder6.AddAttribute(56, "Id", (int)(966));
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
                // Last cell carries no Padding, so nothing is added after it.
                __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(58);
                __builder3.AddAttribute(59, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.StackPanel>(60);
                    __builder4.AddAttribute(61, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                    __builder4.AddAttribute(62, "Id", (int)(967));
                    // AnatomySkill_Key decides visibility through convNullToObject, with the
                    // CollapsedVisible static resource as the converter parameter, which must be
                    // found where the binding is applied.
                    __builder4.AddAttribute(63, "VisibilityBinding", "{Binding Path=AnatomySkill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                    __builder4.AddAttribute(64, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(65);
                        __builder5.AddAttribute(66, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(67);
                            __builder6.AddAttribute(68, "TextInit", "(");
                            __builder6.AddAttribute(69, "Id", (int)(968));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(70, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(71);
                        __builder5.AddAttribute(72, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            // The link runs the command registered under NavigateLinkCommand when
                            // clicked.
                            __builder6.OpenComponent<System.Windows.Documents.Hyperlink>(73);
                            __builder6.AddAttribute(74, "CommandKey", "NavigateLinkCommand");
                            // What the command receives comes from convKeyToObject, while the
                            // displayed text below comes from convKeyToObjectName; both read
                            // AnatomySkill_Key with the SkillObjects parameter.
                            __builder6.AddAttribute(75, "CommandParameterBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                            // OneWay keeps the link text updated from the data without writing
                            // anything back.
                            __builder6.AddAttribute(76, "TextBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                            __builder6.AddAttribute(77, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder6.AddAttribute(78, "Id", (int)(969));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(79, "\r\n            ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(80);
                        __builder5.AddAttribute(81, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(82);
                            __builder6.AddAttribute(83, "TextInit", ")");
                            __builder6.AddAttribute(84, "Id", (int)(970));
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
    /// Receives the template-loaded notice from NotifyChildLoaded; when null, the notice is lost.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter] public WpfLayout.Blazor.IDataTemplateParent? Parent { get; set; }
    /// <summary>
    /// Passed in by the caller; this class never reads it itself.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter] public object? DataContext { get; set; }
    /// <summary>
    /// Passed in by the caller and not read in this class.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter] public object? HostReference { get; set; }
    /// <summary>
    /// Starts at -1 unless the caller supplies an index; not read in this class.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter] public int HostIndex { get; set; } = -1;
    #pragma warning restore 1591
}
