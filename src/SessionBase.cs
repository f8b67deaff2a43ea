/*
 * Every session has a numeric Id, a string Token and a name.
 */
namespace Dralazo.Sessions
{
  public abstract class SessionBase
  {
    public int Id { get; set; }
    public string Token { get; set; }

    public abstract string GetSessionName();
  }
}
