// Plays the Unity player's part: sets the app id given, then calls what Unity would.
using System.Reflection;
using Platform;

if (args.Length > 0)
{
    SteamPlatform.SetSteamAppId(uint.Parse(args[0]));
}
foreach (var method in new[] { "Initialize", "Update", "Update", "OnDestroy" })
{
    typeof(SteamPlatform).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).Invoke(SteamPlatform.Instance, null);
}
