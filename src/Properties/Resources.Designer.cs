namespace elrivan.Properties
{
    /// <summary>
    /// 强类型资源类:插件的图片资源,来自 Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("elrivan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap contacts => (global::System.Drawing.Bitmap)ResourceManager.GetObject("contacts");

        internal static global::System.Drawing.Bitmap setting => (global::System.Drawing.Bitmap)ResourceManager.GetObject("setting");

        internal static global::System.Drawing.Bitmap Login_37128 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Login_37128");

        internal static global::System.Drawing.Bitmap email_blue_128 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("email_blue_128");
    }
}
