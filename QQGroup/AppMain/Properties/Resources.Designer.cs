namespace QQGroup.AppMain.Properties
{
    /// <summary>
    /// The images of Resources.resx, read through one ResourceManager.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("QQGroup.AppMain.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap bg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bg"); }
        }

        internal static global::System.Drawing.Bitmap tuijian
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("tuijian"); }
        }

        internal static global::System.Drawing.Bitmap dsilggd
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("dsilggd"); }
        }
    }
}
