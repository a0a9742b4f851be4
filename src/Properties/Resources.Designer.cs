namespace GARSANOR.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: the program icon, the two status squares and
    /// the survey certificate template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("GARSANOR.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Icon GARSANOR
        {
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("GARSANOR", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Image_Green_Square
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Image_Green_Square", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Image_Red_Square
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Image_Red_Square", resourceCulture))); }
        }

        /// <summary>
        /// The one-page PDF that ClassExternal.printsurvey and SaveTo stamp a survey onto.
        /// </summary>
        internal static byte[] Template
        {
            get { return ((byte[])(ResourceManager.GetObject("Template", resourceCulture))); }
        }
    }
}
