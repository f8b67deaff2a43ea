/*
 * Receives the id and token of a session once it has been stored.
 */
namespace Dralazo.Sessions
{
  public interface SessionCreatorCallback
  {
    void SessionCreated(int id, string token);
  }
}
