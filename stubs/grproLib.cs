// Stand-in for Grid++Report (grproLib, Interop.grproLib.dll): a report without a template that keeps its text boxes, column titles, fields and records, and shows them as text.
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace grproLib
{
    public delegate void _IGridppReportEvents_InitializeEventHandler();
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    public interface IGRControl
    {
        string Name { get; }
        IGRStaticBox AsStaticBox { get; }
    }

    public interface IGRStaticBox : IGRControl
    {
        string Text { get; set; }
    }

    public interface GridppReport
    {
        event _IGridppReportEvents_InitializeEventHandler Initialize;
        event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        IGRDetailGrid DetailGrid { get; }
        IGRControl ControlByName(string name);
        void Generate();
        void PrintPreview(bool ShowModal);
        string PrintText { get; }
    }

    public class GridppReportClass : GridppReport
    {
        private List<GRStaticBox> boxes = new List<GRStaticBox>();
        private IGRDetailGrid detailGrid = new IGRDetailGrid();

        public event _IGridppReportEvents_InitializeEventHandler Initialize;
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        public IGRDetailGrid DetailGrid
        {
            get { return detailGrid; }
        }

        // No template is loaded: a box named for the first time is added to the report.
        public IGRControl ControlByName(string name)
        {
            GRStaticBox box = boxes.Find(b => b.Name == name);
            if (box == null)
            {
                box = new GRStaticBox(name);
                boxes.Add(box);
            }
            return box;
        }

        // One run of the report: Initialize, then FetchRecord into an empty record set.
        public void Generate()
        {
            if (Initialize != null) Initialize();
            detailGrid.Recordset.Records.Clear();
            if (FetchRecord != null) FetchRecord();
        }

        public void PrintPreview(bool ShowModal)
        {
            Generate();
            Form frm = new Form();
            frm.Text = "打印预览";
            frm.Size = new System.Drawing.Size(800, 600);
            TextBox tb = new TextBox();
            tb.Multiline = true;
            tb.ReadOnly = true;
            tb.WordWrap = false;
            tb.ScrollBars = ScrollBars.Both;
            tb.Dock = DockStyle.Fill;
            tb.Text = PrintText;
            frm.Controls.Add(tb);
            if (ShowModal) frm.ShowDialog(); else frm.Show();
        }

        // What the report would print: the boxes, a line of column titles, one line per record.
        public string PrintText
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (GRStaticBox box in boxes)
                {
                    sb.Append(box.Text).Append("\r\n");
                }
                List<IGRField> fields = detailGrid.Recordset.Fields;
                List<IGRColumnTitleCell> cells = detailGrid.ColumnTitle.TitleCells.Cells;
                for (int i = 0; i < Math.Max(fields.Count, cells.Count); i++)
                {
                    sb.Append(i < cells.Count && cells[i].Text != null ? cells[i].Text : fields[i].Name).Append('\t');
                }
                sb.Append("\r\n");
                foreach (object[] record in detailGrid.Recordset.Records)
                {
                    sb.Append(string.Join("\t", record)).Append("\r\n");
                }
                return sb.ToString();
            }
        }
    }

    public class GRStaticBox : IGRStaticBox
    {
        public GRStaticBox(string name)
        {
            Name = name;
            Text = "";
        }

        public string Name { get; private set; }
        public string Text { get; set; }

        public IGRStaticBox AsStaticBox
        {
            get { return this; }
        }
    }

    public class IGRDetailGrid
    {
        public IGRColumnTitle ColumnTitle = new IGRColumnTitle();
        public IGRRecordset Recordset = new IGRRecordset();
    }

    public class IGRColumnTitle
    {
        public IGRColumnTitleCells TitleCells = new IGRColumnTitleCells();
    }

    // Cells are numbered from 1, as in the real library; a cell is added when it is first named.
    public class IGRColumnTitleCells
    {
        public List<IGRColumnTitleCell> Cells = new List<IGRColumnTitleCell>();

        public IGRColumnTitleCell this[object index]
        {
            get
            {
                while (Cells.Count < Convert.ToInt32(index)) Cells.Add(new IGRColumnTitleCell());
                return Cells[Convert.ToInt32(index) - 1];
            }
        }
    }

    public class IGRColumnTitleCell
    {
        public string Text;
    }

    public class IGRField
    {
        public string Name;
        public object Value;
    }

    // Append starts a record, the fields take its values, Post keeps it.
    public class IGRRecordset
    {
        public List<IGRField> Fields = new List<IGRField>();
        public List<object[]> Records = new List<object[]>();

        public IGRField AddField(string name)
        {
            IGRField field = new IGRField();
            field.Name = name;
            Fields.Add(field);
            return field;
        }

        public IGRField FieldByName(string name)
        {
            return Fields.Find(f => string.Compare(f.Name, name, true) == 0);
        }

        public void Append()
        {
            foreach (IGRField field in Fields) field.Value = null;
        }

        public void Post()
        {
            Records.Add(Fields.ConvertAll(f => f.Value).ToArray());
        }
    }
}
