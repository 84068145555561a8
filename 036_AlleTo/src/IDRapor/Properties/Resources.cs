namespace IDRapor.Properties
{
    /// <summary>
    /// The resources of the report designs that FrmUretimRapor reads its bar images from. The
    /// images are not in the tree; a missing one reads as null, which the bar items accept.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("IDRapor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap cikis
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cikis"); }
        }
    }
}
