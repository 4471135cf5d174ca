/*
 * Contract for running a test request, with setters that hand over repository, client and harness
 * callbacks.
 */
namespace TestHarness
{
  interface ILoadAndTest
  {
    void test(string testRequest);
    void setRepositoryCallback(IRepository repo);
    void setClientCallback(IClient client);
    void setTestHarnessCallback(ITestHarness testHarness);
  }
  interface IRepository { }
  interface IClient { }
  interface ITestHarness { }
}
