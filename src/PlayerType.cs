/*
 * Entity for a player category that groups players and their performance rows. It owns four
 * collections: players and defensive, kicking and offensive performances. Player and
 * OffensivePerformance point back to it through a nullable PlayerTypeID, and every collection is
 * virtual so Entity Framework can lazy-load it.
 */
using System.Collections.Generic;

namespace FF
{
    public class PlayerType
    {
        public PlayerType()
        {
            // All four collections start as empty HashSets, so a new type can gather children
            // before it is saved and callers can enumerate any of them without null checks.
            this.DefensePerformances = new HashSet<DefensePerformance>();
            this.Players = new HashSet<Player>();
            this.KickingPerformances = new HashSet<KickingPerformance>();
            this.OffensivePerformances = new HashSet<OffensivePerformance>();
        }

        private int _playerTypeId;
        private string _playerTypeName;
        private ICollection<DefensePerformance> _defensePerformances;
        private ICollection<Player> _players;
        private ICollection<KickingPerformance> _kickingPerformances;
        private ICollection<OffensivePerformance> _offensivePerformances;

        public int PlayerTypeID
        {
            get => _playerTypeId;
            set => _playerTypeId = value;
        }

        /// <summary>
        /// PlayerTypeName is the readable label, and PlayerTypeID is the key that child rows
        /// reference.
        /// </summary>
        public string PlayerTypeName
        {
            get => _playerTypeName;
            set => _playerTypeName = value;
        }

        public virtual ICollection<DefensePerformance> DefensePerformances
        {
            get => _defensePerformances;
            set => _defensePerformances = value;
        }

        public virtual ICollection<Player> Players
        {
            get => _players;
            set => _players = value;
        }

        public virtual ICollection<KickingPerformance> KickingPerformances
        {
            get => _kickingPerformances;
            set => _kickingPerformances = value;
        }

        public virtual ICollection<OffensivePerformance> OffensivePerformances
        {
            get => _offensivePerformances;
            set => _offensivePerformances = value;
        }
    }
}
