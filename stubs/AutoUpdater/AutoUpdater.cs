// Stand-in for AutoUpdaterDotNET's AutoUpdater, written for this project: the update server it
// talks to does not exist here. Start makes no network call and keeps nothing.
namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static bool RunUpdateAsAdmin { get; set; }

        public static void Start(string appCast)
        {
        }
    }
}
