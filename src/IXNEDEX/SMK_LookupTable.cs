using DevExpress.XtraEditors.Repository;
using SolvoRio.Library_Resources;

namespace SolvoRio.IXNEDEX.SMKTable
{
    /// <summary>
    /// Loads a code table (CODE, DESCRIPTION) of the reference database into the connection's
    /// DataSet and binds a lookup to it, so a grid cell shows the description of its code.
    /// </summary>
    public static class SMK_LookupTable
    {
        public static void SMK_StatusCode(ref DBConnect_Value TableConnect, RepositoryItemLookUpEdit LookUp)
        {
            BindCodeTable("SMK_StatusCode", ref TableConnect, LookUp);
        }

        public static void SMK_ErrorCode(ref DBConnect_Value TableConnect, RepositoryItemLookUpEdit LookUp)
        {
            BindCodeTable("SMK_ErrorCode", ref TableConnect, LookUp);
        }

        private static void BindCodeTable(string TableName, ref DBConnect_Value TableConnect, RepositoryItemLookUpEdit LookUp)
        {
            if (!TableConnect.DBConnect.GetTableRecords(TableName, "SELECT CODE, DESCRIPTION FROM " + TableName + " ORDER BY CODE", ref TableConnect.DBDataset))
                return;
            LookUp.DataSource = TableConnect.DBDataset.Tables[TableName];
            LookUp.ValueMember = "CODE";
            LookUp.DisplayMember = "DESCRIPTION";
        }
    }
}
