/*
 * Storage for sessions: it saves them and looks one up by token.
 */
namespace Dralazo.Sessions
{
  public interface SessionGateway
  {
    void Persist(SessionBase sessionBase);
    SessionBase GetSessionByToken(string token);
  }
}
