namespace VelreTix.Mocks.Constants
{
    /// <summary>
    /// Named by OrderServiceMock's using alias; it holds nothing the mocks read.
    /// </summary>
    public static class App
    {
    }
}
