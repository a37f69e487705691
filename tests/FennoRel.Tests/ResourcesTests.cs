/*
 * Exercises the general resource routes: addresses, lookup by id or initials, saving a resource,
 * employees and their positions, capacity profiles, teams, the lists for each kind of resource,
 * customers, and the sign-in requirement. The static constructor seeds resources 20 to 27 of
 * several kinds, an employee row for 20, two positions, addresses for 1 and 2, capacity profiles
 * for 1 and two teams. Lookups by initials go through ServiceStack's json/reply path with the
 * request name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using FennoRel.Resources.ServiceModel.DTO;
using FennoRel.Resources.ServiceModel.DTO.Employee;
using Xunit;

namespace FennoRel.Tests
{
    [Collection("host")]
    public class ResourcesTests
    {
        readonly HostFixture host;

        public ResourcesTests(HostFixture host) { this.host = host; }

        static ResourcesTests()
        {
            // Resource 1 gets two past capacity profiles and one that starts thirty days from
            // today, so the current one is the later of the past two.
            HostFixture.Sql(@"
INSERT INTO Ress (RessID, RessNavn, RessTypeID, RessAktiv, ResInitials, ByNavn) VALUES
  (20, 'Saved Sam', 2, 1, 'SS', 'Oslo'),
  (21, 'Acme Active', 6, 1, 'AC', NULL), (22, 'Acme Asleep', 6, 0, 'AS', NULL), (23, 'Bolt Buyer', 6, 1, 'BB', NULL),
  (24, 'Supply Co', 7, 1, 'SC', NULL), (25, 'Tech Rig', 8, 1, 'TR', NULL), (26, 'Media House', 9, 1, 'MH', NULL), (27, 'Other Org', 11, 1, 'OO', NULL);
INSERT INTO Emp (EmpId, CompId, PostId) VALUES (20, 1, 1);
INSERT INTO EmpPost (PostId, Title, Descr) VALUES (1, 'Consultant', 'Does the work'), (2, 'Manager', 'Plans the work');
INSERT INTO EmpAdresses (ResourceId, OfficeAddress, HomeAddress) VALUES (1, 'Main street 1', 'Home 1'), (2, 'Main street 2', 'Home 2');
INSERT INTO ResCapProfile (ResId, ValidFrom, NormMon) VALUES (1, '2020-01-01', 8), (1, '2021-01-01', 7), (1, DATE_ADD(CURDATE(), INTERVAL 30 DAY), 6);
INSERT INTO SysTeam (TeamId, TeamNavn, TicketTeam) VALUES (1, 'Helpdesk', 1), (2, 'Sales team', 0);");
        }

        [Fact]
        public void Address_of_the_signed_in_user_or_of_a_resource()
        {
            var client = host.Client();
            // Without an id the route returns the address of the signed-in administrator, which is
            // resource 1's.
            Assert.Equal("Main street 1", client.GetAsync("resource/address").Result.Read<ResourceAddressDTO>().OfficeAddress);
            Assert.Equal("Home 2", client.GetAsync("resource/2/address").Result.Read<ResourceAddressDTO>().HomeAddress);
        }

        [Fact]
        public void Resource_by_id_or_initials()
        {
            var client = host.Client();
            var byId = client.GetAsync("resource/2").Result.Read<Resource>();
            Assert.Equal("Ulla User", byId.Name);
            Assert.Equal(1, byId.CompanyId);
            // Initials AA must resolve to resource 1, and a request with neither id nor initials
            // fails with "User not found".
            Assert.Equal(1, client.GetAsync("json/reply/ResourceRequest?ResourceInitials=AA").Result.Read<Resource>().Id);
            Assert.Contains("User not found", client.GetAsync("json/reply/ResourceRequest").Result.Error());
        }

        [Fact]
        public void Post_resource_saves_it()
        {
            var client = host.Client();
            // The resource is read, two fields are changed and the whole object is posted back;
            // the name must survive the round trip.
            var resource = client.GetAsync("resource/20").Result.Read<Resource>();
            resource.City = "Bergen";
            resource.Phone1 = "555 1234";

            client.PostAsync("resource", HostFixture.Json(resource)).Result.Read<Resource>();

            var saved = client.GetAsync("resource/20").Result.Read<Resource>();
            Assert.Equal("Bergen", saved.City);
            Assert.Equal("555 1234", saved.Phone1);
            Assert.Equal("Saved Sam", saved.Name);
        }

        [Fact]
        public void Employees_by_id_initials_and_all()
        {
            var client = host.Client();
            Assert.Equal("Ulla User", client.GetAsync("resource/employee/2").Result.Read<Resource>().Name);
            Assert.Equal(20, client.GetAsync("json/reply/EmployeeRequest?ResourceInitials=SS").Result.Read<Resource>().Id);
            // The sorted list must be exactly 1, 2 and 20, so resource 20 counts as an employee
            // through the Emp row seeded above.
            Assert.Equal(new[] { 1, 2, 20 }, client.GetAsync("resource/employees").Result.Read<List<Resource>>().Select(r => r.Id).OrderBy(id => id));
            Assert.Contains("User not found", client.GetAsync("json/reply/EmployeeRequest").Result.Error());
        }

        [Fact]
        public void Employee_positions()
        {
            var client = host.Client();
            // The titles are compared in order, so both seeded positions must come back in this
            // sequence.
            Assert.Equal(new[] { "Consultant", "Manager" }, client.GetAsync("resource/employee/positions").Result.Read<List<EmployeePositionDTO>>().Select(p => p.Title));
            Assert.Equal("Manager", client.GetAsync("resource/employee/position/2").Result.Read<EmployeePositionDTO>().Title);
        }

        [Fact]
        public void Capacity_is_the_latest_profile_valid_today()
        {
            var profile = host.Client().GetAsync("resource/1/capacity").Result.Read<ResCapProfileDTO>();
            // The profile that starts in thirty days is not yet valid, so the later of the two
            // past profiles is returned.
            Assert.Equal(new DateTime(2021, 1, 1), profile.ValidFrom);
        }

        [Fact]
        public void Teams_all_by_ticket_team_and_one()
        {
            var client = host.Client();
            Assert.Equal(2, client.GetAsync("resource/teams").Result.Read<List<ResourceTeam>>().Count);
            // TicketTeam filters on the flag, while leaving it out returns both teams.
            Assert.Equal(new[] { "Helpdesk" }, client.GetAsync("resource/teams?TicketTeam=true").Result.Read<List<ResourceTeam>>().Select(t => t.Name));
            Assert.Equal(new[] { "Sales team" }, client.GetAsync("resource/teams?TicketTeam=false").Result.Read<List<ResourceTeam>>().Select(t => t.Name));
            Assert.Equal("Sales team", client.GetAsync("resource/team/2").Result.Read<ResourceTeam>().Name);
        }

        [Fact]
        public void Each_kind_lists_only_its_own()
        {
            var client = host.Client();
            // Each tuple gives the list route, the single-item route and the only seeded id of
            // that kind; e.g. suppliers must list just 24, and supplier/24 must return it.
            foreach (var kind in new[] { Tuple.Create("suppliers", "supplier", 24), Tuple.Create("technicalresources", "technicalresource", 25),
                Tuple.Create("mediabusinesses", "mediabusiness", 26), Tuple.Create("others", "other", 27) })
            {
                // The whole list is compared, so no other resource of that kind may exist in the
                // database.
                Assert.Equal(new[] { kind.Item3 }, client.GetAsync("Resource/" + kind.Item1).Result.Read<List<ResourceCommonDTO>>().Select(r => r.Id));
                Assert.Equal(kind.Item3, client.GetAsync("Resource/" + kind.Item2 + "/" + kind.Item3).Result.Read<ResourceCommonDTO>().Id);
            }
        }

        [Fact]
        public void Customers_one_and_filtered()
        {
            var client = host.Client();
            Assert.Equal("Acme Active", client.GetAsync("Resource/Customer/21").Result.Read<ResourceCommonDTO>().Name);
            // Resource 24 is a supplier, so the customer route answers 404.
            var notACustomer = client.GetAsync("Resource/Customer/24").Result;
            Assert.Equal(HttpStatusCode.NotFound, notACustomer.StatusCode);
            Assert.Contains("Customer not found", notACustomer.Error());

            Func<string, IEnumerable<int>> ids = query => client.GetAsync("Resource/Customers" + query).Result.Read<List<ResourceCommonDTO>>()
                .Select(r => r.Id).Where(id => id >= 21 && id <= 23).OrderBy(id => id);
            // Name matches part of the name regardless of activity, so "Acme" gives 21 and 22;
            // Active filters on the active flag.
            Assert.Equal(new[] { 21, 22 }, ids("?Name=Acme"));
            Assert.Equal(new[] { 21, 23 }, ids("?Active=true"));
            Assert.Equal(new[] { 22 }, ids("?Active=false"));
        }

        [Fact]
        public void Resource_routes_need_a_signed_in_session()
        {
            var client = host.Client(null);
            // A resource route and a position route both answer 401 without a session.
            Assert.Equal(HttpStatusCode.Unauthorized, client.GetAsync("resource/1").Result.StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, client.GetAsync("resource/employee/positions").Result.StatusCode);
        }

        [Fact]
        public void Sign_in_needs_a_user_with_access()
        {
            var client = host.Client(null);
            // The "noaccess" account is refused at sign-in, and the client stays without a session
            // afterwards.
            Assert.Equal(HttpStatusCode.Unauthorized, client.PostAsync("auth/credentials", HostFixture.Json(new Dictionary<string, string> { { "UserName", "noaccess" } })).Result.StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, client.GetAsync("resource/1").Result.StatusCode);
        }
    }
}
