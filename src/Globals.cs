/*
 * Holds one shared LandXML dialog, created when the class initializes.
 */
namespace ACStart
{
    public static class Globals
    {
        public static TOPak.Net.dll.LandXMLDlg LandXMLDlg = new TOPak.Net.dll.LandXMLDlg();
    }
}
