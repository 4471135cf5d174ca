/*
 * Checks that LoadAndTest keeps each callback handed to its setters, reading them back from
 * private fields by reflection, and that passing null clears one.
 */
using TestHarness;
using Xunit;

public class LoadAndTestTest
{
  class Callback : IRepository, IClient, ITestHarness { }

  static object field(object o, string name)
  {
    // A renamed field makes GetField return null, so GetValue then throws instead of the assertion
    // failing.
    return typeof(LoadAndTest).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
  }

  [Fact]
  public void settersHoldEachCallbackInAnyOrder()
  {
    ILoadAndTest lt = new LoadAndTest();
    Callback repo = new Callback(), client = new Callback(), th = new Callback();
    lt.setTestHarnessCallback(th);
    lt.setClientCallback(client);
    lt.setRepositoryCallback(repo);
    lt.test("request");
    Assert.Same(repo, field(lt, "repo_"));
    Assert.Same(client, field(lt, "client_"));
    Assert.Same(th, field(lt, "th_"));
    lt.setRepositoryCallback(null);
    Assert.Null(field(lt, "repo_"));
  }
}
