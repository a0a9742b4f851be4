using System;
using System.Data;
using System.IO;
using OfficeOpenXml;
using Xunit;

namespace GARSANOR.Tests
{
    public class ReportTests
    {
        [Fact]
        public void Probe()
        {
            var dt = new DataTable();
            dt.Columns.Add("A"); dt.Columns.Add("D", typeof(DateTime));
            dt.Rows.Add("x", new DateTime(2020, 1, 2));
            string p = "/tmp/reports/probe.xlsx";
            dt.ExportToExcel(p, "secret");
            Exception ex = Record.Exception(() => { using (var pk = new ExcelPackage(new FileInfo(p))) { var n = pk.Workbook.Worksheets.Count; } });
            Console.WriteLine("no pw: " + ex);
            using (var pk = new ExcelPackage(new FileInfo(p), "secret")) Console.WriteLine("with: " + pk.Workbook.Worksheets[1].Cells[2, 1].Value + " " + pk.Workbook.Worksheets[1].Cells[2, 2].Value);
            Assert.NotNull(ex);
        }
    }
}
