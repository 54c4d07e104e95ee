// Stand-in for System.Data.OleDb.OleDbParameter (Mono's throws NotImplementedException): a named value handed to baseclass.opDataBase.
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            this.ParameterName = name;
            this.Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }

        /// <summary>
        /// Empty here; the real one re-infers the type from Value.
        /// </summary>
        public override void ResetDbType()
        {
        }
    }
}
