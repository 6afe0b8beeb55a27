// Stands in for CommunityToolkit.Maui's UniformItemsLayout: lays its children out row by row in
// cells of one size, the size of its largest child.
using Microsoft.Maui.Layouts;

namespace CommunityToolkit.Maui.Layouts;

/// <summary>
/// Unlike the toolkit's UniformItemsLayout, this stub has no MaxRows or MaxColumns properties, so
/// nothing caps the grid: the columns follow the width alone and the rows follow the child count.
/// </summary>
public class UniformItemsLayout : Layout
{
    protected override ILayoutManager CreateLayoutManager() => new UniformItemsLayoutManager(this);

    private sealed class UniformItemsLayoutManager(UniformItemsLayout layout) : ILayoutManager
    {
        private Size cell;
        private int columns = 1;

        public Size Measure(double widthConstraint, double heightConstraint)
        {
            var padding = layout.Padding;
            var children = layout.Where(child => child.Visibility != Visibility.Collapsed).ToList();
            cell = Size.Zero;
            foreach (var child in children)
            {
                var size = child.Measure(widthConstraint - padding.HorizontalThickness, double.PositiveInfinity);
                cell = new Size(Math.Max(cell.Width, size.Width), Math.Max(cell.Height, size.Height));
            }

            var available = widthConstraint - padding.HorizontalThickness;
            columns = cell.Width > 0 && !double.IsInfinity(available)
                ? Math.Max(1, (int)(available / cell.Width))
                : Math.Max(1, children.Count);
            var rows = children.Count == 0 ? 0 : (children.Count + columns - 1) / columns;

            return new Size(Math.Min(children.Count, columns) * cell.Width + padding.HorizontalThickness,
                rows * cell.Height + padding.VerticalThickness);
        }

        public Size ArrangeChildren(Rect bounds)
        {
            var padding = layout.Padding;
            var index = 0;
            foreach (var child in layout.Where(child => child.Visibility != Visibility.Collapsed))
            {
                var x = bounds.X + padding.Left + index % columns * cell.Width;
                var y = bounds.Y + padding.Top + index / columns * cell.Height;
                child.Arrange(new Rect(x, y, cell.Width, cell.Height));
                index++;
            }

            return bounds.Size;
        }
    }
}
