using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// A tooltip without a pointer: its Content is shown just above or below a target.
    /// </summary>
    public class NoArrowTooltip : ContentView
    {
        public NoArrowTooltip()
        {
            IsVisible = false;
        }

        /// <summary>
        /// Shows the tooltip above (TOP) or below the target, at the target's position within the
        /// outermost visual element.
        /// </summary>
        public void MoveAndShow(VisualElement target, TooltipLocation location = TooltipLocation.TOP)
        {
            IsVisible = true;

            // Adds the Y of each visual ancestor, as Tooltip does, to place the tooltip relative to the page.
            var yPosition = target.Y + target.TranslationY;
            var parent = target.Parent;
            while (parent is VisualElement element)
            {
                yPosition += element.Y;
                parent = parent.Parent;
            }

            TranslationY = location == TooltipLocation.TOP ? yPosition - Height : yPosition + target.Height;
        }
    }
}
