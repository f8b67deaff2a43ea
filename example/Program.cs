/*
 * Wires a session creator and a context getter to one shared in-memory gateway, creates two
 * sessions, then looks up every reported token plus any command-line tokens and prints each one's
 * validity, token and session name.
 */
using System;
using System.Collections.Generic;

namespace Dralazo.Sessions.Example
{
  /// <summary>
  /// The caller's callback: prints and keeps each created session's token.
  /// </summary>
  public class PrintingCallback : SessionCreatorCallback
  {
    public readonly List<string> Tokens = new List<string>();

    public void SessionCreated(int id, string token)
    {
      Console.WriteLine($"created: id {id}, token {token}");
      Tokens.Add(token);
    }
  }

  public static class Program
  {
    public static void Main(string[] args)
    {
      // The creator and the getter must share this one gateway, or the getter could not find the
      // tokens the creator stored.
      var gateway = new SessionInMemoryGateway();
      var creator = new SessionCreatorImp(new SessionBaseFactoryImp(), new SessionTokenGeneratorImp(), gateway);
      var getter = new SessionContextGetterImp(new SessionContextFactoryImp(), gateway);
      var callback = new PrintingCallback();

      creator.CreateSession(callback);
      creator.CreateSession(callback);

      var tokens = new List<string>(callback.Tokens);
      // Command-line tokens let a run also show how a token that was never issued resolves.
      tokens.AddRange(args);
      foreach (var token in tokens)
      {
        var context = getter.Get(token);
        var validity = context.IsSessionValid() ? "valid" : "invalid";
        Console.WriteLine($"{token}: {validity}, token '{context.GetSessionToken()}', session '{context.GetSession().GetSessionName()}'");
      }
    }
  }
}
