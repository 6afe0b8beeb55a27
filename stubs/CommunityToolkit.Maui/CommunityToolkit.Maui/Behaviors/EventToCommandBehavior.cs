// Stands in for CommunityToolkit.Maui's EventToCommandBehavior: runs Command (with CommandParameter, else the
// event's arguments) each time the named event of the element it is attached to is raised. Command binds
// against the element's BindingContext.
using System.Reflection;
using System.Windows.Input;

namespace CommunityToolkit.Maui.Behaviors;

public class EventToCommandBehavior : Behavior<VisualElement>
{
    public static readonly BindableProperty EventNameProperty =
        BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
            propertyChanged: (bindable, _, _) => ((EventToCommandBehavior)bindable).Resubscribe());

    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

    public static readonly BindableProperty CommandParameterProperty =
        BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

    private static readonly MethodInfo onEventMethod =
        typeof(EventToCommandBehavior).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);

    private VisualElement element;
    private EventInfo subscribedEvent;
    private Delegate handler;

    public string EventName
    {
        get => (string)GetValue(EventNameProperty);
        set => SetValue(EventNameProperty, value);
    }

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    /// <summary>Passed to the command instead of the event's arguments when set.</summary>
    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }

    protected override void OnAttachedTo(VisualElement bindable)
    {
        base.OnAttachedTo(bindable);
        element = bindable;
        SetBinding(BindingContextProperty, new Binding(nameof(BindingContext), source: bindable));
        Resubscribe();
    }

    protected override void OnDetachingFrom(VisualElement bindable)
    {
        Unsubscribe();
        RemoveBinding(BindingContextProperty);
        element = null;
        base.OnDetachingFrom(bindable);
    }

    private void Resubscribe()
    {
        Unsubscribe();
        if (element == null || string.IsNullOrEmpty(EventName))
            return;

        subscribedEvent = element.GetType().GetRuntimeEvent(EventName)
            ?? throw new ArgumentException($"{element.GetType().Name} has no event named {EventName}.");
        handler = Delegate.CreateDelegate(subscribedEvent.EventHandlerType, this, onEventMethod);
        subscribedEvent.AddEventHandler(element, handler);
    }

    private void Unsubscribe()
    {
        if (subscribedEvent != null && element != null)
            subscribedEvent.RemoveEventHandler(element, handler);
        subscribedEvent = null;
        handler = null;
    }

    private void OnEvent(object sender, object eventArgs)
    {
        var command = Command;
        var parameter = CommandParameter ?? eventArgs;
        if (command != null && command.CanExecute(parameter))
            command.Execute(parameter);
    }
}
