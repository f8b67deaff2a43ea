/*
 * A session variant whose name is always the literal "Root".
 */
namespace Dralazo.Sessions
{
  public class RootSession : SessionBase
  {
    public override string GetSessionName()
    {
      return "Root";
    }
  }
}
