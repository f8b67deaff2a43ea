/*
 * Wraps a token in a new RootSession and leaves its Id for Persist to assign.
 */
namespace Dralazo.Sessions
{
  public class SessionBaseFactoryImp : SessionBaseFactory
  {
    public SessionBase Create(string token)
    {
      return new RootSession { Token = token };
    }
  }
}
