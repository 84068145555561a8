namespace FenroTro.Properties
{
    /// <summary>
    /// The part's resources. The button image is not in the tree; a missing one reads as null,
    /// which the button accepts.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FenroTro.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap cıkıs
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cıkıs"); }
        }
    }
}
