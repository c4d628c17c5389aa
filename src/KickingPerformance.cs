/*
 * Entity Framework maps this plain entity, and every property passes straight through to its
 * backing field without validation.
 */
namespace FF
{
    /// <summary>
    /// One week of kicking figures for a player position, linked by PlayerTypeID.
    /// </summary>
    public class KickingPerformance
    {
        private int _kickingPerformanceId;
        private int? _playerTypeId;
        private int _week;
        private PlayerType _playerType;

        public int KickingPerformanceID
        {
            get => _kickingPerformanceId;
            set => _kickingPerformanceId = value;
        }

        /// <summary>
        /// Null when the row is tied to no position.
        /// </summary>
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

        /// <summary>
        /// Declared virtual so a proxy can load the linked position lazily.
        /// </summary>
        public virtual PlayerType PlayerType
        {
            get => _playerType;
            set => _playerType = value;
        }
    }
}
