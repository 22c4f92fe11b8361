namespace SOLVOTEC.Properties
{
    /// <summary>The LED images of the status lamps and the current buttons.</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SOLVOTEC.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap black
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("black"); }
        }

        internal static global::System.Drawing.Bitmap green
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("green"); }
        }

        internal static global::System.Drawing.Bitmap red
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("red"); }
        }
    }
}
