/*
 * Exercises the generic repository's queries against the seeded rows. Then shows that adds,
 * deletes and attached edits staged through the unit of work's two repositories stay out of the
 * database until one Save writes them all. Last, shows that deleting a collection removes only the
 * listed rows.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FF.Repositories;
using Xunit;

namespace FF.Tests
{
    public class RepositoryTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a freshly seeded database.
        /// </summary>
        private readonly Team _team = TestDatabase.SeedTeam();

        [Fact]
        public void QueriesReadTheStoredRows()
        {
            var players = new GenericRepository<Player>(new FFEntities());
            var brady = players.First(p => p.last_name == "Brady");
            Assert.Equal("Brady", players.GetById(brady.PlayerID).last_name);
            // The seed stores three players: two on the seeded team and one on its rival.
            Assert.Equal(3, players.GetAll().Count());
            Assert.Equal(2, players.GetAll(p => p.TeamID == _team.TeamID).Count());
            Assert.Equal("Rice", players.Where(p => p.TeamID != _team.TeamID).Single().last_name);
            Assert.Equal("Montana", players.Find(p => p.last_name == "Montana").Single().last_name);
            Assert.True(players.Any(p => p.last_name == "Rice"));
            Assert.False(players.Any(p => p.last_name == "Unitas"));
            Assert.Null(players.FirstOrDefault(p => p.last_name == "Unitas"));
            // First throws when nothing matches, where FirstOrDefault returns null.
            Assert.Throws<InvalidOperationException>(() => players.First(p => p.last_name == "Unitas"));
        }

        [Fact]
        public void OneSaveWritesWhatBothRepositoriesStaged()
        {
            var unitOfWork = new UnitOfWork(new FFEntities());
            unitOfWork.OwnerRepository.Add(new Owner { username = "bob" });
            unitOfWork.TeamRepository.Delete(unitOfWork.TeamRepository.First(t => t.TeamName == "Hawks"));
            var detached = new Team { TeamID = _team.TeamID, TeamName = "Eagles", OwnerID = _team.OwnerID };
            unitOfWork.TeamRepository.Attach(detached);
            // The team was attached with its stored name, so only this later change is written.
            detached.TeamName = "Falcons";

            Func<string> stored = () =>
            {
                var context = new FFEntities();
                return string.Join(",", context.Teams.OrderBy(t => t.TeamID).Select(t => t.TeamName))
                    + "; " + string.Join(",", context.Owners.OrderBy(o => o.OwnerID).Select(o => o.username));
            };
            // Before Save, another context still sees the original teams and owners.
            Assert.Equal("Eagles,Hawks; alice", stored());
            Assert.True(unitOfWork.Save());
            Assert.Equal("Falcons; alice,bob", stored());
        }

        [Fact]
        public async Task DeleteCollectionDeletesOnlyTheGivenRows()
        {
            var context = new FFEntities();
            var team = context.Teams.Find(_team.TeamID);
            // The wait below fails the test if the deletion takes more than ten seconds, rather
            // than letting it hang.
            var deleting = Task.Run(() => new GenericRepository<Team>(context)
                .DeleteCollection(team, "Players", team.Players.Cast<object>().ToList()));
            Assert.Same(deleting, await Task.WhenAny(deleting, Task.Delay(TimeSpan.FromSeconds(10))));
            Assert.True(new UnitOfWork(context).Save());
            Assert.Equal("Rice", new FFEntities().Players.Single().last_name);
        }
    }
}
