/*
 * Treats the platform as Windows when its line separator is carriage return plus line feed.
 */
namespace GoGuiTool
{
    static class OSUtil
    {
        public static bool IsWindows()
        {
            return System.Environment.NewLine.Equals("\r\n");
        }
    }
}
