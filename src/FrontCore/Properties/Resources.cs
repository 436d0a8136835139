using System.Drawing;
using System.Resources;

namespace FrontCore.Properties
{
    /// <summary>Resources of FrontCore (Resources.resx beside this file).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("FrontCore.Properties.Resources", typeof(Resources).Assembly)); }
        }

        /// <summary>Icon of a building's group in the visual rack.</summary>
        internal static Bitmap Bank_2_Check
        {
            get { return (Bitmap)ResourceManager.GetObject("Bank_2_Check"); }
        }

        /// <summary>Status figures of one building for the rack's tooltip; #FILTRO# is the quoted building key.</summary>
        internal static string DetallesMenuRackVisual
        {
            get { return ResourceManager.GetString("DetallesMenuRackVisual"); }
        }
    }
}
