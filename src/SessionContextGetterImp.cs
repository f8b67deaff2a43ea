/*
 * Resolves a token to a context in two steps: the gateway looks up the stored session, and the
 * context factory wraps it.
 */
namespace Dralazo.Sessions
{
  public class SessionContextGetterImp : SessionContextGetter
  {
    private readonly SessionGateway _sessionGateway;
    private readonly SessionContextFactory _sessionContextFactory;

    public SessionContextGetterImp(
      SessionContextFactory sessionContextFactory,
      SessionGateway sessionGateway
    )
    {
      _sessionGateway = sessionGateway;
      _sessionContextFactory = sessionContextFactory;
    }

    public SessionContext Get(string token)
    {
      // With the in-memory gateway, an unknown token yields a NullSession here rather than null,
      // so the factory still receives an object.
      var session = _sessionGateway.GetSessionByToken(token);

      return _sessionContextFactory.Create(session);
    }
  }
}
