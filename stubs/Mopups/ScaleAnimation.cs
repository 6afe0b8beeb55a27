// Stands in for Mopups' ScaleAnimation and MoveAnimationOptions: how a popup page scales and moves
// in and out. Kept as set in XAML; nothing is drawn on this machine.
namespace Mopups.Animations;

public enum MoveAnimationOptions
{
    Center,
    Left,
    Right,
    Top,
    Bottom,
}

public class ScaleAnimation
{
    public uint DurationIn { get; set; } = 200;

    public uint DurationOut { get; set; } = 200;

    public Easing EasingIn { get; set; } = Easing.Linear;

    public Easing EasingOut { get; set; } = Easing.Linear;

    public MoveAnimationOptions PositionIn { get; set; }

    public MoveAnimationOptions PositionOut { get; set; }

    public double ScaleIn { get; set; } = 0.8;

    public double ScaleOut { get; set; } = 0.8;
}
