/*
 * Checks that the two file options of InfoFileOptions are separate single-bit flags that stay
 * below FileOption_Max, alone or combined.
 */
using MediaInfoLib;
using Xunit;

namespace Tests
{
    public class InfoFileOptionsTests
    {
        [Fact]
        public void OptionsAreDistinctBitsBelowMax()
        {
            int noRecursive = (int)InfoFileOptions.FileOption_NoRecursive;
            int closeAll = (int)InfoFileOptions.FileOption_CloseAll;
            int max = (int)InfoFileOptions.FileOption_Max;

            foreach (int option in new[] { noRecursive, closeAll })
            {
                // Subtracting one clears the lowest set bit, so a zero result means one bit: for
                // 4, 4 & 3 is 0.
                Assert.True(option > 0 && (option & (option - 1)) == 0, option + " is not a single bit");
                Assert.True(option < max);
            }
            Assert.Equal(0, noRecursive & closeAll);
            Assert.True((noRecursive | closeAll) < max);
        }
    }
}
