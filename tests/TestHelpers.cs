/*
 * Holds the helpers the screen and follow-up tests share. TestDb resets both configured MySQL
 * databases to a fixed set of jobs and runs ad hoc SQL. Ui drives screens through their private
 * fields and protected event methods by reflection, and Ui.Opened runs an action, closing each
 * form it opens so message boxes and detail windows never block a test, with Record turning each
 * form into a Shown snapshot. Test parallelization is turned off for the assembly because every
 * test rewrites the same databases and static settings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MySqlConnector;
using SolvoRio.Library.DBComponents;
using SolvoRio.Library_Resources;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SolvoRio.VELNENIA.Tests
{
    /// <summary>The test databases of App.config, emptied and filled with the jobs the tests read.</summary>
    internal static class TestDb
    {
        /// <summary>
        /// Read from the configuration on each access, so code running in another application
        /// domain sees that domain's settings file.
        /// </summary>
        public static string Trx { get { return ConfigurationManager.ConnectionStrings["TrxTable"].ConnectionString; } }
        public static string Ref { get { return ConfigurationManager.ConnectionStrings["RefTable"].ConnectionString; } }

        public static void Exec(string connectionString, string sql)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                // One command text may carry several statements, as Jobs passes.
                new MySqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql)
        {
            DataTable table = new DataTable();
            using (MySqlConnection connection = new MySqlConnection(Trx))
                new MySqlDataAdapter(sql, connection).Fill(table);
            return table;
        }

        /// <summary>
        /// J1 and J2 answered with 961 (J2 released, 88), J3 answered with 963, J4 not flagged Sending
        /// but sent with a 963 answer, J5 without a type '1' trader.
        /// </summary>
        public static void Jobs()
        {
            // Copies the database type and branch from app settings into static fields before the
            // databases are touched.
            DBPara.DBType = ConfigurationManager.AppSettings["DBType"];
            GlobalParameter.BranchID = ConfigurationManager.AppSettings["BranchID"];
            // Empties every table the tests read, then inserts the same rows, so each test starts
            // from identical data whatever the previous test changed.
            Exec(Trx, "DELETE FROM CD8_JobHeader; DELETE FROM CD8_JobTrader; DELETE FROM CD8_Send; DELETE FROM CD8_RespHDR;"
                + " DELETE FROM CD8_RespTrx; DELETE FROM CD8_RespStt; DELETE FROM K1_FollowUp;"
                + " INSERT INTO CD8_JobHeader VALUES"
                + " ('001','J1','2026-01-02','2026-03-01','2026-03-05',1,'2026-03-01',1430),"
                + " ('001','J2','2026-01-03','2026-02-01','2026-02-05',1,'2026-02-01',930),"
                + " ('001','J3','2026-01-04','2026-01-01','2026-04-05',1,'2026-01-01',1015),"
                + " ('001','J4','2026-01-05','2026-05-01','2026-05-05',0,'2026-05-01',1100),"
                + " ('001','J5','2026-01-06','2026-04-01','2026-01-05',1,'2026-04-01',1200);"
                + " INSERT INTO CD8_JobTrader VALUES ('001','J1','1','Alpha'),('001','J1','2','Beta'),('001','J2','1','Gamma Ltd'),"
                + " ('001','J3','1','Gamma Delta'),('001','J4','1','Epsilon'),('001','J5','2','Zeta');"
                + " INSERT INTO CD8_Send VALUES ('001','J1','S00'),('001','J3','E01'),('001','J4','E02');"
                + " INSERT INTO CD8_RespHDR VALUES ('J1',1,'961','R-1001','2026-03-02',120.50,'01'),"
                + " ('J2',1,'961','','2026-02-02',80,'88'),('J3',1,'963','','2026-01-02',NULL,'E1'),('J4',1,'963','','2026-05-02',NULL,'E1');"
                + " INSERT INTO CD8_RespTrx VALUES ('J1',1,1,'Duty',120.50),('J2',1,1,'Duty',80);"
                + " INSERT INTO CD8_RespStt VALUES ('J1',1,1,'01','Registered'),('J2',1,1,'88','Released'),"
                + " ('J3',1,1,'E01','Invalid HS code'),('J4',1,1,'E02','Missing invoice');");
            Exec(Ref, "DELETE FROM SMK_StatusCode; DELETE FROM SMK_ErrorCode;"
                + " INSERT INTO SMK_StatusCode VALUES ('01','Acknowledged'),('88','Released');"
                + " INSERT INTO SMK_ErrorCode VALUES ('E01','Invalid HS code'),('E02','Missing invoice');");
        }
    }

    /// <summary>What a form showed when it opened: its caption, a message box's text, its grids' rows from the top.</summary>
    internal class Shown
    {
        public string Caption;
        public string Message;
        public List<DataTable> Grids = new List<DataTable>();

        /// <summary>
        /// Flattens all grids, top to bottom, into job numbers; every grid must have a Job_No
        /// column or the row indexer throws.
        /// </summary>
        public IEnumerable<string> JobsInGrids { get { return Grids.SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => r["Job_No"].ToString()); } }
    }

    /// <summary>Drives a screen the way a user does: its keys, buttons and grid clicks.</summary>
    internal static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            // Reads a non-public instance field by name; a name that is not found leaves a null
            // FieldInfo, so GetValue then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static T Open<T>() where T : Form
        {
            // The screen constructors take one bool; it is read back from the argument array after
            // construction and must be true for the test to go on.
            object[] args = { false };
            T screen = (T)Activator.CreateInstance(typeof(T), args);
            Xunit.Assert.True((bool)args[0]);
            screen.Show();
            // Processes pending messages so the shown screen finishes loading before the caller
            // reads its grids.
            Application.DoEvents();
            return screen;
        }

        public static GridView View(Form screen) { return Field<GridView>(screen, "bandedGridView1"); }

        public static DataGridView Rows(Control grid) { return grid.Controls.OfType<DataGridView>().Single(); }

        public static List<string> Listed(Form screen)
        {
            List<string> jobs = new List<string>();
            // Uses the count so far as the next row handle, so rows come in the view's order after
            // sorting and filtering, ending at the first handle with no data row.
            for (DataRow row; (row = View(screen).GetDataRow(jobs.Count)) != null; )
                jobs.Add(row["Job_No"].ToString());
            return jobs;
        }

        public static List<string> Picked(Form screen)
        {
            DataTable table = Field<DataSet>(screen, "CDS_DBDataset").Tables["Table_JobRegister"];
            // The first Select is DataTable's filter on the SELECT column, the second is LINQ's
            // projection; rows come in table order, so ticks on rows a filter hides are counted
            // too.
            return table.Select("SELECT = true").Select(r => r["Job_No"].ToString()).ToList();
        }

        public static void TypeFilter(Form screen, string fieldName, string text)
        {
            // Searches all nested controls of the grid for the one TextBox with that name; Single
            // throws if there is none or more than one.
            Field<GridControl>(screen, "grid_SendJob").Controls.Find(fieldName, true).OfType<TextBox>().Single().Text = text;
        }

        /// <summary>A left click on the grid row shown at rowHandle, in the column bound to fieldName.</summary>
        public static void Click(Form screen, int rowHandle, string fieldName)
        {
            DataGridView rows = Rows(Field<GridControl>(screen, "grid_SendJob"));
            int column = rows.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == fieldName).Index;
            // rowHandle serves directly as the row index of the hosted DataGridView, and calling
            // the protected OnCellMouseClick runs the grid's handlers without a mouse.
            Invoke(rows, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(column, rowHandle, 5, 5,
                new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
        }

        /// <summary>A click on the Pick box's editor alone, as the editor raises it, without the grid's own MouseClick.</summary>
        public static void PickBox(Form screen)
        {
            object pick = Field<object>(screen, "repositoryItemCheckEdit1");
            pick.GetType().GetMethod("RaiseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pick, null);
        }

        public static void Press(Form screen, Keys key)
        {
            Invoke(screen, "OnKeyDown", new KeyEventArgs(key));
            Invoke(screen, "OnKeyUp", new KeyEventArgs(key));
        }

        private static void Invoke(object target, string method, EventArgs e)
        {
            // The overload is chosen by the exact runtime type of e, so each event method must
            // declare that argument type.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }

        /// <summary>Runs action and records, then closes, every form that it opens and keeps open.</summary>
        public static List<Shown> Opened(Action action)
        {
            // HashSet.Add returns false for forms open before the action and for forms already
            // recorded, so each new form is taken once.
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<Shown> shown = new List<Shown>();
            // Modal dialogs run their own message loop and this timer ticks on it, closing each
            // new visible form so that a message box shown during the action returns.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && before.Add(f)).ToList())
                {
                    shown.Add(Record(form));
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                // Lets forms opened just before the action returned show; the sweep after stopping
                // the timer then takes any new form still open, visible or not.
                Application.DoEvents();
                timer.Stop();
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => before.Add(f)).ToList())
                {
                    shown.Add(Record(form));
                    form.Close();
                }
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        private static Shown Record(Form form)
        {
            Shown shown = new Shown { Caption = form.Text };
            // Forms without a msgbox_text field get a null Message through the null-conditional.
            shown.Message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string;
            // Grids are ordered by their screen position, so Grids[0] is the topmost and tests can
            // index grids by place.
            foreach (GridControl grid in All(form).OfType<GridControl>().OrderBy(g => g.PointToScreen(System.Drawing.Point.Empty).Y))
                shown.Grids.Add((grid.DataSource as DataView)?.ToTable() ?? ((DataTable)grid.DataSource).Copy());
            return shown;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Yields every control depth first, each before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
