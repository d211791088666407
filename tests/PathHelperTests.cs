/*
 * Checks PathHelper with xUnit: file-name replacement swaps '/' and NUL for the given text, while
 * path replacement keeps '/' and, with no replacement given, drops NUL.
 */
using System.Collections.Generic;
using com.evrivo.lib.FileUtils.Helpers;
using Xunit;
namespace com.evrivo.lib.FileUtils.Tests
{
    public class PathHelperTests
    {
        [Fact]
        public void FileNameCharsBecomeReplace()
        {
            Assert.Equal("a_b_c", PathHelper.ReplaceInvalidFileNameChars("a/b\0c", "_"));
        }

        [Fact]
        public void PathCharsAreDroppedAndSeparatorsStay()
        {
            Assert.Equal("dir/ab", PathHelper.ReplaceInvalidPathChars("dir/a\0b"));
        }

        [Fact]
        public void CallerListIsNotChanged()
        {
            List<char> list = new List<char> { '<' };
            // Had this call added '/' to the shared list, the next call would replace the
            // separator too, giving "dir_a_b".
            PathHelper.ReplaceInvalidFileNameChars("a", "_", list);
            Assert.Equal("dir/a_b", PathHelper.ReplaceInvalidPathChars("dir/a<b", "_", list));
        }
    }
}
