using SolvoRio.Library_Resources;
using SolvoRio.VELNENIA.ApplInfo;

namespace SolvoRio.VELNENIA.K8_ViewData
{
    /// <summary>
    /// The job's customs responses: response headers, response transactions and status lines, read
    /// through the caller's connection into tables of their own. lTrue is false when a query failed.
    /// </summary>
    public class ViewReseponse : ViewData_Form
    {
        public ViewReseponse(Appl_MainKey JobKey, ref bool lTrue, ref DBConnect_Value CDSConnect)
        {
            Text = "K8-Responses( " + JobKey.Job_No.Trim() + " )";
            lTrue = AddGrid(ref CDSConnect, "Response Header", "View_RespHdr",
                    "SELECT * FROM " + CDS_TableInfo.CD8Table.CD8_RespHDR + " WHERE Job_No = @p0 ORDER BY Resp_No", JobKey.Job_No)
                && AddGrid(ref CDSConnect, "Response Transactions", "View_RespTrx",
                    "SELECT * FROM " + CDS_TableInfo.CD8Table.CD8_RespTrx + " WHERE Job_No = @p0 ORDER BY Resp_No, Item_No", JobKey.Job_No)
                && AddGrid(ref CDSConnect, "Status", "View_RespStt",
                    "SELECT * FROM " + CDS_TableInfo.CD8Table.CD8_RespStt + " WHERE Job_No = @p0 ORDER BY Resp_No, Line_No", JobKey.Job_No);
        }
    }
}
