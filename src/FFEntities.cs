using System.Data.Entity;

namespace FF
{
    /// <summary>
    /// The Entity Framework context over the league database named by the FFEntities connection
    /// string; the tables come from schema.sql, so no initializer creates or changes them.
    /// </summary>
    public class FFEntities : DbContext
    {
        static FFEntities()
        {
            Database.SetInitializer<FFEntities>(null);
        }

        public FFEntities()
            : base("name=FFEntities")
        {
        }

        public virtual DbSet<DefensePerformance> DefensePerformances { get; set; }
        public virtual DbSet<KickingPerformance> KickingPerformances { get; set; }
        public virtual DbSet<League> Leagues { get; set; }
        public virtual DbSet<Matchup> Matchups { get; set; }
        public virtual DbSet<OffensivePerformance> OffensivePerformances { get; set; }
        public virtual DbSet<Owner> Owners { get; set; }
        public virtual DbSet<Player> Players { get; set; }
        public virtual DbSet<PlayerType> PlayerTypes { get; set; }
        public virtual DbSet<Team> Teams { get; set; }

        /// <summary>
        /// OffensivePerformance has no key property of its own, so one row a position and week is
        /// its key; each Matchup link fills its own Team collection.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<OffensivePerformance>()
                .HasKey(p => new { p.PlayerTypeID, p.week });

            modelBuilder.Entity<Matchup>()
                .HasOptional(m => m.Team1)
                .WithMany(t => t.Matchups)
                .HasForeignKey(m => m.Team1ID);

            modelBuilder.Entity<Matchup>()
                .HasOptional(m => m.Team2)
                .WithMany(t => t.Matchups1)
                .HasForeignKey(m => m.Team2ID);
        }
    }
}
