using System.Drawing;

namespace Ixvonix.Client.AppPages_HY
{
    /// <summary>
    /// The up and down arrows of the fold button. The art is missing: both are blank placeholders.
    /// </summary>
    internal static class Images
    {
        public static readonly Image Up = new Bitmap(16, 16);
        public static readonly Image Dn = new Bitmap(16, 16);
    }
}
