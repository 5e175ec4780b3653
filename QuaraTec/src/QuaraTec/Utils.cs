namespace QuaraTec
{
    public class Utils
    {
        // clipboard shared by the Copy / Cut / Paste menus of the notes boxes
        public static string _Clipboard = "";
    }
}
