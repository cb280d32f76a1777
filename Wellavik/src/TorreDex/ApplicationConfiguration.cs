namespace TorreDex;

internal static class ApplicationConfiguration
{
    /// <summary>
    ///  Initializes the application configuration.
    /// </summary>
    public static void Initialize()
    {
        // To customize application configuration such as set high DPI settings or default font,
        // see https://aka.ms/applicationconfiguration.
        Application.EnableVisualStyles();
        // Must run before the first window is created; afterwards it throws.
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
