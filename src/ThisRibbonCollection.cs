namespace WelteRa
{
    partial class ThisRibbonCollection
    {
        internal JalvabexRibbon Jalvabex
        {
            get { return GetRibbon<JalvabexRibbon>(); }
        }
    }
}
