/*
 * Entity for one week of offensive statistics linked to a player type, holding passing and rushing
 * counts. Each statistic is nullable, so a missing value stays distinct from zero, while week is a
 * plain int that is 0 unless set.
 */
namespace FF
{
    public class OffensivePerformance
    {
        /// <summary>
        /// A null key leaves the row without a player type.
        /// </summary>
        private int? _playerTypeId;
        private int _week;
        private int? _passingYards;
        private int? _passingTd;
        private int? _passingInt;
        private int? _rushingYards;
        private int? _rushingTd;
        private PlayerType _playerType;

        public int? PlayerTypeID
        {
            get => _playerTypeId;
            set => _playerTypeId = value;
        }

        public int week
        {
            get => _week;
            set => _week = value;
        }

        public int? passing_yards
        {
            get => _passingYards;
            set => _passingYards = value;
        }

        public int? passint_td
        {
            get => _passingTd;
            set => _passingTd = value;
        }

        public int? passing_int
        {
            get => _passingInt;
            set => _passingInt = value;
        }

        public int? rushing_yards
        {
            get => _rushingYards;
            set => _rushingYards = value;
        }

        public int? rushing_td
        {
            get => _rushingTd;
            set => _rushingTd = value;
        }

        /// <summary>
        /// Declared virtual so Entity Framework can lazy-load the related type through a proxy;
        /// PlayerTypeID holds the matching key.
        /// </summary>
        public virtual PlayerType PlayerType
        {
            get => _playerType;
            set => _playerType = value;
        }
    }
}
