// Stand-in for the Pastel package (not served by the NuGet registry here): colours console text with 24-bit ANSI codes.
namespace Pastel
{
    public static class ConsoleExtensions
    {
        public static string Pastel(this string text, string color)
        {
            return Colour(text, "38", color);
        }

        public static string PastelBg(this string text, string color)
        {
            return Colour(text, "48", color);
        }

        private static string Colour(string text, string layer, string color)
        {
            int rgb = System.Convert.ToInt32(color.TrimStart('#'), 16);
            return "\u001b[" + layer + ";2;" + (rgb >> 16) + ";" + ((rgb >> 8) & 255) + ";" + (rgb & 255) + "m" + text + "\u001b[0m";
        }
    }
}
