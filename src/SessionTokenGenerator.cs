/*
 * Produces the token string for each newly created session.
 */
namespace Dralazo.Sessions
{
  public interface SessionTokenGenerator
  {
    string GenerateToken();
  }
}
