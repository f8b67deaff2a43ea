using System;

namespace Dralazo.Sessions
{
  public class SessionTokenGeneratorImp : SessionTokenGenerator
  {
    /// <summary>
    /// A new Guid each call, so no two sessions share a token.
    /// </summary>
    public string GenerateToken()
    {
      return Guid.NewGuid().ToString();
    }
  }
}
