/*
 * Checks the in-memory gateway's id handling: a lookup by id returns the same stored instance, an
 * unknown id throws, and each new id follows the highest stored one.
 */
using System;
using Xunit;

namespace Dralazo.Sessions.Tests
{
  public class SessionInMemoryGatewayTests
  {
    [Fact]
    public void GetSessionByIdFindsStoredSessionAndThrowsForUnknownId()
    {
      var gateway = new SessionInMemoryGateway();
      var first = new RootSession { Token = "a" };
      var second = new RootSession { Token = "b" };
      gateway.Persist(first);
      gateway.Persist(second);

      Assert.Same(second, gateway.GetSessionById(second.Id));
      Assert.Throws<InvalidOperationException>(() => gateway.GetSessionById(99));
    }

    [Fact]
    public void PersistAssignsOneAboveHighestStoredId()
    {
      var gateway = new SessionInMemoryGateway();
      gateway.Persist(new RootSession());
      gateway.Persist(new RootSession());
      var third = new RootSession();
      gateway.Persist(third);
      // Changing an already stored session's Id shows that the next id is read from the stored
      // sessions at persist time, so with 5 as the highest the next is 6, not 4.
      third.Id = 5;
      var next = new RootSession();

      gateway.Persist(next);

      Assert.Equal(6, next.Id);
    }
  }
}
