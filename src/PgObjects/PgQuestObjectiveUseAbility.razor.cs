/*
 * Builds two quest-objective rows, one for using an ability and one for using an ability on
 * targets. Each layout component gets its view model from BindingTree when initialized and
 * cascades itself to its descendants. It then renders its Body, followed by a wrap panel of text
 * blocks and a popup button, and reports to its ILayoutParent after the first render and when a
 * child has loaded. QuestObjectiveLayoutBuilder holds the shared element helpers and binding
 * strings. Each helper uses a fixed block of sequence numbers starting at the one passed in, so
 * callers leave gaps sized to that block.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects;

/// <summary>
/// Puts the bullet and description, the "(Use" label, the popup button, the keyword text and the
/// closing parenthesis into separate wrap items, so each can move to a new line on its own.
/// </summary>
public class PgQuestObjectiveUseAbilityLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    /// <inheritdoc />
    protected override void OnInitialized()
    {
        // The view model from BindingTree is stored before base initialization runs, so
        // DataContext is already set for the rest of initialization and for the first render.
        BindingTree.InitLayout(this, out object? vm);
        DataContext = vm;

        base.OnInitialized();
    }

    /// <inheritdoc />
    public void SetParent(ILayoutParent parent)
    {
        // Only a parent set before the first render finishes hears about the attach in
        // OnAfterRender; without a parent, every later notification is skipped by the
        // null-conditional calls.
        Parent = parent;
    }

    /// <inheritdoc />
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        // The parent is told about this layout only on the first render, so re-renders never
        // attach it again.
        if (firstRender)
            this.Parent?.SetAttachedLayout(this);
    }

    /// <summary>
    /// Parent is set only through SetParent, DataContext only in OnInitialized, and RootPanel only
    /// through AddChild.
    /// </summary>
    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    /// <inheritdoc />
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        // This layout exposes no named children, so every lookup by name fails and leaves child
        // null.
        child = null;
        return false;

    }

    /// <inheritdoc />
    public void AddChild(FrameworkElement child)
    {
        // Each added child replaces RootPanel, and a child that is not a PanelElement sets it to
        // null instead of throwing.
        this.RootPanel = child as PanelElement;
    }

    /// <inheritdoc />
    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The loaded child is not recorded here; the event is only passed to the parent as this
        // layout having loaded, whichever child raised it.
        this.Parent?.NotifyLayoutLoaded(this);
    }

    /// <inheritdoc />
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Wrapping the content in a CascadingValue of this type makes this instance available to
        // any descendant that declares a cascading parameter of the same type.
        builder.OpenComponent<CascadingValue<PgQuestObjectiveUseAbilityLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
        {
            // Body is emitted before the wrap panel, so any body content appears ahead of the
            // objective row.
            layout.AddContent(3, Body);
            layout.AddMarkupContent(4, "\r\n\r\n");
            layout.OpenComponent<WrapPanelElement>(5);
            layout.AddAttribute(6, "Id", 2371);
            layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
            {
                // Sequence numbers are spaced by each helper's block size. AddWrapItem takes 8 and
                // 9, leaving 10 onward for the stack panel inside it. The AddStackItem at 15 takes
                // 15 and 16, and the AddTextBlock at 17 takes 17 to 20, so the next markup is at
                // 21.
                QuestObjectiveLayoutBuilder.AddWrapItem(wrap, 8, item =>
                {
                    item.OpenComponent<StackPanelElement>(10);
                    item.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    item.AddAttribute(12, "Id", 2372);
                    item.AddAttribute(13, "Margin", "0,0,5,0");
                    item.AddAttribute(14, "ChildContent", (RenderFragment)(stack =>
                    {
                        // The bullet and the description sit in one row, with the description
                        // after the bullet.
                        QuestObjectiveLayoutBuilder.AddStackItem(stack, 15, cell => QuestObjectiveLayoutBuilder.AddTextBlock(cell, 17, "Text", "•", 2373, margin: "0,0,2,0"));
                        stack.AddMarkupContent(21, "\r\n            ");
                        QuestObjectiveLayoutBuilder.AddStackItem(stack, 22, cell => QuestObjectiveLayoutBuilder.AddTextBlock(cell, 24, "TextBinding", "{Binding Path=Description}", 2374));
                    }));
                    item.CloseComponent();
                });
                wrap.AddMarkupContent(27, "\r\n    ");
                QuestObjectiveLayoutBuilder.AddWrapItem(wrap, 28, item => QuestObjectiveLayoutBuilder.AddTextBlock(item, 30, "Text", "(Use", 2375, margin: "0,0,5,0"));
                wrap.AddMarkupContent(34, "\r\n    ");
                // AddPopupButton uses eleven sequence numbers, so the button at 37 uses 37 through
                // 47 and the next markup starts at 48.
                QuestObjectiveLayoutBuilder.AddWrapItem(wrap, 35, item => QuestObjectiveLayoutBuilder.AddPopupButton(item, 37, "ObjectiveUseAbilityPopupTemplate", 2376, "\r\n            "));
                wrap.AddMarkupContent(48, "\r\n    ");
                // This text block and the popup button both get their visibility from Keyword
                // through the same converter. Here the parameter is VisibleCollapsed, while the
                // button's is CollapsedVisible.
                QuestObjectiveLayoutBuilder.AddWrapItem(wrap, 49, item => QuestObjectiveLayoutBuilder.AddTextBlock(item, 51, "TextBinding", QuestObjectiveLayoutBuilder.KeywordTextBinding, 2377, visibilityBinding: QuestObjectiveLayoutBuilder.KeywordVisibleCollapsedBinding));
                wrap.AddMarkupContent(55, "\r\n    ");
                QuestObjectiveLayoutBuilder.AddWrapItem(wrap, 56, item => QuestObjectiveLayoutBuilder.AddTextBlock(item, 58, "Text", ")", 2378));
            }));
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Puts the bullet, description, "(Use", popup button, keyword and ")" into one horizontal stack
/// inside a single wrap item, so they always stay together on one line. A second wrap item shows
/// the objective's requirement.
/// </summary>
public class PgQuestObjectiveUseAbilityOnTargetsLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    /// <inheritdoc />
    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out object? vm);
        DataContext = vm;

        base.OnInitialized();
    }

    /// <inheritdoc />
    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    /// <inheritdoc />
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        if (firstRender)
            this.Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    /// <inheritdoc />
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;

    }

    /// <inheritdoc />
    public void AddChild(FrameworkElement child)
    {
        this.RootPanel = child as PanelElement;
    }

    /// <inheritdoc />
    public void NotifyChildLoaded(FrameworkElement child)
    {
        this.Parent?.NotifyLayoutLoaded(this);
    }

    /// <inheritdoc />
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgQuestObjectiveUseAbilityOnTargetsLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
        {
            layout.AddContent(3, Body);
            layout.AddMarkupContent(4, "\r\n\r\n");
            layout.OpenComponent<WrapPanelElement>(5);
            layout.AddAttribute(6, "Id", 2379);
            layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
            {
                QuestObjectiveLayoutBuilder.AddWrapItem(wrap, 8, item =>
                {
                    item.OpenComponent<StackPanelElement>(10);
                    item.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    item.AddAttribute(12, "Id", 2380);
                    item.AddAttribute(13, "Margin", "0,0,5,0");
                    item.AddAttribute(14, "ChildContent", (RenderFragment)(stack =>
                    {
                        QuestObjectiveLayoutBuilder.AddStackItem(stack, 15, cell => QuestObjectiveLayoutBuilder.AddTextBlock(cell, 17, "Text", "•", 2381, margin: "0,0,2,0"));
                        stack.AddMarkupContent(21, "\r\n            ");
                        // The description gets a right margin here because the "(Use" label
                        // follows it inside the same stack.
                        QuestObjectiveLayoutBuilder.AddStackItem(stack, 22, cell => QuestObjectiveLayoutBuilder.AddTextBlock(cell, 24, "TextBinding", "{Binding Path=Description}", 2382, margin: "0,0,5,0"));
                        stack.AddMarkupContent(28, "\r\n            ");
                        QuestObjectiveLayoutBuilder.AddStackItem(stack, 29, cell => QuestObjectiveLayoutBuilder.AddTextBlock(cell, 31, "Text", "(Use", 2383, margin: "0,0,5,0"));
                        stack.AddMarkupContent(35, "\r\n            ");
                        // The popup button at 38 uses 38 through 48, so the markup after it starts
                        // at 49.
                        QuestObjectiveLayoutBuilder.AddStackItem(stack, 36, cell => QuestObjectiveLayoutBuilder.AddPopupButton(cell, 38, "ObjectiveUseAbilityOnTargetsPopupTemplate", 2384, "\r\n                    "));
                        stack.AddMarkupContent(49, "\r\n            ");
                        QuestObjectiveLayoutBuilder.AddStackItem(stack, 50, cell => QuestObjectiveLayoutBuilder.AddTextBlock(cell, 52, "TextBinding", QuestObjectiveLayoutBuilder.KeywordTextBinding, 2385, visibilityBinding: QuestObjectiveLayoutBuilder.KeywordVisibleCollapsedBinding));
                        stack.AddMarkupContent(56, "\r\n            ");
                        QuestObjectiveLayoutBuilder.AddStackItem(stack, 57, cell => QuestObjectiveLayoutBuilder.AddTextBlock(cell, 59, "Text", ")", 2386));
                    }));
                    item.CloseComponent();
                });
                wrap.AddMarkupContent(62, "\r\n    ");
                QuestObjectiveLayoutBuilder.AddWrapItem(wrap, 63, item =>
                {
                    item.OpenComponent<ContentControl>(65);
                    // A ContentControl shows QuestObjectiveRequirement, and its visibility comes
                    // from the same property through the null-to-object converter. A left margin
                    // sets it apart from the first wrap item.
                    item.AddAttribute(66, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
                    item.AddAttribute(67, "Id", 2387);
                    item.AddAttribute(68, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                    item.AddAttribute(69, "Margin", "10,0,0,0");
                    item.CloseComponent();
                });
            }));
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Emits the same element shapes for both layouts. Each helper takes a starting sequence number and
/// adds fixed offsets to it, so the caller must leave that many slots free before its next frame:
/// two for AddWrapItem and AddStackItem, four for AddTextBlock, and eleven for AddPopupButton.
/// Keeping the numbers fixed per position lets Blazor's diff match the same frames across renders.
/// </summary>
internal static class QuestObjectiveLayoutBuilder
{
    /// <summary>
    /// Used as the popup button's header and as a standalone text block; it turns the Keyword
    /// property into text through AbilityKeywordTextMap.
    /// </summary>
    public const string KeywordTextBinding = "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}";
    /// <summary>
    /// These two visibility bindings differ only in the resource passed as converter parameter,
    /// CollapsedVisible or VisibleCollapsed.
    /// </summary>
    public const string KeywordCollapsedVisibleBinding = "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource CollapsedVisible}}";
    public const string KeywordVisibleCollapsedBinding = "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource VisibleCollapsed}}";

    /// <summary>
    /// Opens a WrapPanelContent at sequence and sets the caller's fragment as its content at
    /// sequence + 1.
    /// </summary>
    public static void AddWrapItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        builder.OpenComponent<WrapPanelContent>(sequence);
        builder.AddAttribute(sequence + 1, "ChildContent", content);
        builder.CloseComponent();
    }

    /// <summary>
    /// Same two-slot shape as AddWrapItem, but the wrapper is a StackPanelContent.
    /// </summary>
    public static void AddStackItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        builder.OpenComponent<StackPanelContent>(sequence);
        builder.AddAttribute(sequence + 1, "ChildContent", content);
        builder.CloseComponent();
    }

    /// <summary>
    /// textAttribute picks between a literal "Text" and a "TextBinding" binding string, so one
    /// helper serves both fixed labels and bound values. Text goes at sequence + 1 and Id at
    /// sequence + 2. The visibility binding and the margin both use sequence + 3, and each is added
    /// only when it is non-null; every shown call passes at most one of them.
    /// </summary>
    public static void AddTextBlock(RenderTreeBuilder builder, int sequence, string textAttribute, string text, int id, string? margin = null, string? visibilityBinding = null)
    {
        builder.OpenComponent<TextBlock>(sequence);
        builder.AddAttribute(sequence + 1, textAttribute, text);
        builder.AddAttribute(sequence + 2, "Id", id);

        if (visibilityBinding != null)
            builder.AddAttribute(sequence + 3, "VisibilityBinding", visibilityBinding);

        if (margin != null)
            builder.AddAttribute(sequence + 3, "Margin", margin);

        builder.CloseComponent();
    }

    /// <summary>
    /// Emits a PopupButton whose header is the keyword text and whose content is the whole data
    /// context through "{Binding}". The content is shown with the named template, the button is
    /// aligned right, and its visibility comes from Keyword through KeywordCollapsedVisibleBinding.
    /// </summary>
    public static void AddPopupButton(RenderTreeBuilder builder, int sequence, string contentTemplate, int id, string partSeparator)
    {
        builder.OpenComponent<CustomControls.PopupButton>(sequence);
        builder.AddAttribute(sequence + 1, "HeaderBinding", KeywordTextBinding);
        builder.AddAttribute(sequence + 2, "Content", "{Binding}");
        builder.AddAttribute(sequence + 3, "ContentTemplate", contentTemplate);
        builder.AddAttribute(sequence + 4, "ButtonAlignment", "Right");
        builder.AddAttribute(sequence + 5, "Id", id);
        builder.AddAttribute(sequence + 6, "VisibilityBinding", KeywordCollapsedVisibleBinding);
        builder.AddAttribute(sequence + 7, "ChildContent", (RenderFragment)(parts =>
        {
            // Inside the nested fragment, the ButtonPart comes first, then the separator text,
            // then the PopupPart, using offsets 8 to 10 of the block.
            parts.OpenComponent<ButtonPart>(sequence + 8);
            parts.CloseComponent();
            parts.AddMarkupContent(sequence + 9, partSeparator);
            parts.OpenComponent<PopupPart>(sequence + 10);
            parts.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
