using System;
using System.ComponentModel;
using System.Windows;

namespace LormeRa
{
    public static class DesignTimeResourceLoader
    {
        /// <summary>
        /// In the designer the program's App.xaml is not loaded, so the styles it holds are missing: there the
        /// element gets them merged into its own resources. At run time this does nothing.
        /// </summary>
        public static void LoadResources4DesignTime(FrameworkElement element)
        {
            if (!DesignerProperties.GetIsInDesignMode(element))
                return;

            try
            {
                string assemblyName = element.GetType().Assembly.GetName().Name;
                object app = Application.LoadComponent(new Uri("/" + assemblyName + ";component/App.xaml", UriKind.Relative));
                ResourceDictionary resources = app as ResourceDictionary ?? (app as Application)?.Resources;
                if (resources != null)
                    element.Resources.MergedDictionaries.Add(resources);
            }
            catch (Exception)
            {
                // No App.xaml, or one the designer cannot load: it shows default styles.
            }
        }
    }
}
