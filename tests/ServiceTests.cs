/*
 * Runs the team and owner services against a freshly seeded database. Covers the found and
 * not-found cases of each lookup and the links a team load brings with it. Also covers when
 * renaming succeeds or returns false, including when another context has deleted the row.
 */
using System;
using System.Linq;
using FF.Repositories;
using FF.Services;
using Xunit;

namespace FF.Tests
{
    public class ServiceTests
    {
        private readonly Team _team = TestDatabase.SeedTeam();

        /// <summary>
        /// Each service gets its own context, so reads come from the database rather than from
        /// cached entities.
        /// </summary>
        private static TeamService NewTeamService() => new TeamService(new UnitOfWork(new FFEntities()));

        [Fact]
        public void GetOwnerByIdLoadsTheOwnerWithTeamsOrNull()
        {
            var service = new OwnerService(new UnitOfWork(new FFEntities()));
            var owner = service.GetOwnerById(_team.OwnerID.Value);
            Assert.Equal("alice", owner.username);
            Assert.Equal("Eagles", owner.Teams.Single().TeamName);
            // An unknown ID gives null here, while GetTeamByOwnerId below throws.
            Assert.Null(service.GetOwnerById(999));
        }

        [Fact]
        public void GetTeamByIdLoadsEveryLinkedEntity()
        {
            var team = NewTeamService().GetTeamById(_team.TeamID);
            Assert.Equal("Eagles", team.TeamName);
            Assert.Equal("alice", team.Owner.username);
            Assert.Equal(_team.LeagueID, team.League.LeagueID);
            Assert.Equal(new[] { "Brady", "Montana" }, team.Players.Select(p => p.last_name).OrderBy(n => n));
            Assert.All(team.Players, p => Assert.Equal("QB", p.PlayerType.PlayerTypeName));
            // The seeded team is Team1 in one matchup, listed in Matchups, and Team2 in the other,
            // listed in Matchups1; the rival fills the other side of both.
            Assert.Equal("Hawks", team.Matchups.Single().Team2.TeamName);
            Assert.Equal("Hawks", team.Matchups1.Single().Team1.TeamName);
        }

        [Fact]
        public void GetTeamByOwnerIdFindsTheTeamOrThrows()
        {
            var service = NewTeamService();
            Assert.Equal(_team.TeamID, service.GetTeamByOwnerId(_team.OwnerID.Value).TeamID);
            Assert.Throws<InvalidOperationException>(() => service.GetTeamByOwnerId(999));
        }

        [Fact]
        public void UpdateTeamNameWritesTheNewName()
        {
            Assert.True(NewTeamService().UpdateTeamName("Falcons", _team.TeamID));
            Assert.Equal("Falcons", new FFEntities().Teams.Find(_team.TeamID).TeamName);
        }

        [Fact]
        public void UpdateTeamNameRefusesAnEmptyNameOrUnknownTeam()
        {
            var service = NewTeamService();
            Assert.False(service.UpdateTeamName(null, _team.TeamID));
            Assert.False(service.UpdateTeamName("", _team.TeamID));
            Assert.False(service.UpdateTeamName("Falcons", 999));
            // None of the refused calls changed the stored name.
            Assert.Equal("Eagles", new FFEntities().Teams.Find(_team.TeamID).TeamName);
        }

        [Fact]
        public void UpdateTeamNameReturnsFalseWhenTheRowWasDeletedMeanwhile()
        {
            var context = new FFEntities();
            // This context tracks the row before the other one deletes it, so the rename's save
            // fails and Save reports false.
            context.Teams.Find(_team.TeamID);
            var other = new FFEntities();
            other.Teams.Remove(other.Teams.Find(_team.TeamID));
            other.SaveChanges();
            Assert.False(new TeamService(new UnitOfWork(context)).UpdateTeamName("Falcons", _team.TeamID));
        }
    }
}
