using SolvoRio.IXNEDEX.SMKTable;
using SolvoRio.VELNENIA.K8_ViewData;
using SolvoRio.Library.DBComponents;
using SolvoRio.Library_Resources;
using System;
using System.Data;
using System.Windows.Forms;

namespace SolvoRio.VELNENIA.K8_Inquiry
{
	/// <summary>
	/// Lists jobs that have a '963' response header. The user ticks one row in the Pick column,
	/// then opens its error response (F4 or Space) or its job details (F5).
	/// </summary>
	public class ErrorJob_Inquiry : DevExpress.XtraEditors.XtraForm
	{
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
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_Pick;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_Status;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.SimpleButton btnViewDetails;
		private DevExpress.XtraEditors.SimpleButton ViewError_MenuItem;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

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
            this.bandedGridColumn_Status = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemLookUpEdit_StatusCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnViewDetails = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.ViewError_MenuItem = new DevExpress.XtraEditors.SimpleButton();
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
            this.groupControl1.Text = "Error Declaration";
            // 
            // grid_SendJob
            // 
            this.grid_SendJob.Location = new System.Drawing.Point(2, 22);
            this.grid_SendJob.MainView = this.bandedGridView1;
            this.grid_SendJob.Name = "grid_SendJob";
            this.grid_SendJob.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit_StatusCode});
            this.grid_SendJob.Size = new System.Drawing.Size(996, 446);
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
            this.gridBand1.Width = 463;
            // 
            // bandedGridColumn_Pick
            // 
            this.bandedGridColumn_Pick.Caption = "Pick";
            this.bandedGridColumn_Pick.ColumnEdit = this.repositoryItemCheckEdit1;
            this.bandedGridColumn_Pick.FieldName = "SELECT";
            this.bandedGridColumn_Pick.Name = "bandedGridColumn_Pick";
            this.bandedGridColumn_Pick.Visible = true;
            this.bandedGridColumn_Pick.Width = 44;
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
            this.Job_No.Width = 76;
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
            this.Open_Date.Width = 62;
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
            this.Import_Date.Width = 68;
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
            this.Local_Trader.Width = 213;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Submit/Sent";
            this.gridBand2.Columns.Add(this.SEND_DATE);
            this.gridBand2.Columns.Add(this.SEND_TIME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 130;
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
            this.SEND_DATE.Width = 78;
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
            this.SEND_TIME.Width = 52;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Customs Status";
            this.gridBand3.Columns.Add(this.gridColumn_RegisterStatus);
            this.gridBand3.Columns.Add(this.gridColumn_RegData);
            this.gridBand3.Columns.Add(this.bandedGridColumn_Status);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 314;
            // 
            // gridColumn_RegisterStatus
            // 
            this.gridColumn_RegisterStatus.Caption = "Error Status";
            this.gridColumn_RegisterStatus.FieldName = "AA_REGNO";
            this.gridColumn_RegisterStatus.Name = "gridColumn_RegisterStatus";
            this.gridColumn_RegisterStatus.OptionsColumn.AllowEdit = false;
            this.gridColumn_RegisterStatus.OptionsColumn.AllowFocus = false;
            this.gridColumn_RegisterStatus.Visible = true;
            this.gridColumn_RegisterStatus.Width = 102;
            // 
            // gridColumn_RegData
            // 
            this.gridColumn_RegData.Caption = "Process Date";
            this.gridColumn_RegData.FieldName = "AA_DATE";
            this.gridColumn_RegData.Name = "gridColumn_RegData";
            this.gridColumn_RegData.OptionsColumn.AllowEdit = false;
            this.gridColumn_RegData.OptionsColumn.AllowFocus = false;
            this.gridColumn_RegData.Visible = true;
            this.gridColumn_RegData.Width = 84;
            // 
            // bandedGridColumn_Status
            // 
            this.bandedGridColumn_Status.Caption = "Send Code";
            this.bandedGridColumn_Status.ColumnEdit = this.repositoryItemLookUpEdit_StatusCode;
            this.bandedGridColumn_Status.FieldName = "Send_Code";
            this.bandedGridColumn_Status.Name = "bandedGridColumn_Status";
            this.bandedGridColumn_Status.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn_Status.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn_Status.Visible = true;
            this.bandedGridColumn_Status.Width = 128;
            // 
            // repositoryItemLookUpEdit_StatusCode
            // 
            this.repositoryItemLookUpEdit_StatusCode.AutoHeight = false;
            this.repositoryItemLookUpEdit_StatusCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_StatusCode.Name = "repositoryItemLookUpEdit_StatusCode";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnViewDetails);
            this.panelControl1.Controls.Add(this.btnExit);
            this.panelControl1.Controls.Add(this.ViewError_MenuItem);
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
            // ViewError_MenuItem
            // 
            this.ViewError_MenuItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ViewError_MenuItem.Image = global::SolvoRio.VELNENIA.K8_Inquiry.Properties.Resources.document_info;
            this.ViewError_MenuItem.Location = new System.Drawing.Point(17, 3);
            this.ViewError_MenuItem.Name = "ViewError_MenuItem";
            this.ViewError_MenuItem.Size = new System.Drawing.Size(109, 36);
            this.ViewError_MenuItem.TabIndex = 4;
            this.ViewError_MenuItem.Text = "View Error -F4";
            this.ViewError_MenuItem.Click += new System.EventHandler(this.ViewError_MenuItem_Click);
            // 
            // ErrorJob_Inquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "ErrorJob_Inquiry";
            this.Text = "Error Submission";
            this.Load += new System.EventHandler(this.ErrorJob_Inquiry_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ErrorJob_Inquiry_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ErrorJob_Inquiry_KeyDown);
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
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_StatusCode;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private SolvoRio.Library_Resources.DBConnect_Value CDSConnect;
		private SolvoRio.Library_Resources.DBConnect_Value TableConnect;
		private string Table_Header = SolvoRio.VELNENIA.ApplInfo.CDS_TableInfo.CD8Table.JobHeader;
		private string Table_Send = SolvoRio.VELNENIA.ApplInfo.CDS_TableInfo.CD8Table.CD8_Send;
		private string Table_Trader = SolvoRio.VELNENIA.ApplInfo.CDS_TableInfo.CD8Table.JobTrader;
		private string Table_RespHdr = SolvoRio.VELNENIA.ApplInfo.CDS_TableInfo.CD8Table.CD8_RespHDR;
		private string Table_RespTrx = SolvoRio.VELNENIA.ApplInfo.CDS_TableInfo.CD8Table.CD8_RespTrx;
		private string Table_RespSTT = SolvoRio.VELNENIA.ApplInfo.CDS_TableInfo.CD8Table.CD8_RespStt;
		private string Table_ResponseCode = SolvoRio.VELNENIA.ApplInfo.CDS_TableInfo.StdTable.ResponseCode;
		private string TableList = "Table_JobRegister";
		private SolvoRio.Library.DBComponents.DBMethods CDS_DBAccess = new SolvoRio.Library.DBComponents.DBMethods();
		private SolvoRio.Library.DBComponents.DBMethods DBAccess2 = new SolvoRio.Library.DBComponents.DBMethods();
		private SolvoRio.Library.DBComponents.DBMethods Table_DBAccess = new SolvoRio.Library.DBComponents.DBMethods();
		private System.Data.DataSet CDS_DBDataset = new System.Data.DataSet();
		private System.Data.DataSet TableDBDataset = new System.Data.DataSet();
		private int[] mPointer = new int[1];
		private SolvoRio.Library_Resources.Appl_MainKey JobKey = new SolvoRio.Library_Resources.Appl_MainKey();
		/// <summary> 
		/// To activate window
		/// </summary>
		public ErrorJob_Inquiry(ref bool lTrue)
		{
			this.components = null;

			// Open Trxn database connection.
			lTrue = SolvoRio.VELNENIA.CD8_Class.CD8_OpenConnection.TrxTable_Connect(ref CDS_DBAccess);
			if (lTrue == false)
			{
				lTrue = false;
				return;
			}   

			// Open Reference Table database connection.
			lTrue = SolvoRio.VELNENIA.CD8_Class.CD8_OpenConnection.RefTable_Connect(ref Table_DBAccess); 
			if (lTrue == false)
			{
				lTrue = false;
				return;
			}

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			lTrue = true;

		}

		private void ErrorJob_Inquiry_Load(object sender, System.EventArgs e)
		{
			// -1 means no row is ticked yet, which the check-box click handler relies on.
			mPointer[0] = -1;
			CDSConnect.DBDataset = CDS_DBDataset;
			CDSConnect.DBConnect = CDS_DBAccess;

			TableConnect.DBConnect = Table_DBAccess;        
			TableConnect.DBDataset = TableDBDataset;            
            // The error-code lookup is filled from the reference connection before the grid is
            // bound, so the Send Code column can show descriptions.
            SMK_LookupTable.SMK_ErrorCode(ref TableConnect, repositoryItemLookUpEdit_StatusCode);
			if (LoadSendJob_Table())
			{
				grid_SendJob.DataSource = CDS_DBDataset.Tables[TableList];
			}
			
		}

		private bool LoadSendJob_Table()
		{
			bool lReturn=false;

			try 
			{ 
				string SQLStatement = "";
				// The Msg_Type test is in the WHERE clause, so a send row with no matching
				// response header is dropped despite the left outer join. Only jobs with a '963'
				// header are listed. The inner join on Trader.Type = '1' also drops jobs without a
				// type '1' trader. Rows are ordered by newest Shipment_Date first.
				SQLStatement = "SELECT * "
					            + "FROM " + Table_Send  + " as Send " + " inner join "   
					            + Table_Header + " as Header " + " on Header.Job_No = send.Job_No " +" inner join "   
					            + Table_Trader + " as Trader "  + " on send.job_No = trader.Job_No and Trader.Type = '1' " + "left outer join " + Table_RespHdr + " as RHdr " + " on RHDR.Job_No = Send.Job_no " 
				                + " Where RHDR.Msg_Type = '963' "
					            + "order by Header.Shipment_Date DESC ";


				if (CDS_DBAccess.GetTableRecords(TableList, SQLStatement, ref CDS_DBDataset)==false)
				{
					return false;
				}

				// SELECT is a client-side column that the query never returns. The Pick column
				// binds to it and both view actions search it. The Contains check stops a second
				// load from adding it twice.
				if (CDS_DBDataset.Tables[TableList].Columns.Contains("SELECT")==false)
				{
					CDS_DBDataset.Tables[TableList].Columns.Add("SELECT", typeof(Boolean));
				}
			
				lReturn =true;
					
			} 
			catch (System.Exception e) 
			{
				// After an exception the message is shown and false is returned, so Load leaves
				// the grid unbound.
				System.Windows.Forms.MessageBox.Show(e.Source + "\n" + e.Message, "LoadTable", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return lReturn;
		}

		private void BtnExit_Click (object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void ViewJobDetails_Menu()
		{
			bool    lTrue=false;
			string  FormName="";
			// Exactly one ticked row is required; none, or more than one, gives the prompt
			// instead.
			DataRow[] SendTableRows = CDS_DBDataset.Tables[TableList].Select("SELECT ='true'");

			// Record was found.
			if (SendTableRows.Length == 1)
			{
				JobKey.BranchID     = SolvoRio.Library_Resources.GlobalParameter.BranchID;
				JobKey.Job_No       = SendTableRows[0]["Job_NO"].ToString();     
				JobKey.EntryMode    = "View";
				System.Windows.Forms.Form InquiryForm = new ViewData_ScreenMenu(JobKey, ref lTrue);
				InquiryForm.Name = "K8-View";

				if (lTrue)
				{
					// The job number is part of the form key, so each job's view window is keyed
					// separately.
					FormName="K8-View( " + JobKey.Job_No.Trim() + " )";
					SolvoRio.Library_Resources.FormTools.NOpenSecondForm(ref InquiryForm, FormName,this);
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Please select one record.", "Edit");
				return;
			}
		}

		private void btnViewDetails_Click(object sender, System.EventArgs e)
		{
			ViewJobDetails_Menu();
		}

		private void Select_TableRow()
		{         
            // Every row is cleared first, so at most one SELECT stays true.
            Library_Resources.Tools.Clear_RowSelect(TableList,ref CDSConnect.DBDataset);
  
			int FocusRowHandle;
			FocusRowHandle = bandedGridView1.FocusedRowHandle;

			// A negative handle means no data row has focus, for example the auto-filter row. The
			// clear above still applies.
			if (FocusRowHandle < 0)
				return;

			DataRow OneRow = bandedGridView1.GetFocusedDataRow();
			OneRow["SELECT"]= true;
		    
			// The table row index is stored so the check-box handler can untick this row when
			// another is picked.
			mPointer[0] = CDSConnect.DBDataset.Tables[TableList].Rows.IndexOf(OneRow);
		}

		private void ViewResp_Menu()
		{
			bool   lTrue=false;
			DataRow[] SendTableRows = CDS_DBDataset.Tables[TableList].Select("SELECT = 'true'");

			// Record was found.
			if (SendTableRows.Length == 1)
			{
				JobKey.BranchID     = SolvoRio.Library_Resources.GlobalParameter.BranchID;
				JobKey.Job_No       = SendTableRows[0]["Job_NO"].ToString();
				JobKey.EntryMode    = "View";

				System.Windows.Forms.Form InquiryForm = new SolvoRio.VELNENIA.K8_ViewData.View_ErrorResp(JobKey, ref lTrue ,ref CDSConnect);
				InquiryForm.Name    = "K8-View";

				if (lTrue)
				{
					InquiryForm.ShowDialog();
				}
				// A form shown with ShowDialog is not disposed when it closes, so it is disposed
				// here, also when lTrue was false and it was never shown.
				InquiryForm.Dispose();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Please select one record.", "Edit");
				return;
			}
		}

		private void ViewError_MenuItem_Click(object sender, System.EventArgs e)
		{
			ViewResp_Menu();
		}

		private void ErrorJob_Inquiry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Indicate that the key is pressed.
			string KeyName = e.KeyCode.ToString().ToUpper();
			switch(KeyName)
			{
				case "F4":
					ViewResp_Menu();
					break;
				case "F5":
					ViewJobDetails_Menu();
					break;
				case "ESCAPE":
					SolvoRio.Library_Resources.Tools.CloseScreen(this);
					break;
			}
		}

		private void repositoryItemCheckEdit1_Click(object sender, System.EventArgs e)
		{
			int FocusRowIndex;
			// The focused row's index in the table, -1 when no data row has focus (nothing is picked).
			FocusRowIndex = CDSConnect.DBDataset.Tables[TableList].Rows.IndexOf(bandedGridView1.GetFocusedDataRow());
			int lCount = CDSConnect.DBDataset.Tables[TableList].Rows.Count;
			if(FocusRowIndex < 0)
				return;
			// Check: To turn off last pointer
			if(mPointer[0] < 0)
			{
				// With nothing recorded yet, the focused row is ticked and its index stored.
				DataRow SelectRow = CDSConnect.DBDataset.Tables[TableList].Rows[FocusRowIndex];
				SelectRow["SELECT"] = true;
				mPointer[0] = FocusRowIndex;
				return;
			}
			// A stored index at or beyond the current row count only records the new index and
			// changes no row.
			if(mPointer.Length > 0 && mPointer[0] < lCount)
			{
				if(mPointer[0] != FocusRowIndex)
				{
					// The previously ticked row is unticked before the pointer moves, so this path
					// keeps one ticked row.
					DataRow LastRow = CDSConnect.DBDataset.Tables[TableList].Rows[mPointer[0]];
					LastRow["SELECT"] = false;
					mPointer[0] = FocusRowIndex;
				}
				DataRow CurrentRow = CDSConnect.DBDataset.Tables[TableList].Rows[FocusRowIndex];
				CurrentRow["SELECT"] = true;
				return;
			}
			else
			{
				// First Select row
				mPointer[0] = FocusRowIndex;
				return;
			}
		}

		private void ErrorJob_Inquiry_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int RowIndex;
			string KeyName = e.KeyCode.ToString().ToUpper();
			switch(KeyName)
			{
				case "SPACE":
					RowIndex = bandedGridView1.FocusedRowHandle;
					// Space acts only when a data row has focus. That row is ticked before the
					// response view reads the selection.
					if(RowIndex >= 0)
					{
						Select_TableRow();
						ViewResp_Menu();
					}					
					break;
			}
		}

		private void grid_SendJob_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Get_GridRecord();
		}

		private void Get_GridRecord()
		{
			SolvoRio.Library_Resources.Tools.Clear_RowSelect(TableList, ref CDSConnect.DBDataset); 
			int RowIndex;
			RowIndex = bandedGridView1.FocusedRowHandle;
			if (RowIndex >= 0)
			{
				System.Data.DataRow FocusRow = bandedGridView1.GetFocusedDataRow();
				FocusRow["SELECT"] = true;
			}					
		}
	}
}
