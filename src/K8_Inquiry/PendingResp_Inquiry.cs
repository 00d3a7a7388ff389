/*
 * Lists sent jobs (Header.Sending = 1) with their type '1' trader and any matching response header
 * in a banded grid, and lets the user tick one row to open its job details or its responses. The
 * constructor opens a transaction connection and a reference connection and reports success
 * through its ref flag. Load wraps each connection with its dataset in CDSConnect and
 * TableConnect, fills the status-code lookup and runs the job query. Picking works through an
 * added boolean SELECT column that the Pick column edits, plus mPointer, which holds the ticked
 * row's table index. Both view actions go ahead only when exactly one row has SELECT = true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBComponents;
using SolvoRio.Library_Resources;
using SolvoRio.VELNENIA.ApplInfo;

namespace SolvoRio.VELNENIA.K8_Inquiry
{
	public class PendingResp_Inquiry : XtraForm
	{
		// constructor

		public PendingResp_Inquiry(ref bool lTrue)
		{
	
			Table_Header = CDS_TableInfo.CD8Table.JobHeader;
			Table_Send = CDS_TableInfo.CD8Table.CD8_Send;
			Table_Trader = CDS_TableInfo.CD8Table.JobTrader;
			Table_RespHdr = CDS_TableInfo.CD8Table.CD8_RespHDR;
			Table_RespTrx  = CDS_TableInfo.CD8Table.CD8_RespTrx;
			Table_RespSTT  = CDS_TableInfo.CD8Table.CD8_RespStt;
			Table_ResponseCode  = CDS_TableInfo.StdTable.ResponseCode;

			TableList = "Table_JobRegister";

			// set database connection
			CDS_DBAccess = new DBMethods();
			DBAccess2= new DBMethods();
			Table_DBAccess = new DBMethods();
			
			CDS_DBDataset = new System.Data.DataSet();
			TableDBDataset = new System.Data.DataSet();
			mPointer = new int [1];
			JobKey = default(Appl_MainKey);

			// The transaction connection must succeed before the reference connection is tried; on
			// any failure the method returns before InitializeComponent, so callers must check
			// lTrue before showing the form.
			lTrue = CD8_Class.CD8_OpenConnection.TrxTable_Connect(ref CDS_DBAccess);
			if (!lTrue)
			{
				lTrue = false;
				return;
			}

			lTrue = CD8_Class.CD8_OpenConnection.RefTable_Connect(ref Table_DBAccess); 
			if (!lTrue )
			{
				lTrue= false ; return;
			}

			InitializeComponent();
			lTrue = true ;
		}
		// variables

		#region Variables
		string Table_Header ;
		string Table_Send ;
		string Table_Trader;
		string Table_RespHdr;
		string Table_RespTrx ;
		string Table_RespSTT;

		string Table_ResponseCode ;

		string TableList ;

		/// <summary>
		/// CDS_DBAccess serves the job listing and Table_DBAccess serves reference lookups such as
		/// status and response codes.
		/// </summary>
		DBMethods CDS_DBAccess ;
		DBMethods DBAccess2 ;
		DBMethods Table_DBAccess ;
		
		System.Data.DataSet CDS_DBDataset ;
		System.Data.DataSet TableDBDataset ;			

		/// <summary>
		/// A one-element array whose slot holds the table index of the currently ticked row; -1
		/// means no row is ticked.
		/// </summary>
		int [] mPointer ;
		Appl_MainKey JobKey ;

		#endregion
		/// <summary>
		/// Pairs a connection with its dataset so that helpers and the response form receive both
		/// together.
		/// </summary>
		private DBConnect_Value CDSConnect;
		private DBConnect_Value TableConnect;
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
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.ComponentModel.IContainer components = null;

		#region Connection
		
		private void PendingResp_Inquiry_Load(object sender, System.EventArgs e)
		{
			// Resets the pick state before the grid has any data.
			mPointer[0] = -1;
			CDSConnect.DBDataset = CDS_DBDataset ;
			CDSConnect.DBConnect = CDS_DBAccess ;
			TableConnect.DBConnect = Table_DBAccess ;
			TableConnect.DBDataset = TableDBDataset ;
			// The status lookup has to be filled before binding so the Status Code column can show
			// its lookup values.
			SolvoRio.IXNEDEX.SMKTable.SMK_LookupTable.SMK_StatusCode(ref TableConnect, this.repositoryItemLookUpEdit_StatusCode);

			if (LoadSendJob_Table())
			{
				grid_SendJob.DataSource = CDS_DBDataset.Tables[TableList];  
			}
		}

		private Boolean LoadSendJob_Table()
		{	
			Boolean lTrue = false;
			try 
			{
				string sCmd = "" ;

				// The left join keeps jobs that have no type '961' response (other than status 88
				// or 87), with null response columns. The inner join drops jobs that lack a type
				// '1' trader. Rows are listed newest import date first.
				sCmd = "SELECT * FROM " +
					Table_Header + " as Header "+
					" inner join " + Table_Trader +
					" as Trader " +
					" on Header.job_No = trader.Job_No and Trader.Type = '1' "+
					" left outer join " + Table_RespHdr +
					" as RHdr "+
					" on RHDR.Job_No = Header.Job_no and Rhdr.Msg_Type = '961' and Rhdr.SMK_Status not in ('88','87') " +
					" where Header.Sending = 1 "+
					" order by Header.Import_Date DESC ";

				// A failed fetch returns false with no message, so Load leaves the grid unbound.
				if (!CDS_DBAccess.GetTableRecords(TableList, sCmd, ref CDS_DBDataset))
					return false ;

				// SELECT is not a database column; it holds the Pick check box value and the pick
				// flags that the Select("SELECT = 'true'") calls read. The Contains check stops a
				// second add from throwing if the table is reloaded.
				if (!CDS_DBDataset.Tables [TableList].Columns.Contains("SELECT"))
					CDS_DBDataset.Tables [TableList].Columns.Add( "SELECT",typeof(System.Boolean));
				lTrue = true;
			} 
			catch (Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.Message,"LoadTable",MessageBoxButtons.OK,MessageBoxIcon.Error);
			} 
			return lTrue;
		}
		#endregion

		#region Function

		/// <summary>
		/// Builds "code - description" from the response-code table; for example, code "01" with
		/// description "Accepted  " returns "01 - Accepted". A blank or unknown code returns "". A
		/// null code throws inside the try, shows the error box and also returns "".
		/// </summary>
		private string GetResponseCode(string code)
		{
			string sResponseCode = "";
			try
			{
				if (code.Trim() == "")
				{
					return sResponseCode ;
				}
				// Doubling the single quotes keeps a code such as O'K from breaking the filter
				// expression.
				DataRow [] dRcd = TableDBDataset.Tables[Table_ResponseCode ].Select("CODE = '"+ code.Replace("'", "''") + "'");	
				if (dRcd.Length > 0)
					sResponseCode = code + " - " + dRcd[0]["DESCRIPTION"].ToString().Trim();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.Message,"Get Response Description",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			return sResponseCode;
		}
			#endregion
	
		private void BtnExit_Click(object sender, System.EventArgs e)
		{
			this.Close() ;
		}
	
		private void ViewJobDetails_Menu()
		{

			bool lOpen= false ;
			string sFormKey = "" ;
			// Rows whose SELECT is null do not match, so only rows explicitly ticked count.
			DataRow [] dRow = CDS_DBDataset.Tables[TableList].Select("SELECT ='true'");
            if (dRow.Length == 1)
            {
				JobKey .BranchID = GlobalParameter.BranchID ;
				JobKey .Job_No = dRow[0]["Job_NO"].ToString();
				JobKey .EntryMode = "View";

				Form frmNew = new K8_ViewData.ViewData_ScreenMenu(JobKey ,ref lOpen);
				frmNew.Name  = "K8-View";
				if (lOpen)
				{
					// The key includes the job number, so each job can have its own view window.
					sFormKey = "K8-View" + "( " + JobKey .Job_No.Trim()+ " )";
					FormTools.NOpenSecondForm(ref frmNew,sFormKey,this,ClosePrevouisForm.No);
				}
			}
			else
			{
				MessageBox.Show ("Please select one record.","View"); 
			}
		}

		private void btnViewDetails_Click(object sender, System.EventArgs e)
		{
			ViewJobDetails_Menu();
		}
		
		#region Get Selected Job
		private void Select_TableRow()
		{
			DataRow dRow ;
			// Clears every pick before ticking the focused row, which keeps at most one row
			// picked.
			Tools.Clear_RowSelect(TableList,ref CDSConnect.DBDataset);
			int sel= bandedGridView1.FocusedRowHandle ;
			// A negative handle means no data row has focus, for example an empty grid or the
			// auto-filter row.
			if(sel<0)
				return ;
			// The focused data row comes from the view, so a filtered grid ticks the row shown.
			dRow = this.bandedGridView1.GetFocusedDataRow();
			dRow["SELECT"]= true;
			mPointer[0] = CDSConnect.DBDataset.Tables[TableList].Rows.IndexOf(dRow);
		}
		#endregion


		private void ViewResp_Menu()
		{
			bool lOpen= false ;
			
			DataRow [] dRow = CDS_DBDataset.Tables[TableList].Select("SELECT = 'true'");
			if (dRow.Length == 1)
			{
				JobKey .BranchID = GlobalParameter.BranchID ;
				JobKey .Job_No = dRow[0]["Job_NO"].ToString();
				JobKey .EntryMode = "View";

				// The response form gets the shared CDSConnect, so it works on the same connection
				// and dataset.
				Form frmNew = new K8_ViewData.ViewReseponse(JobKey, ref lOpen, ref CDSConnect);
				frmNew.Name = "K8-View";
				if (lOpen)
				{
					frmNew.ShowDialog();
				}
				// Disposing after ShowDialog returns also frees the form when it failed to open
				// and was never shown.
				frmNew.Dispose();
			}
			else
			{
				MessageBox.Show ("Please select one record.","Edit"); 
			}
		}
		private void ViewResponses_MenuItem_Click(object sender, System.EventArgs e)
		{
			ViewResp_Menu();
		}

		#region Keydown
		private void PendingResp_Inquiry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			string KeyPunch ;
			KeyPunch = e.KeyCode.ToString().ToUpper() ;
			// KeyPreview is on, so these keys reach the form even while the grid has focus.
			switch (KeyPunch )
			{
				case ("F4"):
					ViewResp_Menu();
					break;
				case ("F5"):
					ViewJobDetails_Menu();
					break ;
				case ("ESCAPE"):
					Tools.CloseScreen(this);
					break;
			}
		}

		private void repositoryItemCheckEdit1_Click(object sender, System.EventArgs e)
		{
			// The focused row's index in the table, -1 when no data row has focus (nothing is picked).
			int sel= CDSConnect.DBDataset.Tables[TableList].Rows.IndexOf(bandedGridView1.GetFocusedDataRow()) ;
			int max = CDSConnect.DBDataset.Tables[TableList].Rows.Count ;
			if (sel < 0)
				return ;
			// If nothing was picked before, this ticks the clicked row and records it.
			if (mPointer[0] < 0)
			{
				DataRow dRow = CDSConnect.DBDataset.Tables[TableList].Rows[sel] ;
				dRow["SELECT"]=true ;
				mPointer[0]= sel;
			}
			else if (mPointer.Length > 0 && mPointer[0] < max )
			{
				// This moves the pick by unticking the previous row. For example, with row 2
				// picked, clicking row 5 sets row 2 to false, mPointer to 5 and row 5 to true.
				if (mPointer[0] != sel)
				{
					DataRow dRow = CDSConnect.DBDataset.Tables[TableList].Rows[mPointer[0]] ;
					dRow["SELECT"]=false ;
					mPointer[0]= sel;
				}
				DataRow dRow1 = CDSConnect.DBDataset.Tables[TableList].Rows[sel] ;
				dRow1["SELECT"]=true ;
			}
			else
			{
				// A stored index at or past the row count is simply replaced, and no row is ticked
				// here.
				mPointer[0]= sel;
			}
		}

		private void PendingResp_Inquiry_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string KeyPunch ;
			KeyPunch = e.KeyCode.ToString().ToUpper() ;
			switch (KeyPunch )
			{
				// Space ticks the focused row and then opens its responses straight away.
				case "SPACE":
					Select_TableRow();
					ViewResp_Menu();
					break;
			}		
		}
		#endregion

		private void radioGroup1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// An index of -1 matches no case, so the filter stays as it was, but the grid is still
			// rebound.
			switch (this.radioGroup1.SelectedIndex.ToString())
			{
				case "0" :
					CDSConnect.DBDataset.Tables[TableList].DefaultView.RowFilter = "";
					break;
				case "1" :
					// Filter 1 keeps only jobs that have no registration number yet, whether it is
					// empty or null.
					CDSConnect.DBDataset.Tables[TableList].DefaultView.RowFilter = "AA_REGNO = '' or AA_REGNO is null ";
					break;
				case "2" :
					CDSConnect.DBDataset.Tables[TableList].DefaultView.RowFilter = "SMK_STATUS <> '88' or SMK_Status <> '87' ";
					break;
			}
			
			// Rebinding to DefaultView makes the grid show the RowFilter just set. Focusing the
			// grid lets the keyboard shortcuts act on it straight away.
			grid_SendJob.DataSource = CDSConnect.DBDataset.Tables[TableList].DefaultView;
			this.grid_SendJob.Focus();
		}

		private void grid_SendJob_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Get_GridRecord();
		}

		/// <summary>
		/// Ticks the clicked row the same way as Select_TableRow, but leaves mPointer unchanged, so
		/// the check-box handler still sees the earlier index as the previous pick.
		/// </summary>
		private void Get_GridRecord()
		{
			Tools.Clear_RowSelect(TableList,ref CDSConnect.DBDataset);
			int sel= bandedGridView1.FocusedRowHandle ;
			if(sel< 0) 
				return ;

			DataRow dRow = this.bandedGridView1.GetFocusedDataRow();
			dRow["SELECT"]= true;

		}




		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the designer-created parts; the grid, DB objects and datasets
				// are not disposed here.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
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
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_SendJob)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_StatusCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.grid_SendJob);
			this.groupControl1.Location = new System.Drawing.Point(4, 76);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(1000, 406);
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
																												 this.repositoryItemCheckEdit1,
																												 this.repositoryItemLookUpEdit_StatusCode});
			this.grid_SendJob.Size = new System.Drawing.Size(996, 382);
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
			this.gridBand1.Width = 501;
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
			this.Job_No.Width = 78;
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
			this.Open_Date.Width = 64;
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
			this.Import_Date.Width = 92;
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
			this.Local_Trader.Width = 227;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "Submit/Sent";
			this.gridBand2.Columns.Add(this.SEND_DATE);
			this.gridBand2.Columns.Add(this.SEND_TIME);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Width = 112;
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
			this.SEND_TIME.Width = 38;
			// 
			// gridBand3
			// 
			this.gridBand3.Caption = "Customs Status";
			this.gridBand3.Columns.Add(this.gridColumn_RegisterStatus);
			this.gridBand3.Columns.Add(this.gridColumn_RegData);
			this.gridBand3.Columns.Add(this.gridColumn_DutyAmount);
			this.gridBand3.Columns.Add(this.bandedGridColumn_Status);
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.Width = 362;
			// 
			// gridColumn_RegisterStatus
			// 
			this.gridColumn_RegisterStatus.Caption = "Register No";
			this.gridColumn_RegisterStatus.FieldName = "AA_REGNO";
			this.gridColumn_RegisterStatus.Name = "gridColumn_RegisterStatus";
			this.gridColumn_RegisterStatus.OptionsColumn.AllowEdit = false;
			this.gridColumn_RegisterStatus.OptionsColumn.AllowFocus = false;
			this.gridColumn_RegisterStatus.Visible = true;
			this.gridColumn_RegisterStatus.Width = 127;
			// 
			// gridColumn_RegData
			// 
			this.gridColumn_RegData.Caption = "Reg. Date";
			this.gridColumn_RegData.FieldName = "AA_DATE";
			this.gridColumn_RegData.Name = "gridColumn_RegData";
			this.gridColumn_RegData.OptionsColumn.AllowEdit = false;
			this.gridColumn_RegData.OptionsColumn.AllowFocus = false;
			this.gridColumn_RegData.Visible = true;
			this.gridColumn_RegData.Width = 105;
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
			this.bandedGridColumn_Status.Width = 130;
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
			this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelControl1.Controls.Add(this.btnViewDetails);
			this.panelControl1.Controls.Add(this.btnExit);
			this.panelControl1.Controls.Add(this.ViewResponses_MenuItem);
			this.panelControl1.Location = new System.Drawing.Point(625, 483);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(377, 44);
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
			this.btnExit.Location = new System.Drawing.Point(303, 4);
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
			// radioGroup1
			// 
			this.radioGroup1.Location = new System.Drawing.Point(180, 13);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																												 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All Pending Job"),
																												 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Pending Resp."),
																												 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Without Release")});
			this.radioGroup1.Size = new System.Drawing.Size(405, 32);
			this.radioGroup1.TabIndex = 0;
			this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.labelControl1);
			this.panelControl2.Controls.Add(this.radioGroup1);
			this.panelControl2.Location = new System.Drawing.Point(6, 12);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(996, 58);
			this.panelControl2.TabIndex = 4;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(68, 22);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(97, 13);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Selection On Filter : ";
			// 
			// PendingResp_Inquiry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 730);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.groupControl1);
			this.KeyPreview = true;
			this.Name = "PendingResp_Inquiry";
			this.Text = "Pending Job Listing";
			this.Load += new System.EventHandler(this.PendingResp_Inquiry_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PendingResp_Inquiry_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PendingResp_Inquiry_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_SendJob)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_StatusCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
