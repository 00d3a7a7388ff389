using SolvoRio.Library_Resources;
using SolvoRio.VELNENIA.ApplInfo;

namespace SolvoRio.VELNENIA.K8_ViewData
{
    /// <summary>
    /// The job's error responses (Msg_Type 963) and their error lines with the error texts, read
    /// through the caller's connection into tables of their own. lTrue is false when a query failed.
    /// </summary>
    public class View_ErrorResp : ViewData_Form
    {
        public View_ErrorResp(Appl_MainKey JobKey, ref bool lTrue, ref DBConnect_Value CDSConnect)
        {
            Text = "K8-Errors( " + JobKey.Job_No.Trim() + " )";
            lTrue = AddGrid(ref CDSConnect, "Error Response", "View_ErrorHdr",
                    "SELECT * FROM " + CDS_TableInfo.CD8Table.CD8_RespHDR + " WHERE Job_No = @p0 AND Msg_Type = @p1 ORDER BY Resp_No",
                    JobKey.Job_No, "963")
                && AddGrid(ref CDSConnect, "Errors", "View_ErrorStt",
                    "SELECT Stt.* FROM " + CDS_TableInfo.CD8Table.CD8_RespStt + " AS Stt INNER JOIN " + CDS_TableInfo.CD8Table.CD8_RespHDR
                    + " AS Hdr ON Hdr.Job_No = Stt.Job_No AND Hdr.Resp_No = Stt.Resp_No"
                    + " WHERE Hdr.Job_No = @p0 AND Hdr.Msg_Type = @p1 ORDER BY Stt.Resp_No, Stt.Line_No",
                    JobKey.Job_No, "963");
        }
    }
}
