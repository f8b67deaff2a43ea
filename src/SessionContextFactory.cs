/*
 * Turns a stored session object into the context that describes it.
 */
namespace Dralazo.Sessions
{
  public interface SessionContextFactory
  {
    SessionContext Create(SessionBase session);
  }
}
