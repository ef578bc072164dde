/*
 * Extension that climbs an element's Parent chain, starting above the element itself, and returns
 * the nearest Page or null.
 */
using Xamarin.Forms;

namespace VelreTix.Utils
{
    public static class ParentViewUtil
	{
		public static Page GetParentPage(this VisualElement element)
		{
			if (element == null)
			{
				return null;
			}

			Element parent = element.Parent;
			while (parent != null)
			{
				if (parent is Page)
				{
					return parent as Page;
				}

				parent = parent.Parent;
			}

			return null;
		}
	}
}
