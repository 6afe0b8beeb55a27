// Stands in for CommunityToolkit.Maui's StateContainer: a layout that shows the views of its current
// state. Set on any layout (attached CurrentState and StateViews) or used as a layout itself.
// State views are those in StateViews plus the layout's own children that carry a
// StateView.StateKey. With a state set, the views whose key matches it replace the layout's
// children; with no view for that state, its children without a key are shown; with no state, its
// own children are shown as declared.
using System.Collections.ObjectModel;

namespace CommunityToolkit.Maui.Layouts;

public class StateContainer : Grid
{
    public static readonly BindableProperty CurrentStateProperty =
        BindableProperty.CreateAttached("CurrentState", typeof(string), typeof(StateContainer), null,
            propertyChanged: (bindable, _, _) => Switcher.For(bindable)?.Apply());

    public static readonly BindableProperty StateViewsProperty =
        BindableProperty.CreateAttached("StateViews", typeof(IList<View>), typeof(StateContainer), null,
            defaultValueCreator: bindable =>
            {
                var views = new ObservableCollection<View>();
                views.CollectionChanged += (_, _) => Switcher.For(bindable)?.Apply();
                return views;
            });

    private static readonly BindableProperty SwitcherProperty =
        BindableProperty.CreateAttached("Switcher", typeof(Switcher), typeof(StateContainer), null);

    public string CurrentState
    {
        get => GetCurrentState(this);
        set => SetCurrentState(this, value);
    }

    public static string GetCurrentState(BindableObject bindable) => (string)bindable.GetValue(CurrentStateProperty);

    public static void SetCurrentState(BindableObject bindable, string value) => bindable.SetValue(CurrentStateProperty, value);

    public static IList<View> GetStateViews(BindableObject bindable) => (IList<View>)bindable.GetValue(StateViewsProperty);

    /// <summary>Swaps one layout's children as its state changes.</summary>
    private sealed class Switcher
    {
        private readonly Layout layout;
        // The layout's own children, as declared and added by the app (not the swapped-in views).
        private readonly List<IView> ownChildren;
        private bool applying;

        private Switcher(Layout layout)
        {
            this.layout = layout;
            ownChildren = layout.Children.ToList();
            layout.ChildAdded += (_, e) =>
            {
                if (!applying && e.Element is IView view && !ownChildren.Contains(view))
                    ownChildren.Add(view);
            };
            layout.ChildRemoved += (_, e) =>
            {
                if (!applying && e.Element is IView view)
                    ownChildren.Remove(view);
            };
        }

        public static Switcher For(BindableObject bindable)
        {
            if (bindable is not Layout layout)
                return null;

            var switcher = (Switcher)layout.GetValue(SwitcherProperty);
            if (switcher == null)
            {
                switcher = new Switcher(layout);
                layout.SetValue(SwitcherProperty, switcher);
            }

            return switcher;
        }

        public void Apply()
        {
            var shown = ViewsFor(GetCurrentState(layout));
            if (layout.Children.SequenceEqual(shown))
                return;

            applying = true;
            try
            {
                layout.Children.Clear();
                foreach (var view in shown)
                    layout.Children.Add(view);
            }
            finally
            {
                applying = false;
            }
        }

        private List<IView> ViewsFor(string state)
        {
            if (string.IsNullOrEmpty(state))
                return ownChildren.ToList();

            var matching = GetStateViews(layout).Cast<IView>().Concat(ownChildren)
                .Where(view => view is BindableObject b && StateView.GetStateKey(b) == state)
                .Distinct()
                .ToList();

            return matching.Count > 0
                ? matching
                : ownChildren.Where(view => view is not BindableObject b || string.IsNullOrEmpty(StateView.GetStateKey(b))).ToList();
        }
    }
}
