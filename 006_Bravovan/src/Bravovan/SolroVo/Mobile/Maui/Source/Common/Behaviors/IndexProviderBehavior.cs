namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Behaviors;

/// <summary>
/// Exposes the position of the view it is attached to among its parent layout's children as
/// <see cref="Index"/>, kept up to date as children are added or removed (a bindable layout's item can
/// bind its Grid.Column to it).
/// </summary>
public class IndexProviderBehavior : Behavior<View>
{
    public static readonly BindableProperty IndexProperty =
        BindableProperty.Create(nameof(Index), typeof(int), typeof(IndexProviderBehavior), 0);

    private View _view;
    private Layout _parent;

    public int Index
    {
        get => (int)GetValue(IndexProperty);
        private set => SetValue(IndexProperty, value);
    }

    protected override void OnAttachedTo(View view)
    {
        base.OnAttachedTo(view);
        _view = view;
        view.ParentChanged += OnParentChanged;
        OnParentChanged(view, EventArgs.Empty);
    }

    protected override void OnDetachingFrom(View view)
    {
        view.ParentChanged -= OnParentChanged;
        SetParent(null);
        _view = null;
        base.OnDetachingFrom(view);
    }

    private void OnParentChanged(object sender, EventArgs e)
    {
        SetParent(_view?.Parent as Layout);
        UpdateIndex();
    }

    private void SetParent(Layout parent)
    {
        if (_parent is not null)
        {
            _parent.ChildAdded -= OnSiblingsChanged;
            _parent.ChildRemoved -= OnSiblingsChanged;
        }

        _parent = parent;

        if (_parent is not null)
        {
            _parent.ChildAdded += OnSiblingsChanged;
            _parent.ChildRemoved += OnSiblingsChanged;
        }
    }

    private void OnSiblingsChanged(object sender, ElementEventArgs e) => UpdateIndex();

    private void UpdateIndex()
    {
        Index = _parent is null ? 0 : Math.Max(0, _parent.Children.IndexOf(_view));
    }
}
