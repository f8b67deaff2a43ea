/*
 * Creates a session from a freshly generated token, stores it through the gateway, and then passes
 * its id and token to the caller's callback.
 */
namespace Dralazo.Sessions
{
  public class SessionCreatorImp :
    SessionCreator
  {
    private readonly SessionBaseFactory _sessionBaseFactory;
    private readonly SessionTokenGenerator _sessionTokenGenerator;
    private readonly SessionGateway _sessionGateway;

    public SessionCreatorImp(
      SessionBaseFactory sessionBaseFactory,
      SessionTokenGenerator sessionTokenGenerator,
      SessionGateway sessionGateway
    )
    {
      _sessionBaseFactory = sessionBaseFactory;
      _sessionTokenGenerator = sessionTokenGenerator;
      _sessionGateway = sessionGateway;
    }

    public void CreateSession(SessionCreatorCallback callback)
    {
      var session = _sessionBaseFactory.Create(
        _sessionTokenGenerator.GenerateToken()
      );

      // Persist must run before the callback because the in-memory gateway assigns the Id here;
      // reading the Id earlier would give the unset default of 0.
      _sessionGateway.Persist(session);

      callback.SessionCreated(session.Id, session.Token);
    }
  }
}
