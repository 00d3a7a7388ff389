/*
 * Opens each inquiry screen on the seeded jobs, selects rows by clicks or through the Pick box's
 * editor, and presses F4 or F5 inside Ui.Opened so that the windows they open are captured and
 * closed. Assertions check which rows end up ticked in the screen's table and which job's data the
 * opened window's grids hold, in top-to-bottom order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolvoRio.VELNENIA.K8_Inquiry;
using Xunit;

namespace SolvoRio.VELNENIA.Tests
{
    /// <summary>Picking a row and opening its details, responses and errors, as a user does on each screen.</summary>
    public class ViewTests
    {
        public ViewTests() { TestDb.Jobs(); }

        [Fact]
        public void PickBox_TicksOnlyTheRowClicked_InAFilteredGrid()
        {
            using (Form screen = Ui.Open<AllSubmitedJob_Inquiry>())
            {
                // The NAME filter leaves J2 (Gamma Ltd) and J3 (Gamma Delta), so handles 0 and 1
                // are those jobs; Picked would also reveal a tick landing on a hidden row such as
                // J1.
                Ui.TypeFilter(screen, "NAME", "Gamma");
                Ui.Click(screen, 0, "SELECT");
                Ui.Click(screen, 1, "SELECT");

                Assert.Equal(new[] { "J3" }, Ui.Picked(screen));
            }
        }

        [Theory]
        [InlineData(typeof(RegisteredJob_Inquiry), "J2")]
        [InlineData(typeof(AllSubmitedJob_Inquiry), "J2")]
        [InlineData(typeof(PendingResp_Inquiry), "J2")]
        [InlineData(typeof(ErrorJob_Inquiry), "J3")]
        public void PickBoxEditor_TicksTheFocusedRowOfAFilteredGrid_AndNothingWhenNoRowHasFocus(System.Type screenType, string job)
        {
            using (Form screen = (Form)typeof(Ui).GetMethod("Open").MakeGenericMethod(screenType).Invoke(null, null))
            {
                // A filter matching no job leaves no focused row, so the editor's click must tick
                // nothing.
                Ui.TypeFilter(screen, "Job_No", "none");
                Ui.PickBox(screen);
                Assert.Empty(Ui.Picked(screen));

                // The error screen lists only J4 and J3, hence J3 there instead of J2.
                Ui.TypeFilter(screen, "Job_No", job);
                Ui.View(screen).FocusedRowHandle = 0;
                Ui.PickBox(screen);
                Ui.PickBox(screen);
                Assert.Equal(new[] { job }, Ui.Picked(screen));
            }
        }

        [Fact]
        public void ViewJobDetails_F5_OpensThePickedJobOnly_OrAsksForOneRecord()
        {
            using (Form screen = Ui.Open<RegisteredJob_Inquiry>())
            {
                // No row has been clicked yet, so F5 may only show the one-record message.
                List<Shown> none = Ui.Opened(() => Ui.Press(screen, Keys.F5));
                Assert.Equal("Please select one record.", none.Single().Message);

                Ui.Click(screen, 0, "Job_No");
                Shown details = Ui.Opened(() => Ui.Press(screen, Keys.F5)).Single();

                Assert.Equal("K8-View( J1 )", details.Caption);
                // All three detail grids hold J1 only, and the second from the top lists J1's two
                // traders.
                Assert.Equal(new[] { "J1", "J1", "J1" }, details.JobsInGrids);
                Assert.Equal(new[] { "Alpha", "Beta" }, details.Grids[1].Rows.Cast<System.Data.DataRow>().Select(r => r["NAME"]));
            }
        }

        [Fact]
        public void ViewResponses_F4_ShowsThePickedJobsResponses_OrNoResponsesWithoutRegisterNumber()
        {
            using (Form screen = Ui.Open<AllSubmitedJob_Inquiry>())
            {
                Ui.Click(screen, 0, "Job_No");
                Shown responses = Ui.Opened(() => Ui.Press(screen, Keys.F4)).Single();
                // J1 is seeded with a row in each of the three response tables, so three grids
                // have rows.
                Assert.Equal(3, responses.Grids.Count(g => g.Rows.Count > 0));
                Assert.All(responses.JobsInGrids, job => Assert.Equal("J1", job));

                // Row handle 2 is J3, whose response header carries an empty register number.
                Ui.Click(screen, 2, "Job_No");
                Assert.Equal("No Responses", Ui.Opened(() => Ui.Press(screen, Keys.F4)).Single().Message);
            }
        }

        [Fact]
        public void ViewError_F4_ShowsThePickedJobsErrorResponsesAndLines()
        {
            using (Form screen = Ui.Open<ErrorJob_Inquiry>())
            {
                // Row handle 1 on the error screen is J3.
                Ui.Click(screen, 1, "Job_No");
                Shown errors = Ui.Opened(() => Ui.Press(screen, Keys.F4)).Single();

                Assert.Equal(new[] { "J3", "J3" }, errors.JobsInGrids);
                // Grids[1], second from the top, starts with the text seeded for J3 in
                // CD8_RespStt.
                Assert.Equal("Invalid HS code", errors.Grids[1].Rows[0]["Stt_Text"]);
            }
        }
    }
}
