using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using SolvoRio.Library_Resources;

namespace SolvoRio.VELNENIA.K8_ViewData
{
    /// <summary>
    /// A read-only view of one job's rows: a captioned grid a table, stacked from the top, and an
    /// Exit button. Exit and Escape close it.
    /// </summary>
    public class ViewData_Form : XtraForm
    {
        private readonly PanelControl panelControl1 = new PanelControl();
        private readonly SimpleButton btnExit = new SimpleButton();

        protected ViewData_Form()
        {
            btnExit.Image = K8_Inquiry.Properties.Resources.exit;
            btnExit.Text = "Exit";
            btnExit.Location = new Point(4, 4);
            btnExit.Size = new Size(68, 36);
            btnExit.Click += (sender, e) => Tools.CloseScreen(this);
            panelControl1.Controls.Add(btnExit);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Height = 46;
            Controls.Add(panelControl1);
            ClientSize = new Size(1008, 640);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Tools.CloseScreen(this); };
        }

        /// <summary>
        /// Reads SQLString (its parameters @p0, ... are Values) into TableName of the connection's
        /// DataSet and shows it under the grids already shown. False when the query failed.
        /// </summary>
        protected bool AddGrid(ref DBConnect_Value Connect, string Caption, string TableName, string SQLString, params object[] Values)
        {
            if (!Connect.DBConnect.GetTableRecords(TableName, SQLString, ref Connect.DBDataset, Values))
                return false;

            GridControl grid = new GridControl { Dock = DockStyle.Fill, Name = "grid_" + TableName };
            BandedGridView view = new BandedGridView { GridControl = grid };
            grid.MainView = view;
            grid.DataSource = Connect.DBDataset.Tables[TableName];

            GroupControl group = new GroupControl { Text = Caption, Dock = DockStyle.Top, Height = 190 };
            group.Controls.Add(grid);
            Controls.Add(group);
            group.BringToFront();
            return true;
        }
    }
}
