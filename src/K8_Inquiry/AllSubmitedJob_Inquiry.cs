/*
 * Lists submitted jobs in a DevExpress banded grid and opens a job detail or response screen for
 * the one row the user picks. The constructor opens a transaction connection and a reference
 * connection and reports success through its ref flag. Only a true flag means InitializeComponent
 * ran. On load, each connection is paired with its DataSet, the status code lookup is filled, and
 * the listing query result is bound to the grid with an added boolean SELECT column. Mouse clicks,
 * the Pick check box and Space mark rows through SELECT, and F4/F5 or the buttons act on exactly
 * one marked row. mPointer remembers the index of the row the check box handler last ticked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using SolvoRio.Library;
using SolvoRio.Library_Resources;
using SolvoRio.Library.DBComponents;
using SolvoRio.VELNENIA.K8_Inquiry;

using SolvoRio.VELNENIA.ApplInfo;
using SolvoRio.VELNENIA.CD8_Class;
using SolvoRio.IXNEDEX.SMKTable;
using SolvoRio.VELNENIA.K8_ViewData;

namespace SolvoRio.VELNENIA.K8_Inquiry
{
    public class AllSubmitedJob_Inquiry : DevExpress.XtraEditors.XtraForm
    {

        // ##### Reference Variable

        private Library_Resources.DBConnect_Value CDSConnect, TableConnect;
        
        /// <summary>
        /// CDS_DBDataset receives the listing table from the transaction connection; TableDBDataset
        /// belongs to the reference connection, and GetResponseCode reads Table_ResponseCode from
        /// it.
        /// </summary>
        private System.Data.DataSet CDS_DBDataset, TableDBDataset;

        // TableName

        private string Table_Header, Table_Send, Table_Trader, 
            Table_RespHdr, Table_RespTrx, Table_RespSTT, Table_ResponseCode, TableList;
                
        private DBMethods CDS_DBAccess, DBAccess2, Table_DBAccess;

        /// <summary>
        /// One-element array holding the listing-table index of the row last ticked through the
        /// check box or Select_TableRow; -1 means none.
        /// </summary>
        private int[] mPointer;
        
        /// <summary>
        /// A single key object reused for every screen opened from this form; BranchID, Job_No and
        /// EntryMode are overwritten before each open.
        /// </summary>
        private Appl_MainKey JobKey;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grid_SendJob;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Job_No;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Open_Date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Import_Date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Local_Trader;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_RegisterStatus;
        
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_RegData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_DutyAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_Pick;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_Status;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnViewDetails;

        private DevExpress.XtraEditors.SimpleButton ViewResponses_MenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_StatusCode;

        private System.ComponentModel.IContainer components = null;
        
        /*****************************************************/
        // C:: Constructor

        public AllSubmitedJob_Inquiry(ref bool lTrue)
        {
            Table_Header = CDS_TableInfo.CD8Table.JobHeader;

            Table_Send = CDS_TableInfo.CD8Table.CD8_Send;
            Table_Trader = CDS_TableInfo.CD8Table.JobTrader;

            Table_RespHdr = CDS_TableInfo.CD8Table.CD8_RespHDR;
            Table_RespTrx = CDS_TableInfo.CD8Table.CD8_RespTrx;
            Table_RespSTT = CDS_TableInfo.CD8Table.CD8_RespStt;

            Table_ResponseCode = CDS_TableInfo.StdTable.ResponseCode;

            // The DataSet table name that the listing query fills and the grid binds to; every
            // SELECT filter and row lookup in this form uses it.
            TableList = "Table_JobRegister";

            CDS_DBAccess = new DBMethods();
            
            DBAccess2 = new DBMethods();
            Table_DBAccess = new DBMethods();

            CDS_DBDataset = new DataSet();
            TableDBDataset = new DataSet();
                        
            mPointer = new int[1];

            JobKey = new Appl_MainKey();

            // On a failed connection the constructor returns before InitializeComponent, so the
            // caller must check lTrue and not show the form when it is false.
            lTrue = CD8_OpenConnection.TrxTable_Connect(ref CDS_DBAccess);
            if (!lTrue)
            {
                lTrue = false;
                return;
            }

            lTrue = CD8_OpenConnection.RefTable_Connect(ref Table_DBAccess);
            if (!lTrue)
            {
                lTrue = false;
                return;
            }

            // Reached only when both connections opened.
            InitializeComponent();
            lTrue = true;
        }


        /*****************************************************/
        // E:: Event

        private void AllSubmitedJob_Inquiry_Load(object sender, System.EventArgs e)
        {
            // Starts with no remembered pick, so the first check box click takes the first branch
            // in repositoryItemCheckEdit1_Click.
            mPointer[0] = -1;

            // ######I:: Assign Table Connection

            CDSConnect.DBDataset = CDS_DBDataset;
            // Pairing each connection with its DataSet lets helpers that take the pair (the status
            // lookup, Clear_RowSelect, ViewReseponse) work on the same tables this form shows.
            CDSConnect.DBConnect = CDS_DBAccess;

            TableConnect.DBConnect = Table_DBAccess;
            TableConnect.DBDataset = TableDBDataset;
            // ######O:: Assign Table Connection

            SMK_LookupTable.SMK_StatusCode(ref TableConnect, repositoryItemLookUpEdit_StatusCode);

            // The grid is bound only when the query succeeded; on failure it stays empty and the
            // load goes on.
            if (LoadSendJob_Table())
            {
                grid_SendJob.DataSource = CDS_DBDataset.Tables[TableList];                
            }
        }

        /// <summary>
        /// Returns false when GetTableRecords fails or an exception is shown in a message box; true
        /// once the table exists with a SELECT column.
        /// </summary>
        private bool LoadSendJob_Table()
        {
            bool lTrue = false;
            try
            {
                string lSQLStr = "";
                // The inner join keeps only jobs with a trader row of Type '1', and the left outer
                // join keeps jobs that have no response header, with the response columns left
                // null. A job matching two trader or response header rows appears twice.
                lSQLStr = "SELECT * FROM " + Table_Header
                        + " as HdrSend " 
                        + " inner join " + Table_Trader + " as Trader " 
                        + " on HdrSend.job_No = trader.Job_No and Trader.Type = '1' "
                        + " left outer join " + Table_RespHdr + " as RHdr " 
                        + " on RHDR.Job_No = HdrSend.Job_no "
                        + " Where HdrSend.Sending = 1 order by HdrSend.Shipment_Date DESC ";

                lTrue = CDS_DBAccess.GetTableRecords(TableList, lSQLStr, ref CDS_DBDataset);
                if (!lTrue)
                {
                    return false;
                }

                // The SELECT column is added only when the query did not return one. Its values
                // start as DBNull, which the check editor's Grayed NullStyle shows as
                // indeterminate.
                lTrue = CDS_DBDataset.Tables[TableList].Columns.Contains("SELECT");
                if (!lTrue)
                {
                    CDS_DBDataset.Tables[TableList].Columns.Add("SELECT", typeof(bool));
                }

                lTrue = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "LoadTable",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lTrue;
        }

        /// <summary>
        /// Returns "code - description" (code "A1" with DESCRIPTION "Accepted  " gives "A1 -
        /// Accepted"). A blank code or no match returns "". A null code throws inside the try, so a
        /// message box is shown and "" is returned.
        /// </summary>
        private string GetResponseCode(string code) 
        {
            string lResult = "";

            try
            {
                if (code.Trim() == "")
                {
                    return lResult;
                }

                DataRow[] lFoundRows;
                // Single quotes are doubled so a code such as O'K stays one string literal in the
                // DataTable filter.
                lFoundRows = TableDBDataset.Tables[Table_ResponseCode].Select("CODE = '" + code.Replace("'", "''") + "'");
                if (lFoundRows.Length > 0)
                {
                    lResult = code + " - " + lFoundRows[0]["DESCRIPTION"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Get Response Description",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lResult;
        }       
                
        // ******  Exit Button  ****///
        private void BtnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /////////////////////   View Job Details    ///////////////////////////
        private void ViewJobDetails_Menu()
        {
            bool lTrue = false;            

            string lMenu_Name = "";

            DataRow[] lDataRows;
            // Only rows whose SELECT is true match; false and DBNull rows are skipped.
            lDataRows = CDS_DBDataset.Tables[TableList].Select("SELECT ='true'");
            
            // Zero or several marked rows both fall to the message, since a detail screen needs
            // one job number.
            if (lDataRows.Length == 1)
            {
                JobKey.BranchID = GlobalParameter.BranchID;
                JobKey.Job_No = lDataRows[0]["Job_NO"].ToString();
                JobKey.EntryMode = "View";

                Form lform;
                // The screen reports through lTrue whether it could start; it is handed to
                // NOpenSecondForm only then, titled with the trimmed job number.
                lform = new ViewData_ScreenMenu(JobKey, ref lTrue);

                lform.Name = "K8-View";
                if (lTrue)
                {
                    lMenu_Name = "K8-View( " + JobKey.Job_No.Trim() + " )";
                    Library_Resources.FormTools.NOpenSecondForm(ref lform, lMenu_Name, this, 
                        ClosePrevouisForm.DO_NOT_OVERLAP_OPENED_FORM);
                }
            }
            else
            {
                MessageBox.Show("Please select one record.", "Edit");
            }
        }

        private void btnViewDetails_Click(object sender, System.EventArgs e)
        {
            ViewJobDetails_Menu();
        }

        /// <summary>
        /// Used by the Space key to make the focused row the only pick before the response screen
        /// opens.
        /// </summary>
        private void Select_TableRow()
        {
                        
            Tools.Clear_RowSelect(TableList, ref CDSConnect.DBDataset);                        

            int lRowHandle = bandedGridView1.FocusedRowHandle;
            
            // A negative handle means no data row has focus, so the marks are left cleared and
            // mPointer keeps its old value.
            if (lRowHandle < 0)
            {
                return;
            }

            DataRow lRow;
            lRow = bandedGridView1.GetFocusedDataRow();
            lRow["SELECT"] = true;
            
            // The row's table index is recorded so the check box handler can untick this row when
            // another row is picked.
            mPointer[0] = CDSConnect.DBDataset.Tables[TableList].Rows.IndexOf(lRow);
        }
        
        private void ViewResp_Menu() 
        {                       
            bool lTrue = false;

            string lRegister_No = "";

            DataRow[] lDataRows;
            // Same single-pick rule as ViewJobDetails_Menu.
            lDataRows = CDS_DBDataset.Tables[TableList].Select("SELECT = 'true'");

            if (lDataRows.Length == 1)
            {
                JobKey.BranchID = GlobalParameter.BranchID;
                JobKey.Job_No = lDataRows[0]["Job_NO"].ToString();
                JobKey.EntryMode = "View";
                
                // A null register number becomes "", and an empty number is treated as a job
                // without responses.
                lRegister_No = Tools_DBColumn<string>.FormatValue(lDataRows[0]["AA_REGNo"], "");
                if (lRegister_No != "")
                {
                    JobKey.BranchID = GlobalParameter.BranchID;
                    JobKey.Job_No = lDataRows[0]["Job_NO"].ToString();
                    JobKey.EntryMode = "View";

                    Form lform;

                    // The response screen gets the transaction connection pair by ref, runs
                    // modally only when its flag is true, and is disposed in either case.
                    lform = new ViewReseponse(JobKey, ref lTrue, ref CDSConnect);
                    
                    lform.Name = "K8-View";
                    if (lTrue)
                    {
                        lform.ShowDialog();
                    }
                    lform.Dispose();
                }
                else
                {
                    MessageBox.Show("No Responses", "View");
                }
            }
            else
            {
                MessageBox.Show("Please select one record.", "View");
            }
        }

        private void ViewResponses_MenuItem_Click(object sender, System.EventArgs e)
        {
            ViewResp_Menu();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even while the
        /// grid has focus; key names are compared in upper case.
        /// </summary>
        private void AllSubmitedJob_Inquiry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string lKeyValue = e.KeyCode.ToString().ToUpper();
            
            switch (lKeyValue)
            {                                    
                case "F4":                    
                    ViewResp_Menu();               
                    break;                

                case "F5":
                    ViewJobDetails_Menu();                    
                    break;                                        

                case "ESCAPE":
                    Library_Resources.Tools.CloseScreen(this);
                    break;                
            }
        }
               
        private void repositoryItemCheckEdit1_Click(object sender, System.EventArgs e)
        {
            // The focused row's index in the table, -1 when no data row has focus (nothing is picked).
            int lRowIndex = CDSConnect.DBDataset.Tables[TableList].Rows.IndexOf(bandedGridView1.GetFocusedDataRow());
            int lRowCounts = CDSConnect.DBDataset.Tables[TableList].Rows.Count;
            if (lRowIndex < 0)
            {
                return;
            }
            
            // First pick since load: tick the clicked row and remember it.
            if (mPointer[0] < 0) 
            {                
                DataRow lRow;
                lRow = CDSConnect.DBDataset.Tables[TableList].Rows[lRowIndex];
                lRow["SELECT"] = true;

                mPointer[0] = lRowIndex;
            }
            else
            {
                // Moves the tick from the remembered row to the clicked one. With mPointer 2 and a
                // click on row 5, row 2 becomes false, mPointer becomes 5 and row 5 becomes true.
                // Clicking row 5 again only sets it true again.
                if (mPointer.Length > 0 && mPointer[0] < lRowCounts)
                {
                    if (mPointer[0] != lRowIndex)
                    {
                        DataRow lRow;
                        lRow = CDSConnect.DBDataset.Tables[TableList].Rows[mPointer[0]];
                        lRow["SELECT"] = false;

                        mPointer[0] = lRowIndex;
                    }

                    DataRow lRowHold;
                    lRowHold = CDSConnect.DBDataset.Tables[TableList].Rows[lRowIndex];
                    lRowHold["SELECT"] = true;
                }
                else
                {
                    // A remembered index at or past the row count no longer points at a row, so
                    // only the new index is stored and nothing is ticked.
                    mPointer[0] = lRowIndex;
                }
            }                                                            
        }
        
        /// <summary>
        /// Space is handled on KeyUp: the focused row is made the only pick, then the response
        /// screen is tried for it.
        /// </summary>
        private void AllSubmitedJob_Inquiry_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string lKeyValue = e.KeyCode.ToString().ToUpper();

            switch (lKeyValue)
            {                
                case "SPACE":
                    Select_TableRow();
                    ViewResp_Menu();
                    break;                                    
            }
        }
                          
        /// <summary>
        /// Rows whose MSG_TYPE is "963" get a light red background (255, 192, 192); other rows keep
        /// the view's normal and even-row colours.
        /// </summary>
        private void bandedGridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, and GetDataRow has nothing to read for them.
            if (e.RowHandle < 0)
            {
                return;
            }

            DataRow drow = bandedGridView1.GetDataRow(e.RowHandle);

            String msgtype = drow["MSG_TYPE"].ToString().Trim();
            switch (msgtype)
            {
                case "963": // Error
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                    break;
            }
        }

        /// <summary>
        /// Any click inside the grid re-picks the focused row, so a plain mouse click replaces the
        /// check box picks.
        /// </summary>
        private void grid_SendJob_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Get_GridRecord();            
        }

        /// <summary>
        /// Works like Select_TableRow but leaves mPointer unchanged, so the next check box click
        /// compares against the index recorded before this click.
        /// </summary>
        private void Get_GridRecord()
        {     
            Tools.Clear_RowSelect(TableList, ref CDSConnect.DBDataset);

            int lRowHandle = bandedGridView1.FocusedRowHandle;
            
            if (lRowHandle < 0)
            {
                return;
            }
            
            DataRow lRow;

            lRow = bandedGridView1.GetFocusedDataRow();
            lRow["SELECT"] = true;

        }
        /*****************************************************/
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Pick column edits SELECT through the check editor, Job_No shows a footer count of
        /// rows, and the Status Code column shows SMK_STATUS through the lookup filled on Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllSubmitedJob_Inquiry));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grid_SendJob = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_Pick = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Job_No = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Open_Date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Import_Date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Local_Trader = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_RegisterStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_RegData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_DutyAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn_Status = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemLookUpEdit_StatusCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnViewDetails = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.ViewResponses_MenuItem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SendJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_StatusCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grid_SendJob);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 478);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Submited Job Listing";
            // 
            // grid_SendJob
            // 
            this.grid_SendJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_SendJob.Location = new System.Drawing.Point(2, 22);
            this.grid_SendJob.MainView = this.bandedGridView1;
            this.grid_SendJob.Name = "grid_SendJob";
            this.grid_SendJob.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1, this.repositoryItemLookUpEdit_StatusCode});
            this.grid_SendJob.Size = new System.Drawing.Size(996, 454);
            this.grid_SendJob.TabIndex = 2;
            this.grid_SendJob.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            this.grid_SendJob.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_SendJob_MouseClick);
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.Thistle;
            this.bandedGridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.Job_No,
            this.Open_Date,
            this.Import_Date,
            this.Local_Trader,
            this.SEND_DATE,
            this.SEND_TIME,
            this.gridColumn_RegisterStatus,
            this.gridColumn_RegData,
            this.gridColumn_DutyAmount,
            this.bandedGridColumn_Pick,
            this.bandedGridColumn_Status});
            this.bandedGridView1.GridControl = this.grid_SendJob;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.bandedGridView1_RowStyle);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.bandedGridColumn_Pick);
            this.gridBand1.Columns.Add(this.Job_No);
            this.gridBand1.Columns.Add(this.Open_Date);
            this.gridBand1.Columns.Add(this.Import_Date);
            this.gridBand1.Columns.Add(this.Local_Trader);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 492;
            // 
            // bandedGridColumn_Pick
            // 
            this.bandedGridColumn_Pick.Caption = "Pick";
            this.bandedGridColumn_Pick.ColumnEdit = this.repositoryItemCheckEdit1;
            this.bandedGridColumn_Pick.FieldName = "SELECT";
            this.bandedGridColumn_Pick.Name = "bandedGridColumn_Pick";
            this.bandedGridColumn_Pick.Visible = true;
            this.bandedGridColumn_Pick.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.Click += new System.EventHandler(this.repositoryItemCheckEdit1_Click);
            // 
            // Job_No
            // 
            this.Job_No.Caption = "Job No.";
            this.Job_No.FieldName = "Job_No";
            this.Job_No.Name = "Job_No";
            this.Job_No.OptionsColumn.AllowEdit = false;
            this.Job_No.OptionsColumn.AllowFocus = false;
            this.Job_No.OptionsColumn.ReadOnly = true;
            this.Job_No.SummaryItem.DisplayFormat = "Total = {0}";
            this.Job_No.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.Job_No.Visible = true;
            this.Job_No.Width = 79;
            // 
            // Open_Date
            // 
            this.Open_Date.Caption = "Open Date";
            this.Open_Date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Open_Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Open_Date.FieldName = "Open_Date";
            this.Open_Date.Name = "Open_Date";
            this.Open_Date.OptionsColumn.AllowEdit = false;
            this.Open_Date.OptionsColumn.AllowFocus = false;
            this.Open_Date.OptionsColumn.ReadOnly = true;
            this.Open_Date.Visible = true;
            this.Open_Date.Width = 65;
            // 
            // Import_Date
            // 
            this.Import_Date.Caption = "Shipment Date";
            this.Import_Date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Import_Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Import_Date.FieldName = "Shipment_Date";
            this.Import_Date.Name = "Import_Date";
            this.Import_Date.OptionsColumn.AllowEdit = false;
            this.Import_Date.OptionsColumn.AllowFocus = false;
            this.Import_Date.OptionsColumn.ReadOnly = true;
            this.Import_Date.Visible = true;
            this.Import_Date.Width = 71;
            // 
            // Local_Trader
            // 
            this.Local_Trader.Caption = "Local Trader";
            this.Local_Trader.FieldName = "NAME";
            this.Local_Trader.Name = "Local_Trader";
            this.Local_Trader.OptionsColumn.AllowEdit = false;
            this.Local_Trader.OptionsColumn.AllowFocus = false;
            this.Local_Trader.OptionsColumn.ReadOnly = true;
            this.Local_Trader.Visible = true;
            this.Local_Trader.Width = 237;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Submit/Sent";
            this.gridBand2.Columns.Add(this.SEND_DATE);
            this.gridBand2.Columns.Add(this.SEND_TIME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 118;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "Date";
            this.SEND_DATE.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.SEND_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SEND_DATE.FieldName = "Send_Date";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.OptionsColumn.AllowEdit = false;
            this.SEND_DATE.OptionsColumn.AllowFocus = false;
            this.SEND_DATE.OptionsColumn.ReadOnly = true;
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.Width = 74;
            // 
            // SEND_TIME
            // 
            this.SEND_TIME.Caption = "Time";
            this.SEND_TIME.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.SEND_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SEND_TIME.FieldName = "Send_Time";
            this.SEND_TIME.Name = "SEND_TIME";
            this.SEND_TIME.OptionsColumn.AllowEdit = false;
            this.SEND_TIME.OptionsColumn.AllowFocus = false;
            this.SEND_TIME.OptionsColumn.ReadOnly = true;
            this.SEND_TIME.Visible = true;
            this.SEND_TIME.Width = 44;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Customs Status";
            this.gridBand3.Columns.Add(this.gridColumn_RegisterStatus);
            this.gridBand3.Columns.Add(this.gridColumn_RegData);
            this.gridBand3.Columns.Add(this.gridColumn_DutyAmount);
            this.gridBand3.Columns.Add(this.bandedGridColumn_Status);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 365;
            // 
            // gridColumn_RegisterStatus
            // 
            this.gridColumn_RegisterStatus.Caption = "Register No";
            this.gridColumn_RegisterStatus.FieldName = "AA_REGNO";
            this.gridColumn_RegisterStatus.Name = "gridColumn_RegisterStatus";
            this.gridColumn_RegisterStatus.OptionsColumn.AllowEdit = false;
            this.gridColumn_RegisterStatus.OptionsColumn.AllowFocus = false;
            this.gridColumn_RegisterStatus.Visible = true;
            this.gridColumn_RegisterStatus.Width = 110;
            // 
            // gridColumn_RegData
            // 
            this.gridColumn_RegData.Caption = "Reg. Date";
            this.gridColumn_RegData.FieldName = "AA_DATE";
            this.gridColumn_RegData.Name = "gridColumn_RegData";
            this.gridColumn_RegData.OptionsColumn.AllowEdit = false;
            this.gridColumn_RegData.OptionsColumn.AllowFocus = false;
            this.gridColumn_RegData.Visible = true;
            this.gridColumn_RegData.Width = 66;
            // 
            // gridColumn_DutyAmount
            // 
            this.gridColumn_DutyAmount.Caption = "Duty Amount";
            this.gridColumn_DutyAmount.FieldName = "DUTY_AMT";
            this.gridColumn_DutyAmount.Name = "gridColumn_DutyAmount";
            this.gridColumn_DutyAmount.OptionsColumn.AllowEdit = false;
            this.gridColumn_DutyAmount.OptionsColumn.AllowFocus = false;
            this.gridColumn_DutyAmount.Width = 104;
            // 
            // bandedGridColumn_Status
            // 
            this.bandedGridColumn_Status.Caption = "Status Code";
            this.bandedGridColumn_Status.ColumnEdit = this.repositoryItemLookUpEdit_StatusCode;
            this.bandedGridColumn_Status.FieldName = "SMK_STATUS";
            this.bandedGridColumn_Status.Name = "bandedGridColumn_Status";
            this.bandedGridColumn_Status.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn_Status.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn_Status.Visible = true;
            this.bandedGridColumn_Status.Width = 189;
            // 
            // repositoryItemLookUpEdit_StatusCode
            // 
            this.repositoryItemLookUpEdit_StatusCode.AutoHeight = false;
            this.repositoryItemLookUpEdit_StatusCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_StatusCode.Name = "repositoryItemLookUpEdit_StatusCode";
            this.repositoryItemLookUpEdit_StatusCode.NullText = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnViewDetails);
            this.panelControl1.Controls.Add(this.btnExit);
            this.panelControl1.Controls.Add(this.ViewResponses_MenuItem);
            this.panelControl1.Location = new System.Drawing.Point(625, 483);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(371, 44);
            this.panelControl1.TabIndex = 3;
            // 
            // btnViewDetails
            // 
            this.btnViewDetails.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnViewDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnViewDetails.Image")));
            this.btnViewDetails.Location = new System.Drawing.Point(144, 5);
            this.btnViewDetails.Name = "btnViewDetails";
            this.btnViewDetails.Size = new System.Drawing.Size(138, 36);
            this.btnViewDetails.TabIndex = 5;
            this.btnViewDetails.Text = "View Job Details - F5";
            this.btnViewDetails.Click += new System.EventHandler(this.btnViewDetails_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(298, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(68, 36);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // ViewResponses_MenuItem
            // 
            this.ViewResponses_MenuItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ViewResponses_MenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ViewResponses_MenuItem.Image")));
            this.ViewResponses_MenuItem.Location = new System.Drawing.Point(5, 5);
            this.ViewResponses_MenuItem.Name = "ViewResponses_MenuItem";
            this.ViewResponses_MenuItem.Size = new System.Drawing.Size(133, 36);
            this.ViewResponses_MenuItem.TabIndex = 4;
            this.ViewResponses_MenuItem.Text = "View Reponses -F4";
            this.ViewResponses_MenuItem.Click += new System.EventHandler(this.ViewResponses_MenuItem_Click);
            // 
            // AllSubmitedJob_Inquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "AllSubmitedJob_Inquiry";
            this.Text = "K8 - Submited Job Listing";
            this.Load += new System.EventHandler(this.AllSubmitedJob_Inquiry_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AllSubmitedJob_Inquiry_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AllSubmitedJob_Inquiry_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_SendJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_StatusCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
