/*
 * Loads two icons from the embedded resource set "IxneTia.Resources", through one resource manager
 * that the whole class shares.
 */
using System.Drawing;
using System.Resources;

namespace IxneTia
{
    /// <summary>
    /// The icons held in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager _resourceManager = new ResourceManager("IxneTia.Resources", typeof(Resources).Assembly);

        internal static Icon logo
        {
            // Each read calls GetObject again; a missing name returns null, and a stored value
            // that is not an Icon makes the cast throw.
            get { return (Icon)_resourceManager.GetObject("logo"); }
        }

        internal static Icon logoCapture
        {
            get { return (Icon)_resourceManager.GetObject("logoCapture"); }
        }
    }
}
