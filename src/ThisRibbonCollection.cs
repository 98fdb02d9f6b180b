/*
 * Gives typed access to the add-in's single Ribbon instance.
 */
namespace WelteRa
{
    partial class ThisRibbonCollection
    {
        internal Ribbon Ribbon
        {
            get { return GetRibbon<Ribbon>(); }
        }
    }
}
