/*
 * Defines five Blazor layout components, each rendering a fixed WPF-style panel for one kind of
 * recipe result, with text and hyperlinks bound to properties of a data context. Each component
 * gets its data context from BindingTree.InitLayout during initialization. It wraps its output in
 * a CascadingValue carrying itself and renders the layout's Body ahead of its own panel. A parent
 * supplied through SetParent is told about the layout in two ways: SetAttachedLayout after the
 * first render, and NotifyLayoutLoaded whenever a child reports that it has loaded. The two
 * GiveTSysItem layouts differ only in element Ids, and so do the two Polymorph layouts.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgObjects
{
    /// <summary>
    /// Renders an extract result as a wrap panel of five items: a label, a level range built from
    /// MinLevel and MaxLevel, the Augment value turned into text, the word "with", and a hyperlink
    /// to a skill.
    /// </summary>
    public class PgRecipeResultExtractAugmentLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Runs once, before the first BuildRenderTree call. DataContext is therefore already in
        /// place when the bound text elements are first rendered.
        /// </summary>
        protected override void OnInitialized()
        {
            // InitLayout receives this instance and returns the data context through an out
            // parameter. Whatever comes back, including null, is stored unchanged.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Only stores the parent and notifies nothing. Because OnAfterRender attaches only on the
        /// first render, SetParent must be called before that render completes for
        /// SetAttachedLayout to reach this parent.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Re-renders pass false, so the attach happens at most once per instance. If Parent is
            // still null at that point, the null-conditional call does nothing and the attach is
            // never retried.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        /// <summary>
        /// Stays null until SetParent runs. Every use of it in this class goes through a
        /// null-conditional call.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        /// <summary>
        /// Holds the most recent child passed to AddChild, or null if that child was not a
        /// PanelElement.
        /// </summary>
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Lookup by name is not supported by this layout. Every call returns false and sets child
        /// to null, whatever name is passed.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // The as-cast yields null instead of throwing when the child is some other
            // FrameworkElement. Each call overwrites the previous value, so after two calls only
            // the second child is kept, even if it cast to null.
            RootPanel = (object)child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Forwards each child's load as this layout's load, so the parent gets one
            // notification per child notification. The child itself is not passed on; the parent
            // only learns which layout loaded.
            Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Builds the tree by hand. Each integer argument is a Blazor sequence number that must
        /// stay fixed for its source position, because the renderer matches frames by these numbers
        /// when it diffs one render against the next.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets any descendant that declares a cascading parameter of
            // exactly this type receive the enclosing layout.
            builder.OpenComponent<CascadingValue<PgRecipeResultExtractAugmentLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body is the content placed inside this layout. It is added before the panel, so
                // in the tree the panel always follows it.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanelElement>(5);
                // Every element in this file has its own Id. They run consecutively from 3033 to
                // 3054 across the five layouts, and no two elements share one.
                content.AddAttribute(6, "Id", 3033);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    // Each WrapPanelContent wraps exactly one child element, which makes that
                    // child a single item of the wrap panel.
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(10);
                        cell.AddAttribute(11, "Text", "Extract");
                        cell.AddAttribute(12, "Id", 3034);
                        // Margin follows WPF thickness order: left, top, right, bottom. "0,0,5,0"
                        // leaves only a 5-unit gap on the right, which separates this word from
                        // the next item.
                        cell.AddAttribute(13, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(14, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(15);
                    panel.AddAttribute(16, "ChildContent", (RenderFragment)(cell =>
                    {
                        // The level range is grouped in a horizontal stack so its four parts form
                        // one wrap panel item. With MinLevel 10 and MaxLevel 20 it reads "Level",
                        // a 5-unit gap, then "10-20" with no gaps, because only the label and the
                        // stack itself carry a right margin.
                        cell.OpenComponent<StackPanelElement>(17);
                        cell.AddAttribute(18, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        cell.AddAttribute(19, "Id", 3035);
                        cell.AddAttribute(20, "Margin", "0,0,5,0");
                        cell.AddAttribute(21, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(22);
                            stack.AddAttribute(23, "ChildContent", (RenderFragment)(stackCell =>
                            {
                                stackCell.OpenComponent<TextBlock>(24);
                                stackCell.AddAttribute(25, "Text", "Level");
                                stackCell.AddAttribute(26, "Id", 3036);
                                stackCell.AddAttribute(27, "Margin", "0,0,5,0");
                                stackCell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(28, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(29);
                            stack.AddAttribute(30, "ChildContent", (RenderFragment)(stackCell =>
                            {
                                stackCell.OpenComponent<TextBlock>(31);
                                // The binding is passed as a string in XAML markup-extension
                                // syntax. Path=MinLevel reads that property from the data context,
                                // and there is no converter, so the value is shown as it converts
                                // to text.
                                stackCell.AddAttribute(32, "TextBinding", "{Binding Path=MinLevel}");
                                stackCell.AddAttribute(33, "Id", 3037);
                                stackCell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(34, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(35);
                            stack.AddAttribute(36, "ChildContent", (RenderFragment)(stackCell =>
                            {
                                stackCell.OpenComponent<TextBlock>(37);
                                stackCell.AddAttribute(38, "Text", "-");
                                stackCell.AddAttribute(39, "Id", 3038);
                                stackCell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(40, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(41);
                            stack.AddAttribute(42, "ChildContent", (RenderFragment)(stackCell =>
                            {
                                stackCell.OpenComponent<TextBlock>(43);
                                // Mirrors the MinLevel element, but with no margin, because it is
                                // the last part of the range and the stack's own margin supplies
                                // the gap after it.
                                stackCell.AddAttribute(44, "TextBinding", "{Binding Path=MaxLevel}");
                                stackCell.AddAttribute(45, "Id", 3039);
                                stackCell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(46, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(47);
                    panel.AddAttribute(48, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(49);
                        // Augment goes through convEnumToText, with a static text map as the
                        // converter parameter. TextWrap lets the resulting text break across lines
                        // within its item, unlike the short fixed labels around it.
                        cell.AddAttribute(50, "TextBinding", "{Binding Path=Augment, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AugmentTextMap}}");
                        cell.AddAttribute(51, "TextWrap", true);
                        cell.AddAttribute(52, "Id", 3040);
                        cell.AddAttribute(53, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(54, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(55);
                    panel.AddAttribute(56, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(57);
                        cell.AddAttribute(58, "Text", "with");
                        cell.AddAttribute(59, "Id", 3041);
                        cell.AddAttribute(60, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(61, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(62);
                    panel.AddAttribute(63, "ChildContent", (RenderFragment)(cell =>
                    {
                        // Both bindings read Skill_Key. The command parameter and the visible link
                        // text therefore always refer to the same key, one converted to an object
                        // through SkillObjects and the other to its name. Mode=OneWay keeps the
                        // text flowing only from the data to the link.
                        cell.OpenComponent<Hyperlink>(64);
                        cell.AddAttribute(65, "Command", "NavigateLinkCommand");
                        cell.AddAttribute(66, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                        cell.AddAttribute(67, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                        cell.AddAttribute(68, "NavigateUri", "unused");
                        cell.AddAttribute(69, "Id", 3042);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Renders the label "Add mods to" followed by a hyperlink to the item named by Item_Key. Its
    /// render tree matches PgRecipeResultGiveTSysItemLayout1 element for element, differing only in
    /// Ids 3043 to 3045.
    /// </summary>
    public class PgRecipeResultGiveTSysItemLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Same order as the other layouts: the data context is stored before the first render
            // builds the Item_Key bindings.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaches to the parent only once, and only if SetParent has already run.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Always reports no match and returns a null child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Keeps the last child only when it is a PanelElement; otherwise RootPanel becomes
            // null.
            RootPanel = (object)child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Each child load is reported to the parent as a load of this whole layout.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // This cascading value is typed to this class, so a descendant asking for another
            // layout type, such as the extract layout, does not receive this instance.
            builder.OpenComponent<CascadingValue<PgRecipeResultGiveTSysItemLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanelElement>(5);
                content.AddAttribute(6, "Id", 3043);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(10);
                        cell.AddAttribute(11, "Text", "Add mods to");
                        // TextWrap lets the label break inside its wrap panel item when that item
                        // is narrow.
                        cell.AddAttribute(12, "TextWrap", true);
                        cell.AddAttribute(13, "Id", 3044);
                        cell.AddAttribute(14, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<Hyperlink>(18);
                        cell.AddAttribute(19, "Command", "NavigateLinkCommand");
                        // Item_Key feeds both the command parameter, resolved through ItemObjects,
                        // and the link text. Both bindings name the same key and the same
                        // ItemObjects parameter, so the link shows the name of the item it
                        // navigates to.
                        cell.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        cell.AddAttribute(21, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        cell.AddAttribute(22, "NavigateUri", "unused");
                        cell.AddAttribute(23, "Id", 3045);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Second item-mods layout, identical in structure to PgRecipeResultGiveTSysItemLayout0 and
    /// differing only in its Ids, 3046 to 3048.
    /// </summary>
    public class PgRecipeResultGiveTSysItemLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Same as in the other layouts: store what InitLayout returns, then let the base class
            // finish initializing.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Runs SetAttachedLayout only on the first render and only when a parent is present.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A non-panel child clears RootPanel rather than leaving the old value.
            RootPanel = (object)child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgRecipeResultGiveTSysItemLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body comes first, then the whitespace markup, then the panel, matching the
                // ordering in the other layouts.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanelElement>(5);
                content.AddAttribute(6, "Id", 3046);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(10);
                        cell.AddAttribute(11, "Text", "Add mods to");
                        cell.AddAttribute(12, "TextWrap", true);
                        cell.AddAttribute(13, "Id", 3047);
                        cell.AddAttribute(14, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<Hyperlink>(18);
                        cell.AddAttribute(19, "Command", "NavigateLinkCommand");
                        // Same key, converters and parameters as in the Layout0 variant, so both
                        // layouts resolve the same item for the same data.
                        cell.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        cell.AddAttribute(21, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        cell.AddAttribute(22, "NavigateUri", "unused");
                        cell.AddAttribute(23, "Id", 3048);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Renders a fixed polymorph description followed by the bound Color value. The root is a
    /// horizontal stack rather than a wrap panel, so the two parts sit side by side in one row
    /// without wrapping onto separate items.
    /// </summary>
    public class PgRecipeResultPolymorphLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context supplies Color to the bound text element below.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // As in the other layouts, the parent learns of this layout once, after the first
            // render.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // No child can be found by name here.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A StackPanelElement child is kept only if the cast to PanelElement succeeds;
            // otherwise null is stored.
            RootPanel = (object)child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is ignored; only this layout is reported to the parent.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The component type parameter must name this class itself, or descendants expecting
            // this layout type will not find it.
            builder.OpenComponent<CascadingValue<PgRecipeResultPolymorphLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<StackPanelElement>(5);
                content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                content.AddAttribute(7, "Id", 3049);
                content.AddAttribute(8, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<StackPanelContent>(9);
                    stack.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        // The description is fixed text, and TextWrap lets it break across lines
                        // if space runs short.
                        cell.AddAttribute(12, "Text", "Polymorph Rabbit Permanent");
                        cell.AddAttribute(13, "TextWrap", true);
                        cell.AddAttribute(14, "Id", 3050);
                        cell.AddAttribute(15, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    stack.CloseComponent();
                    stack.AddMarkupContent(16, "\r\n    ");
                    stack.OpenComponent<StackPanelContent>(17);
                    stack.AddAttribute(18, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(19);
                        // Color is shown with no converter. The label's 5-unit right margin places
                        // a gap before it.
                        cell.AddAttribute(20, "TextBinding", "{Binding Path=Color}");
                        cell.AddAttribute(21, "Id", 3051);
                        cell.CloseComponent();
                    }));
                    stack.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Second polymorph layout, identical in structure to PgRecipeResultPolymorphLayout0 and
    /// differing only in its Ids, 3052 to 3054.
    /// </summary>
    public class PgRecipeResultPolymorphLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context supplies the Color value read below.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Re-renders pass false, so the parent's SetAttachedLayout is called at most once.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            // Always fails: false with a null child.
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Overwrites any earlier root panel on each call.
            RootPanel = (object)child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Reports the whole layout as loaded each time any child loads.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascades this instance under its own type to descendants of the rendered tree.
            builder.OpenComponent<CascadingValue<PgRecipeResultPolymorphLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<StackPanelElement>(5);
                content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                content.AddAttribute(7, "Id", 3052);
                content.AddAttribute(8, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<StackPanelContent>(9);
                    stack.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        cell.AddAttribute(12, "Text", "Polymorph Rabbit Permanent");
                        cell.AddAttribute(13, "TextWrap", true);
                        cell.AddAttribute(14, "Id", 3053);
                        cell.AddAttribute(15, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    stack.CloseComponent();
                    stack.AddMarkupContent(16, "\r\n    ");
                    stack.OpenComponent<StackPanelContent>(17);
                    stack.AddAttribute(18, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(19);
                        // Same binding as in the Layout0 variant, so both show the data context's
                        // Color the same way.
                        cell.AddAttribute(20, "TextBinding", "{Binding Path=Color}");
                        cell.AddAttribute(21, "Id", 3054);
                        cell.CloseComponent();
                    }));
                    stack.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
