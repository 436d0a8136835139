using System.Drawing;
using System.Resources;

namespace FrontWinForms.Properties
{
    /// <summary>Resources of FrontWinForms (Resources.resx beside this file).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("FrontWinForms.Properties.Resources", typeof(Resources).Assembly)); }
        }

        /// <summary>Icon of the visual rack's floor items.</summary>
        internal static Bitmap info_16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("info_16x16"); }
        }
    }
}
