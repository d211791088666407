/*
 * Strips or substitutes characters the platform rejects in file names or paths. Each public method
 * copies the caller's extra characters, adds the platform's invalid set, and hands the combined
 * list to one shared helper that splits and rejoins the text.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
namespace com.evrivo.lib.FileUtils.Helpers
{
    public static class PathHelper
    {
        #region File Names

        public static String ReplaceInvalidFileNameChars(String path, String replace = "", List<char> invalidChar = null)
        {
            if (invalidChar == null)
            {
                invalidChar = new List<char>();
            }
            // Copying first means adding the platform set never changes the caller's list.
            invalidChar = new List<char>(invalidChar);
            invalidChar.AddRange(Path.GetInvalidFileNameChars().ToList());
            return ReplaceInvalidChars(path, replace, invalidChar);
        }

        #endregion
        #region Paths

        public static String ReplaceInvalidPathChars(String path, String replace = "", List<char> invalidChar = null)
        {
            if (invalidChar == null)
            {
                invalidChar = new List<char>();
            }
            invalidChar = new List<char>(invalidChar);
            invalidChar.AddRange(Path.GetInvalidPathChars().ToList());
            return ReplaceInvalidChars(path, replace, invalidChar);
        }

        #endregion

        #region Help

        private static String ReplaceInvalidChars(String path, String replace = "", List<char> invalidChar = null)
        {
            if (invalidChar == null)
            {
                invalidChar = new List<char>();
            }
            // Splitting on each banned character and joining with replace swaps each occurrence,
            // so "a?b" with "_" gives "a_b". Adjacent banned characters leave empty parts, so each
            // one still gets its own replacement.
            String[] parts = path.Split(invalidChar.ToArray());
            return String.Join(replace, parts);
        }

        #endregion
    }
}
