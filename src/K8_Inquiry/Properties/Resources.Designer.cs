using System.Drawing;
using System.Resources;

namespace SolvoRio.VELNENIA.K8_Inquiry.Properties
{
    /// <summary>The images of Resources.resx, by name.</summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new ResourceManager(
                    "SolvoRio.VELNENIA.K8_Inquiry.Properties.Resources", typeof(Resources).Assembly));
            }
        }

        internal static Bitmap document_info { get { return (Bitmap)ResourceManager.GetObject("document_info"); } }

        internal static Bitmap exit { get { return (Bitmap)ResourceManager.GetObject("exit"); } }
    }
}
