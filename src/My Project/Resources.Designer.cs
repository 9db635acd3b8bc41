using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace ZaldeRen.My.Resources
{
    // Strongly typed access to My Project\Resources.resx.
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ZaldeRen.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap Spinner
        {
            get { return (Bitmap)ResourceManager.GetObject("Spinner"); }
        }

        internal static Bitmap solmeren_25_25
        {
            get { return (Bitmap)ResourceManager.GetObject("solmeren_25_25"); }
        }

        internal static Bitmap solmeren_50_50
        {
            get { return (Bitmap)ResourceManager.GetObject("solmeren_50_50"); }
        }

        internal static Bitmap Tenant_ON
        {
            get { return (Bitmap)ResourceManager.GetObject("Tenant_ON"); }
        }

        internal static Bitmap Delete_Transparant
        {
            get { return (Bitmap)ResourceManager.GetObject("Delete_Transparant"); }
        }

        internal static Bitmap Information
        {
            get { return (Bitmap)ResourceManager.GetObject("Information"); }
        }

        internal static Bitmap Windows_Folder
        {
            get { return (Bitmap)ResourceManager.GetObject("Windows_Folder"); }
        }

        internal static Bitmap Windows_MMC
        {
            get { return (Bitmap)ResourceManager.GetObject("Windows_MMC"); }
        }

        internal static Bitmap Windows_CMD
        {
            get { return (Bitmap)ResourceManager.GetObject("Windows_CMD"); }
        }

        internal static Bitmap Windows_Mstsc
        {
            get { return (Bitmap)ResourceManager.GetObject("Windows_Mstsc"); }
        }

        internal static Bitmap Windows_Restart
        {
            get { return (Bitmap)ResourceManager.GetObject("Windows_Restart"); }
        }

        internal static Bitmap Windows_Shutdown
        {
            get { return (Bitmap)ResourceManager.GetObject("Windows_Shutdown"); }
        }
    }
}
