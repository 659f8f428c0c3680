#pragma warning disable 1591

namespace PgObjects
{
    #region PgQuestObjectiveGiveGiftLayout1
    /// <summary>
    /// Layout for a gift-giving objective. It renders a bullet and the description, an optional
    /// "(xN)" count, a comma, and then optional minimum and maximum favor lines, all inside one
    /// wrap panel.
    /// </summary>
    public class PgQuestObjectiveGiveGiftLayout1 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, global::WpfLayout.Blazor.ILayout, global::WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// OnInitialized runs once, before the first BuildRenderTree. So DataContext already holds
        /// the root from InitLayout when the bindings in the tree are first built.
        /// </summary>
        protected override void OnInitialized()
        {
            global::WpfLayout.Blazor.BindingTree.InitLayout(this, out var root);
            // The root that InitLayout returns becomes the object that every Binding Path in
            // BuildRenderTree resolves against. If it is null, those bindings have nothing to
            // read.
            DataContext = root;
            // The base call comes after DataContext is set, so anything the base does during
            // initialization already sees the bound root.
            base.OnInitialized();
        }


        /// <summary>
        /// SetParent is the only way Parent is assigned. Until it is called, Parent stays null, and
        /// the null-conditional calls in OnAfterRender and NotifyChildLoaded do nothing.
        /// </summary>
        public void SetParent(global::WpfLayout.Blazor.ILayoutParent parent)
        {
            Parent = parent;
        }


        /// <summary>
        /// firstRender is true only on this instance's first render. So the layout attaches to its
        /// parent once, even if the component renders again later.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // The attach waits for the first completed render. If the parent has not been set by
            // then, it is skipped for good, because later renders pass firstRender as false.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }


