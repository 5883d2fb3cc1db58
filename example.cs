/*
 * Reads each command-line argument as one sheet of comma-separated outline levels, records them,
 * then prints every sheet's levels, grouped flag and overall usage.
 */
#:project src/ExcelDataReader.csproj
using ExcelDataReader;

VelvarioOutlineLevel.Reset();
foreach (var sheet in args)
{
    VelvarioOutlineLevel.IncrementSheet();
    foreach (var level in sheet.Split(','))
    {
        // int.Parse throws on a non-numeric entry.
        VelvarioOutlineLevel.Add(int.Parse(level));
    }
}

foreach (var sheet in VelvarioOutlineLevel.OutlineLevels)
{
    Console.WriteLine($"sheet {sheet.Key}: {string.Join(",", sheet.Value)} grouped={VelvarioOutlineLevel.IsUsedBySheet[sheet.Key]}");
}

Console.WriteLine($"IsUsed={VelvarioOutlineLevel.IsUsed}");
