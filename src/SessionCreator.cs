/*
 * Creates a new session and reports its id and token through a callback.
 */
namespace Dralazo.Sessions
{
  public interface SessionCreator
  {
    void CreateSession(SessionCreatorCallback callback);
  }
}
