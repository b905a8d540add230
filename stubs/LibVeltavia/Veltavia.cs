// Stand-in for the outside library LibVeltavia (not available here). Its Toxify transform is unknown, so this
// replacement passes the text through unchanged.
namespace LibVeltavia
{
    public static class Veltavia
    {
        public static string Toxify(string text)
        {
            return text;
        }
    }
}
