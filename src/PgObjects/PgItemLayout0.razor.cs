/*
 * Builds, through direct RenderTreeBuilder calls, a Blazor layout that shows one item's details.
 * It has a header with a 64x64 icon and the bound object name, then a two-column grid of labelled
 * property rows, then a link list. Every value is a binding string in markup-extension form, so
 * nothing here reads item data itself; the strings go to WpfLayout.Blazor components, while
 * OnInitialized takes the DataContext object from BindingTree.InitLayout. The layout cascades
 * itself to its descendants, keeps its root panel from AddChild, and reports to its Parent after
 * first render and whenever a child says it loaded. Each row helper puts a right-aligned label in
 * column 0 with Id n and a value in column 1 with Id n+1, and gives both the same visibility
 * binding.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.JSInterop;
using Blazored.LocalStorage;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgItemLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// InitLayout hands back, through its out parameter, the object that becomes DataContext.
        /// Blazor runs OnInitialized before the first render, so the value is in place before
        /// BuildRenderTree emits any child.
        /// </summary>
        protected override void OnInitialized()
        {
            WpfLayout.Blazor.BindingTree.InitLayout(this, out object layoutContent);
            DataContext = layoutContent;
            base.OnInitialized();
        }
        /// <summary>
        /// Parent has a private setter, so this is the only way it gets set. Until it is called
        /// Parent is null, and every use below goes through ?., so the notifications are then
        /// skipped.
        /// </summary>
        public void SetParent(ILayoutParent parent) { Parent = parent; }

        /// <summary>
        /// Attaching waits for the first render, so the cascaded layout and its child components
        /// already exist. Later renders do not attach again.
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
        /// The lookup fails for every name: child is always set to null and false is returned.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child )
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Only the last child passed is kept. Because of the as cast, a child that is not a
        /// PanelElement sets RootPanel back to null rather than throwing.
        /// </summary>
        public void AddChild(FrameworkElement child) { RootPanel = child as PanelElement; }

        /// <summary>
        /// The child argument is not inspected: any child's load is forwarded as the whole layout
        /// having loaded. Each call notifies the parent again.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyLayoutLoaded(this); }

        /// <summary>
        /// Wraps all content in a CascadingValue of this instance, so descendants can receive the
        /// layout as a cascading parameter. Sequence numbers are local to each builder or fragment,
        /// which is why they restart at 0 in every helper.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgItemLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Body, the routed page content from LayoutComponentBase, is emitted first, ahead of the
        /// dock panel. The outer panel then docks the header at the top, and the details are marked
        /// last so they take the remaining space.
        /// </summary>
        private void BuildContent(RenderTreeBuilder builder)
        {
            builder.AddContent(0, Body);
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(1);
            builder.AddAttribute(2, "Id", 1075);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(b =>
            {
                AddDocked(b, "Top", false, BuildHeader);
                AddDocked(b, "None", true, BuildDetails);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Header panel, centred horizontally with a 10-unit top margin: the icon is docked left
        /// and the title fills the rest.
        /// </summary>
        private static void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1076);
            builder.AddAttribute(2, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
            builder.AddAttribute(3, "Margin", "0,10,0,0");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(b =>
            {
                AddDocked(b, "Left", false, BuildIcon);
                AddDocked(b, "None", true, BuildTitle);
            }));
            builder.CloseComponent();
        }

        private static void BuildIcon(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.Image>(0);
            // The image source and the tooltip bind to two different properties, ObjectIconId and
            // RawIconId, each through its own converter.
            builder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
            builder.AddAttribute(2, "Id", 1077);
            builder.AddAttribute(3, "ToolTipBinding", "{Binding Path=RawIconId, Converter=convIconIdToText}");
            builder.AddAttribute(4, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Top);
            builder.AddAttribute(5, "Width", 64d);
            builder.AddAttribute(6, "Height", 64d);
            builder.CloseComponent();
        }

        /// <summary>
        /// Title panel, centred vertically: a fixed bold "Item:" TextBlock is docked left, and a
        /// wrapping TextBlock bound to ObjectName fills the rest.
        /// </summary>
        private static void BuildTitle(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1078);
            builder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(b =>
            {
                AddDocked(b, "Left", false, c =>
                {
                    c.OpenComponent<System.Windows.Controls.TextBlock>(0);
                    c.AddAttribute(1, "Text", "Item:");
                    c.AddAttribute(2, "FontWeight", "Bold");
                    c.AddAttribute(3, "FontSize", 18);
                    c.AddAttribute(4, "Id", 1079);
                    c.AddAttribute(5, "Margin", "10,0,0,0");
                    c.CloseComponent();
                });
                AddDocked(b, "None", true, c =>
                {
                    c.OpenComponent<System.Windows.Controls.TextBlock>(6);
                    c.AddAttribute(7, "TextBinding", Bind("ObjectName"));
                    c.AddAttribute(8, "FontWeight", "Bold");
                    c.AddAttribute(9, "FontSize", 18);
                    c.AddAttribute(10, "TextWrap", true);
                    c.AddAttribute(11, "Id", 1080);
                    c.AddAttribute(12, "Margin", "10,0,0,0");
                    c.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Details panel: the property grid is docked at the top, and the link list, marked last,
        /// fills what remains below it.
        /// </summary>
        private static void BuildDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1081);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(b =>
            {
                AddDocked(b, "Top", false, BuildDetailGrid);
                AddDocked(b, "None", true, BuildLinkList);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The outer grid has two column definitions with no width attribute. Its cells are added
        /// with a null row, so AddCell emits only Column for them.
        /// </summary>
        private static void BuildDetailGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.GridElement>(0);
            builder.AddAttribute(1, "Id", 1082);
            builder.AddAttribute(2, "Margin", "10,10,10,10");
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(b =>
            {
                b.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
                b.CloseComponent();
                b.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(1);
                b.CloseComponent();
            }));
            builder.AddAttribute(4, "Content", (RenderFragment)(b =>
            {
                // rowCount must cover the highest row index the column builder uses. The left
                // column uses rows 0–20, giving 21, and the right uses 0–19, giving 20. A row
                // added to either builder needs this count raised too.
                AddCell(b, 0, null, c => AddPropertyGrid(c, 1083, 21, BuildLeftColumn));
                AddCell(b, 1, null, c => AddPropertyGrid(c, 1126, 20, BuildRightColumn));
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Row 0 is built by hand instead of through AddTextRow. Its label gets a null visibility,
        /// so it always shows, and its value uses HtmlTextBlock rather than TextBlock.
        /// </summary>
        private static void BuildLeftColumn(RenderTreeBuilder builder)
        {
            AddLabel(builder, 0, "Description:", 1084, null);
            AddCell(builder, 1, 0, b =>
            {
                b.OpenComponent<CustomControls.HtmlTextBlock>(0);
                b.AddAttribute(1, "TextBinding", Bind("Description"));
                b.AddAttribute(2, "TextWrap", true);
                b.AddAttribute(3, "Id", 1085);
                b.AddAttribute(4, "Margin", "5,10,0,0");
                b.CloseComponent();
            });
            // Ids step by two because each helper uses id for the label and id+1 for the value:
            // 1086/1087, then 1088/1089, and so on. Raw* values use NullVisibility, while enum,
            // list and text values use ZeroVisibility.
            AddTextRow(builder, 1, "Value:", 1086, Bind("RawValue"), NullVisibility("RawValue"));
            AddTextRow(builder, 2, "Slot:", 1088, EnumText("EquipSlot", "ItemSlotTextMap"), ZeroVisibility("EquipSlot"));
            AddTextRow(builder, 3, "Max Carryable:", 1090, Bind("RawMaxCarryable"), NullVisibility("RawMaxCarryable"));
            AddTextRow(builder, 4, "Max On Vendor:", 1092, Bind("RawMaxOnVendor"), NullVisibility("RawMaxOnVendor"));
            AddTextRow(builder, 5, "Max Stack Size:", 1094, Bind("RawMaxStackSize"), NullVisibility("RawMaxStackSize"));
            AddTextRow(builder, 6, "Required Appearance:", 1096, EnumText("RequiredAppearance", "AppearanceTextMap"), ZeroVisibility("RequiredAppearance"));
            AddTextRow(builder, 7, "Number of Uses:", 1098, Bind("RawNumUses"), NullVisibility("RawNumUses"));
            AddTextRow(builder, 8, "Destroyed When Used Up:", 1100, YesNo("RawDestroyWhenUsedUp"), NullVisibility("RawDestroyWhenUsedUp"));
            AddTextRow(builder, 9, "Is Skill Reqs Defaults:", 1102, YesNo("RawIsSkillReqsDefaults"), NullVisibility("RawIsSkillReqsDefaults"));
            AddTextRow(builder, 10, "Vendor Npc:", 1104, EnumText("LintVendorNpc", "WorkOrderSignTextMap"), ZeroVisibility("LintVendorNpc"));
            // Keywords passes a hand-written binding with its own converter, because none of the
            // binding helpers produces convKeywordTableToText.
            AddTextRow(builder, 11, "Keywords:", 1106, "{Binding Path=KeywordTable, Converter=convKeywordTableToText}", ZeroVisibility("KeywordTable"));
            AddTextRow(builder, 12, "Is Crafted:", 1108, YesNo("RawIsCrafted"), NullVisibility("RawIsCrafted"));
            AddTextRow(builder, 13, "Is Temporary:", 1110, YesNo("RawIsTemporary"), NullVisibility("RawIsTemporary"));
            AddTextRow(builder, 14, "Allow Prefix:", 1112, YesNo("RawAllowPrefix"), NullVisibility("RawAllowPrefix"));
            AddTextRow(builder, 15, "Allow Suffix:", 1114, YesNo("RawAllowSuffix"), NullVisibility("RawAllowSuffix"));
            AddTextRow(builder, 16, "Craft Points:", 1116, Bind("RawCraftPoints"), NullVisibility("RawCraftPoints"));
            AddTextRow(builder, 17, "Crafting Target Level:", 1118, Bind("RawCraftingTargetLevel"), NullVisibility("RawCraftingTargetLevel"));
            AddItemsRow(builder, 18, "Effects:", 1120, "EffectDescriptionList");
            AddItemsRow(builder, 19, "Skill Requirements:", 1122, "SkillRequirementTable", itemTemplate: "SkillRequirementTableItemTemplate");
            AddItemsRow(builder, 20, "Behaviors:", 1124, "BehaviorList");
        }

        /// <summary>
        /// Right column. Its Ids start at 1127, just after the grid Id 1126 that AddPropertyGrid
        /// gets for this column. Link rows come first, then appearances, colour swatches, dyes and
        /// the remaining text rows.
        /// </summary>
        private static void BuildRightColumn(RenderTreeBuilder builder)
        {
            AddLinkRow(builder, 0, "Associated Quest:", 1127, "MacGuffinQuest_Key", "QuestObjects");
            AddLinkRow(builder, 1, "Bestow Title:", 1129, "BestowTitle_Key", "PlayerTitleObjects");
            AddLinkRow(builder, 2, "Bestow Lore Book:", 1131, "BestowLoreBook_Key", "LoreBookObjects");
            AddLinkRow(builder, 3, "Bestow Ability:", 1133, "BestowAbility_Key", "AbilityObjects");
            AddLinkRow(builder, 4, "Bestow Quest:", 1135, "BestowQuest_Key", "QuestObjects");
            // Recipes pick their item template through a selector and lay out in a horizontal
            // wrapping panel instead of a vertical list.
            AddItemsRow(builder, 5, "Bestow Recipes:", 1137, "BestowRecipeList", itemTemplateSelector: "selNextOrLastRecipeKey", wrapHorizontally: true);
            AddTextRow(builder, 6, "Recipe Item Keys:", 1139, EnumText("RecipeItemKeyList", "RecipeItemKeyTextMap"), ZeroVisibility("RecipeItemKeyList"));
            AddTextRow(builder, 7, "Equip Appearance:", 1141, Bind("EquipAppearance"), ZeroVisibility("EquipAppearance"));
            AddTextRow(builder, 8, "Dropped Appearance:", 1143, EnumText("DroppedAppearance", "ItemDroppedAppearanceTextMap"), ZeroVisibility("DroppedAppearance"));
            AddTextRow(builder, 9, "Appearance (Skin):", 1145, EnumText("ItemAppearanceSkin", "AppearanceSkinTextMap"), ZeroVisibility("ItemAppearanceSkin"));
            AddTextRow(builder, 10, "Appearance (Cork):", 1147, EnumText("ItemAppearanceCork", "AppearanceSkinTextMap"), ZeroVisibility("ItemAppearanceCork"));
            AddTextRow(builder, 11, "Appearance (Food):", 1149, EnumText("ItemAppearanceFood", "AppearanceSkinTextMap"), ZeroVisibility("ItemAppearanceFood"));
            AddTextRow(builder, 12, "Appearance (Plate):", 1151, EnumText("ItemAppearancePlate", "AppearanceSkinTextMap"), ZeroVisibility("ItemAppearancePlate"));
            AddColorRow(builder, 13, "Item Appearance Color:", 1153, "RawItemAppearanceColor");
            AddColorRow(builder, 14, "Dye Color:", 1155, "RawDyeColor");
            // Stock Dyes overrides the default margin "5,10,0,0" with "0,10,0,0", dropping the
            // left indent.
            AddItemsRow(builder, 15, "Stock Dyes:", 1157, "StockDyeList", wrapHorizontally: true, margin: "0,10,0,0");
            AddTextRow(builder, 16, "Dynamic Crafting Summary:", 1159, Bind("DynamicCraftingSummary"), ZeroVisibility("DynamicCraftingSummary"));
            AddTextRow(builder, 17, "Profile:", 1161, EnumText("TSysProfile", "ProfileTextMap"), ZeroVisibility("TSysProfile"));
            AddTextRow(builder, 18, "Mounted Appearance:", 1163, Bind("MountedAppearance"), ZeroVisibility("MountedAppearance"));
            AddTextRow(builder, 19, "Attune On Pickup:", 1165, YesNo("RawAttuneOnPickup"), NullVisibility("RawAttuneOnPickup"));
        }

        /// <summary>
        /// The ContentControl binds to the whole data context ("{Binding}") rather than a property
        /// path and renders it through LinkListTemplate.
        /// </summary>
        private static void BuildLinkList(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.ContentControl>(0);
            builder.AddAttribute(1, "ContentBinding", "{Binding}");
            builder.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
            builder.AddAttribute(3, "Id", 1167);
            builder.CloseComponent();
        }

        /// <summary>
        /// Each docked child is nested as DockPanelContent, which carries the Dock string, then
        /// DockPanelContainer, then the content. IsLast is emitted only when true; otherwise the
        /// attribute is absent and the component's own default applies. For example, AddDocked(b,
        /// "Top", false, BuildHeader) gives DockPanelContent Dock="Top" &gt; DockPanelContainer
        /// &gt; header.
        /// </summary>
        private static void AddDocked(RenderTreeBuilder builder, string dock, bool isLast, RenderFragment content)
        {
            builder.OpenComponent<DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(b =>
            {
                b.OpenComponent<DockPanelContainer>(3);
                if (isLast)
                    b.AddAttribute(4, "IsLast", true);
                b.AddAttribute(5, "ChildContent", content);
                b.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Label and value columns have widths 1* and 3*, so labels get a quarter of the width and
        /// values three quarters. All rowCount rows are Auto height.
        /// </summary>
        private static void AddPropertyGrid(RenderTreeBuilder builder, int id, int rowCount, RenderFragment content)
        {
            builder.OpenComponent<System.Windows.Controls.GridElement>(0);
            builder.AddAttribute(1, "Id", id);
            builder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Top);
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(b =>
            {
                b.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
                b.AddAttribute(1, "Width", "1*");
                b.CloseComponent();
                b.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(2);
                b.AddAttribute(3, "Width", "3*");
                b.CloseComponent();
            }));
            builder.AddAttribute(4, "RowDefinitions", (RenderFragment)(b =>
            {
                // Every loop pass reuses sequence numbers 0 and 1, which Blazor permits for
                // content repeated by a loop.
                for (int i = 0; i < rowCount; i++)
                {
                    b.OpenComponent<WpfLayout.Blazor.RowDefinition>(0);
                    b.AddAttribute(1, "Height", "Auto");
                    b.CloseComponent();
                }
            }));
            builder.AddAttribute(5, "Content", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Column is always set. Row is added only when one is given, so cells in the outer grid
        /// carry no Row attribute at all.
        /// </summary>
        private static void AddCell(RenderTreeBuilder builder, int column, int? row, RenderFragment content)
        {
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            if (row.HasValue)
                builder.AddAttribute(2, "Row", row.Value);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Labels always sit in column 0 and are right-aligned against the value column. When
        /// visibility is null no VisibilityBinding is emitted, so the label is always shown; wrap
        /// is false only for link rows.
        /// </summary>
        private static void AddLabel(RenderTreeBuilder builder, int row, string text, int id, string visibility, bool wrap = true)
        {
            AddCell(builder, 0, row, b =>
            {
                b.OpenComponent<System.Windows.Controls.TextBlock>(0);
                b.AddAttribute(1, "Text", text);
                if (wrap)
                    b.AddAttribute(2, "TextWrap", true);
                b.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                b.AddAttribute(4, "Id", id);
                if (visibility != null)
                    b.AddAttribute(5, "VisibilityBinding", visibility);
                b.AddAttribute(6, "Margin", "0,10,0,0");
                b.CloseComponent();
            });
        }

        /// <summary>
        /// The same visibility string goes to both label and value, so they collapse together. For
        /// example, AddTextRow(builder, 1, "Value:", 1086, Bind("RawValue"),
        /// NullVisibility("RawValue")) gives label Id 1086 and a TextBlock with Id 1087 bound to
        /// "{Binding Path=RawValue}".
        /// </summary>
        private static void AddTextRow(RenderTreeBuilder builder, int row, string label, int id, string valueBinding, string visibility)
        {
            AddLabel(builder, row, label, id, visibility);
            AddCell(builder, 1, row, b =>
            {
                b.OpenComponent<System.Windows.Controls.TextBlock>(0);
                b.AddAttribute(1, "TextBinding", valueBinding);
                b.AddAttribute(2, "TextWrap", true);
                b.AddAttribute(3, "Id", id + 1);
                b.AddAttribute(4, "VisibilityBinding", visibility);
                b.AddAttribute(5, "Margin", "5,10,0,0");
                b.CloseComponent();
            });
        }

        /// <summary>
        /// Visibility always comes from ZeroVisibility on the same path as the items source, so the
        /// row hides according to the list it shows. The template and the selector are emitted only
        /// when non-null. wrapHorizontally sets both horizontal orientation and wrapping, and
        /// ItemsControlContent is placed inside as the items host.
        /// </summary>
        private static void AddItemsRow(RenderTreeBuilder builder, int row, string label, int id, string path, string itemTemplate = null, string itemTemplateSelector = null, bool wrapHorizontally = false, string margin = "5,10,0,0")
        {
            string visibility = ZeroVisibility(path);
            AddLabel(builder, row, label, id, visibility);
            AddCell(builder, 1, row, b =>
            {
                b.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>(0);
                b.AddAttribute(1, "ItemsSourceBinding", Bind(path));
                if (itemTemplate != null)
                    b.AddAttribute(2, "ItemTemplate", itemTemplate);
                if (itemTemplateSelector != null)
                    b.AddAttribute(3, "ItemTemplateSelector", itemTemplateSelector);
                if (wrapHorizontally)
                {
                    b.AddAttribute(4, "PanelOrientation", WpfLayout.Blazor.Orientation.Horizontal);
                    b.AddAttribute(5, "PanelWrap", true);
                }
                b.AddAttribute(6, "Id", id + 1);
                b.AddAttribute(7, "VisibilityBinding", visibility);
                b.AddAttribute(8, "Margin", margin);
                b.AddAttribute(9, "ChildContent", (RenderFragment)(c =>
                {
                    c.OpenComponent<ItemsControlContent<object>>(10);
                    c.CloseComponent();
                }));
                b.CloseComponent();
            });
        }

        /// <summary>
        /// Both hyperlink bindings pass the key path through a converter whose parameter is the
        /// object list name. The command parameter gets the converted object, and the text gets its
        /// name one-way. For example, keyPath "BestowTitle_Key" with objectList
        /// "PlayerTitleObjects" gives "{Binding Path=BestowTitle_Key,
        /// Converter=convKeyToObjectName, ConverterParameter=PlayerTitleObjects, Mode=OneWay}". The
        /// label is not wrapped, and visibility uses NullVisibility on the key.
        /// </summary>
        private static void AddLinkRow(RenderTreeBuilder builder, int row, string label, int id, string keyPath, string objectList)
        {
            string visibility = NullVisibility(keyPath);
            AddLabel(builder, row, label, id, visibility, wrap: false);
            AddCell(builder, 1, row, b =>
            {
                b.OpenComponent<System.Windows.Documents.Hyperlink>(0);
                b.AddAttribute(1, "Command", "NavigateLinkCommand");
                b.AddAttribute(2, "CommandParameterBinding", "{Binding Path=" + keyPath + ", Converter=convKeyToObject, ConverterParameter=" + objectList + "}");
                b.AddAttribute(3, "TextBinding", "{Binding Path=" + keyPath + ", Converter=convKeyToObjectName, ConverterParameter=" + objectList + ", Mode=OneWay}");
                b.AddAttribute(4, "NavigateUri", "unused");
                b.AddAttribute(5, "TextWrap", true);
                b.AddAttribute(6, "Id", id + 1);
                b.AddAttribute(7, "VisibilityBinding", visibility);
                b.AddAttribute(8, "Margin", "5,10,0,0");
                b.CloseComponent();
            });
        }

        /// <summary>
        /// The value is a fixed 48x16 left-aligned border whose background comes from
        /// convRgbColorToBrush on the path. Visibility uses NullVisibility on the same path.
        /// </summary>
        private static void AddColorRow(RenderTreeBuilder builder, int row, string label, int id, string path)
        {
            string visibility = NullVisibility(path);
            AddLabel(builder, row, label, id, visibility);
            AddCell(builder, 1, row, b =>
            {
                b.OpenComponent<System.Windows.Controls.BorderElement>(0);
                b.AddAttribute(1, "BackgroundBinding", "{Binding Path=" + path + ", Converter=convRgbColorToBrush}");
                b.AddAttribute(2, "Id", id + 1);
                b.AddAttribute(3, "VisibilityBinding", visibility);
                b.AddAttribute(4, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Left);
                b.AddAttribute(5, "Margin", "5,10,0,0");
                b.AddAttribute(6, "Width", 48d);
                b.AddAttribute(7, "Height", 16d);
                b.CloseComponent();
            });
        }

        /// <summary>
        /// Plain path binding: Bind("ObjectName") gives "{Binding Path=ObjectName}".
        /// </summary>
        private static string Bind(string path) => "{Binding Path=" + path + "}";

        /// <summary>
        /// The double closing brace ends first the x:Static extension, then the Binding. For
        /// example, EnumText("EquipSlot", "ItemSlotTextMap") gives "{Binding Path=EquipSlot,
        /// Converter=convEnumToText, ConverterParameter={x:Static
        /// PgObjects.PgObjects;TextMaps.ItemSlotTextMap}}".
        /// </summary>
        private static string EnumText(string path, string textMap) => "{Binding Path=" + path + ", Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps." + textMap + "}}";

        /// <summary>
        /// Boolean display through convBooleanToObject, with the NoYesNull resource as its
        /// parameter.
        /// </summary>
        private static string YesNo(string path) => "{Binding Path=" + path + ", Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}";

        /// <summary>
        /// NullVisibility and ZeroVisibility both pass the CollapsedVisible resource and differ
        /// only in the converter named, convNullToObject versus convZeroToObject.
        /// </summary>
        private static string NullVisibility(string path) => "{Binding Path=" + path + ", Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";

        private static string ZeroVisibility(string path) => "{Binding Path=" + path + ", Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
    }

}
