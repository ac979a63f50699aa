namespace RALNETOR.Properties
{
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("RALNETOR.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap icn24_print
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("icn24_print"); }
        }
    }
}
