using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.DBComponents;
using SolvoRio.Library_Resources;
using SolvoRio.VELNENIA.ApplInfo;
using SolvoRio.VELNENIA.CD8_Class;

namespace SolvoRio.VELNENIA.K8_ViewData
{
    /// <summary>
    /// The job's details in view mode: its header row and its traders. lTrue is false, after a
    /// message, when the transaction database or the job cannot be had.
    /// </summary>
    public class ViewData_ScreenMenu : ViewData_Form
    {
        private DBConnect_Value CDSConnect;

        public ViewData_ScreenMenu(Appl_MainKey JobKey, ref bool lTrue)
        {
            CDSConnect.DBConnect = new DBMethods();
            CDSConnect.DBDataset = new DataSet();
            lTrue = CD8_OpenConnection.TrxTable_Connect(ref CDSConnect.DBConnect)
                && AddGrid(ref CDSConnect, "Job Header", "View_JobHeader",
                    "SELECT * FROM " + CDS_TableInfo.CD8Table.JobHeader + " WHERE Job_No = @p0", JobKey.Job_No)
                && AddGrid(ref CDSConnect, "Traders", "View_JobTrader",
                    "SELECT * FROM " + CDS_TableInfo.CD8Table.JobTrader + " WHERE Job_No = @p0 ORDER BY Type", JobKey.Job_No);

            if (lTrue && CDSConnect.DBDataset.Tables["View_JobHeader"].Rows.Count == 0)
            {
                MessageBox.Show("Job " + JobKey.Job_No.Trim() + " was not found.", "View");
                lTrue = false;
            }
        }
    }
}
