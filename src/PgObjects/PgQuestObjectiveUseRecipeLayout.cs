/*
 * Builds a WPF control tree inside a Blazor layout component. A WrapPanel holds five horizontal
 * rows that describe a recipe-use objective, and binding strings against the data context drive
 * each row's text, visibility, links and popups. BuildRenderTree wraps all output in a cascading
 * value that carries this component, then emits Body followed by the panel tree. The host role
 * works through three calls: AddChild stores the element it receives as Root, NotifyChildLoaded
 * reports the load to the Parent template owner, and FindChildByName never finds anything. The
 * renderer supplies Parent, DataContext, HostReference and HostIndex as component parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace PgObjects;

/// <summary>
/// Serves both as a Blazor layout, since it renders Body, and as the element host for its content;
/// the two interfaces connect it to the template-loading calls implemented below.
/// </summary>
public class PgQuestObjectiveUseRecipeLayout : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
{
    /// <summary>
    /// Holds the element from the most recent AddChild call; it is null until the first call, and a
    /// later call replaces the earlier element rather than adding a second one.
    /// </summary>
    public System.Windows.FrameworkElement Root { get; private set; }

    /// <summary>
    /// Lookup by name is not supported in this class: the method reports no match for every name,
    /// so callers must handle the false result.
    /// </summary>
    public bool FindChildByName(string name, [NotNullWhen(true)] out System.Windows.FrameworkElement? child)
    {
        // The out value is set to null because every path must assign it, and NotNullWhen(true)
        // only promises a non-null child when the method returns true.
        child = null;
        return false;
    }

    /// <summary>
    /// Each call overwrites Root, so only the last of several children is kept; the argument is
    /// stored as given, with no null check.
    /// </summary>
    public void AddChild(System.Windows.FrameworkElement child)
    {
        Root = child;
    }

    /// <summary>
    /// Visibility changes of the child are ignored here; the force flag has no effect, and nothing
    /// is recomputed or passed on to Parent.
    /// </summary>
    public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// The child argument is not used; the notification that goes upward says that this whole
    /// layout, as a template, has loaded.
    /// </summary>
    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        // Because of the null-conditional call, a layout rendered without a Parent parameter drops
        // the notification instead of throwing.
        this.Parent?.NotifyTemplateLoaded(this);
    }

    /// <summary>
    /// Emits the whole tree in one pass. The integer passed first to every builder call is a Blazor
    /// sequence number, which must stay unique and follow source order within this method so the
    /// renderer can diff one render against the next. For example, an attribute added between
    /// sequences 35 and 36 needs renumbering of what follows rather than reuse of either number.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The arguments pair sequence 0 with the cascading component, 1 with its value (this
        // component) and 2 with its content, so descendants can receive this layout as a cascading
        // parameter.
        __Blazor.PgObjects.PgQuestObjectiveUseRecipeLayout.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) =>
        {
            // Body goes first, ahead of the WrapPanel, so any content wrapped by this layout sits
            // before the objective rows and inside the same cascading scope.
            __builder2.AddContent(3, Body);
            // Each AddMarkupContent call inserts the whitespace text that sits between siblings
            // and takes its own sequence number, which is why the numbers skip between components.
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            // Root panel of the objective text; its five WrapPanelContent children are laid out in
            // order and can wrap onto further lines when width runs out.
            __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
            // Each element gets a distinct Id, running consecutively in document order from 1351
            // here to 1374 on the last closing parenthesis.
            __builder2.AddAttribute(6, "Id", (object?)(1351));
            // Children are passed as a ChildContent RenderFragment, and each nesting level uses
            // its own builder parameter (__builder3, __builder4 and so on), so inner lambdas never
            // clash with an outer builder name.
            __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // Thickness takes left, top, right, bottom, so this gives 5 units of space on
                    // the right of this row only; among the five rows, only the first two set this
                    // padding.
                    __builder3.AddAttribute(9, "Padding", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // First row: a bullet followed by the objective's Description; it has no
                        // VisibilityBinding, so it shows whatever the data holds.
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(11);
                        __builder4.AddAttribute(12, "Orientation", (object?)(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(13, "Id", (object?)(1352));
                        __builder4.AddAttribute(14, "Margin", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                        __builder4.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(16);
                            // The wrapper pads 2 units on the right and the bullet TextBlock adds
                            // a right margin of 2, so the bullet and the description are separated
                            // by 2 + 2 = 4 units.
                            __builder5.AddAttribute(17, "Padding", (object?)(new System.Windows.Thickness(0d, 0d, 2d, 0d)));
                            __builder5.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(19);
                                // TextInit receives literal text, while TextBinding receives a
                                // binding expression string; the two attributes differ in the form
                                // of their value.
                                __builder6.AddAttribute(20, "TextInit", (object?)("•"));
                                __builder6.AddAttribute(21, "Id", (object?)(1353));
                                __builder6.AddAttribute(22, "Margin", (object?)(new System.Windows.Thickness(0d, 0d, 2d, 0d)));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(23, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(24);
                            __builder5.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(26);
                                // Binds to the Description property of the data context with no
                                // converter, so no conversion step runs on this value.
                                __builder6.AddAttribute(27, "TextBinding", (object?)("{Binding Path=Description}"));
                                __builder6.AddAttribute(28, "Id", (object?)(1354));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(29, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(30);
                    __builder3.AddAttribute(31, "Padding", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                    __builder3.AddAttribute(32, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(33);
                        __builder4.AddAttribute(34, "Orientation", (object?)(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(35, "Id", (object?)(1355));
                        // This row's visibility depends on RawNumber passed through the converter
                        // named convIntGreaterThanOne, while the figure shown comes from Number,
                        // which is a different property.
                        __builder4.AddAttribute(36, "VisibilityBinding", (object?)("{Binding Path=RawNumber, Converter=convIntGreaterThanOne}"));
                        __builder4.AddAttribute(37, "Margin", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                        __builder4.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(39);
                            __builder5.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(41);
                                // The row reads as three adjacent text blocks: "(x", the bound
                                // Number and ")"; none of their StackPanelContent wrappers sets
                                // padding, so no gap is set between them.
                                __builder6.AddAttribute(42, "TextInit", (object?)("(x"));
                                __builder6.AddAttribute(43, "Id", (object?)(1356));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(44, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(45);
                            __builder5.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(47);
                                __builder6.AddAttribute(48, "TextBinding", (object?)("{Binding Path=Number}"));
                                // TextWrap is set only on the bound value and not on the fixed
                                // parentheses on either side of it.
                                __builder6.AddAttribute(49, "TextWrap", (object?)(true));
                                __builder6.AddAttribute(50, "Id", (object?)(1357));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(51, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(52);
                            __builder5.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(54);
                                __builder6.AddAttribute(55, "TextInit", (object?)(")"));
                                __builder6.AddAttribute(56, "Id", (object?)(1358));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(57, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(58);
                    __builder3.AddAttribute(59, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(60);
                        __builder4.AddAttribute(61, "Orientation", (object?)(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(62, "Id", (object?)(1359));
                        // The skill row is gated on Skill_Key through convNullToObject, with the
                        // CollapsedVisible resource as parameter; the next row uses the same
                        // pattern on Target_Key.
                        __builder4.AddAttribute(63, "VisibilityBinding", (object?)("{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}"));
                        __builder4.AddAttribute(64, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(65);
                            // The label's wrapper pads 5 units on the right, and the label
                            // TextBlock adds its own right margin of 5, so the text and the link
                            // are separated by 5 + 5 = 10 units.
                            __builder5.AddAttribute(66, "Padding", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                            __builder5.AddAttribute(67, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(68);
                                __builder6.AddAttribute(69, "TextInit", (object?)("(Use Skill"));
                                __builder6.AddAttribute(70, "Id", (object?)(1360));
                                __builder6.AddAttribute(71, "Margin", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(72, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(73);
                            __builder5.AddAttribute(74, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The hyperlink runs the command found under the key
                                // NavigateLinkCommand. Its parameter and its text both come from
                                // Skill_Key looked up against SkillObjects, once converted to the
                                // object and once to its name.
                                __builder6.OpenComponent<System.Windows.Documents.Hyperlink>(75);
                                __builder6.AddAttribute(76, "CommandKey", (object?)("NavigateLinkCommand"));
                                __builder6.AddAttribute(77, "CommandParameterBinding", (object?)("{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}"));
                                // Mode=OneWay makes the link text follow the source only, so the
                                // text never writes back to Skill_Key.
                                __builder6.AddAttribute(78, "TextBinding", (object?)("{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}"));
                                __builder6.AddAttribute(79, "TextWrap", (object?)(true));
                                __builder6.AddAttribute(80, "Id", (object?)(1361));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(81, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(82);
                            __builder5.AddAttribute(83, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(84);
                                __builder6.AddAttribute(85, "TextInit", (object?)(")"));
                                __builder6.AddAttribute(86, "Id", (object?)(1362));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(87, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(88);
                    __builder3.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(90);
                        __builder4.AddAttribute(91, "Orientation", (object?)(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(92, "Id", (object?)(1363));
                        // This row has the same shape as the skill row but is keyed on Target_Key
                        // and resolves against RecipeObjects instead of SkillObjects.
                        __builder4.AddAttribute(93, "VisibilityBinding", (object?)("{Binding Path=Target_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}"));
                        __builder4.AddAttribute(94, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(95);
                            __builder5.AddAttribute(96, "Padding", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                            __builder5.AddAttribute(97, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(98);
                                __builder6.AddAttribute(99, "TextInit", (object?)("(Use Recipe"));
                                __builder6.AddAttribute(100, "Id", (object?)(1364));
                                __builder6.AddAttribute(101, "Margin", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(102, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(103);
                            __builder5.AddAttribute(104, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Documents.Hyperlink>(105);
                                __builder6.AddAttribute(106, "CommandKey", (object?)("NavigateLinkCommand"));
                                // The parameter and the text use the same key and lookup set; a
                                // change to one should be matched in the other, or the link would
                                // open a different object than the name it shows.
                                __builder6.AddAttribute(107, "CommandParameterBinding", (object?)("{Binding Path=Target_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}"));
                                __builder6.AddAttribute(108, "TextBinding", (object?)("{Binding Path=Target_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}"));
                                __builder6.AddAttribute(109, "TextWrap", (object?)(true));
                                __builder6.AddAttribute(110, "Id", (object?)(1365));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(111, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(112);
                            __builder5.AddAttribute(113, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(114);
                                __builder6.AddAttribute(115, "TextInit", (object?)(")"));
                                __builder6.AddAttribute(116, "Id", (object?)(1366));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(117, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(118);
                    __builder3.AddAttribute(119, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(120);
                        __builder4.AddAttribute(121, "Orientation", (object?)(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(122, "Id", (object?)(1367));
                        // Same key and converter as the previous row, but the parameter resource
                        // here is VisibleCollapsed rather than CollapsedVisible. That reversal is
                        // the only difference between the two bindings, so these two rows are set
                        // up as alternatives on the same Target_Key value.
                        __builder4.AddAttribute(123, "VisibilityBinding", (object?)("{Binding Path=Target_Key, Converter=convNullToObject, ConverterParameter={StaticResource VisibleCollapsed}}"));
                        __builder4.AddAttribute(124, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(125);
                            __builder5.AddAttribute(126, "Padding", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                            __builder5.AddAttribute(127, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(128);
                                __builder6.AddAttribute(129, "TextInit", (object?)("(Use Recipe"));
                                __builder6.AddAttribute(130, "Id", (object?)(1368));
                                __builder6.AddAttribute(131, "Margin", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(132, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(133);
                            __builder5.AddAttribute(134, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // In place of a link, this row shows a popup button whose header
                                // is TargetKeyword turned into text through RecipeKeywordTextMap
                                // via convEnumToText.
                                __builder6.OpenComponent<CustomControls.PopupButton>(135);
                                __builder6.AddAttribute(136, "HeaderBinding", (object?)("{Binding Path=TargetKeyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}"));
                                // {Binding} with no path passes the whole data context to the
                                // popup content, which is laid out by the template registered
                                // under ObjectiveUseRecipePopupTemplate1.
                                __builder6.AddAttribute(137, "ContentBinding", (object?)("{Binding}"));
                                __builder6.AddAttribute(138, "ContentTemplateKey", (object?)("ObjectiveUseRecipePopupTemplate1"));
                                __builder6.AddAttribute(139, "ButtonAlignment", (object?)("Right"));
                                __builder6.AddAttribute(140, "Id", (object?)(1369));
                                __builder6.AddAttribute(141, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // ButtonPart and PopupPart are declared with no attributes,
                                    // button first and popup second, as the two children of the
                                    // PopupButton.
                                    __builder7.OpenComponent<WpfLayout.Blazor.ButtonPart>(142);
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(143, "\r\n                    ");
                                    __builder7.OpenComponent<WpfLayout.Blazor.PopupPart>(144);
                                    __builder7.CloseComponent();
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(145, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(146);
                            __builder5.AddAttribute(147, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(148);
                                __builder6.AddAttribute(149, "TextInit", (object?)(")"));
                                __builder6.AddAttribute(150, "Id", (object?)(1370));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(151, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(152);
                    __builder3.AddAttribute(153, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(154);
                        __builder4.AddAttribute(155, "Orientation", (object?)(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(156, "Id", (object?)(1371));
                        // The last row uses convZeroToObject on ResultItemKeyword rather than
                        // convNullToObject, with CollapsedVisible as parameter, so its gate tests
                        // a zero value rather than a null key.
                        __builder4.AddAttribute(157, "VisibilityBinding", (object?)("{Binding Path=ResultItemKeyword, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"));
                        __builder4.AddAttribute(158, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(159);
                            __builder5.AddAttribute(160, "Padding", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                            __builder5.AddAttribute(161, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(162);
                                __builder6.AddAttribute(163, "TextInit", (object?)("(Use recipes resulting in"));
                                __builder6.AddAttribute(164, "Id", (object?)(1372));
                                __builder6.AddAttribute(165, "Margin", (object?)(new System.Windows.Thickness(0d, 0d, 5d, 0d)));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(166, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(167);
                            __builder5.AddAttribute(168, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<CustomControls.PopupButton>(169);
                                // The header maps ResultItemKeyword through ItemKeywordTextMap;
                                // this text map differs from the recipe-keyword row, though both
                                // rows use the same convEnumToText converter.
                                __builder6.AddAttribute(170, "HeaderBinding", (object?)("{Binding Path=ResultItemKeyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}"));
                                __builder6.AddAttribute(171, "ContentBinding", (object?)("{Binding}"));
                                // This row uses a separate template key, so its popup content can
                                // change without touching the recipe-keyword popup above.
                                __builder6.AddAttribute(172, "ContentTemplateKey", (object?)("ObjectiveUseRecipePopupTemplate2"));
                                __builder6.AddAttribute(173, "ButtonAlignment", (object?)("Right"));
                                __builder6.AddAttribute(174, "Id", (object?)(1373));
                                __builder6.AddAttribute(175, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<WpfLayout.Blazor.ButtonPart>(176);
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(177, "\r\n                    ");
                                    __builder7.OpenComponent<WpfLayout.Blazor.PopupPart>(178);
                                    __builder7.CloseComponent();
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(179, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(180);
                            __builder5.AddAttribute(181, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(182);
                                __builder6.AddAttribute(183, "TextInit", (object?)(")"));
                                __builder6.AddAttribute(184, "Id", (object?)(1374));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
            // Closing the WrapPanel ends the cascading fragment; each OpenComponent in this method
            // is matched by exactly one CloseComponent, and nesting depends on that pairing.
            __builder2.CloseComponent();
        });
    }

    /// <summary>
    /// Set by whichever component renders this layout; NotifyChildLoaded reports to it, and when it
    /// is left unset, load notifications are dropped.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public WpfLayout.Blazor.IDataTemplateParent Parent { get; set; }

    /// <summary>
    /// A nullable component parameter, so the layout can be rendered with no data object supplied.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public object? DataContext { get; set; }

    /// <summary>
    /// A nullable component parameter; this class only stores the value and does not read it in the
    /// code shown.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public object? HostReference { get; set; }

    /// <summary>
    /// Defaults to -1 when the renderer passes no index, so an unset index is not confused with the
    /// first position, 0.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public int HostIndex { get; set; } = -1;
}
