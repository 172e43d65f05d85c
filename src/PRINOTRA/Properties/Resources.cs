/*
 * Strongly typed access to the program's image resources (Properties/Resources.resx, embedded as
 * PRINOTRA.Properties.Resources.resources). Both images are blank placeholders.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace PRINOTRA.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("PRINOTRA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>Picture drawn on the About box.</summary>
        internal static Bitmap AboutImage
        {
            get { return (Bitmap)ResourceManager.GetObject("AboutImage", Culture); }
        }

        /// <summary>Picture of the economiser water circuit on the waste-gas economiser tab.</summary>
        internal static Bitmap IMGEconWater
        {
            get { return (Bitmap)ResourceManager.GetObject("IMGEconWater", Culture); }
        }
    }
}
