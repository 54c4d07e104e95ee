// Stand-in for ADO (adodb.dll): the two types the indicator wrapper's Executesql names; nothing calls it.
namespace ADODB
{
    public interface Connection
    {
    }

    public interface Recordset
    {
    }
}
