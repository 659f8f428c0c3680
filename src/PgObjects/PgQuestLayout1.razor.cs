/*
 * Renders a quest details panel as a Blazor render tree of WPF-style elements, with every
 * displayed value written as a binding string against the data context. OnInitialized takes the
 * data context from BindingTree.InitLayout. BuildRenderTree cascades the component itself to
 * descendants and nests private static RenderFragment factories: a header with icon and title,
 * then a two-column property grid, then a link list. AddChild records the root panel. After the
 * first render the component attaches itself to its parent, and NotifyChildLoaded forwards child
 * loads to that parent. SetParent must run before these for the parent calls to happen.
 */
#nullable disable
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects
{
    /// <summary>
    /// Acts both as a layout for its parent and as the parent of the element tree it renders, which
    /// reports back through AddChild and NotifyChildLoaded.
    /// </summary>
    public class PgQuestLayout1 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// Margins are WPF Thickness strings in left,top,right,bottom order; LabelMargin is the
        /// default for Label, and ValueMargin is applied by TextValue, ContentValue, ItemsValue and
        /// WorkOrderSkillLink.
        /// </summary>
        private const string LabelMargin = "0,10,0,0";
        private const string ValueMargin = "5,10,0,0";
        /// <summary>
        /// The Text variants move the 10-unit gap from the top to the bottom; only the three long
        /// text rows of TextProperties use them.
        /// </summary>
        private const string TextLabelMargin = "0,0,0,10";
        private const string TextValueMargin = "5,0,0,10";

        protected override void OnInitialized()
        {
            // InitLayout hands back the data context through an out parameter; it is stored so the
            // bindings rendered below have something to resolve against.
            WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
            this.DataContext = dataContext;

            base.OnInitialized();
        }

        /// <summary>
        /// Parent stays null until this is called, and the null-conditional calls in OnAfterRender
        /// and NotifyChildLoaded then do nothing.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent) => this.Parent = parent;

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Attaching only on the first render keeps later re-renders from registering this
            // layout with the parent again.
            if (firstRender)
                this.Parent?.SetAttachedLayout(this);
        }

        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        /// <summary>
        /// Assigned only by AddChild, so it stays null until the rendered root element registers
        /// itself.
        /// </summary>
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Named lookup is not supported: the result is always false with a null child, whatever
        /// name is passed.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// The as cast leaves RootPanel null for a child that is not a PanelElement, and each call
        /// replaces the previous value.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => this.RootPanel = child as WpfLayout.Blazor.PanelElement;

        /// <summary>
        /// Any loaded child triggers the parent notification; the child argument is not inspected.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            this.Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// The tree is a CascadingValue carrying this component, with Body first and then the root
        /// dock panel (Id 1600) inside it. Ids run from 1600 to 1666 across the whole layout, and
        /// each is used once.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.OpenComponent<System.Windows.Controls.DockPanelElement>(4);
                content.AddAttribute(5, "Id", 1600);
                // Header is docked at the top; Details is the last dock slot and the only one
                // flagged IsLast.
                content.AddAttribute(6, "ChildContent", Children(
                    Docked("Top", false, Header()),
                    Docked("None", true, Details())));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// A horizontally centred dock panel with the icon on the left and the title in the last
        /// slot.
        /// </summary>
        private static RenderFragment Header() => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1601);
            builder.AddAttribute(2, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
            builder.AddAttribute(3, "Margin", "0,10,0,0");
            builder.AddAttribute(4, "ChildContent", Children(
                Docked("Left", false, Icon()),
                Docked("None", true, Title())));
            builder.CloseComponent();
        };

        private static RenderFragment Icon() => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.Image>(0);
            // The binding is passed through as a string, and the image is fixed at 64 by 64 and
            // aligned to the top.
            builder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
            builder.AddAttribute(2, "Id", 1602);
            builder.AddAttribute(3, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Top);
            builder.AddAttribute(4, "Width", 64d);
            builder.AddAttribute(5, "Height", 64d);
            builder.CloseComponent();
        };

        /// <summary>
        /// Places the literal "Quest:" caption on the left and the bound object name in the last
        /// slot, both centred vertically.
        /// </summary>
        private static RenderFragment Title() => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1603);
            builder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
            builder.AddAttribute(3, "ChildContent", Children(
                Docked("Left", false, HeaderText(1604, "Text", "Quest:", false)),
                Docked("None", true, HeaderText(1605, "TextBinding", "{Binding Path=ObjectName}", true))));
            builder.CloseComponent();
        };

        /// <summary>
        /// textAttribute lets one helper emit either a literal Text (1604, "Quest:") or a
        /// TextBinding (1605, the object name). Sequence numbers are fixed per position, so
        /// skipping number 4 when textWrap is false keeps the other attributes matched across
        /// renders.
        /// </summary>
        private static RenderFragment HeaderText(int id, string textAttribute, string text, bool textWrap) => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, textAttribute, text);
            builder.AddAttribute(2, "FontWeight", "Bold");
            builder.AddAttribute(3, "FontSize", 18);
            // Of the two header texts, only the bound name (textWrap true) wraps.
            if (textWrap)
                builder.AddAttribute(4, "TextWrap", true);
            builder.AddAttribute(5, "Id", id);
            builder.AddAttribute(6, "Margin", "10,0,0,0");
            builder.CloseComponent();
        };

        /// <summary>
        /// Stacks the property grid at the top and gives the link list the last slot.
        /// </summary>
        private static RenderFragment Details() => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1606);
            builder.AddAttribute(2, "ChildContent", Children(
                Docked("Top", false, Properties()),
                Docked("None", true, LinkList())));
            builder.CloseComponent();
        };

        private static RenderFragment Properties() => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.GridElement>(0);
            builder.AddAttribute(1, "Id", 1607);
            builder.AddAttribute(2, "Margin", "10,10,10,10");
            // Both columns are emitted without a Width attribute, because ColumnDefinitions skips
            // null widths.
            builder.AddAttribute(3, "ColumnDefinitions", ColumnDefinitions(null, null));
            // Quest properties go in column 0 and text properties in column 1 of this outer grid.
            builder.AddAttribute(4, "Content", Children(
                Column(0, QuestProperties()),
                Column(1, TextProperties())));
            builder.CloseComponent();
        };

        /// <summary>
        /// rowCount 19 matches the Row indexes 0 to 18. Adding a Row without raising the count
        /// leaves it without a matching Auto row definition. In most rows the label and value share
        /// the same visibility binding, so both cells hide together.
        /// </summary>
        private static RenderFragment QuestProperties() => PropertyGrid(1608, 19,
            Row(0, Label(1609, "Description:", null, null), HtmlText(1610, "{Binding Path=Description}", null, "5,0,0,0")),
            Row(1, Label(1611, "Keywords:", ZeroVisibility("KeywordList")),
                TextValue(1612, "{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.QuestKeywordTextMap}}", ZeroVisibility("KeywordList"))),
            Row(2, Label(1613, "Quest Complete:", NullVisibility("QuestCompleteNpc"), textWrap: false),
                ContentValue(1614, "QuestCompleteNpc")),
            Row(3, Label(1615, "Is Guild Quest:", NullVisibility("RawIsGuildQuest")),
                TextValue(1616, "{Binding Path=RawIsGuildQuest, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", NullVisibility("RawIsGuildQuest"))),
            Row(4, Label(1617, "Expected Number of Participants:", NullVisibility("RawNumExpectedParticipants")),
                TextValue(1618, "{Binding Path=RawNumExpectedParticipants}", NullVisibility("RawNumExpectedParticipants"))),
            Row(5, Label(1619, "Level:", NullVisibility("RawLevel")),
                TextValue(1620, "{Binding Path=RawLevel}", NullVisibility("RawLevel"))),
            Row(6, Label(1621, "Displayed Location:", ZeroVisibility("DisplayedLocation")),
                TextValue(1622, "{Binding Path=DisplayedLocation, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}", ZeroVisibility("DisplayedLocation"))),
            Row(7, Label(1623, "Prerequisite Favor Level:", ZeroVisibility("PrerequisiteFavorLevel")),
                TextValue(1624, "{Binding Path=PrerequisiteFavorLevel, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.FavorTextMap}}", ZeroVisibility("PrerequisiteFavorLevel"))),
            Row(8, Label(1625, "Requirements:", ZeroVisibility("QuestRequirementList")),
                ItemsValue(1626, "QuestRequirementList")),
            Row(9, Label(1627, "Pre-Give Effects:", ZeroVisibility("PreGiveEffectList")),
                ItemsValue(1628, "PreGiveEffectList")),
            Row(10, Label(1629, "Pre-Give Recipes:", ZeroVisibility("PreGiveRecipeList")),
                ItemsValue(1630, "PreGiveRecipeList", itemTemplate: "RecipeKeyTemplate")),
            Row(11, Label(1631, "Pre-Give Items:", ZeroVisibility("PreGiveItemList")),
                ItemsValue(1632, "PreGiveItemList")),
            Row(12, Label(1633, "Quest Midway Give Items:", ZeroVisibility("QuestMidwayGiveItemList")),
                ItemsValue(1634, "QuestMidwayGiveItemList")),
            Row(13, Label(1635, "Requirements to Sustain:", ZeroVisibility("QuestRequirementToSustainList")),
                ItemsValue(1636, "QuestRequirementToSustainList")),
            Row(14, Label(1637, "Objective(s):", ZeroVisibility("QuestObjectiveList")),
                ItemsValue(1638, "QuestObjectiveList", itemTemplateSelector: "selNextOrLastObject")),
            Row(15, Label(1639, "Favor Npc:", NullVisibility("FavorNpc")),
                ContentValue(1640, "FavorNpc")),
            Row(16, Label(1641, "Reward(s):", ZeroVisibility("QuestRewardList")),
                ItemsValue(1642, "QuestRewardList", itemTemplateSelector: "selNextOrLastObject")),
            Row(17, Label(1643, "Reuse Time:", NullVisibility("RawReuseTime")),
                TextValue(1644, "{Binding Path=RawReuseTime, Converter=convTimeSpanToInterval}", NullVisibility("RawReuseTime"))),
            Row(18, Label(1645, "Follow-up Quests:", ZeroVisibility("FollowUpQuestList")),
                ItemsValue(1646, "FollowUpQuestList", itemTemplate: "QuestKeyTemplate")));

        /// <summary>
        /// Nine rows, indexes 0 to 8. The first three are long HTML texts with bottom-heavy
        /// margins, and the last row holds a hyperlink instead of a text value.
        /// </summary>
        private static RenderFragment TextProperties() => PropertyGrid(1647, 9,
            Row(0, Label(1648, "Preface Text:", ZeroVisibility("PrefaceText"), TextLabelMargin),
                HtmlText(1649, "{Binding Path=PrefaceText}", ZeroVisibility("PrefaceText"), TextValueMargin)),
            Row(1, Label(1650, "Midway Text:", ZeroVisibility("MidwayText"), TextLabelMargin),
                HtmlText(1651, "{Binding Path=MidwayText}", ZeroVisibility("MidwayText"), TextValueMargin)),
            Row(2, Label(1652, "Success Text:", ZeroVisibility("SuccessText"), TextLabelMargin),
                HtmlText(1653, "{Binding Path=SuccessText}", ZeroVisibility("SuccessText"), TextValueMargin)),
            Row(3, Label(1654, "Is Auto Preface:", NullVisibility("RawIsAutoPreface")),
                TextValue(1655, "{Binding Path=RawIsAutoPreface, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", NullVisibility("RawIsAutoPreface"))),
            Row(4, Label(1656, "Is Auto Wrap-Up:", NullVisibility("RawIsAutoWrapUp")),
                TextValue(1657, "{Binding Path=RawIsAutoWrapUp, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", NullVisibility("RawIsAutoWrapUp"))),
            Row(5, Label(1658, "Is Cancellable:", NullVisibility("RawIsCancellable")),
                TextValue(1659, "{Binding Path=RawIsCancellable, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", NullVisibility("RawIsCancellable"))),
            Row(6, Label(1660, "Grouping Name:", ZeroVisibility("GroupingName")),
                TextValue(1661, "{Binding Path=GroupingName, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.QuestGroupingNameTextMap}}", ZeroVisibility("GroupingName"))),
            Row(7, Label(1662, "Version:", NullVisibility("RawVersion")),
                TextValue(1663, "{Binding Path=RawVersion}", NullVisibility("RawVersion"))),
            Row(8, Label(1664, "Work Order Skill:", NullVisibility("WorkOrderSkill_Key"), textWrap: false),
                WorkOrderSkillLink()));

        /// <summary>
        /// Both the command parameter and the link text bind WorkOrderSkill_Key through different
        /// converters with the same SkillObjects parameter; the click runs NavigateLinkCommand with
        /// the first converter's result.
        /// </summary>
        private static RenderFragment WorkOrderSkillLink() => builder =>
        {
            builder.OpenComponent<System.Windows.Documents.Hyperlink>(0);
            builder.AddAttribute(1, "Command", "NavigateLinkCommand");
            builder.AddAttribute(2, "CommandParameterBinding", "{Binding Path=WorkOrderSkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
            builder.AddAttribute(3, "TextBinding", "{Binding Path=WorkOrderSkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
            builder.AddAttribute(4, "NavigateUri", "unused");
            builder.AddAttribute(5, "TextWrap", true);
            builder.AddAttribute(6, "Id", 1665);
            builder.AddAttribute(7, "VisibilityBinding", NullVisibility("WorkOrderSkill_Key"));
            builder.AddAttribute(8, "Margin", ValueMargin);
            builder.CloseComponent();
        };

        /// <summary>
        /// Binds the whole data context ({Binding} with no path) and renders it through
        /// LinkListTemplate.
        /// </summary>
        private static RenderFragment LinkList() => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.ContentControl>(0);
            builder.AddAttribute(1, "ContentBinding", "{Binding}");
            builder.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
            builder.AddAttribute(3, "Id", 1666);
            builder.CloseComponent();
        };

        /// <summary>
        /// Emits each fragment in array order, using its index as the sequence number; an empty
        /// array renders nothing.
        /// </summary>
        private static RenderFragment Children(params RenderFragment[] children) => builder =>
        {
            for (int i = 0; i < children.Length; i++)
                builder.AddContent(i, children[i]);
        };

        /// <summary>
        /// Every docked child is wrapped in a DockPanelContent carrying the Dock string, which in
        /// turn holds a DockPanelContainer with the content.
        /// </summary>
        private static RenderFragment Docked(string dock, bool isLast, RenderFragment content) => builder =>
        {
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(slot =>
            {
                slot.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(3);
                // IsLast is left out rather than set to false when isLast is false.
                if (isLast)
                    slot.AddAttribute(4, "IsLast", true);
                slot.AddAttribute(5, "ChildContent", content);
                slot.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Emits one ColumnDefinition per entry, omitting Width for null entries. For example
        /// ("1*", "3*") splits the width by WPF star sizing into 25% and 75%.
        /// </summary>
        private static RenderFragment ColumnDefinitions(params string[] widths) => builder =>
        {
            foreach (string width in widths)
            {
                builder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
                if (width != null)
                    builder.AddAttribute(1, "Width", width);
                builder.CloseComponent();
            }
        };

        /// <summary>
        /// Every row is sized Auto to fit its content; a count of 0 produces no row definitions.
        /// </summary>
        private static RenderFragment AutoRowDefinitions(int count) => builder =>
        {
            for (int i = 0; i < count; i++)
            {
                builder.OpenComponent<WpfLayout.Blazor.RowDefinition>(0);
                builder.AddAttribute(1, "Height", "Auto");
                builder.CloseComponent();
            }
        };

        /// <summary>
        /// Column sets only the column, so the content falls into the grid's default row.
        /// </summary>
        private static RenderFragment Column(int column, RenderFragment content) => builder =>
        {
            builder.OpenComponent<WpfLayout.Blazor.GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "ChildContent", content);
            builder.CloseComponent();
        };

        /// <summary>
        /// Cell is used by Row to pin a fragment to an exact column and row of a PropertyGrid.
        /// </summary>
        private static RenderFragment Cell(int column, int row, RenderFragment content) => builder =>
        {
            builder.OpenComponent<WpfLayout.Blazor.GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "Row", row);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
        };

        private static RenderFragment PropertyGrid(int id, int rowCount, params RenderFragment[] rows) => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.GridElement>(0);
            builder.AddAttribute(1, "Id", id);
            builder.AddAttribute(2, "ColumnDefinitions", ColumnDefinitions("1*", "3*"));
            builder.AddAttribute(3, "RowDefinitions", AutoRowDefinitions(rowCount));
            builder.AddAttribute(4, "Content", Children(rows));
            builder.CloseComponent();
        };

        /// <summary>
        /// Puts the label in column 0 and the value in column 1 of the same grid row.
        /// </summary>
        private static RenderFragment Row(int row, RenderFragment label, RenderFragment value) => builder =>
        {
            builder.AddContent(0, Cell(0, row, label));
            builder.AddContent(1, Cell(1, row, value));
        };

        /// <summary>
        /// Labels are right-aligned toward their values and wrap by default. A null
        /// visibilityBinding or margin drops that attribute entirely instead of emitting a null
        /// value.
        /// </summary>
        private static RenderFragment Label(int id, string text, string visibilityBinding, string margin = LabelMargin, bool textWrap = true) => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            if (textWrap)
                builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
            builder.AddAttribute(4, "Id", id);
            if (visibilityBinding != null)
                builder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
            if (margin != null)
                builder.AddAttribute(6, "Margin", margin);
            builder.CloseComponent();
        };

        /// <summary>
        /// Unlike Label, the visibility binding is added even when null, so every caller supplies
        /// one.
        /// </summary>
        private static RenderFragment TextValue(int id, string textBinding, string visibilityBinding) => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", textBinding);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", id);
            builder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
            builder.AddAttribute(5, "Margin", ValueMargin);
            builder.CloseComponent();
        };

        /// <summary>
        /// The margin is always emitted; only the visibility binding is optional, as Description
        /// passes null.
        /// </summary>
        private static RenderFragment HtmlText(int id, string textBinding, string visibilityBinding, string margin) => builder =>
        {
            builder.OpenComponent<CustomControls.HtmlTextBlock>(0);
            builder.AddAttribute(1, "TextBinding", textBinding);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", id);
            if (visibilityBinding != null)
                builder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
            builder.AddAttribute(5, "Margin", margin);
            builder.CloseComponent();
        };

        /// <summary>
        /// One path drives both the content and visibility bindings; for example "FavorNpc" yields
        /// the content binding {Binding Path=FavorNpc} and NullVisibility("FavorNpc").
        /// </summary>
        private static RenderFragment ContentValue(int id, string path) => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.ContentControl>(0);
            builder.AddAttribute(1, "ContentBinding", "{Binding Path=" + path + "}");
            builder.AddAttribute(2, "Id", id);
            builder.AddAttribute(3, "VisibilityBinding", NullVisibility(path));
            builder.AddAttribute(4, "Margin", ValueMargin);
            builder.CloseComponent();
        };

        /// <summary>
        /// Both template arguments are optional and emitted only when not null. The child content
        /// is a single empty ItemsControlContent element.
        /// </summary>
        private static RenderFragment ItemsValue(int id, string path, string itemTemplate = null, string itemTemplateSelector = null) => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>(0);
            builder.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=" + path + "}");
            if (itemTemplate != null)
                builder.AddAttribute(2, "ItemTemplate", itemTemplate);
            if (itemTemplateSelector != null)
                builder.AddAttribute(3, "ItemTemplateSelector", itemTemplateSelector);
            builder.AddAttribute(4, "Id", id);
            builder.AddAttribute(5, "VisibilityBinding", ZeroVisibility(path));
            builder.AddAttribute(6, "Margin", ValueMargin);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(items =>
            {
                items.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(8);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// For example, "KeywordList" gives {Binding Path=KeywordList, Converter=convZeroToObject,
        /// ConverterParameter={StaticResource CollapsedVisible}}.
        /// </summary>
        private static string ZeroVisibility(string path) =>
            "{Binding Path=" + path + ", Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";

        /// <summary>
        /// Same shape as ZeroVisibility but with convNullToObject; it is used for scalar, nullable
        /// or object-valued paths such as RawLevel and FavorNpc.
        /// </summary>
        private static string NullVisibility(string path) =>
            "{Binding Path=" + path + ", Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";
    }
}
