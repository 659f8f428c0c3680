using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgAbilityLayout : IDataTemplateHost
{
}
