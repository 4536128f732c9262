namespace ObraRia.Properties
{
    /// <summary>Properties/Resources.resx: the program's images (blank placeholders) and its version.</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("ObraRia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap onebit_01
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("onebit_01", resourceCulture); }
        }
        internal static System.Drawing.Bitmap _1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1", resourceCulture); }
        }
        internal static System.Drawing.Bitmap onebit_09
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("onebit_09", resourceCulture); }
        }
        internal static System.Drawing.Bitmap 历史练习
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("历史练习", resourceCulture); }
        }
        internal static System.Drawing.Bitmap 每日一练
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("每日一练", resourceCulture); }
        }
        internal static System.Drawing.Bitmap onebit_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("onebit_20", resourceCulture); }
        }
        internal static System.Drawing.Bitmap 管理
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("管理", resourceCulture); }
        }
        internal static System.Drawing.Bitmap LOGO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LOGO", resourceCulture); }
        }
        internal static System.Drawing.Bitmap BackImage
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BackImage", resourceCulture); }
        }
        internal static System.Drawing.Bitmap 顶伯组卷系统
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("顶伯组卷系统", resourceCulture); }
        }

        internal static string Version
        {
            get { return ResourceManager.GetString("Version", resourceCulture); }
        }
    }
}
