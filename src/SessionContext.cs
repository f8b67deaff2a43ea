/*
 * An abstract view of a session's token, its validity and the underlying session object.
 */
namespace Dralazo.Sessions
{
  public abstract class SessionContext
  {
    public abstract string GetSessionToken();
    public abstract bool IsSessionValid();
    public abstract SessionBase GetSession();
  }
}
