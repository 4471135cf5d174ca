namespace TestHarness
{
  /// <summary>
  /// Holds the three interfaces the test executive hands over; each field stays null until its
  /// setter is called, and the setters may run in any order.
  /// </summary>
  class LoadAndTest : ILoadAndTest
  {
    IRepository repo_ = null;
    ITestHarness th_ = null;
    IClient client_ = null;

    /*----< testExecutive calls this with a test request >---------*/
    public void test(string testRequest)
    {
    }
    /*----< called by TestExecutive to set Repository interface >--*/
    public void setRepositoryCallback(IRepository repo)
    {
      // Replaces any earlier repository; passing null clears it.
      repo_ = repo;
    }
    /*----< called by TestExecutive to set Client interface >-----*/
    public void setClientCallback(IClient client)
    {
      client_ = client;
    }
    /*----< called by TestExecutive to set interface >------------*/
    public void setTestHarnessCallback(ITestHarness testHarness)
    {
      th_ = testHarness;
    }
    /*----< for stand alone testing >-----------------------------*/
    static void Main(string[] args)
    {
      new LoadAndTest().test(string.Join(" ", args));
    }
  }
}
