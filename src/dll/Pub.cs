namespace cnkis.dll
{
    public class Pub
    {
        // the key text; the caller sets it before it calls Print
        public static string myname;
    }
}
