/*
 * Declares the component parameters of this partial layout class, with Parent and DataContext
 * hiding inherited members of the same names.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
    public partial class PgItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter] public new IDataTemplateParent Parent { get; set; }
        [Parameter] public new object DataContext { get; set; }
        [Parameter] public object HostReference { get; set; }
        /// <summary>
        /// -1 is the value kept when no index is supplied.
        /// </summary>
        [Parameter] public int HostIndex { get; set; } = -1;
    }
}
