/*
 * A session variant whose name is always the empty string.
 */
namespace Dralazo.Sessions
{
  public class InvalidSession : SessionBase
  {
    public override string GetSessionName()
    {
      return string.Empty;
    }
  }
}
