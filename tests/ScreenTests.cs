/*
 * Starts the program as a user would and checks what its inquiry screens list, both through
 * Program.Main with a screen name and by opening each screen type directly. The constructor
 * reseeds the databases for each test. The unreachable-database case runs the program in a
 * separate application domain so that it reads a changed settings file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolvoRio.VELNENIA.K8_Inquiry;
using Xunit;

namespace SolvoRio.VELNENIA.Tests
{
    public class ScreenTests
    {
        public ScreenTests() { TestDb.Jobs(); }

        [Fact]
        public void Start_OpensTheNamedScreen_AndEscapeClosesIt()
        {
            List<string> listed = null;
            // A Windows Forms timer ticks only while a message loop runs, so it fires during Main
            // and polls until the screen appears; it stops before pressing Escape so it acts only
            // once.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form screen = Application.OpenForms.OfType<RegisteredJob_Inquiry>().FirstOrDefault();
                if (screen == null) return;
                timer.Stop();
                listed = Ui.Listed(screen);
                Ui.Press(screen, Keys.Escape);
            };
            timer.Start();
            // The test relies on Main returning once Escape closes the screen, after which listed
            // holds the grid's jobs.
            Program.Main(new[] { "Registered" });
            timer.Dispose();

            Assert.Equal(new[] { "J1", "J2" }, listed);
            Assert.Empty(Application.OpenForms.OfType<RegisteredJob_Inquiry>());
        }

        [Fact]
        public void Start_RefusesWhenTheDatabaseCannotBeReached()
        {
            // The program runs in a domain of its own, whose settings name a port where no database listens.
            string settings = Path.Combine(Path.GetTempPath(), "velnenia-unreachable.config");
            // The copy changes only if the test settings hold the literal Port=3307.
            File.WriteAllText(settings, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace("Port=3307", "Port=1"));
            AppDomain domain = AppDomain.CreateDomain("unreachable", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = settings
            });
            try
            {
                // StartPending is static, so no test instance has to cross into the other domain;
                // its result comes back through the domain's data slot as a string array.
                domain.DoCallBack(StartPending);

                Assert.Equal(new[] { "Database Connection" }, (string[])domain.GetData("shown"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void StartPending()
        {
            List<Shown> shown = Ui.Opened(() => Program.Main(new[] { "Pending" }));
            AppDomain.CurrentDomain.SetData("shown", shown.Select(f => f.Caption).ToArray());
        }

        [Theory]
        [InlineData(typeof(RegisteredJob_Inquiry), "J1,J2", "SMK_STATUS", "Acknowledged")]
        [InlineData(typeof(AllSubmitedJob_Inquiry), "J1,J2,J3", "SMK_STATUS", "Acknowledged")]
        [InlineData(typeof(PendingResp_Inquiry), "J3,J1,J2", "SMK_STATUS", "Acknowledged")]
        [InlineData(typeof(ErrorJob_Inquiry), "J4,J3", "Send_Code", "Missing invoice")]
        public void Listing_ShowsTheJobsItsQuerySelects_WithCodesLookedUp(System.Type screenType, string jobs, string codeField, string firstCodeText)
        {
            // Open<T> is reached by reflection because the screen type is a test parameter.
            using (Form screen = (Form)typeof(Ui).GetMethod("Open").MakeGenericMethod(screenType).Invoke(null, null))
            {
                Assert.Equal(jobs.Split(','), Ui.Listed(screen));

                DataGridView rows = Ui.Rows(Ui.Field<Control>(screen, "grid_SendJob"));
                DataGridViewColumn code = rows.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == codeField);
                // Takes the first row whose code cell formats to non-empty text; on the error
                // screen that is J4, whose Send code E02 looks up to Missing invoice in the
                // reference table.
                string shown = rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[code.Index].FormattedValue as string).First(t => t != "");
                Assert.Equal(firstCodeText, shown);
            }
        }
    }
}
