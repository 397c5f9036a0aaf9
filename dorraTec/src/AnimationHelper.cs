/*
 * Shows and hides WPF elements, either at once or with storyboards that animate Opacity and
 * MaxHeight. ShowControl picks the path. For animated changes it hands the height step to
 * ResizeControl. On a hide, ResizeControl runs only after the fade-out ends; on a show, it runs at
 * once, with the fade delayed inside the same storyboard. The callback is invoked only when an
 * element finishes hiding, with null sender and arguments; showing never calls it.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace dorraTec
{
    public static class AnimationHelper
    {
        public static void ShowControl(FrameworkElement control, EventHandler callback, bool isVisible, bool isAnimation = false)
        {
            if (!isAnimation)
            {
                if (isVisible)
                {
                    // Passing null removes any animation still holding Opacity or MaxHeight. A
                    // finished storyboard keeps its end value over the local one, so the values
                    // set below would otherwise not show.
                    control.BeginAnimation(FrameworkElement.OpacityProperty, null);
                    control.BeginAnimation(FrameworkElement.MaxHeightProperty, null);
                    control.Visibility = Visibility.Visible;
                    // 512 is the height ceiling for shown elements, matching the target that
                    // ResizeControl animates to.
                    control.MaxHeight = 512;
                }
                else
                {
                    control.Visibility = Visibility.Collapsed;
                    control.MaxHeight = 0;
                    if (callback != null)
                        callback(null, null);
                }
            }
            else
            {
                Storyboard sb = new Storyboard();

                double fromMargin = 0.0;
                double toMargin = 0.0;

                if (!isVisible)
                    fromMargin = 1;
                else
                    toMargin = 1;


                if (isVisible)
                {
                    control.Visibility = Visibility.Visible;
                    ResizeControl(control, callback, isVisible);
                }
                else
                {
                    // Hiding first fades Opacity from 1 to 0 over 400 ms; the height collapse
                    // starts only from Completed.
                    DoubleAnimation resizeAnimation = new DoubleAnimation(fromMargin, toMargin, new Duration(TimeSpan.FromMilliseconds(400)));
                    sb.Children.Add(resizeAnimation);
                    Storyboard.SetTarget(resizeAnimation, control);
                    Storyboard.SetTargetProperty(resizeAnimation, new PropertyPath(FrameworkElement.OpacityProperty));

                    sb.Completed += (s, e) =>
                    {
                        if (!isVisible)
                            ResizeControl(control, callback, isVisible);
                    };
                    sb.Begin();
                }
            }
        }


        private static void ResizeControl(FrameworkElement control, EventHandler callback, bool isVisible)
        {
            Storyboard sb = new Storyboard();

            double fromHeight = 0.0;
            double toHeight = 0.0;
            double speed = 400;

            if (!isVisible)
            {
                // Shrinking starts from the height the element has now, so it reaches 0 in 400 ms
                // whatever its size.
                fromHeight = control.ActualHeight;
            }
            else
            {
                // Growing takes 400 + 700 = 1100 ms for MaxHeight 0 to 512. The fade below starts
                // at 400 ms and ends at 800 ms, while the height is still rising.
                speed += 700;
                control.MaxHeight = 0;
                toHeight = 512;
            }

            DoubleAnimation resizeAnimation = new DoubleAnimation(fromHeight, toHeight, new Duration(TimeSpan.FromMilliseconds(speed)));
            sb.Children.Add(resizeAnimation);
            Storyboard.SetTarget(resizeAnimation, control);
            Storyboard.SetTargetProperty(resizeAnimation, new PropertyPath(FrameworkElement.MaxHeightProperty));


            if (isVisible)
            {
                DoubleAnimation fadeAnimation = new DoubleAnimation(0.0, 1.0, new Duration(TimeSpan.FromMilliseconds(400)));
                fadeAnimation.BeginTime = TimeSpan.FromMilliseconds(400);
                sb.Children.Add(fadeAnimation);
                Storyboard.SetTarget(fadeAnimation, control);
                Storyboard.SetTargetProperty(fadeAnimation, new PropertyPath(FrameworkElement.OpacityProperty));
            }

            sb.Completed += (s, e) =>
            {
                if (!isVisible)
                {
                    control.Visibility = Visibility.Collapsed;
                    if (callback != null)
                        callback(null, null);
                }
            };

            sb.Begin();
        }
    }
}
