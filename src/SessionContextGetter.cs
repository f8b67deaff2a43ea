/*
 * Resolves a token string into the session context for that token.
 */
namespace Dralazo.Sessions
{
  public interface SessionContextGetter
  {
    SessionContext Get(string token);
  }
}
