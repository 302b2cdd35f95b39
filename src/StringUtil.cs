/*
 * Checks text for characters the platform forbids in file names.
 */
using System;
using System.IO;

namespace GoGuiTool
{
    static class StringUtil
    {
        /// <summary>
        /// Returns the first forbidden character as a one-character string, scanning left to right,
        /// or an empty string when there is none.
        /// </summary>
        public static string CanUseForFileName(string str)
        {
            char[] invalidChars = Path.GetInvalidFileNameChars();
            for (int i = 0; i < str.Length; i++)
            {
                string c = str.Substring(i, 1);
                foreach (char iv in invalidChars)
                {
                    if (iv.ToString().Equals(c))
                    {
                        return c;
                    }
                }
            }
            return "";
        }
    }
}
