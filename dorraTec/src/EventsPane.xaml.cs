using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace dorraTec
{
    /// <summary>
    /// Interaction logic for EventsPane.xaml
    /// </summary>
    public sealed partial class EventsPane : UserControl
    {
        /// <summary>
        /// Static, so only the most recently shown popup is tracked; Close on any instance removes
        /// that one.
        /// </summary>
        static FrameworkElement eventPopup;
        readonly EventHandler closePane;

        /// <summary>
        /// Construteur par défault
        /// </summary>
        /// <param name="closePane">implementation du closepane pane</param>
        public EventsPane(EventHandler closePane)
        {
            InitializeComponent();
            LoadTraduction();
            this.closePane = closePane;
        }

        /// <summary>
        /// Méthode statique pour afficher le control
        /// </summary>
        /// <param name="canvas">Canvas pour affichage</param>
        /// <param name="eventsPopup">Border parent</param>
        /// <param name="closePane">Closing method</param>
        /// <param name="text">Texte</param>
        /// <param name="posX">Position X</param>
        /// <param name="posY">Position Y</param>
        /// <param name="minWidth">Min width</param>
        /// <param name="maxWidth">Max width</param>
        /// <param name="minHeight">Min height</param>
        /// <param name="maxHeight">Max height</param>
        /// <returns></returns>
        public static EventsPane ShowControl(Canvas canvas, ref Border eventsPopup, EventHandler closePane, string text, double posX, double posY, double minWidth, double maxWidth, double minHeight, double maxHeight)
        {
            // Création du control
            EventsPane eventsPane = new EventsPane(closePane) { EventTextBox = { Text = text }, MinHeight = minHeight, MinWidth = minWidth, MaxWidth = maxWidth, MaxHeight = maxHeight };
            // Measures the text box with unbounded space so its full text height is known before
            // the pane itself is measured.
            eventsPane.EventTextBox.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
            // A longer text is capped so that the box and the close button row stay within maxHeight; the box then scrolls.
            eventsPane.CloseButton.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
            eventsPane.EventTextBox.Height = Math.Min(eventsPane.EventTextBox.DesiredSize.Height, maxHeight - eventsPane.CloseButton.DesiredSize.Height);

            // Measured after the text box height is fixed, so DesiredSize.Height includes the text
            // plus the close button row and becomes the final height the opening animation grows
            // to.
            eventsPane.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));

            // Création de la fenêtre d'affichage
            eventsPopup = new Border();
            DropShadowEffect effect = new DropShadowEffect();
            effect.BlurRadius = 6;
            effect.Color = Colors.Black;
            effect.Opacity = 0.5;
            effect.Direction = 315;
            effect.ShadowDepth = 5;
            eventsPopup.Effect = effect;
            eventsPopup.BorderBrush = Brushes.Black;
            eventsPopup.BorderThickness = new Thickness(1);
            eventsPopup.Background = new SolidColorBrush(Color.FromArgb(160, 240, 240, 240));

            double left = posX;
            // Only an X below -1 is snapped to 0; Y is used as given.
            if (left < -1)
                left = 0;
            double top = posY;

            // Z-index 500 keeps the popup above other canvas children that have a lower index.
            Panel.SetZIndex(eventsPopup, 500);
            Canvas.SetLeft(eventsPopup, left);
            Canvas.SetTop(eventsPopup, top);
            eventsPopup.Child = eventsPane;
            eventPopup = eventsPopup;
            canvas.Children.Add(eventsPopup);

            // Animation d'ouverture de la fenêtre
            Storyboard openPopupAnimation = new Storyboard();
            // Starts from zero height so the popup slides open downward to the measured height
            // over 500 ms.
            eventsPopup.Height = 0;
            DoubleAnimation heightAnimation = new DoubleAnimation() { Duration = new Duration(TimeSpan.FromMilliseconds(500)) };
            openPopupAnimation.Children.Add(heightAnimation);
            Storyboard.SetTarget(heightAnimation, eventsPopup);
            Storyboard.SetTargetProperty(heightAnimation, new PropertyPath("Height"));
            heightAnimation.To = eventsPane.DesiredSize.Height;

            // Fin de l'animation
            openPopupAnimation.Completed += eventsPane.openPopupAnimation_Completed;

            openPopupAnimation.Begin();

            return eventsPane;
        }

        void openPopupAnimation_Completed(object sender, EventArgs e)
        {
            if (EventTextBox == null)
                return;
            EventTextBox.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            EventTextBox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        /// <summary>
        /// Fermer le control
        /// </summary>
        public void Close()
        {
            // Parent is cast to Canvas, so the popup must still be a direct child of a Canvas when
            // closed.
            if (eventPopup != null && eventPopup.Parent != null)
                ((Canvas)eventPopup.Parent).Children.Remove(eventPopup);

            eventPopup = null;

            // After this the pane must not be shown or clicked again, because its handlers use
            // EventTextBox.
            EventTextBox = null;
        }

        // Bouton fermer
        void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // The caller's handler decides how to close, typically by calling Close; nothing is
            // removed here.
            closePane(this, new EventArgs());
        }

        // Chargement des traductions
        void LoadTraduction()
        {
            CloseButtonLabel.Text = Traduction.get("CloseLabel");
            HelpProvider.SetHelpString(EventTextBox, "AfficherLesEvenements.html");
        }
    }
}
