/*
 * Keeps sessions in a list in process memory, gives each stored session the next id, and looks
 * sessions up by token or by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dralazo.Sessions
{
  public class SessionInMemoryGateway : SessionGateway
  {
    private readonly List<SessionBase> _sessions;

    public SessionInMemoryGateway()
    {
      _sessions = new List<SessionBase>();
    }

    public void Persist(SessionBase sessionBase)
    {
      sessionBase.Id = GetNewSessionId();
      _sessions.Add(sessionBase);
    }

    private int GetNewSessionId()
    {
      // On an empty list the NullSession default gives a maximum of 0, so the first id is 1; after
      // ids 1 and 2, the next id is 3.
      return _sessions.DefaultIfEmpty(new NullSession()).Max(a => a.Id) + 1;
    }

    public SessionBase GetSessionByToken(string token)
    {
      // Throws if two stored sessions share the token.
      var session = _sessions.SingleOrDefault(a => a.Token == token);

      return session ?? new NullSession();
    }

    public SessionBase GetSessionById(int id)
    {
      return _sessions.Single(a => a.Id == id);
    }
  }
}
