/*
 * Checks the static outline-level recorder: levels are stored under the sheet index IncrementSheet
 * opens, and Reset clears everything. Each test resets first so static state from earlier tests
 * can't leak in.
 */
using System.Collections.Generic;
using Xunit;

namespace ExcelDataReader.Tests
{
    public class VelvarioOutlineLevelTests
    {
        [Fact]
        public void RecordsLevelsPerSheet()
        {
            VelvarioOutlineLevel.Reset();
            VelvarioOutlineLevel.IncrementSheet();
            VelvarioOutlineLevel.Add(1);
            VelvarioOutlineLevel.Add(2);
            VelvarioOutlineLevel.IncrementSheet();
            VelvarioOutlineLevel.Add(1);
            // IncrementSheet after Reset opens sheet 0, then sheet 1, so each Add lands under the
            // latest one.
            Assert.Equal(new[] { 1, 2 }, VelvarioOutlineLevel.OutlineLevels[0]);
            Assert.Equal(new[] { 1 }, VelvarioOutlineLevel.OutlineLevels[1]);
            Assert.True(VelvarioOutlineLevel.IsUsedBySheet[0]);
            Assert.False(VelvarioOutlineLevel.IsUsedBySheet[1]);
            Assert.True(VelvarioOutlineLevel.IsUsed);
        }

        [Fact]
        public void ResetStartsOver()
        {
            VelvarioOutlineLevel.Reset();
            VelvarioOutlineLevel.IncrementSheet();
            VelvarioOutlineLevel.Add(3);
            VelvarioOutlineLevel.Reset();
            Assert.Empty(VelvarioOutlineLevel.OutlineLevels);
            Assert.Empty(VelvarioOutlineLevel.IsUsedBySheet);
            Assert.False(VelvarioOutlineLevel.IsUsed);
            Assert.Equal(-1, VelvarioOutlineLevel.CurrentSheetIndex);
            // With no sheet opened since Reset, index -1 has no entry, so Add throws.
            Assert.Throws<KeyNotFoundException>(() => VelvarioOutlineLevel.Add(1));
        }
    }
}
