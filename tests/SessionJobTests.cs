/*
 * Runs the creator and the context getter end to end against one in-memory gateway. A callback
 * records each created session's id and token. The tests then check the stored session's type and
 * id, and how a known token and an unknown token resolve.
 */
using System.Collections.Generic;
using Xunit;

namespace Dralazo.Sessions.Tests
{
  public class SessionJobTests
  {
    /// <summary>
    /// Keeps ids and tokens in call order, so index 0 always belongs to the first created session.
    /// </summary>
    private class RecordingCallback : SessionCreatorCallback
    {
      public readonly List<int> Ids = new List<int>();
      public readonly List<string> Tokens = new List<string>();

      public void SessionCreated(int id, string token)
      {
        Ids.Add(id);
        Tokens.Add(token);
      }
    }

    [Fact]
    public void CreateSessionStoresRootSessionsAndReportsIdAndToken()
    {
      var gateway = new SessionInMemoryGateway();
      var creator = new SessionCreatorImp(new SessionBaseFactoryImp(), new SessionTokenGeneratorImp(), gateway);
      var callback = new RecordingCallback();

      creator.CreateSession(callback);
      creator.CreateSession(callback);

      // A fresh gateway numbers sessions from 1, so two creations report 1 and then 2.
      Assert.Equal(new[] { 1, 2 }, callback.Ids);
      Assert.NotEmpty(callback.Tokens[0]);
      Assert.NotEmpty(callback.Tokens[1]);
      // Each creation generates its own token, so the two reported tokens must differ.
      Assert.NotEqual(callback.Tokens[0], callback.Tokens[1]);
      var stored = gateway.GetSessionByToken(callback.Tokens[1]);
      Assert.IsType<RootSession>(stored);
      Assert.Equal(2, stored.Id);
    }

    [Fact]
    public void GetResolvesCreatedTokenAsValidAndUnknownTokenAsInvalid()
    {
      var gateway = new SessionInMemoryGateway();
      var callback = new RecordingCallback();
      // The getter is built after the session is created but uses the same gateway, so it still
      // finds the stored session.
      new SessionCreatorImp(new SessionBaseFactoryImp(), new SessionTokenGeneratorImp(), gateway).CreateSession(callback);
      var getter = new SessionContextGetterImp(new SessionContextFactoryImp(), gateway);

      var valid = getter.Get(callback.Tokens[0]);
      // A token that was never issued does not throw. It resolves to an invalid context with an
      // empty token and an empty session name.
      var invalid = getter.Get("never-issued");

      Assert.True(valid.IsSessionValid());
      Assert.Equal(callback.Tokens[0], valid.GetSessionToken());
      Assert.Equal("Root", valid.GetSession().GetSessionName());
      Assert.False(invalid.IsSessionValid());
      Assert.Equal(string.Empty, invalid.GetSessionToken());
      Assert.Equal(string.Empty, invalid.GetSession().GetSessionName());
    }
  }
}
