namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public class SkeletonControl : BoxView
{
    public SkeletonControl()
    {
        Dispatcher.StartTimer(TimeSpan.FromSeconds(1.5), () =>
        {
            this.FadeTo(0.5, 750, Easing.CubicInOut).ContinueWith(x =>
            {
                this.FadeTo(1, 750, Easing.CubicInOut);
            });
            return true;
        });
    }
}
