namespace FF.Repositories
{
    /// <summary>
    /// Groups the team and owner repositories behind a single Save call.
    /// </summary>
    public interface IUnitOfWork
    {
        IRepository<Team> TeamRepository { get; }

        IRepository<Owner> OwnerRepository { get; }
        
        bool Save();
    }
}
