using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgRecipeLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Set by the enclosing template; may be null, so callers must not assume a parent exists.
    /// </summary>
    [Parameter]
    public IDataTemplateParent Parent { get; set; }

    [Parameter]
    public object DataContext { get; set; }

    [Parameter]
    public object HostReference { get; set; }

    /// <summary>
    /// Defaults to -1 when the host supplies no index.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;
}
