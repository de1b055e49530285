// Stand-in for AutoUpdaterDotNET's AutoUpdater, written for this project: the update server it
// talks to does not exist here. It keeps the values it is given and makes no network call.
namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static bool RunUpdateAsAdmin { get; set; }

        /// <summary>The address of the last update check that was started.</summary>
        public static string? AppCastURL { get; private set; }

        public static void Start(string appCast)
        {
            AppCastURL = appCast;
        }
    }
}
