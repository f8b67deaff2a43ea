/*
 * A context that wraps the token given to its constructor, always reports the session as valid,
 * and returns a new RootSession on each GetSession call.
 */
namespace Dralazo.Sessions
{
  public class RootSessionContext : SessionContext
  {
    private readonly string _sessionToken;

    public RootSessionContext(string sessionToken)
    {
      _sessionToken = sessionToken;
    }

    public override string GetSessionToken()
    {
      return _sessionToken;
    }

    public override bool IsSessionValid()
    {
      return true;
    }

    public override SessionBase GetSession()
    {
      return new RootSession();
    }
  }
}
