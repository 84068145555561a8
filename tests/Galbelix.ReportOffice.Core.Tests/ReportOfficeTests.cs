/*
 * Tests the report designer against a server that refuses every connection. The constructor points
 * the process-wide AdvancedReports.Context at NoServer with a test user. Dispose destroys that
 * context and closes any splash form, so the next test starts fresh. Calls that touch the database
 * are expected to fail with a SqlException somewhere in the exception chain, checked by
 * AssertReachedSqlServer. The remaining tests work on Design objects in memory, through
 * ReportDocument and through GuiController over a TabbedView.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraSplashScreen;
using Galbelix.ReportOffice.Core;
using Galbelix.ReportOffice.Core.Forms;
using Galbelix.ReportOffice.Core.Model;
using Xunit;

namespace Galbelix.ReportOffice.Core.Tests
{
    // The designer keeps process-wide singletons (AdvancedReports.Context, Repository.Context).
    [Collection("designer")]
    public class ReportOfficeTests : IDisposable
    {
        // Nothing listens on port 1 here: every database call fails fast at SQL Server's door.
        const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=Galbelix;User ID=sa;Password=x;Connect Timeout=2";

        public ReportOfficeTests()
        {
            AdvancedReports.Context.ConnectionString = NoServer;
            AdvancedReports.Context.CurrentUser = "tester";
        }

        public void Dispose()
        {
            AdvancedReports.Destroy();
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Walks e and its InnerException chain and returns at the first SqlException, so a wrapped
        /// database failure passes. Any other failure fails the test with the whole exception text.
        /// </summary>
        static void AssertReachedSqlServer(Exception e)
        {
            Assert.NotNull(e);
            for (var inner = e; inner != null; inner = inner.InnerException)
                if (inner is SqlException) return;
            Assert.Fail("No SqlException in: " + e);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("  ")]
        public void The_designer_does_not_open_without_a_connection_string(string connection)
        {
            AdvancedReports.Context.ConnectionString = connection;

            // null, empty and whitespace-only strings are all refused with
            // InvalidOperationException before any splash or designer form appears.
            Assert.Throws<InvalidOperationException>(() => AdvancedReports.Context.ShowReportForm());
            Assert.False(SplashScreenManager.IsSplashFormVisible);
            Assert.Empty(Application.OpenForms.OfType<AdvReportForm>());
        }

        [Fact]
        public void Opening_the_designer_lists_the_reports_up_to_SQL_Server()
        {
            AssertReachedSqlServer(Record.Exception(() => AdvancedReports.Context.ShowReportForm()));
            // The failed listing leaves no designer form open.
            Assert.Empty(Application.OpenForms.OfType<AdvReportForm>());
        }

        [Fact]
        public void A_new_report_is_stored_through_the_repository_up_to_SQL_Server()
        {
            AssertReachedSqlServer(Record.Exception(() => Repository.Context.Add(new Design { DizaynIsmi = "Satışlar" })));
        }

        [Fact]
        public void Deleting_a_report_looks_it_up_in_the_repository_up_to_SQL_Server()
        {
            AssertReachedSqlServer(Record.Exception(() => Repository.Context.Remove(7)));
        }

        [Fact]
        public void Saving_stamps_the_report_and_its_stored_layout_opens_again()
        {
            var design = new Design { DizaynIsmi = "Kasa" };
            using (var report = new ReportDocument(design))
            {
                // Modified is forced so Save has work to do. Afterwards the editor stamp is the
                // CurrentUser set in the constructor, a date is set and Modified is cleared.
                report.Modified = true;
                report.Save();

                Assert.Equal("tester", design.DuzenlemeYapanKullanici);
                Assert.NotNull(design.DuzenlemeTarihi);
                Assert.False(report.Modified);
            }

            // A document built from the saved design starts unmodified, showing the stored layout
            // loads back.
            using (var reopened = new ReportDocument(design))
                Assert.False(reopened.Modified);
            // Dizayn holds base64 text, so a layout that is not base64 fails in the constructor
            // with FormatException.
            Assert.Throws<FormatException>(() => new ReportDocument(new Design { Dizayn = "not base64!" }));
        }

        [Fact]
        public void A_report_tab_opens_once_and_a_broken_one_closes_its_progress_form()
        {
            using (var view = new TabbedView())
            {
                var controller = new GuiController(view);
                var design = new Design { DizaynIsmi = "Stok" };

                controller.OpenDocument(design, false);
                // The second call for the same design adds no tab, so one caption remains.
                controller.OpenDocument(design, true);
                Assert.Equal(new[] { "Stok" }, view.Documents.Select(d => d.Caption));

                var broken = new Design { DizaynIsmi = "Bozuk", Dizayn = "not base64!" };
                // A separate view is used so the failed open can be checked for leaving no
                // document behind.
                var view2 = new TabbedView();
                Assert.Throws<FormatException>(() => new GuiController(view2).OpenDocument(broken, false));
                // Even though opening failed, the progress splash must be closed.
                Assert.False(SplashScreenManager.IsSplashFormVisible);
                Assert.Empty(view2.Documents);
            }
        }

        [Fact]
        public void Unchanged_tabs_close_without_asking_and_renames_reach_the_tab_headers()
        {
            using (var view = new TabbedView())
            {
                var controller = new GuiController(view);
                var design = new Design { DizaynIsmi = "Eski" };
                controller.AddDocument(new ReportDocument(design), design.DizaynIsmi);
                controller.AddDocument(new ReportDocument(new Design { DizaynIsmi = "Diğer" }), "Diğer");

                // Renaming the Design after its tab was added reaches the caption only through
                // RefreshTabs.
                design.DizaynIsmi = "Yeni";
                controller.RefreshTabs();
                Assert.Equal(new[] { "Yeni", "Diğer" }, view.Documents.Select(d => d.Caption));

                // Neither document was changed, so CloseAll closes both without a prompt.
                controller.CloseAll();
                Assert.Empty(view.Documents);
            }
        }
    }
}
