/*
 * Keeps one framework element as Root, with each AddChild replacing the last, and passes a child's
 * load notice on to Parent.
 */
using System.Windows;
namespace PgObjects
{
	using System.Windows;
	using WpfLayout.Blazor;
	public partial class PgRecipeItemLayout : IDataTemplateHost, IFrameworkElementParent
	{
		public FrameworkElement Root { get; private set; }
		
		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null;
			return false;
		}
		
		public void AddChild(FrameworkElement child)
		{
			Root = child;
		}
		
		public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
		{
		}
		
		public void NotifyChildLoaded(FrameworkElement child)
		{
			// If Parent is null, the load notice is dropped instead of passed on.
			Parent?.NotifyTemplateLoaded(this);
		}
	}
}
