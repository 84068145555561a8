namespace GalviVan.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("GalviVan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The settings picture of FrmAyarlar; the first commit holds no image for it, so it is
        /// null and the picture box stays empty.
        /// </summary>
        internal static System.Drawing.Bitmap ayarlar
        {
            get
            {
                object obj = ResourceManager.GetObject("ayarlar");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
