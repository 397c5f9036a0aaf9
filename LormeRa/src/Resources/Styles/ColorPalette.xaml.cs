/*
 * A WPF user control lets the user pick a color in four ways: a combo box listing every public
 * static property of Colors, clickable basic and custom swatch rectangles, a hex text box, or a
 * modal picker dialog. Every path ends in SetColors. SetColors resets the combo, sets the preview
 * background, clears swatch highlighting, syncs the hex text and raises ColorChanged. The
 * executeEvent flag turns the handlers off during construction and while the combo's selection is
 * reset, so those changes made in code do not re-enter the handlers. Custom swatch colors are read
 * from and written to the local-machine registry under a path ending in the hotel number.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Web;

namespace LormeRa.Resources.Styles
{
	public partial class ColorPalette : UserControl
	{
		//***********************************************************************************************
		// ***						EVENTS STUFF 							    	                    ***
		//***********************************************************************************************

		public event RoutedEventHandler ColorChanged;

		//***********************************************************************************************
		// ***						MEMBERS 										                    ***
		//***********************************************************************************************

		private bool executeEvent;
		/// <summary>
		/// Kept as text because its only use is as the last segment of the registry path; it stays
		/// empty until SetHotelNo runs.
		/// </summary>
		private string hotelNo = String.Empty;
		/// <summary>
		/// Only "fr" switches texts to French; any other value, including null, gives English.
		/// </summary>
		private string language;

		// ========================================================================================
		//											CONSTRUCTOR
		// ========================================================================================
		/// <summary>
		/// Class constructor
		/// </summary>
		public ColorPalette()
		{
			InitializeComponent();

			// Handlers stay off while the combo is filled and its index set, so selecting index 0
			// here does not call SetColors.
			executeEvent = false;

            // Add our items
            BrushConverter converter = new BrushConverter();
            Type brushesType = typeof(System.Windows.Media.Colors);
            // Each public static property of Colors is a named color, and BrushConverter parses
            // that name back into the swatch brush.
            System.Reflection.PropertyInfo[] properties = brushesType.GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            // Index 0 is a plain string placeholder, not a ComboBoxItem; SetColors selects it so
            // the combo shows no color, and SetLanguage replaces its text.
            StandardColorCombo.Items.Add("<none>");
            foreach (System.Reflection.PropertyInfo info in properties)
            {
                ComboBoxItem item = new ComboBoxItem();
                StackPanel sp = new StackPanel() { Orientation = Orientation.Horizontal };
                Border border = new Border()
                {
                    BorderBrush = Brushes.Black,
                    Background = (SolidColorBrush)converter.ConvertFromString(info.Name),
                    BorderThickness = new Thickness(1),
                    Width = 12,
                    Height = 12,
                    VerticalAlignment = VerticalAlignment.Center
                };
                TextBlock tb = new TextBlock()
                {
                    Text = info.Name,
                    Margin = new Thickness(4, 2, 4, 2),
                    VerticalAlignment = VerticalAlignment.Center
                };
                sp.Children.Add(border);
                sp.Children.Add(tb);
                item.Content = sp;
                StandardColorCombo.Items.Add(item);
            }
            StandardColorCombo.SelectedIndex = 0;
            executeEvent = true;
		}

		
		/// <summary>
		/// Gets the selected color
		/// </summary>
		public Color GetSelectedColor()
		{
			// Returns Black while the preview has no background; otherwise it reads the background
			// as a SolidColorBrush.
			return (ColorPreview.Background != null) ? ((SolidColorBrush)ColorPreview.Background).Color : Colors.Black;
		}

		/// <summary>
		/// Sets the selected color
		/// </summary>
		public void SetSelectedColors(Color color)
		{
			SetColors(new SolidColorBrush(color), true);
		}

		/// <summary>
		/// Sets the language
		/// </summary>
		public void SetLanguage(string language)
		{
			this.language = language;
			StandardColorLabel.Text = language == "fr" ? "Couleurs standards" : "Standard colors";
			StandardColorCombo.Items[0] = language == "fr" ? "<aucune>" : "<none>";
			BasicColorLabel.Text = language == "fr" ? "Couleurs primaires" : "Basic colors";
			CustomColorLabel.Text = language == "fr" ? "Couleurs personnalisées" : "Custom colors";
			DefineCustomColorButton.Content = language == "fr" ? "AJOUTER UNE COULEUR" : "ADD CUSTOM COLOR";
			SelectedColorLabel.Text = language == "fr" ? "Couleur sélectionnée" : "Selected color";
		}

		public void SetHotelNo(int hotelNo)
		{
			this.hotelNo = hotelNo.ToString();
			RegistryManagement reg = new RegistryManagement();

			// Each Rectangle's Name is used as the registry value name for that custom swatch.
			foreach (var rectangle in FindVisualChildren<Rectangle>(CustomColorGrid))
			{
				// Reads the registry
				try
				{
					// The key that ends in the hotel number is read first; if it yields nothing,
					// the same value name is read from the parent key.
					string colorStr = reg.ReadValue<string>(@"Allerel Software\hGuestProfile\" + this.hotelNo, rectangle.Name, null, Microsoft.Win32.RegistryHive.LocalMachine);
					if (!String.IsNullOrWhiteSpace(colorStr))
					{
						// FromHtml parses the stored text, and FromRgb drops alpha, so the swatch
						// is opaque; for example "#FF8000" gives R=255, G=128, B=0.
						var colorDraw = System.Drawing.ColorTranslator.FromHtml(colorStr);
						rectangle.Fill = new SolidColorBrush(Color.FromRgb(colorDraw.R, colorDraw.G, colorDraw.B));
					}
					else
					{
						// Legacy
						colorStr = reg.ReadValue<string>(@"Allerel Software\hGuestProfile", rectangle.Name, null, Microsoft.Win32.RegistryHive.LocalMachine);
						if (!String.IsNullOrWhiteSpace(colorStr))
						{
							var colorDraw = System.Drawing.ColorTranslator.FromHtml(colorStr);
							rectangle.Fill = new SolidColorBrush(Color.FromRgb(colorDraw.R, colorDraw.G, colorDraw.B));
						}
					}
				}
				catch
				{
					// Not so important, do nothing
				}
			}
		}

		#region ********************** TEST RECURSIVE SEARCH USE FINDVISUALCHILDREN(COLLECTION) ****************
		private void ClearSelection()
		{
			// A dashed stroke marks the selected swatch, so clearing it on every rectangle removes
			// all highlighting; DefineCustomColorButton_Click finds the selected custom swatch by
			// a non-null StrokeDashArray.
			foreach (var rectangle in FindVisualChildren<Rectangle>(this))
			{
				rectangle.StrokeDashArray = null;
				rectangle.StrokeThickness = 0;
			}
		}

		// collection
		/// <summary>
		/// Finds the visual children.
		/// </summary>
		/// <param name="depObj">The dep obj.</param>
		public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
		{
			if (depObj != null)
			{
				// Lazy depth-first pre-order walk: a match is yielded before its descendants, and
				// matches nested inside matches are yielded too.
				for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
				{
					DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
					if (child != null && child is T)
						yield return (T)child;

					foreach (T childOfChild in FindVisualChildren<T>(child))
						yield return childOfChild;
				}
			}
		}

		#endregion

		#region ****************** COLOR CHOOSING EVENTS ************************************
		#region ************** COLOR CHANGED **********
		private void BasicColor_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (!executeEvent) return;
			Rectangle rectangle = sender as Rectangle;
			if (rectangle != null)
			{
				// SetColors clears all highlighting first, so the dash set afterwards is the only
				// one left.
				SetColors(rectangle.Fill, true);
				rectangle.StrokeDashArray = new DoubleCollection() { 1.5, 1.5 };
				rectangle.StrokeThickness = 2;
			}
		}

		private void CustomColor_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (!executeEvent) return;
			Rectangle rectangle = sender as Rectangle;
			if (rectangle != null)
			{
				SetColors(rectangle.Fill, true);
				rectangle.StrokeDashArray = new DoubleCollection() { 1.5, 1.5 };
				rectangle.StrokeThickness = 2;
			}
		}

		private void ColorPicker_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (!executeEvent) return;
			try
			{
				var selectedColor = System.Drawing.ColorTranslator.FromHtml(ColorText.Text.Trim());
				// Passing false lets SetColors leave the text alone while the box has focus, so
				// typing is not overwritten; unparsable text throws and the previous color stays.
				SetColors(new SolidColorBrush(Color.FromRgb(selectedColor.R, selectedColor.G, selectedColor.B)), false);
			}
			catch { }
		}
		#endregion ******* COLOR CHANGED **********

		#region ***** STANDARD COLORS COMBOBOX SELECTION CHANGE **********
		private void StandardColorCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!executeEvent) return;
			// Turned off because SetColors sets SelectedIndex to 0, which would re-enter this
			// handler.
			executeEvent = false;

            // Stores the initial state
            int iniSelectIndex = StandardColorCombo.SelectedIndex;

			ComboBoxItem cbItem = StandardColorCombo.SelectedItem as ComboBoxItem;
			if (cbItem != null)
			{
                StackPanel sp = cbItem.Content as StackPanel;
                if (sp != null)
                {
                    Border border = sp.Children[0] as Border;
                   if (border!=null)  SetColors(border.Background, true);
                }
			}

			// Restores the initial state
			StandardColorCombo.SelectedIndex = iniSelectIndex;
			// Re-enabled only after the index is restored, so neither the reset in SetColors nor
			// the restore calls SetColors again.
			executeEvent = true;
		}
		#endregion

		#region ***** CREATE NEW COLOR EVENTS ********
		private void DefineCustomColorButton_Click(object sender, RoutedEventArgs e)
		{
			if (!executeEvent) return;

			// Finds the parent window
			FrameworkElement parent = Parent as FrameworkElement;
			// Walks logical parents up to the first Window; if none is found, the dialog opens
			// without an owner or icon.
			while (parent != null && !(parent is Window))
				parent = parent.Parent as FrameworkElement;

			// Creates our popup
			Window wndColorPicker = new Window();
			wndColorPicker.Title = language == "fr" ? "AJOUTER UNE COULEUR" : "ADD CUSTOM COLOR";
			wndColorPicker.ResizeMode = ResizeMode.NoResize;
			wndColorPicker.Owner = parent as Window;
			if (wndColorPicker.Owner != null) wndColorPicker.Icon = wndColorPicker.Owner.Icon; // Use parent's icon
			wndColorPicker.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			wndColorPicker.SizeToContent = SizeToContent.WidthAndHeight;

			// Shows our picker
			var ppicker = new ColorPicker(wndColorPicker, language, ColorPreview.Background != null ? ((SolidColorBrush)ColorPreview.Background).Color : Colors.Black);
			wndColorPicker.Content = ppicker;
			// ShowDialog returns a nullable bool, and this branch runs only when it is true.
			if ((bool)wndColorPicker.ShowDialog())
			{
				// Uses our brush background as the standard value
				var selectedColor = ppicker.selectedColor;
				ColorPreview.Background = new SolidColorBrush(selectedColor);

				// Saves the selected color in the registry
				Rectangle selectedRect = CustomColorGrid.Children[0] as Rectangle;

				// The custom swatch with a dashed stroke receives the new color; if none is
				// highlighted, the grid's first child is used.
				foreach (var rectangle in FindVisualChildren<Rectangle>(CustomColorGrid))
				{
					if (rectangle.StrokeDashArray != null)
					{
						selectedRect = rectangle;
						break;
					}
				}

				// Writes to the registry
				new RegistryManagement().SetValue(@"Allerel Software\hGuestProfile\" + hotelNo, selectedRect.Name, System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(selectedColor.R, selectedColor.G, selectedColor.B)));

				SetColors(new SolidColorBrush(selectedColor), true);
				// SetColors has just cleared all highlighting, so the updated swatch is filled and
				// highlighted again here.
				selectedRect.Fill = ColorPreview.Background;
				selectedRect.StrokeDashArray = new DoubleCollection() { 1.5, 1.5 };
				selectedRect.StrokeThickness = 2;
			}
		}

		#endregion ******** CREATE NEW COLOR EVENTS ********

		#region ***** INTERNALS

		private void SetColors(Brush brush, bool forceRefresh)
		{
			// Selecting the placeholder raises SelectionChanged; that handler finds no
			// ComboBoxItem at index 0 and does not call SetColors.
			StandardColorCombo.SelectedIndex = 0;
			ColorPreview.Background = brush;
			ClearSelection();
			Color color = ((SolidColorBrush)brush).Color;

			// The hex text is rewritten unless the box has focus, and always when forceRefresh is
			// true; for example R=0, G=0, B=255 gives "#0000FF".
			if (!ColorText.IsFocused | forceRefresh) ColorText.Text = System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(color.R, color.G, color.B));
			// Raised with null sender and arguments, so subscribers read the value through
			// GetSelectedColor.
			if (ColorChanged != null) ColorChanged(null, null);
		}
		#endregion
		#endregion
	}
}
