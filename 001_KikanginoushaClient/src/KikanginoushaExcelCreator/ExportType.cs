/*
 * Bit flags choosing what to export; combine them with OR, e.g. EntrySheet | Others gives 5.
 */
using System;

namespace KikanginoushaExcelCreator
{

    [Flags]
    public enum ExportType : uint
    {
        EntrySheet = 1,
        KeirekiSheet = 2,
        Others = 4
    }
}
