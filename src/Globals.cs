namespace DalsaRen
{
    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }
    }
}
