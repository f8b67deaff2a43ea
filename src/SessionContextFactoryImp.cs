namespace Dralazo.Sessions
{
  public class SessionContextFactoryImp : SessionContextFactory
  {
    /// <summary>
    /// A NullSession (unknown token) gets the invalid context; any other session the root context.
    /// </summary>
    public SessionContext Create(SessionBase session)
    {
      if (session is NullSession)
      {
        return new InvalidSessionContext();
      }

      return new RootSessionContext(session.Token);
    }
  }
}
