// Stand-in for the Grid++Report samples' utility class (grid__.Utility): copies a DataTable's rows into a report's record set.
using System.Data;

namespace grid__
{
    public class Utility
    {
        // The report has no template, so a column with no field of its name gets one.
        public static void FillRecordToReport(grproLib.GridppReport Report, DataTable dt)
        {
            grproLib.IGRRecordset rs = Report.DetailGrid.Recordset;
            foreach (DataColumn dc in dt.Columns)
            {
                if (rs.FieldByName(dc.ColumnName) == null) rs.AddField(dc.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                rs.Append();
                foreach (DataColumn dc in dt.Columns)
                {
                    if (!dr.IsNull(dc)) rs.FieldByName(dc.ColumnName).Value = dr[dc];
                }
                rs.Post();
            }
        }
    }
}
