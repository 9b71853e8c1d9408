namespace Configurator.Properties
{
    /// <summary>
    /// Strongly-typed access to the bitmaps in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Configurator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap arrow_refresh => (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_refresh");
        internal static System.Drawing.Bitmap connect => (System.Drawing.Bitmap)ResourceManager.GetObject("connect");
        internal static System.Drawing.Bitmap disconnect => (System.Drawing.Bitmap)ResourceManager.GetObject("disconnect");
        internal static System.Drawing.Bitmap led_off => (System.Drawing.Bitmap)ResourceManager.GetObject("led_off");
        internal static System.Drawing.Bitmap magnifier => (System.Drawing.Bitmap)ResourceManager.GetObject("magnifier");
        internal static System.Drawing.Bitmap question => (System.Drawing.Bitmap)ResourceManager.GetObject("question");
    }
}
