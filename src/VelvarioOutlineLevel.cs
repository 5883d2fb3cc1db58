/*
 * Keeps outline levels per sheet in shared static state, appended in call order. IncrementSheet
 * must run before Add for each sheet, since Add reads the list that IncrementSheet creates; Reset
 * returns everything to the state before the first sheet.
 */
using System.Collections.Generic;

namespace ExcelDataReader
{
    public static class VelvarioOutlineLevel
    {
        public static Dictionary<int, List<int>> OutlineLevels = new Dictionary<int, List<int>>();

        public static Dictionary<int, bool> IsUsedBySheet = new Dictionary<int, bool>();

        public static int CurrentSheetIndex = -1;

        public static bool IsUsed { get; private set; } = false;

        public static void Add(int outlineLevel)
        {
            // Level 1 leaves the sheet's flag unchanged; any other value, including 0, marks both
            // the sheet and the whole state as used.
            if (outlineLevel != 1)
            {
                IsUsedBySheet[CurrentSheetIndex] = true;
                IsUsed = true;
            }

            OutlineLevels[CurrentSheetIndex].Add(outlineLevel);
        }

        public static void IncrementSheet()
        {
            // Starts at -1, so the first call makes sheet 0.
            CurrentSheetIndex++;
            OutlineLevels[CurrentSheetIndex] = new List<int>(); // Ensures we have a list that definitely doesn't throw exceptions later
            IsUsedBySheet[CurrentSheetIndex] = false;
        }

        public static void Reset()
        {
            OutlineLevels = new Dictionary<int, List<int>>();
            IsUsedBySheet = new Dictionary<int, bool>();
            CurrentSheetIndex = -1;
            IsUsed = false;
        }
    }
}
