/*
 * A placeholder session with Id 0, an empty token and an empty name.
 */
namespace Dralazo.Sessions
{
  public class NullSession : SessionBase
  {
    public NullSession()
    {
      Id = 0;
      Token = string.Empty;
    }

    public override string GetSessionName()
    {
      return string.Empty;
    }
  }
}
