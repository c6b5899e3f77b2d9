using System.Globalization;
using System.Resources;

namespace SubwaySurf.Resources
{
    /// <summary>
    /// Strongly typed access to the strings of AppResources.resx.
    /// </summary>
    public class AppResources
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SubwaySurf.Resources.AppResources", typeof(AppResources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string ResourceFlowDirection
        {
            get { return ResourceManager.GetString("ResourceFlowDirection", Culture); }
        }

        public static string ResourceLanguage
        {
            get { return ResourceManager.GetString("ResourceLanguage", Culture); }
        }
    }
}
