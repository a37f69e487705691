/*
 * Checks the customer access list kept for each resource: its ordering and lock flags, saving the
 * Display flag of one row, the bulk Select and Deselect routes, and the administrator rule for
 * changing another resource's list. The static constructor seeds resource 60 with four customers
 * and the jobs that decide which customers count as having active jobs. Shown reads the visible
 * customer ids straight from ResAccess, so each action is checked in the table rather than only in
 * the reply.
 */
using System.Collections.Generic;
using System.Linq;
using FennoRel.Resources.ServiceModel.DTO;
using Xunit;

namespace FennoRel.Tests
{
    [Collection("host")]
    public class CustomerAccessTests
    {
        readonly HostFixture host;

        public CustomerAccessTests(HostFixture host) { this.host = host; }

        // Resource 60 sees customers 61 (active, an open job of company 1), 62 (active, an open job of
        // company 2 and a closed one of company 1), 63 (active, only a closed job) and 64 (inactive).
        static CustomerAccessTests()
        {
            // Job 62 ends ten days after CURDATE(), so it stays open whenever the suite runs,
            // while the fixed past end dates keep jobs 63 and 64 closed; rows 65 and 66 give
            // resource 2 its own list.
            HostFixture.Sql(@"
INSERT INTO Ress (RessID, RessNavn, RessTypeID) VALUES (60, 'Access Holder', 2);
INSERT INTO cust (CustId, CustName, IsActive) VALUES (61, 'Delta', 1), (62, 'Alpha', 1), (63, 'Charlie', 1), (64, 'Bravo', 0);
INSERT INTO ResAccess (RecId, ResId, CustId, AccessLevel, Display) VALUES
  (61, 60, 61, 1, 1), (62, 60, 62, 1, 1), (63, 60, 63, 1, 1), (64, 60, 64, 1, 1), (65, 2, 61, 1, 1), (66, 2, 62, 1, 1);
INSERT INTO RessSelPermanetKunde (SelID, KundeRessID) VALUES (1, 61), (2, 62);
INSERT INTO ressprojekter (ProjektID, RessID) VALUES (61, 61), (62, 62), (63, 63);
INSERT INTO Job (JobID, ProjektID, SelID, AfslutningsDato) VALUES
  (61, 61, 1, NULL), (62, 62, 2, DATE_ADD(CURDATE(), INTERVAL 10 DAY)), (63, 62, 1, '2020-01-01'), (64, 63, 1, '2020-01-01');");
        }

        static string Shown(int resourceId)
        {
            // GROUP_CONCAT gives the shown ids comma-separated in id order, e.g. "61,62"; when no
            // row is shown it yields NULL, which the "as string" cast turns into null and then
            // into the empty string.
            return HostFixture.Scalar("SELECT GROUP_CONCAT(CustId ORDER BY CustId) FROM ResAccess WHERE Display = 1 AND ResId = " + resourceId) as string ?? "";
        }

        [Fact]
        public void Access_list_with_names_active_first_and_locks()
        {
            var rows = host.Client().GetAsync("Resource/60/Customers/Access").Result.Read<List<ResourceAccessDTO>>();

            // Active customers come first, each group ordered by name, and inactive customer 64
            // comes last.
            Assert.Equal(new[] { "Alpha", "Charlie", "Delta", "Bravo" }, rows.Select(r => r.CustomerName));
            // Customer 61 is the only row that comes back locked.
            Assert.Equal(new[] { 61 }, rows.Where(r => r.Locked).Select(r => r.CustomerId));
        }

        [Fact]
        public void Post_access_changes_only_that_rows_display()
        {
            var client = host.Client();
            // CustomerId and AccessLevel differ from row 65's stored values; the check below shows
            // that only Display is written.
            var row = new ResourceAccessDTO { Id = 65, ResourceId = 2, CustomerId = 99, AccessLevel = 9, Display = false };

            client.PostAsync("Resource/2/Customers/Access", HostFixture.Json(row)).Result.Read<ResourceAccessDTO>();

            // Row 65 (customer 61) is now hidden, leaving only 62 shown for resource 2.
            Assert.Equal("62", Shown(2));
            Assert.Equal("61 1", HostFixture.Scalar("SELECT CONCAT_WS(' ', CustId, AccessLevel) FROM ResAccess WHERE RecId = 65"));
        }

        // 61 is permanent for the administrator's company 1, so no Deselect hides it; 62 is permanent for company 2 alone.
        [Fact]
        public void Bulk_actions_change_exactly_the_rows_they_name()
        {
            var client = host.Client();
            // Each entry resets every row of resource 60 to Display = From, runs the route, and
            // gives the ids that must be shown afterwards.
            var actions = new[]
            {
                new { Route = "Select/All", From = 0, Shown = "61,62,63,64" },
                new { Route = "Select/ActiveJobs", From = 0, Shown = "61,62" },
                new { Route = "Select/ActiveJobsMyCompany", From = 0, Shown = "61" },
                new { Route = "Deselect/All", From = 1, Shown = "61" },
                new { Route = "Deselect/NonActive", From = 1, Shown = "61,62,63" },
                new { Route = "Deselect/WithoutActiveJobs", From = 1, Shown = "61,62" },
                new { Route = "Deselect/WithoutActiveJobsMyCompany", From = 1, Shown = "61" },
                new { Route = "Deselect/Active", From = 1, Shown = "61,64" },
            };
            foreach (var action in actions)
            {
                // Worked case: Deselect/NonActive starts with all four shown and hides only
                // inactive 64, leaving "61,62,63".
                HostFixture.Sql("UPDATE ResAccess SET Display = " + action.From + " WHERE ResId = 60");
                // Bulk routes take no body and reply with true.
                Assert.True(client.PostAsync("Resource/60/Customers/Access/" + action.Route, null).Result.Read<bool>());
                Assert.Equal(action.Shown, Shown(60));
            }
            var listed = client.GetAsync("Resource/60/Customers/Access").Result.Read<List<ResourceAccessDTO>>();
            // The loop ends on Deselect/Active, and the list route must agree with the table that
            // only 61 and 64 are displayed.
            Assert.Equal(new[] { 61, 64 }, listed.Where(r => r.Display).OrderBy(r => r.CustomerId).Select(r => r.CustomerId));
        }

        [Fact]
        public void Bulk_actions_on_another_resource_need_an_administrator()
        {
            // Signs in as the "user" account, which this test expects not to be an administrator.
            var user = host.Client("user");
            HostFixture.Sql("UPDATE ResAccess SET Display = 1 WHERE ResId = 60");
            Assert.Contains("You do not have access to do this", user.PostAsync("Resource/60/Customers/Access/Deselect/All", null).Result.Error());
            // The refusal left every row of resource 60 shown.
            Assert.Equal("61,62,63,64", Shown(60));

            // The same user may act on resource 2, and Select/All shows both 61 and 62 again,
            // including 61 if the post test hid it earlier.
            Assert.True(user.PostAsync("Resource/2/Customers/Access/Select/All", null).Result.Read<bool>());
            Assert.Equal("61,62", Shown(2));
        }
    }
}
