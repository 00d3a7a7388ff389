/*
 * Each xUnit test opens one inquiry screen through the Ui helpers, narrows its grid by typing in
 * the filter line or choosing a radio option, sets the view's focused handle, and then checks
 * which job a Space press, a Pick box click or the row-style handler acted on. Jobs J2 and J3 come
 * from the rows TestDb.Jobs sets up in the constructor.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolvoRio.VELNENIA.K8_Inquiry;
using Xunit;

namespace SolvoRio.VELNENIA.Tests
{
    /// <summary>The row a handler reads is the row shown at the focused handle, once the grid is filtered.</summary>
    public class FilteredGridTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so TestDb.Jobs runs again
        /// before every test.
        /// </summary>
        public FilteredGridTests() { TestDb.Jobs(); }

        [Fact]
        public void Space_InAFilteredGrid_OpensTheResponsesOfTheRowUnderTheCursor()
        {
            using (Form screen = Ui.Open<RegisteredJob_Inquiry>())
            {
                Ui.TypeFilter(screen, "Job_No", "J2");
                Ui.View(screen).FocusedRowHandle = 0;
                // Single fails the test unless the Space press opened exactly one window.
                Shown responses = Ui.Opened(() => Ui.Press(screen, Keys.Space)).Single();

                Assert.Equal(new[] { "J2" }, Ui.Picked(screen));
                Assert.NotEmpty(responses.JobsInGrids);
                Assert.All(responses.JobsInGrids, job => Assert.Equal("J2", job));
            }
        }

        [Fact]
        public void AllSubmitted_SpaceInAFilteredGrid_PicksTheRowUnderTheCursor_AndThePickBoxMovesThatPick()
        {
            using (Form screen = Ui.Open<AllSubmitedJob_Inquiry>())
            {
                Ui.TypeFilter(screen, "NAME", "Gamma");
                // With the grid filtered to Gamma, handle 1 is J3 and handle 0 is J2, as the two
                // Picked asserts show; after the Pick box click, J2 is the only pick and J3 is no
                // longer listed.
                Ui.View(screen).FocusedRowHandle = 1;
                Assert.Equal("No Responses", Ui.Opened(() => Ui.Press(screen, Keys.Space)).Single().Message);
                Assert.Equal(new[] { "J3" }, Ui.Picked(screen));

                Ui.View(screen).FocusedRowHandle = 0;
                Ui.PickBox(screen);
                Assert.Equal(new[] { "J2" }, Ui.Picked(screen));
            }
        }

        [Fact]
        public void Pending_FilteredToPendingResp_SpaceOpensThatRowsResponses()
        {
            using (Form screen = Ui.Open<PendingResp_Inquiry>())
            {
                Ui.Field<RadioGroup>(screen, "radioGroup1").SelectedIndex = 1;
                // With option 1 chosen, J3 and then J2 are listed, so handle 1 is J2, the job
                // whose responses the test expects.
                Assert.Equal(new[] { "J3", "J2" }, Ui.Listed(screen));
                Ui.View(screen).FocusedRowHandle = 1;
                Shown responses = Ui.Opened(() => Ui.Press(screen, Keys.Space)).Single();

                Assert.NotEmpty(responses.JobsInGrids);
                Assert.All(responses.JobsInGrids, job => Assert.Equal("J2", job));
            }
        }

        [Fact]
        public void AllSubmitted_PaintsOnlyThe963JobRed_WhenTheFilterLineHidesRowsAboveIt()
        {
            using (Form screen = Ui.Open<AllSubmitedJob_Inquiry>())
            {
                Ui.TypeFilter(screen, "NAME", "Gamma");
                GridView view = Ui.View(screen);
                // The handler is private, so the test finds it by reflection and calls it itself
                // with a new RowStyleEventArgs for each shown handle instead of waiting for the
                // grid to paint.
                var handler = screen.GetType().GetMethod("bandedGridView1_RowStyle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                var painted = Ui.Listed(screen).Select((job, handle) =>
                {
                    RowStyleEventArgs e = new RowStyleEventArgs(handle);
                    handler.Invoke(screen, new object[] { view, e });
                    // ToArgb compares only the colour values, because Color equality also compares
                    // whether a colour is named.
                    return job + ":" + (e.Appearance.BackColor.ToArgb() == System.Drawing.Color.FromArgb(255, 192, 192).ToArgb());
                });

                Assert.Equal(new[] { "J2:False", "J3:True" }, painted);
            }
        }
    }
}
