// Stand-in for the outside library LibFoxlove (not available here). Its Toxify transform is unknown, so this
// replacement passes the text through unchanged.
namespace LibFoxlove
{
    public static class Foxlove
    {
        public static string Toxify(string text)
        {
            return text;
        }
    }
}
