using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;

namespace GARSANOR
{
    /// <summary>
    /// Writes a DataTable as an Excel workbook through EPPlus, so no Excel installation is needed.
    /// </summary>
    public static class My_DataTable_Extensions
    {
        /// <summary>
        /// Writes the table, header row first, to one worksheet of an .xlsx workbook at path,
        /// replacing any file there. A non-empty password encrypts the workbook with it. A failure
        /// is logged and shown to the user.
        /// </summary>
        public static void ExportToExcel(this DataTable dt, string path, string password)
        {
            Logging.Log("My_DataTable_Extensions.ExportToExcel()");
            try
            {
                using (ExcelPackage package = new ExcelPackage())
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Add("Report");
                    sheet.Cells["A1"].LoadFromDataTable(dt, true);
                    // Dates are stored as numbers, so their columns need a date format to read as dates.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (dt.Columns[i].DataType == typeof(DateTime))
                            sheet.Column(i + 1).Style.Numberformat.Format = "yyyy-mm-dd";
                    }

                    FileInfo file = new FileInfo(path);
                    if (string.IsNullOrEmpty(password))
                        package.SaveAs(file);
                    else
                        package.SaveAs(file, password);
                }
            }
            catch (Exception e)
            {
                Logging.Log("My_DataTable_Extensions.ExportToExcel() failed: " + e.Message);
                MessageBox.Show(e.Message, "Failed");
            }
        }
    }
}
