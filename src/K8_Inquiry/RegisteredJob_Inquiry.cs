/*
 * Lists jobs marked as sent in a DevExpress banded grid, each joined with its type '1' trader and
 * its '961' response header, newest shipment first. The constructor opens the transaction and
 * reference connections; Load hands them to the connection holders, fills the status lookup, runs
 * the query and binds the result table. Picking works through a boolean "SELECT" column added to
 * that table, which the Pick checkbox column edits. Mouse clicks, checkbox clicks and Space mark
 * the focused row, while the view actions run only when exactly one row is marked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

using SolvoRio.Library_Resources;

using SolvoRio.VELNENIA.ApplInfo;
using SolvoRio.VELNENIA.CD8_Class;
using SolvoRio.VELNENIA.K8_ViewData;
using SolvoRio.IXNEDEX.SMKTable;

namespace SolvoRio.VELNENIA.K8_Inquiry
{
    public class RegisteredJob_Inquiry : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Table names come from CDS_TableInfo and are concatenated straight into the SQL in
        /// LoadSendJob_Table.
        /// </summary>
        string Table_Header = CDS_TableInfo.CD8Table.JobHeader;
        string Table_Send = CDS_TableInfo.CD8Table.CD8_Send;
        string Table_Trader = CDS_TableInfo.CD8Table.JobTrader;

        string Table_RespHdr = CDS_TableInfo.CD8Table.CD8_RespHDR;
        string Table_RespTrx = CDS_TableInfo.CD8Table.CD8_RespTrx;
        string Table_RespSTT = CDS_TableInfo.CD8Table.CD8_RespStt;
        string Table_ResponseCode = CDS_TableInfo.StdTable.ResponseCode; 

        /// <summary>
        /// Name of the DataTable inside CDS_DBDataset that holds the query result; every Select and
        /// row lookup in this form goes through it.
        /// </summary>
        string TableList = "Table_JobRegister";

        SolvoRio.Library.DBComponents.DBMethods CDS_DBAccess = new SolvoRio.Library.DBComponents.DBMethods();
        SolvoRio.Library.DBComponents.DBMethods DBAccess2 = new SolvoRio.Library.DBComponents.DBMethods();
        SolvoRio.Library.DBComponents.DBMethods Table_DBAccess = new SolvoRio.Library.DBComponents.DBMethods();

        DataSet CDS_DBDataset = new DataSet();
        DataSet TableDBDataset = new DataSet();

        /// <summary>
        /// One-element array holding the table index (not the grid row handle) of the last picked
        /// row; -1 means none.
        /// </summary>
        private int[] mPointer = new int[1];
        
        Appl_MainKey JobKey = new Appl_MainKey();     

        /// <summary>
        /// Reports success through lTrue; on either connection failure it returns before
        /// InitializeComponent, so the caller has to check lTrue before showing the form.
        /// </summary>
        public RegisteredJob_Inquiry(ref bool lTrue)
        {
            lTrue = CD8_OpenConnection.TrxTable_Connect(ref CDS_DBAccess);
            if (lTrue == false)
            {
                lTrue = false;
                return;
            }

            lTrue = CD8_OpenConnection.RefTable_Connect(ref Table_DBAccess);
            if (lTrue == false)
            {
                lTrue = false;
                return;
            }

            InitializeComponent();
            lTrue = true;
            mPointer[0] = -1;
        }

        private void RegisteredJob_Inquiry_Load(object sender, EventArgs e)
        {
            mPointer[0] = -1;

            // The holders must be filled here, before SMK_StatusCode and the view dialogs receive
            // them.
            CDSConnect.DBDataset = CDS_DBDataset;
            CDSConnect.DBConnect = CDS_DBAccess;
            TableConnect.DBConnect = Table_DBAccess;
            TableConnect.DBDataset = TableDBDataset;

            // The status lookup is filled before the grid is bound, so the SMK_STATUS column can
            // show its codes through the lookup editor.
            SMK_LookupTable.SMK_StatusCode(ref TableConnect, this.repositoryItemLookUpEdit_StatusCode);

            if (LoadSendJob_Table() == true)
            {
                grid_SendJob.DataSource = CDS_DBDataset.Tables[TableList];
            }
        }

        private bool LoadSendJob_Table()
        {
            bool lSuccessful = false;

            try
            {
                string tSQL = "";


                // Because the Msg_Type filter sits in WHERE rather than in the join, jobs with no
                // '961' response header are left out despite the left outer join.
                tSQL = "SELECT * FROM " + Table_Header + " as HdrSend " +
                        " inner join " + Table_Trader + " as Trader " +
                        " on HdrSend.job_No = trader.Job_No and Trader.Type = '1' " +
                        "left outer join " + Table_RespHdr + " as RHdr " +
                        " on RHDR.Job_No = HdrSend.Job_no " +
                        " Where HdrSend.Sending = 1 and RHdr.Msg_Type = '961' " +
                        "order by HdrSend.Shipment_Date DESC ";

                // On a failed fetch it returns false without a message, and Load then leaves the
                // grid unbound.
                if (CDS_DBAccess.GetTableRecords(TableList, tSQL, ref CDS_DBDataset) == false)
                    return false;

                // The pick column's FieldName is "SELECT", so the column must exist before
                // binding; the check keeps a second load from adding it twice.
                if (CDS_DBDataset.Tables[TableList].Columns.Contains("SELECT") == false)
                {
                    CDS_DBDataset.Tables[TableList].Columns.Add("SELECT", typeof(bool));                
                }

                lSuccessful = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Source + "\n" + exc.Message, "LoadTable",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return lSuccessful;
        }

        /// <summary>
        /// Returns "" for a blank code or a code not found in the response-code table. Otherwise it
        /// returns the code with its trimmed description, e.g. "X" with description " Ok " gives "X
        /// - Ok". Single quotes are doubled so the code cannot break the Select filter.
        /// </summary>
        private string GetResponseCode(string code)
        {
            string dispCode = "";
            try
            {
                if (code.Trim() == "") return dispCode;

                DataRow[] dr = TableDBDataset.Tables[Table_ResponseCode].Select("CODE = '" + code.Replace("'", "''") + "'");

                if (dr.Length > 0)
                    dispCode = code + " - " + dr[0]["DESCRIPTION"].ToString().Trim();               

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Source + "\n" + exc.Message, "Get Response Description",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return dispCode;

        }
        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ViewJobDetails_Menu()
        {
            bool lTrue = false;
            string vCaption = "";
            // The string 'true' is compared against the boolean column; rows whose SELECT is still
            // DBNull do not match. Zero or several marked rows both lead to the message.
            DataRow[] dr = CDS_DBDataset.Tables[TableList].Select("SELECT ='true'");

            if (dr.Length == 1)
            {
                JobKey.BranchID = GlobalParameter.BranchID;
                JobKey.Job_No = dr[0]["Job_NO"].ToString();
                JobKey.EntryMode = "View";

                // The details form reports through lTrue whether it could be built; it is opened
                // only when it reports success.
                Form tForm = new ViewData_ScreenMenu(JobKey, ref lTrue);
                tForm.Name = "K8-View";

                if (lTrue == true)
                {
                    // For job "J1" the caption becomes "K8-View( J1 )".
                    vCaption = "K8-View( " + JobKey.Job_No.Trim() + " )";

                    FormTools.NOpenSecondForm(ref tForm, vCaption, this);    
                }
            }
            else
            {
                MessageBox.Show("Please select one record.", "View");
            }
        }

        private void btnViewDetails_Click(object sender, EventArgs e)
        {
            ViewJobDetails_Menu();
        }
        private void Select_TableRow()
        {
            Tools.Clear_RowSelect(TableList, ref CDSConnect.DBDataset);
            // A negative handle means no data row has focus, for example the auto-filter row, so
            // nothing is marked.
            int rowPosition = bandedGridView1.FocusedRowHandle;

            if (rowPosition < 0) return;

            System.Data.DataRow dr = bandedGridView1.GetFocusedDataRow();
            dr["SELECT"] = true;
            // IndexOf gives the row's position in the DataTable, which can differ from the grid
            // handle when the grid is sorted or filtered.
            mPointer[0] = CDSConnect.DBDataset.Tables[TableList].Rows.IndexOf(dr);
        }

        private void ViewResp_Menu()
        {
            bool lTrue = false;
            DataRow[] dr = CDS_DBDataset.Tables[TableList].Select("SELECT = 'true'");
            if (dr.Length == 1)
            {
                JobKey.BranchID = GlobalParameter.BranchID;
                JobKey.Job_No = dr[0]["Job_NO"].ToString();
                JobKey.EntryMode = "View";

                // Shown modally and disposed afterwards whether or not it was shown; CDSConnect is
                // passed by reference.
                Form tForm = new ViewReseponse(JobKey, ref lTrue, ref CDSConnect);
                tForm.Name = "K8-View";

                if (lTrue == true)
                {
                    tForm.ShowDialog();
                }
                tForm.Dispose();
            }
            else
            {
                MessageBox.Show("Please select one record.", "Edit");
            }
        }

        private void ViewResponses_MenuItem_Click(object sender, EventArgs e)
        {
            ViewResp_Menu();
        }
        private void RegisteredJob_Inquiry_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are matched by their uppercased enum name. KeyPreview is set in
            // InitializeComponent, so these reach the form even while the grid has focus.
            string tKey = e.KeyCode.ToString().ToUpper();
            switch (tKey)
            {
                case "F4":                
                    ViewResp_Menu();
                    break;
                case "F5":
                    ViewJobDetails_Menu();
                    break;
                case "ESCAPE":
                    Tools.CloseScreen(this);
                    break;
            }

        }

        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
            Tools.Clear_RowSelect(TableList, ref CDSConnect.DBDataset);
            // The focused row's index in the table, -1 when no data row has focus (nothing is picked).
            int rowPosition = CDSConnect.DBDataset.Tables[TableList].Rows.IndexOf(bandedGridView1.GetFocusedDataRow());
            // Tools.Clear_RowSelect is called first. Rows are then marked explicitly, so the
            // checkbox's own toggle is not the only write.
            int dataRowCount = CDSConnect.DBDataset.Tables[TableList].Rows.Count;
            if (rowPosition < 0) return;

            // When mPointer holds a valid index, the pointer moves to the clicked row and that row
            // is set true. Example: mPointer 1, click on row 3 gives mPointer 3 with row 3 marked.
            // When mPointer is -1, as after Load, this handler only records the index.
            if (mPointer.Length > 0 && mPointer[0] < dataRowCount && mPointer[0] >= 0)
            {
                if (mPointer[0] != rowPosition)
                {
                    // drTemp is the focused row, which is the same row set true just below.
                    System.Data.DataRow drTemp = bandedGridView1.GetFocusedDataRow();
                    drTemp["SELECT"] = false;

                    mPointer[0] = rowPosition;
                }

                //select current
                System.Data.DataRow dr = CDSConnect.DBDataset.Tables[TableList].Rows[rowPosition];
                dr["SELECT"] = true;
            }
            else
            {
                mPointer[0] = rowPosition;
            }
        }

        private void RegisteredJob_Inquiry_KeyUp(object sender, KeyEventArgs e)
        {
            string tKey = e.KeyCode.ToString().ToUpper();
            switch (tKey)
            {
                // Space marks the focused row and opens the responses dialog in one step. A
                // negative handle, meaning no data row, does nothing.
                case "SPACE":
                        int rowPosition = bandedGridView1.FocusedRowHandle;

                        if (rowPosition >= 0)
                        {
                            Select_TableRow();
                            ViewResp_Menu();
                        }
                    break;
            }
        }

        private void grid_SendJob_MouseClick(object sender, MouseEventArgs e)
        {
            Get_GridRecord();
        }

        /// <summary>
        /// Any mouse click on the grid marks the focused row. Unlike Select_TableRow, it leaves
        /// mPointer unchanged.
        /// </summary>
        private void Get_GridRecord()
        {            
            Tools.Clear_RowSelect(TableList, ref CDSConnect.DBDataset);

            int rowPosition = bandedGridView1.FocusedRowHandle;

            if (rowPosition >= 0)
            {
                System.Data.DataRow dr = bandedGridView1.GetFocusedDataRow();
                dr["SELECT"] = true;
            }            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The Pick column is bound to "SELECT" and uses repositoryItemCheckEdit1,
        /// whose Click is handled above. NullStyle Unchecked shows DBNull picks as unchecked.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.groupControl1.Size = new System.Drawing.Size(1000, 473);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Register Job";
            // 
            // grid_SendJob
            // 
            this.grid_SendJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_SendJob.Location = new System.Drawing.Point(2, 22);
            this.grid_SendJob.MainView = this.bandedGridView1;
            this.grid_SendJob.Name = "grid_SendJob";
            this.grid_SendJob.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit_StatusCode});
            this.grid_SendJob.Size = new System.Drawing.Size(996, 449);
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
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.bandedGridColumn_Pick);
            this.gridBand1.Columns.Add(this.Job_No);
            this.gridBand1.Columns.Add(this.Open_Date);
            this.gridBand1.Columns.Add(this.Import_Date);
            this.gridBand1.Columns.Add(this.Local_Trader);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 467;
            // 
            // bandedGridColumn_Pick
            // 
            this.bandedGridColumn_Pick.Caption = "Pick";
            this.bandedGridColumn_Pick.ColumnEdit = this.repositoryItemCheckEdit1;
            this.bandedGridColumn_Pick.FieldName = "SELECT";
            this.bandedGridColumn_Pick.Name = "bandedGridColumn_Pick";
            this.bandedGridColumn_Pick.Visible = true;
            this.bandedGridColumn_Pick.Width = 46;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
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
            this.Job_No.Visible = true;
            this.Job_No.Width = 90;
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
            this.Open_Date.Width = 74;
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
            this.Import_Date.Width = 81;
            // 
            // Local_Trader
            // 
            this.Local_Trader.Caption = "Local Trader";
            this.Local_Trader.FieldName = "NAME";
            this.Local_Trader.Name = "Local_Trader";
            this.Local_Trader.OptionsColumn.AllowEdit = false;
            this.Local_Trader.OptionsColumn.AllowFocus = false;
            this.Local_Trader.OptionsColumn.ReadOnly = true;
            this.Local_Trader.SummaryItem.DisplayFormat = "Total = {0}";
            this.Local_Trader.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.Local_Trader.Visible = true;
            this.Local_Trader.Width = 176;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Submit/Sent";
            this.gridBand2.Columns.Add(this.SEND_DATE);
            this.gridBand2.Columns.Add(this.SEND_TIME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 127;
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
            this.SEND_DATE.Width = 82;
            // 
            // SEND_TIME
            // 
            this.SEND_TIME.Caption = "Time";
            this.SEND_TIME.DisplayFormat.FormatString = "##:##";
            this.SEND_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.SEND_TIME.FieldName = "Send_Time";
            this.SEND_TIME.Name = "SEND_TIME";
            this.SEND_TIME.OptionsColumn.AllowEdit = false;
            this.SEND_TIME.OptionsColumn.AllowFocus = false;
            this.SEND_TIME.OptionsColumn.ReadOnly = true;
            this.SEND_TIME.Visible = true;
            this.SEND_TIME.Width = 45;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Customs Status";
            this.gridBand3.Columns.Add(this.gridColumn_RegisterStatus);
            this.gridBand3.Columns.Add(this.gridColumn_RegData);
            this.gridBand3.Columns.Add(this.gridColumn_DutyAmount);
            this.gridBand3.Columns.Add(this.bandedGridColumn_Status);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 381;
            // 
            // gridColumn_RegisterStatus
            // 
            this.gridColumn_RegisterStatus.Caption = "Register No";
            this.gridColumn_RegisterStatus.FieldName = "AA_REGNO";
            this.gridColumn_RegisterStatus.Name = "gridColumn_RegisterStatus";
            this.gridColumn_RegisterStatus.OptionsColumn.AllowEdit = false;
            this.gridColumn_RegisterStatus.OptionsColumn.AllowFocus = false;
            this.gridColumn_RegisterStatus.Visible = true;
            this.gridColumn_RegisterStatus.Width = 120;
            // 
            // gridColumn_RegData
            // 
            this.gridColumn_RegData.Caption = "Reg. Date";
            this.gridColumn_RegData.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn_RegData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_RegData.FieldName = "AA_DATE";
            this.gridColumn_RegData.Name = "gridColumn_RegData";
            this.gridColumn_RegData.OptionsColumn.AllowEdit = false;
            this.gridColumn_RegData.OptionsColumn.AllowFocus = false;
            this.gridColumn_RegData.Visible = true;
            this.gridColumn_RegData.Width = 82;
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
            this.bandedGridColumn_Status.Width = 179;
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
            this.btnViewDetails.Image = global::SolvoRio.VELNENIA.K8_Inquiry.Properties.Resources.document_info;
            this.btnViewDetails.Location = new System.Drawing.Point(144, 5);
            this.btnViewDetails.Name = "btnViewDetails";
            this.btnViewDetails.Size = new System.Drawing.Size(138, 36);
            this.btnViewDetails.TabIndex = 3;
            this.btnViewDetails.Text = "View Job Details - F5";
            this.btnViewDetails.Click += new System.EventHandler(this.btnViewDetails_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::SolvoRio.VELNENIA.K8_Inquiry.Properties.Resources.exit;
            this.btnExit.Location = new System.Drawing.Point(298, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(68, 36);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // ViewResponses_MenuItem
            // 
            this.ViewResponses_MenuItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ViewResponses_MenuItem.Image = global::SolvoRio.VELNENIA.K8_Inquiry.Properties.Resources.document_info;
            this.ViewResponses_MenuItem.Location = new System.Drawing.Point(5, 5);
            this.ViewResponses_MenuItem.Name = "ViewResponses_MenuItem";
            this.ViewResponses_MenuItem.Size = new System.Drawing.Size(133, 36);
            this.ViewResponses_MenuItem.TabIndex = 4;
            this.ViewResponses_MenuItem.Text = "View Reponses -F4";
            this.ViewResponses_MenuItem.Click += new System.EventHandler(this.ViewResponses_MenuItem_Click);
            // 
            // RegisteredJob_Inquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "RegisteredJob_Inquiry";
            this.Text = "K8 - Registerd Job";
            this.Load += new System.EventHandler(this.RegisteredJob_Inquiry_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RegisteredJob_Inquiry_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegisteredJob_Inquiry_KeyDown);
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
        /// <summary>
        /// Filled in Load with the transaction dataset and connection; its DBDataset is the same
        /// object as CDS_DBDataset, so marks set through it are what the view menus find.
        /// </summary>
        private DBConnect_Value CDSConnect;
        /// <summary>
        /// Holds the reference-table connection and dataset that SMK_StatusCode uses to fill the
        /// status lookup.
        /// </summary>
        private DBConnect_Value TableConnect;
    }
}
