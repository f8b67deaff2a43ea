/*
 * Builds a session object from a token string supplied by the caller.
 */
namespace Dralazo.Sessions
{
  public interface SessionBaseFactory
  {
    SessionBase Create(string token);
  }
}
