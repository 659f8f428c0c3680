/*
 * Layout component that renders its body, then an items control bound to SkillTable that uses the
 * SkillTableItemTemplate key, and reports loading to its parent template. The render tree wraps
 * its content in a cascading value holding this instance, so descendants can receive it. When a
 * child element calls AddChild it becomes Root, and NotifyChildLoaded forwards the load to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgItemSkillLinkLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter] public new IDataTemplateParent Parent { get; set; }
        [Parameter] public new object DataContext { get; set; }
        [Parameter] public object HostReference { get; set; }
        [Parameter] public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Holds only the latest element passed to AddChild, and stays null until the first call.
        /// </summary>
        public System.Windows.FrameworkElement Root { get; private set; }

        /// <summary>
        /// Lookup by name always fails here, so callers get false and a null child.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Each call replaces the previous Root rather than adding to a collection.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // With no Parent set, the load notification is dropped without error.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __Blazor.PgObjects.PgItemSkillLinkLayout.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (RenderTreeBuilder __builder) => {
                __builder.AddContent(3, Body);
                __builder.AddMarkupContent(4, "\r\n\r\n");
                __builder.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(5);
                __builder.AddAttribute(6, "ItemsSourceBinding", (object)"{Binding Path=SkillTable}");
                __builder.AddAttribute(7, "ItemTemplateKey", (object)"SkillTableItemTemplate");
                __builder.AddAttribute(8, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(726));
                __builder.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(10);
                    __builder2.CloseComponent();
                }
                ));
                __builder.CloseComponent();
            }
            );
        }
    }
}
