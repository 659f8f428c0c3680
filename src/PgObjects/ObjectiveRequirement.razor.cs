/*
 * Defines four Blazor layout components that show a quest objective requirement, either a pet
 * count range with a pet type or an hour range, as a wrap panel of text blocks, and a static
 * builder that writes their render trees. Each component gets its DataContext from
 * BindingTree.InitLayout during initialization. It renders a CascadingValue that carries the
 * component itself around its Body and the panel. After the first render it attaches itself to
 * whatever parent SetParent stored. The components differ only in the builder method they call and
 * the base id they pass, from which every element id in the panel is derived.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
namespace PgObjects;

/// <summary>
/// Parent must be set through SetParent before the first render; otherwise Parent is null and the
/// null-conditional attach and load notifications are skipped.
/// </summary>
public class PgQuestObjectiveRequirementPetCountLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // InitLayout supplies the data context through its out parameter, and the data context is
        // stored before base initialization runs.
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    /// <summary>
    /// Attaching only on firstRender means re-renders never attach the same layout to its parent
    /// again.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Name lookup always fails here: child is null and the result is false for any name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// The as-cast leaves RootPanel null when the child is not a PanelElement, and each later call
    /// overwrites the earlier value.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        RootPanel = child as PanelElement;
    }

    /// <summary>
    /// The child argument is not used; any child load is reported to the parent as this whole
    /// layout having loaded.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    /// <summary>
    /// Base id 2175 gives the panel id 2175 and its seven text blocks 2176 to 2182, so the ids stay
    /// clear of the next layout's 2183.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        ObjectiveRequirementLayoutBuilder.BuildPetCount(builder, this, Body, 2175);
    }
}

public class PgQuestObjectiveRequirementPetCountLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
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
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // With 2183, this panel's ids run from 2183 to 2190, ending just before the first
        // time-of-day layout's 2191.
        ObjectiveRequirementLayoutBuilder.BuildPetCount(builder, this, Body, 2183);
    }
}

public class PgQuestObjectiveRequirementTimeOfDayLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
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
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Base 2191 uses 2191 for the panel and 2192 to 2195 for its four text blocks.
        ObjectiveRequirementLayoutBuilder.BuildTimeOfDay(builder, this, Body, 2191);
    }
}

public class PgQuestObjectiveRequirementTimeOfDayLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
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
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Base 2196 follows directly after the previous layout's last block id, 2195.
        ObjectiveRequirementLayoutBuilder.BuildTimeOfDay(builder, this, Body, 2196);
    }
}

internal static class ObjectiveRequirementLayoutBuilder
{
    /// <summary>
    /// Markup placed between text blocks, the same whitespace in both builders.
    /// </summary>
    private const string Separator = "\r\n    ";
    /// <summary>
    /// Each spacing string lists four comma-separated values; the 5 sits in the third position here
    /// and in the first position in LeftSpacing.
    /// </summary>
    private const string RightSpacing = "0,0,5,0";
    private const string LeftSpacing = "5,0,0,0";

    public static void BuildPetCount<TLayout>(RenderTreeBuilder builder, TLayout layout, RenderFragment body, int panelId)
    {
        BuildLayout(builder, layout, body, panelId, content =>
        {
            // Ids are offsets from panelId: +1 to +7 for the seven blocks in order. Sequence
            // numbers step by 7 because each block claims sequence through sequence+6.
            AddText(content, 8, "Pet count between", panelId + 1, RightSpacing);
            content.AddMarkupContent(14, Separator);
            AddBoundText(content, 15, "{Binding Path=MinCount}", false, panelId + 2, RightSpacing);
            content.AddMarkupContent(21, Separator);
            AddText(content, 22, "and", panelId + 3, RightSpacing);
            content.AddMarkupContent(28, Separator);
            // A null margin omits the Margin attribute, so no spacing string is sent for this
            // block.
            AddBoundText(content, 29, "{Binding Path=MaxCount}", false, panelId + 4, null);
            content.AddMarkupContent(34, Separator);
            AddText(content, 35, "(", panelId + 5, LeftSpacing);
            content.AddMarkupContent(41, Separator);
            // This is the only block that passes textWrap true, so only it gets the TextWrap
            // attribute.
            AddBoundText(content, 42, "{Binding Path=PetTypeTag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}", true, panelId + 6, null);
            content.AddMarkupContent(48, Separator);
            AddText(content, 49, ")", panelId + 7, null);
        });
    }

    public static void BuildTimeOfDay<TLayout>(RenderTreeBuilder builder, TLayout layout, RenderFragment body, int panelId)
    {
        BuildLayout(builder, layout, body, panelId, content =>
        {
            AddText(content, 8, "Must be between", panelId + 1, RightSpacing);
            content.AddMarkupContent(14, Separator);
            // Both hour bindings go through the same converter; the two fixed words get right
            // spacing and the last bound value gets none.
            AddBoundText(content, 15, "{Binding Path=MinHour, Converter=convIntToHour}", false, panelId + 2, RightSpacing);
            content.AddMarkupContent(21, Separator);
            AddText(content, 22, "and", panelId + 3, RightSpacing);
            content.AddMarkupContent(28, Separator);
            AddBoundText(content, 29, "{Binding Path=MaxHour, Converter=convIntToHour}", false, panelId + 4, null);
        });
    }

    /// <summary>
    /// The layout is passed as the cascading Value, so descendants can receive it typed as TLayout.
    /// The body is written ahead of the panel.
    /// </summary>
    private static void BuildLayout<TLayout>(RenderTreeBuilder builder, TLayout layout, RenderFragment body, int panelId, RenderFragment panelContent)
    {
        builder.OpenComponent<CascadingValue<TLayout>>(0);
        builder.AddAttribute(1, "Value", layout);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(inner =>
        {
            inner.AddContent(3, body);
            inner.AddMarkupContent(4, "\r\n\r\n");
            inner.OpenComponent<WrapPanelElement>(5);
            // The boxing cast passes panelId as an object attribute value.
            inner.AddAttribute(6, "Id", (object)panelId);
            inner.AddAttribute(7, "ChildContent", panelContent);
            inner.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void AddText(RenderTreeBuilder builder, int sequence, string text, int id, string margin)
    {
        AddTextBlock(builder, sequence, "Text", text, false, id, margin);
    }

    private static void AddBoundText(RenderTreeBuilder builder, int sequence, string binding, bool textWrap, int id, string margin)
    {
        AddTextBlock(builder, sequence, "TextBinding", binding, textWrap, id, margin);
    }

    /// <summary>
    /// The block uses the sequence numbers sequence and sequence+1 in the outer builder and
    /// sequence+2 to sequence+6 inside the child fragment. Sequence 8, for example, occupies 8 and
    /// 9 outside and 10 to 14 inside.
    /// </summary>
    private static void AddTextBlock(RenderTreeBuilder builder, int sequence, string textAttribute, string value, bool textWrap, int id, string margin)
    {
        builder.OpenComponent<WrapPanelContent>(sequence);
        // The lambda captures sequence, value, textWrap, id and margin, and it runs whenever the
        // fragment renders.
        builder.AddAttribute(sequence + 1, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<TextBlock>(sequence + 2);
            item.AddAttribute(sequence + 3, textAttribute, value);
            // When textWrap is false the TextWrap attribute is left out rather than set to false.
            if (textWrap)
                item.AddAttribute(sequence + 4, "TextWrap", true);
            item.AddAttribute(sequence + 5, "Id", (object)id);
            // Margin follows Id, so the attribute order matches the ascending sequence numbers
            // sequence+5 and sequence+6.
            if (margin != null)
                item.AddAttribute(sequence + 6, "Margin", margin);
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
