/*
 * Covers prospect and contact resources: fetching and filtering prospects, updating and creating
 * them, creating contacts with a default parent and language, and listing contacts overall or
 * under one parent. The static constructor seeds prospects 50 to 52, contact 53 under prospect 50
 * and contact 54 under prospect 52, and the default language variable that new contacts receive.
 * Tests signed in as "user" also check the recorded creator or updater, which comes back as id 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using FennoRel.Resources.ServiceModel.DTO;
using FennoRel.Resources.ServiceModel.Requests;
using Xunit;

namespace FennoRel.Tests
{
    [Collection("host")]
    public class ProspectContactTests
    {
        readonly HostFixture host;

        public ProspectContactTests(HostFixture host) { this.host = host; }

        static ProspectContactTests()
        {
            HostFixture.Sql(@"
INSERT INTO Ress (RessID, RessNavn, RessTypeID, RessAktiv, ResInitials, Email, ParentResId) VALUES
  (50, 'Zeta Prospect', 6, 1, 'ZP', 'zeta@example.com', NULL), (51, 'Zeta Sleeping', 6, 0, 'ZS', NULL, NULL), (52, 'Omega Prospect', 6, 1, 'OP', NULL, NULL),
  (53, 'Carl Contact', 10, 1, 'CC', NULL, 50), (54, 'Cora Contact', 10, 1, 'CO', NULL, 52);
INSERT INTO SysVariabler (VariableNavn, Vaerdi) VALUES ('LanguageDefault', '1053');");
        }

        [Fact]
        public void Prospect_by_id()
        {
            var client = host.Client();
            Assert.Equal("Zeta Prospect", client.GetAsync("Resource/Prospect/50").Result.Read<ProspectDTO>().Name);
            // Resource 2 is not a prospect, so the prospect route answers 404.
            var employee = client.GetAsync("Resource/Prospect/2").Result;
            Assert.Equal(HttpStatusCode.NotFound, employee.StatusCode);
            Assert.Contains("Prospect not found", employee.Error());
        }

        [Fact]
        public void Prospects_filtered_by_active_and_name()
        {
            var client = host.Client();
            // The result is limited to the seeded ids, so prospects created by other tests do not
            // change it.
            Func<string, IEnumerable<int>> ids = query => client.GetAsync("Resource/Prospects" + query).Result.Read<List<ProspectDTO>>()
                .Select(p => p.Id).Where(id => id >= 50 && id <= 52).OrderBy(id => id);
            Assert.Equal(new[] { 50, 52 }, ids("?FilterByActive=true"));
            Assert.Equal(new[] { 51 }, ids("?FilterByActive=false"));
            // The name filter matches part of a name: "eta" finds 50, and 51, which matches too,
            // drops out as inactive.
            Assert.Equal(new[] { 50 }, ids("?FilterByActive=true&FilterByName=eta"));
        }

        [Fact]
        public void Post_prospect_changes_the_fields_sent()
        {
            var client = host.Client("user");
            // Only Id, IsActive and Email are set, and the reply keeps the stored name, so fields
            // left unset are not overwritten.
            var changed = new PostProspectRequest { Id = 52, IsActive = true, Email = "omega@example.com" };

            var prospect = client.PostAsync("Resource/Prospect", HostFixture.Json(changed)).Result.Read<ProspectDTO>();

            Assert.Equal("omega@example.com", prospect.Email);
            Assert.Equal("Omega Prospect", prospect.Name);
            // The signed-in user's id is recorded as the updater, and the update time is recent.
            Assert.Equal(2, prospect.UpdatedByResourceId);
            Assert.True(prospect.UpdateDate > DateTime.Now.AddMinutes(-5));
        }

        [Fact]
        public void Post_prospect_refuses_a_change_of_active()
        {
            var client = host.Client();
            // IsActive false for an active prospect is refused, and the rename sent in the same
            // body is not stored either.
            var response = client.PostAsync("Resource/Prospect", HostFixture.Json(new PostProspectRequest { Id = 50, IsActive = false, Name = "Renamed" })).Result;
            Assert.False(response.IsSuccessStatusCode);
            Assert.Equal("Zeta Prospect", HostFixture.Scalar("SELECT RessNavn FROM Ress WHERE RessID = 50"));
        }

        [Fact]
        public void Put_prospect_creates_it_through_the_procedure()
        {
            var client = host.Client("user");
            // The initials asserted below take the first letter of each word, uppercased: "new big
            // deal" gives NBD.
            var created = client.PutAsync("Resource/Prospect", HostFixture.Json(new PutProspectRequest { Name = "new big deal", Email = "deal@example.com", WebAdress = "deal.example.com" })).Result.Read<ProspectDTO>();

            Assert.Equal("new big deal", created.Name);
            Assert.Equal("NBD", created.Initials);
            // The creating user becomes both the responsible employee and the CreateId, and the
            // new prospect starts active.
            Assert.Equal(2, created.ResponsibleEmployeeId);
            Assert.Equal("deal.example.com", created.WebAddress);
            Assert.True(created.IsActive);
            Assert.Equal(2L, Convert.ToInt64(HostFixture.Scalar("SELECT CreateId FROM Ress WHERE RessID = " + created.Id)));
        }

        [Fact]
        public void Put_contact_creates_it_under_the_parent()
        {
            var client = host.Client();
            // Without ParentResourceId the contact is placed under resource 1, and both language
            // ids take the LanguageDefault value seeded above.
            var contact = client.PutAsync("resource/contact?Name=dana%20de%20vries&Email=dana@example.com", null).Result.Read<ContactDTO>();

            Assert.Equal("dana de vries", contact.Name);
            Assert.Equal("DDV", contact.Initials);
            Assert.Equal(1, contact.ParentResourceId);
            Assert.Equal(1053, contact.InterfaceLcid);
            Assert.Equal(1053, contact.ReportLcid);

            // With ParentResourceId 50 the contact is created under that prospect.
            var underProspect = client.PutAsync("resource/contact?Name=Eve&ParentResourceId=50", null).Result.Read<ContactDTO>();
            Assert.Equal(50, underProspect.ParentResourceId);
        }

        [Fact]
        public void Contacts_of_a_resource_all_and_one()
        {
            var client = host.Client();
            Assert.Contains(53, client.GetAsync("resource/50/contacts").Result.Read<List<ContactDTO>>().Select(c => c.Id));
            // Contact 54 belongs to prospect 52, so it is missing under 50 but present in the list
            // of all contacts.
            Assert.DoesNotContain(54, client.GetAsync("resource/50/contacts").Result.Read<List<ContactDTO>>().Select(c => c.Id));
            Assert.Contains(54, client.GetAsync("resource/contacts").Result.Read<List<ContactDTO>>().Select(c => c.Id));
            Assert.Equal("Cora Contact", client.GetAsync("resource/contact/54").Result.Read<ContactDTO>().Name);
            // An id that is not a contact gets a successful reply with a null body rather than a
            // 404.
            Assert.Null(client.GetAsync("resource/contact/50").Result.Read<ContactDTO>());
        }
    }
}
