using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace baseclass
{
    /// <summary>
    /// 数据表导出为 Excel(.xls) 文件
    /// </summary>
    public class ExcelRender
    {
        /// <summary>
        /// 第一行为列名，其后每行一条记录；数值写为数字，其余写为文本
        /// </summary>
        public static void RenderToExcel(DataTable table, string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IRow headerRow = sheet.CreateRow(0);
            foreach (DataColumn column in table.Columns)
            {
                headerRow.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Table row i goes to sheet row i+1 under the header. An .xls sheet holds 65,536
                // rows, so at most 65,535 records fit.
                IRow row = sheet.CreateRow(i + 1);
                foreach (DataColumn column in table.Columns)
                {
                    object value = table.Rows[i][column];
                    double d;
                    // Strings stay text even when numeric, so "0012" keeps its zeros. Other values
                    // that parse, such as int or decimal, become numbers; DBNull becomes empty
                    // text.
                    if (!(value is string) && double.TryParse(value.ToString(), out d))
                    {
                        row.CreateCell(column.Ordinal).SetCellValue(d);
                    }
                    else
                    {
                        row.CreateCell(column.Ordinal).SetCellValue(value.ToString());
                    }
                }
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }
    }
}
