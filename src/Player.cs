/*
 * Entity for a single player: names, a free-text health value, and optional links to a player type
 * and a team. Each link pairs a nullable key with a virtual navigation property that Entity
 * Framework can lazy-load.
 */
namespace FF
{
    public class Player
    {
        private int _playerId;
        private string _firstName;
        private string _lastName;
        private string _playerHealth;
        private int? _playerTypeId;
        private int? _teamId;
        private PlayerType _playerType;
        private Team _team;

        public int PlayerID
        {
            get => _playerId;
            set => _playerId = value;
        }

        public string first_name
        {
            get => _firstName;
            set => _firstName = value;
        }

        public string last_name
        {
            get => _lastName;
            set => _lastName = value;
        }

        /// <summary>
        /// This is a free string, and no set of allowed values is enforced here.
        /// </summary>
        public string player_health
        {
            get => _playerHealth;
            set => _playerHealth = value;
        }

        public int? PlayerTypeID
        {
            get => _playerTypeId;
            set => _playerTypeId = value;
        }

        /// <summary>
        /// A null TeamID leaves the player without a team.
        /// </summary>
        public int? TeamID
        {
            get => _teamId;
            set => _teamId = value;
        }

        public virtual PlayerType PlayerType
        {
            get => _playerType;
            set => _playerType = value;
        }

        public virtual Team Team
        {
            get => _team;
            set => _team = value;
        }
    }
}
