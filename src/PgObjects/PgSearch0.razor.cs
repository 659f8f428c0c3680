/*
 * A Blazor layout component, deriving from LayoutComponentBase, whose explicit parameterless
 * constructor performs no setup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using WpfLayout.Blazor;

namespace PgObjects
{
    public partial class PgAbilityLayout0: LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        public PgAbilityLayout0()
        {
        }
    }
}
