// Stand-in for Microsoft.Office.Interop.Excel, the COM interop of Excel, a host program that
// cannot be had here (no Excel, and Mono has no COM). It holds only the members SaveTo.Excel
// calls, so that the program compiles; SaveTo.Excel still starts Excel through its COM class
// id, which throws PlatformNotSupportedException under Mono. Nothing here writes a workbook.
using System;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3,
        xlNoChange = 1,
        xlShared = 2
    }

    public interface Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Add(object Template);
    }

    public interface Workbook
    {
        Sheets Sheets { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public interface Sheets
    {
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        Range Rows { get; }
        Range Columns { get; }
    }

    public interface Range
    {
        dynamic this[object RowIndex, object ColumnIndex] { get; }
        dynamic Cells { get; }
        object Value { get; set; }
        object AutoFit();
    }
}
