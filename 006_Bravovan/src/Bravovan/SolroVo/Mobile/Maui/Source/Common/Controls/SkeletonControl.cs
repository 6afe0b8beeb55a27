/*
 * Pulses the box's opacity to half and back every 1.5 seconds while loaded, and a run counter
 * stops the timer after unload.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public class SkeletonControl : BoxView
{
    private int _animationRun;

    public SkeletonControl()
    {
        Loaded += (s, e) => StartAnimation();
        Unloaded += (s, e) => _animationRun++;
    }

    private void StartAnimation()
    {
        var run = ++_animationRun;
        Dispatcher.StartTimer(TimeSpan.FromSeconds(1.5), () =>
        {
            // Unloading or a later start bumps the counter, so this timer sees a stale run and
            // returns false, which ends it.
            if (run != _animationRun)
                return false;
            this.FadeTo(0.5, 750, Easing.CubicInOut).ContinueWith(x =>
            {
                this.FadeTo(1, 750, Easing.CubicInOut);
            });
            return true;
        });
    }
}