        /// <summary>
        /// Parent has a private setter and SetParent writes it. Outside code reads the parent but
        /// cannot swap it without going through that method.
        /// </summary>
        public global::WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }

        /// <summary>
        /// RootPanel holds whatever AddChild last received, if that was a PanelElement. A non-panel
        /// child leaves it null, because of the "as" cast.
        /// </summary>
        public global::WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Name lookup reports no match for any name. Callers always get false with a null child,
        /// however many elements the layout holds.
        /// </summary>
        public bool FindChildByName(string name, out global::System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces RootPanel. If a second child is added, the first reference is lost,
        /// and a child that is not a PanelElement resets RootPanel to null.
        /// </summary>
        public void AddChild(global::System.Windows.FrameworkElement child) => RootPanel = child as global::WpfLayout.Blazor.PanelElement;

        /// <summary>
        /// The child argument is not used. Any child that finishes loading makes the layout tell
        /// its parent that the whole layout is loaded, so this can fire more than once if several
        /// children report.
        /// </summary>
        public void NotifyChildLoaded(global::System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
        /// <summary>
        /// The tree is built by nested RenderFragment lambdas, one builder per depth (builder2 to
        /// builder6). Every OpenComponent is closed at the same depth before its sibling starts.
        /// The integer sequence numbers rise in source order and let the renderer match elements
        /// between renders. They must stay fixed per position rather than be computed.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The layout passes itself as the cascading value, with sequence numbers 0 to 2.
            // Descendant components inside the fragment can therefore receive this instance by
            // type.
            __Blazor.PgObjects.PgQuestObjectiveGiveGiftLayout1.TypeInference.CreateCascadingValue_0<PgQuestObjectiveGiveGiftLayout1>(__builder, 0, 1, this, 2, builder2 => {
                // Body, from LayoutComponentBase, is rendered first, ahead of the objective's own
                // panel.
                builder2.AddContent(3, Body);
                // Whitespace markup between components is emitted as literal content and takes its
                // own sequence number, like any other frame.
                builder2.AddMarkupContent(4, "\r\n\r\n");
                builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
                // The Id attributes in this class run consecutively from 1842 to 1856, one per
                // panel or text block.
                builder2.AddAttribute(6, "Id", 1842);
                builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder3) => {
                    // Each item of the wrap panel is wrapped in a WrapPanelContent, so the wrap
                    // panel sees five entries. They are the bullet and description, the count, the
                    // comma, the min favor line and the max favor line.
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(8);
                    builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(10);
                        // A horizontal stack keeps the bullet and the description on one line, so
                        // the wrap panel can move them to the next line only as a pair.
                        builder4.AddAttribute(11, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                        builder4.AddAttribute(12, "Id", 1843);
                        builder4.AddAttribute(13, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) => {
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(14);
                            builder5.AddAttribute(15, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(16);
                                builder6.AddAttribute(17, "Text", "•");
                                builder6.AddAttribute(18, "Id", 1844);
                                // The margin string gives only a small gap after the bullet, on
                                // its right side if it follows the left,top,right,bottom order of
                                // a WPF Thickness.
                                builder6.AddAttribute(19, "Margin", "0,0,2,0");
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                            builder5.AddMarkupContent(20, "\r\n            ");
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(21);
                            builder5.AddAttribute(22, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(23);
                                // The description text comes from the Description property of
                                // DataContext, not from a fixed string.
                                builder6.AddAttribute(24, "TextBinding", "{Binding Path=Description}");
                                builder6.AddAttribute(25, "Id", 1845);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                        }));
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(26, "\r\n    ");
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(27);
                    builder3.AddAttribute(28, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(29);
                        builder4.AddAttribute(30, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                        builder4.AddAttribute(31, "Id", 1846);
                        // The whole count group's visibility is bound to RawNumber through the
                        // convIntGreaterThanOne converter, while the shown digits come from
                        // Number. For example, with Number shown as 3, the three adjacent blocks
                        // read "(x", "3", ")" and display "(x3)".
                        builder4.AddAttribute(32, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        // The left margin of 5 separates the count from the description before it,
                        // because the stacks themselves have no spacing.
                        builder4.AddAttribute(33, "Margin", "5,0,0,0");
                        builder4.AddAttribute(34, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) => {
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(35);
                            builder5.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(37);
                                builder6.AddAttribute(38, "Text", "(x");
                                builder6.AddAttribute(39, "Id", 1847);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                            builder5.AddMarkupContent(40, "\r\n            ");
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(41);
                            builder5.AddAttribute(42, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(43);
                                builder6.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
                                // Only the number block has TextWrap set, so only that block can
                                // break onto a new line. The "(x" and ")" blocks stay on one line.
                                builder6.AddAttribute(45, "TextWrap", true);
                                builder6.AddAttribute(46, "Id", 1848);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                            builder5.AddMarkupContent(47, "\r\n            ");
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(48);
                            builder5.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(50);
                                builder6.AddAttribute(51, "Text", ")");
                                builder6.AddAttribute(52, "Id", 1849);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                        }));
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(53, "\r\n    ");
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(54);
                    builder3.AddAttribute(55, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(56);
                        // The comma has no visibility binding, so it shows even when the count and
                        // favor groups are hidden.
                        builder4.AddAttribute(57, "Text", ",");
                        builder4.AddAttribute(58, "Id", 1850);
                        builder4.AddAttribute(59, "Margin", "0,0,5,0");
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(60, "\r\n    ");
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(61);
                    builder3.AddAttribute(62, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(63);
                        builder4.AddAttribute(64, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                        builder4.AddAttribute(65, "Id", 1851);
                        // The min favor group's visibility is bound to RawMinFavorReceived through
                        // convNullToObject, with the CollapsedVisible resource as its parameter.
                        // The visible number comes from MinFavorReceived instead. The attribute
                        // value is a single string split over two source lines.
                        builder4.AddAttribute(66, "VisibilityBinding", "{Binding Path=RawMinFavorReceived, Converter=convNullToObject, Co" +
                        "nverterParameter={StaticResource CollapsedVisible}}");
                        builder4.AddAttribute(67, "Margin", "0,0,5,0");
                        builder4.AddAttribute(68, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) => {
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(69);
                            builder5.AddAttribute(70, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(71);
                                // The fixed label is followed by the bound value in the same
                                // horizontal stack, so both hide or show together.
                                builder6.AddAttribute(72, "Text", "Min Favor received:");
                                builder6.AddAttribute(73, "Id", 1852);
                                builder6.AddAttribute(74, "Margin", "0,0,5,0");
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                            builder5.AddMarkupContent(75, "\r\n            ");
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(76);
                            builder5.AddAttribute(77, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(78);
                                // Shows MinFavorReceived. Its visibility comes only from the
                                // parent stack's binding on RawMinFavorReceived.
                                builder6.AddAttribute(79, "TextBinding", "{Binding Path=MinFavorReceived}");
                                builder6.AddAttribute(80, "Id", 1853);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                        }));
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(81, "\r\n    ");
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(82);
                    builder3.AddAttribute(83, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(84);
                        builder4.AddAttribute(85, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                        builder4.AddAttribute(86, "Id", 1854);
                        // The max favor group works like the min one, but it reads
                        // RawMaxFavorReceived for visibility and MaxFavorReceived for the value.
                        builder4.AddAttribute(87, "VisibilityBinding", "{Binding Path=RawMaxFavorReceived, Converter=convNullToObject, Co" +
                        "nverterParameter={StaticResource CollapsedVisible}}");
                        builder4.AddAttribute(88, "Margin", "0,0,5,0");
                        builder4.AddAttribute(89, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) => {
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(90);
                            builder5.AddAttribute(91, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(92);
                                builder6.AddAttribute(93, "Text", "Max Favor received:");
                                builder6.AddAttribute(94, "Id", 1855);
                                builder6.AddAttribute(95, "Margin", "0,0,5,0");
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                            builder5.AddMarkupContent(96, "\r\n            ");
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(97);
                            builder5.AddAttribute(98, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(99);
                                // Shows MaxFavorReceived next to its label. Its visibility is set
                                // only by the enclosing stack.
                                builder6.AddAttribute(100, "TextBinding", "{Binding Path=MaxFavorReceived}");
                                builder6.AddAttribute(101, "Id", 1856);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                        }));
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                }));
                // This closes the outer wrap panel opened with Id 1842, which ends the content of
                // the cascading value.
                builder2.CloseComponent();
            });
        }
    }
    #endregion

    #region PgQuestObjectiveGuildGiveItemKeywordLayout0
    /// <summary>
    /// Layout for a guild objective that gives items by keyword. It renders a bullet and the
    /// description, an optional "(xN)" count, a colon, a popup button titled with the keyword text,
    /// the word "to", and the delivery target.
    /// </summary>
    public class PgQuestObjectiveGuildGiveItemKeywordLayout0 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, global::WpfLayout.Blazor.ILayout, global::WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// Sets DataContext from InitLayout before the first render, in the same order as the gift
        /// layout, so the bindings below resolve against that root.
        /// </summary>
        protected override void OnInitialized()
        {
            global::WpfLayout.Blazor.BindingTree.InitLayout(this, out var root);
            DataContext = root;
            base.OnInitialized();
        }


        /// <summary>
        /// Stores the parent used by OnAfterRender and NotifyChildLoaded. Both use null-conditional
        /// calls, so a layout without a parent renders but never reports upward.
        /// </summary>
        public void SetParent(global::WpfLayout.Blazor.ILayoutParent parent)
        {
            Parent = parent;
        }


        /// <summary>
        /// The attach to the parent happens only on this instance's first completed render. Later
        /// renders do not repeat it.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }


        /// <summary>
        /// Set only through SetParent. It stays null until that call.
        /// </summary>
        public global::WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }

        /// <summary>
        /// Holds the last PanelElement handed to AddChild. It is null before any call, or after a
        /// child of another type.
        /// </summary>
        public global::WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Returns false with a null child for every name. Nothing in this layout can be found by
        /// name.
        /// </summary>
        public bool FindChildByName(string name, out global::System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Overwrites RootPanel on each call. A child that is not a PanelElement clears it through
        /// the "as" cast.
        /// </summary>
        public void AddChild(global::System.Windows.FrameworkElement child) => RootPanel = child as global::WpfLayout.Blazor.PanelElement;

        /// <summary>
        /// Ignores which child loaded and reports the layout itself as loaded to the parent, once
        /// per call.
        /// </summary>
        public void NotifyChildLoaded(global::System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
        /// <summary>
        /// Builds the same kind of nested fragment tree as the gift layout, with its own sequence
        /// numbers starting again at 0. The Ids here run from 1881 to 1892.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __Blazor.PgObjects.PgQuestObjectiveGuildGiveItemKeywordLayout0.TypeInference.CreateCascadingValue_0<PgQuestObjectiveGuildGiveItemKeywordLayout0>(__builder, 0, 1, this, 2, builder2 => {
                // Body comes first, then the objective's wrap panel.
                builder2.AddContent(3, Body);
                builder2.AddMarkupContent(4, "\r\n\r\n");
                builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
                // The wrap panel has seven WrapPanelContent entries. They are the bullet and
                // description, the count, the colon, the keyword popup, "to", and the delivery
                // target.
                builder2.AddAttribute(6, "Id", 1881);
                builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder3) => {
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(8);
                    builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(10);
                        builder4.AddAttribute(11, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                        builder4.AddAttribute(12, "Id", 1882);
                        builder4.AddAttribute(13, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) => {
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(14);
                            builder5.AddAttribute(15, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(16);
                                builder6.AddAttribute(17, "Text", "•");
                                builder6.AddAttribute(18, "Id", 1883);
                                builder6.AddAttribute(19, "Margin", "0,0,2,0");
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                            builder5.AddMarkupContent(20, "\r\n            ");
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(21);
                            builder5.AddAttribute(22, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(23);
                                builder6.AddAttribute(24, "TextBinding", "{Binding Path=Description}");
                                builder6.AddAttribute(25, "Id", 1884);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                        }));
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(26, "\r\n    ");
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(27);
                    builder3.AddAttribute(28, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(29);
                        builder4.AddAttribute(30, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                        builder4.AddAttribute(31, "Id", 1885);
                        // The count group uses the same RawNumber visibility binding and "(x"
                        // Number ")" blocks as the gift layout. For example, a Number shown as 2
                        // displays "(x2)".
                        builder4.AddAttribute(32, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        builder4.AddAttribute(33, "Margin", "5,0,0,0");
                        builder4.AddAttribute(34, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) => {
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(35);
                            builder5.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(37);
                                builder6.AddAttribute(38, "Text", "(x");
                                builder6.AddAttribute(39, "Id", 1886);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                            builder5.AddMarkupContent(40, "\r\n            ");
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(41);
                            builder5.AddAttribute(42, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(43);
                                builder6.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
                                builder6.AddAttribute(45, "TextWrap", true);
                                builder6.AddAttribute(46, "Id", 1887);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                            builder5.AddMarkupContent(47, "\r\n            ");
                            builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(48);
                            builder5.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder6) => {
                                builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(50);
                                builder6.AddAttribute(51, "Text", ")");
                                builder6.AddAttribute(52, "Id", 1888);
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();
                        }));
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(53, "\r\n    ");
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(54);
                    builder3.AddAttribute(55, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(56);
                        // A colon here separates the count from the keyword. It is always shown,
                        // since it has no visibility binding.
                        builder4.AddAttribute(57, "Text", ":");
                        builder4.AddAttribute(58, "Id", 1889);
                        builder4.AddAttribute(59, "Margin", "0,0,5,0");
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(60, "\r\n    ");
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(61);
                    builder3.AddAttribute(62, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        // A PopupButton takes the place of plain text for the keyword, so the user
                        // can open more detail about the objective.
                        builder4.OpenComponent<global::CustomControls.PopupButton>(63);
                        // The button header binds to Keyword through convEnumToText, with the
                        // ItemKeywordTextMap static as its parameter. The header therefore shows
                        // text taken from that map, not the raw value. The string is split over
                        // two source lines but is one value.
                        builder4.AddAttribute(64, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:S" +
                        "tatic PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                        // The popup content is bound to the whole DataContext, because the binding
                        // has no path. The named template below then decides which of its
                        // properties are shown.
                        builder4.AddAttribute(65, "Content", "{Binding}");
                        // The template is named by string, so it must exist under exactly this key
                        // wherever PopupButton looks it up. A renamed template would leave the
                        // popup without its layout.
                        builder4.AddAttribute(66, "ContentTemplate", "ObjectiveGuildGiveItemKeywordPopupTemplate");
                        // Places the button part on the right side of the popup control.
                        builder4.AddAttribute(67, "ButtonAlignment", "Right");
                        builder4.AddAttribute(68, "Id", 1890);
                        builder4.AddAttribute(69, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) => {
                            // ButtonPart and PopupPart are opened and closed empty. They only mark
                            // the two parts of the PopupButton, in this order.
                            builder5.OpenComponent<global::WpfLayout.Blazor.ButtonPart>(70);
                            builder5.CloseComponent();
                            builder5.AddMarkupContent(71, "\r\n            ");
                            builder5.OpenComponent<global::WpfLayout.Blazor.PopupPart>(72);
                            builder5.CloseComponent();
                        }));
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(73, "\r\n    ");
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(74);
                    builder3.AddAttribute(75, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(76);
                        // The word "to" has margins of 5 on both sides, so it stands apart from
                        // the keyword button and the delivery target.
                        builder4.AddAttribute(77, "Text", "to");
                        builder4.AddAttribute(78, "Id", 1891);
                        builder4.AddAttribute(79, "Margin", "5,0,5,0");
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(80, "\r\n    ");
                    builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(81);
                    builder3.AddAttribute(82, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) => {
                        builder4.OpenComponent<global::System.Windows.Controls.ContentControl>(83);
                        // A ContentControl shows whatever DeliverNpc holds. How it looks depends
                        // on how that value is presented, not on a fixed text block.
                        builder4.AddAttribute(84, "ContentBinding", "{Binding Path=DeliverNpc}");
                        builder4.AddAttribute(85, "Id", 1892);
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                }));
                // This closes the wrap panel opened with Id 1881, which ends the cascading value's
                // content and the whole tree.
                builder2.CloseComponent();
            });
        }
    }
    #endregion
}
#pragma warning restore 1591
