/*
 * Checks that a position's child rows survive a save and reload. Also checks that the phone
 * verification model's annotations accept a complete entry and reject a missing code or a
 * malformed number.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FF.Models;
using Xunit;

namespace FF.Tests
{
    public class ModelTests
    {
        [Fact]
        public void PlayerTypeStoresAndLoadsItsPlayersAndPerformances()
        {
            // A new database file means each Single() below sees only the rows added here.
            TestDatabase.Reset();
            var kicker = new PlayerType { PlayerTypeName = "K" };
            kicker.Players.Add(new Player { last_name = "Vinatieri" });
            kicker.OffensivePerformances.Add(new OffensivePerformance { week = 1, rushing_yards = 12 });
            kicker.DefensePerformances.Add(new DefensePerformance { week = 2 });
            kicker.KickingPerformances.Add(new KickingPerformance { week = 3 });
            // Adding the position also adds every child in its collections, and the save sets
            // kicker.PlayerTypeID.
            using (var context = new FFEntities())
            {
                context.PlayerTypes.Add(kicker);
                context.SaveChanges();
            }

            // A second context reads the stored rows rather than the objects just saved.
            var loaded = new FFEntities().PlayerTypes.Find(kicker.PlayerTypeID);
            Assert.Equal("Vinatieri", loaded.Players.Single().last_name);
            var offense = loaded.OffensivePerformances.Single();
            Assert.Equal(12, offense.rushing_yards);
            Assert.Null(offense.passing_yards);
            Assert.Equal(2, loaded.DefensePerformances.Single().week);
            Assert.Equal(3, loaded.KickingPerformances.Single().week);
        }

        [Fact]
        public void VerifyPhoneNumberNeedsACodeAndAPhoneNumber()
        {
            Assert.True(IsValid(new VerifyPhoneNumberViewModel { Code = "123456", PhoneNumber = "+1 (555) 123-4567" }));
            Assert.False(IsValid(new VerifyPhoneNumberViewModel { PhoneNumber = "+1 (555) 123-4567" }));
            Assert.False(IsValid(new VerifyPhoneNumberViewModel { Code = "123456", PhoneNumber = "call me" }));
        }

        /// <summary>
        /// Passing true makes the validator check format attributes too, not only the required
        /// ones.
        /// </summary>
        private static bool IsValid(object model) =>
            Validator.TryValidateObject(model, new ValidationContext(model), null, true);
    }
}
