/*
 * A context that always reports an invalid session: an empty token, validity false, and a new
 * InvalidSession on each GetSession call.
 */
namespace Dralazo.Sessions
{
  public class InvalidSessionContext : SessionContext
  {
    public override string GetSessionToken()
    {
      return string.Empty;
    }

    public override bool IsSessionValid()
    {
      return false;
    }

    public override SessionBase GetSession()
    {
      return new InvalidSession();
    }
  }
}
